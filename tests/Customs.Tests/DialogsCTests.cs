/*
 * Opens each goods, freight and fee dialog as its callers do, drives it by its buttons and grid
 * editors, and checks both the row it returns and the rows it writes. Goods seeds the goods
 * library with a subtype, a filing number and a history flag. Because each test uses a fresh
 * Unique subtype, a dialog only sees the rows seeded for that test. Fees reads the customsfee rows
 * of a bill, and Id makes bill and fee ids from a table counter plus a clock term. Type and Tick
 * put values into grid cells through the grid's own editing path, so that the dialogs' save code
 * sees them as user input. List builds the columns FrmMulInputFee fills for a new or copied bill.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using customs.feemanage;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>Shared dialogs, opened as their callers open them: FrmSelectGoods, FrmSelectGoodOne, FrmDbCarryfee and the fee dialogs FrmTabManage, FrmInputFee, FrmMulInputFee.</summary>
	public class DialogsCTests
	{
		[Fact]
		public void SelectGoodsReturnsTheTickedLinesOfTheFiling()
		{
			// G1 and G2 are current lines of the filing. G3 is marked as history, and G4 belongs
			// to another filing, so two rows are expected in the grid.
			string subtype = Unique(), filingno = Unique();
			Goods(subtype, filingno, "G1", "螺丝", 0);
			Goods(subtype, filingno, "G2", "螺母", 0);
			Goods(subtype, filingno, "G3", "垫片", 1);
			Goods(subtype, Unique(), "G4", "弹簧", 0);
			string message = null;
			int listed = 0;
			using (Form owner = Owner())
			using (FrmSelectGoods frm = new FrmSelectGoods(subtype, filingno, false))
			{
				// The handler runs while ShowDialog below is blocked, so listed and message are
				// read only after ShowDialog returns.
				Ui.Answer(f =>
				{
					DataGridView grid = (DataGridView)Find(f, "GridList");
					listed = grid.Rows.Count;
					Func<string> seen = Ui.Ok();
					Press(f, "Btn_Ok");                    // nothing ticked yet
					message = seen();
					// Row 1 is G2, the single row the dialog must return.
					Tick(grid, "selec", 1);
					Press(f, "Btn_Ok");
				});
				Assert.Equal(DialogResult.OK, frm.ShowDialog(owner));
				Assert.Equal(2, listed);                   // the history goods and the other filing's are not listed
				Assert.Contains("请选择商品", message);
				Assert.Equal("G2", frm.SelectRow.Single()["goodscode"]);
			}
		}

		[Fact]
		public void SelectGoodOnePicksOneOfTheMatchesOfTheTypedNumber()
		{
			string subtype = Unique(), goodsno = Unique();
			// Two models under one goods number; picking grid row 1 selects the second of them.
			Goods(subtype, "", goodsno, "轴承", 0, "6204");
			Goods(subtype, "", goodsno, "轴承", 0, "6205");
			using (Form owner = Owner())
			using (FrmSelectGoodOne frm = new FrmSelectGoodOne(goodsno, subtype, false))
			{
				Ui.Answer(f => { DataGridView grid = (DataGridView)Find(f, "GridList"); grid.CurrentCell = grid[0, 1]; Press(f, "Btn_Ok"); });
				Assert.Equal(DialogResult.OK, frm.ShowDialog());
				Assert.Equal("6205", frm.SelectRow["model"]);
			}
		}

		[Fact]
		public void SelectGoodOneShowsTheRowsGivenAndTellsWhenThereIsNone()
		{
			string subtype = Unique();
			// The subtype is new, so this table is empty. The first dialog therefore has nothing
			// to choose and must refuse OK.
			DataTable tab = BaseOp.GetDt("select * from customs_l_itemproduct where subtype = @s", "@s", subtype);
			string message = null;
			using (FrmSelectGoodOne frm = new FrmSelectGoodOne(tab, "轴承", subtype, true))
			{
				Ui.Answer(f => { Func<string> seen = Ui.Ok(); Press(f, "Btn_Ok"); message = seen(); Press(f, "Btn_Close"); });
				Assert.NotEqual(DialogResult.OK, frm.ShowDialog());
				Assert.Contains("请选择商品", message);
			}
			// The new row is marked as history, yet it is expected to be offered, because the
			// dialog shows the table it was given.
			Goods(subtype, "", "G1", "轴承", 1, "6204");
			tab = BaseOp.GetDt("select * from customs_l_itemproduct where subtype = @s", "@s", subtype);
			using (FrmSelectGoodOne frm = new FrmSelectGoodOne(tab, "轴承", subtype, true))
			{
				Ui.Answer(f => Press(f, "Btn_Ok"));
				Assert.Equal(DialogResult.OK, frm.ShowDialog());
				// Same checks that the dialog returns the given table's row object itself, not a
				// copy of it.
				Assert.Same(tab.Rows[0], frm.SelectRow);
			}
		}

		[Fact]
		public void DbCarryfeeReturnsTheStandardFeeOfTheArea()
		{
			string area = "福田" + Unique();
			BaseOp.ExcStr("insert into dbcarryfee (area, TruckCol, TruckLinker, TruckTel, SendType, Carry_Fee, Chetype, Shtype) values (@a, '顺达车队', '王五', '13800000000', '自提', 850, '10吨', '送货')", "@a", area);
			string message = null;
			using (Form owner = Owner())
			using (FrmDbCarryfee FrmDb = new FrmDbCarryfee("没有的区域" + Unique()))
			{
				FrmDb.Owner = owner;
				Ui.Answer(f =>
				{
					Func<string> seen = Ui.Ok();
					Press(f, "Btn_Ok");                    // the area typed has no standard fee
					message = seen();
					Find(f, "Txt_area").Text = area;
					Press(f, "Btn_Qry");
					Press(f, "Btn_Ok");
				});
				Assert.Equal(DialogResult.OK, FrmDb.ShowDialog());
				Assert.Contains("请选择标准运费", message);
				// MyRow["truckcol"] finds the column named TruckCol because a DataRow lookup by
				// name falls back to a case-insensitive match.
				Assert.Equal("顺达车队", FrmDb.MyRow["truckcol"]);
				Assert.Equal(850m, FrmDb.MyRow["Carry_Fee"]);
			}
		}

		[Fact]
		public void TabManageAddsSavesAndDeletesTheBillsFees()
		{
			long customsid = Id();
			DataTable list = new DataTable();
			list.Columns.Add("customsid", typeof(long));
			list.Columns.Add("client_no");
			// The list row carries the client number that the saved fee is expected to copy into
			// its client_no.
			DataRow row = list.Rows.Add(customsid, "C001");
			using (Form owner = Owner())
			{
				FrmTabManage fm = new FrmTabManage(customsid, "应收费", row);
				fm.Owner = owner;
				fm.Show();
				DataGridView grid = (DataGridView)Find(fm, "GridList");
				Press(fm, "Btn_Add");
				Func<string> seen = Ui.Ok();
				Press(fm, "Btn_Save");                     // no fee name
				Assert.Contains("费用名称不能为空", seen());
				Assert.Empty(Fees(customsid).Rows);
				Type(grid, "feename", 0, "报关费");
				Type(grid, "amount", 0, "300");
				Press(fm, "Btn_Save");
				DataRow fee = Fees(customsid).Rows.Cast<DataRow>().Single();
				// The fee is expected to take its type from the constructor, its client from the
				// list row, and isdf "N".
				Assert.Equal(new object[] { "应收费", "报关费", 300m, "C001", "N" }, new[] { fee["feetype"], fee["feename"], fee["amount"], fee["client_no"], fee["isdf"] });
				seen = Ui.Ok();                            // 是否确认删除: Yes
				Press(fm, "Btn_Del");
				seen();
				// The table is checked only after this save, which follows the delete.
				Press(fm, "Btn_Save");
				Assert.Empty(Fees(customsid).Rows);
				fm.Close();
			}
		}

		[Fact]
		public void InputFeeEntersAnAdvancePayment()
		{
			long customsid = Id();
			using (Form owner = Owner())
			{
				// Opened with fee type "O"; the saved row is expected to carry that type and isdf
				// "Y".
				FrmInputFee frm = new FrmInputFee(customsid, "O");
				frm.Owner = owner;
				frm.Show();
				Find(frm, "feename").Text = "代垫税金";
				// "12O.5" contains the letter O in place of a zero, so the amount is refused and
				// nothing is saved.
				Find(frm, "amount").Text = "12O.5";
				Func<string> seen = Ui.Ok();
				Press(frm, "Btn_Save");
				Assert.Contains("请输入正确的金额", seen());
				Assert.Empty(Fees(customsid).Rows);
				Find(frm, "amount").Text = "120.5";
				Press(frm, "Btn_Save");
				Assert.True(frm.IsDisposed);
			}
			DataRow fee = Fees(customsid).Rows.Cast<DataRow>().Single();
			Assert.Equal(new object[] { "O", "代垫税金", 120.5m, "Y" }, new[] { fee["feetype"], fee["feename"], fee["amount"], fee["isdf"] });
		}

		[Fact]
		public void MulInputFeeSavesANewBillWithItsFeesIntoTheList()
		{
			string client = Unique();
			BaseOp.ExcStr("insert into client (client_no, client_name, client_type) values (@c, '华南贸易', 'CUSTOMS_TYPE')", "@c", client);
			// Starts empty, so the single row found after the save is the new bill.
			DataTable Mytable = List();
			using (Form owner = Owner())
			{
				FrmMulInputFee fm = new FrmMulInputFee(Mytable);
				fm.Owner = owner;
				fm.Show();
				Find(fm, "numerical_no").Text = "NB-" + client;
				// An unknown client number must block the save before any row is added to the
				// list.
				Find(fm, "client_no").Text = "没有的客户";
				Func<string> seen = Ui.Ok();
				Press(fm, "Btn_Save");
				Assert.Contains("客户不存在", seen());
				Assert.Empty(Mytable.Rows);
				Find(fm, "client_no").Text = client;
				((ComboBox)Find(fm, "customstypeid")).SelectedValue = "2";
				Fee(fm, "Btn_AddYs", "GridYs", "ys_", "报关费", 300m);
				Fee(fm, "Btn_AddYf", "GridYf", "yf_", "运费", 100m);
				Press(fm, "Btn_Save");
				fm.Close();
			}
			DataRow row = Mytable.Rows.Cast<DataRow>().Single();
			// lr is receivable minus payable: 300 minus 100 gives 200.
			Assert.Equal(new object[] { "NB-" + client, "华南贸易", "出口", 300m, 100m, 200m }, new[] { row["numerical_no"], row["client_name"], row["customstype"], row["ysamt"], row["yfamt"], row["lr"] });
			long customsid = (long)row["customsid"];
			Assert.Equal(client, BaseOp.GetDt("select client_no from customs where customsid = @id", "@id", customsid).Rows[0][0]);
			// Ordinal sorting puts "应付费" before "应收费", so the order of the fee rows in the table
			// does not matter.
			Assert.Equal(new object[] { "应付费", "应收费" }, Fees(customsid).Rows.Cast<DataRow>().Select(r => r["feetype"]).OrderBy(t => t).ToArray());
		}

		[Fact]
		public void MulInputFeeModifiesTheBillAndCopiesItToANewOne()
		{
			string client = Unique();
			long customsid = Id();
			BaseOp.ExcStr("insert into client (client_no, client_name) values (@c, '华南贸易')", "@c", client);
			// The original bill is audited ("Y"); the copy is expected to start unaudited ("N").
			BaseOp.ExcStr("insert into customs (customsid, numerical_no, client_no, client_name, isAuditing, deleted) values (@id, @n, @c, '华南贸易', 'Y', 'N')", "@id", customsid, "@n", "NB-" + client, "@c", client);
			BaseOp.ExcStr("insert into customsfee (feeid, customsid, feetype, feename, amount, isdf) values (@f, @id, '应收费', '报关费', 300, 'N')", "@f", Id(), "@id", customsid);
			DataTable Mytable = List();
			Mytable.Rows.Add(customsid, "NB-" + client, client, "华南贸易");
			using (Form owner = Owner())
			{
				FrmMulInputFee fm = new FrmMulInputFee(customsid, Mytable);
				fm.Owner = owner;
				fm.Show();
				Find(fm, "remarks").Text = "改过";
				Press(fm, "Btn_Save");
				fm.Close();
				// The third argument true makes Save write a new bill copied from this one, with
				// its remarks and its fee, rather than update customsid.
				fm = new FrmMulInputFee(customsid, Mytable, true);
				fm.Owner = owner;
				fm.Show();
				Press(fm, "Btn_Save");
				fm.Close();
			}
			Assert.Equal("改过", BaseOp.GetDt("select remarks from customs where customsid = @id", "@id", customsid).Rows[0][0]);
			Assert.Equal(2, Mytable.Rows.Count);
			long copy = (long)Mytable.Rows[1]["customsid"];
			Assert.NotEqual(customsid, copy);
			DataRow bill = BaseOp.GetDt("select * from customs where customsid = @id", "@id", copy).Rows[0];
			Assert.Equal(new object[] { "NB-" + client, "改过", "N" }, new[] { bill["numerical_no"], bill["remarks"], bill["isAuditing"] });
			Assert.Equal(300m, Fees(copy).Rows.Cast<DataRow>().Single()["amount"]);
			// Copying must leave the original bill with its single fee.
			Assert.Single(Fees(customsid).Rows);
		}

		private static void Fee(Form fm, string add, string gridname, string prefix, string feename, decimal amount)
		{
			Press(fm, add);
			DataGridView grid = (DataGridView)Find(fm, gridname);
			Type(grid, prefix + "feename", 0, feename);
			Type(grid, prefix + "amount", 0, amount.ToString());
		}

		/// <summary>Types into a cell of the grid as a user does: the cell becomes current and its editor takes the text.</summary>
		private static void Type(DataGridView grid, string column, int row, string text)
		{
			grid.CurrentCell = grid[column, row];
			// BeginEdit(true) selects the cell's text, and setting the editing control's text
			// replaces it as typing would.
			grid.BeginEdit(true);
			grid.EditingControl.Text = text;
		}

		/// <summary>Ticks a check box cell as a click does.</summary>
		private static void Tick(DataGridView grid, string column, int row)
		{
			grid.CurrentCell = grid[column, row];
			((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
			grid.NotifyCurrentCellDirty(true);
		}

		private static DataTable List()
		{
			DataTable list = new DataTable();
			list.Columns.Add("customsid", typeof(long));
			list.Columns.Add("numerical_no");
			list.Columns.Add("client_no");
			list.Columns.Add("client_name");
			list.Columns.Add("customstype");
			list.Columns.Add("ysamt", typeof(decimal));
			list.Columns.Add("yfamt", typeof(decimal));
			list.Columns.Add("lr", typeof(decimal));
			return list;
		}

		private static void Goods(string subtype, string filingno, string goodscode, string gname, int history, string model = "")
		{
			BaseOp.ExcStr("insert into customs_l_itemproduct (subtype, filingno, goodscode, gname, model, history) values (@s, @f, @g, @n, @m, @h)",
				"@s", subtype, "@f", filingno, "@g", goodscode, "@n", gname, "@m", model, "@h", history);
		}

		private static DataTable Fees(long customsid)
		{
			return BaseOp.GetDt("select * from customsfee where customsid = @id", "@id", customsid);
		}

		private static Form Owner()
		{
			Form f = new Form { ClientSize = new System.Drawing.Size(800, 600) };
			f.Show();
			return f;
		}

		private static long Id()
		{
			// Adds a clock term to the counter value. Ticks % 10000000 times 10 lies between 0 and
			// 99999990, which spreads ids taken in quick succession.
			return BaseOp.GetTableId("h4c_test") + 880000000L + DateTime.Now.Ticks % 10000000 * 10;
		}
	}
}

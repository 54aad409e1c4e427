/*
 * Drives the declaration list and the declaration editor through their own buttons, grid cells and
 * bound boxes against the test database, then reads the customs, customs_detail and customsfee
 * tables to see what was written. Seed writes one head row under a fresh table id, and Unique
 * gives each test its own number, so rows left by other tests do not disturb the assertions.
 * OpenList opens the list under the code "FrmCustomsList" and waits for its rows before any test
 * acts on the grid. Where a click raises a dialog, the answer to it is set up before that click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>Declarations: FrmCustomsList 报关单作业列表 (its query FrmCustomQry2) and the declaration editor FrmCustomNew, on customs_test.</summary>
	public class DeclarationsTests
	{
		[Fact]
		public void ListShowsUnreadAndQueries()
		{
			// Both seeded numbers start with this prefix, so a query for no + "B" must narrow the
			// list to the second row alone.
			string no = Unique();
			long first = Seed(no + "A"), second = Seed(no + "B");
			Form f = OpenList();
			Assert.Contains(first, Listed(f));
			Assert.Contains(second, Listed(f));
			// The lambda types the second number into the query dialog and confirms it. It is
			// registered before btn_qry is clicked because the dialog opens during that click.
			Func<string> seen = Ui.Answer(q => { Find(q, "customsno").Text = no + "B"; ((Button)Find(q, "Btn_Ok")).PerformClick(); });
			Get<ToolStripSplitButton>(f, "btn_qry").PerformButtonClick();
			Wait(f);
			Assert.StartsWith("报关单查询", seen());
			// Comparing with a one-element array checks that the second row is now the only row
			// listed, not merely one of them.
			Assert.Equal(new[] { second }, Listed(f));
			f.Close();
		}

		[Fact]
		public void NewDeclarationSaves()
		{
			string no = Unique();
			// Puts one product into the goods library whose code is built from the unique number,
			// so that typing that code into goodno can match only this row. Substring(2, 5) skips
			// the "H5" prefix: for no = "H53f9a0c1b2d" the code is "847133f9a0".
			BaseOp.ExcStr("insert into customs_l_itemproduct (subtype, goodscode, gname, model, unit, price) values ('', @code, @name, '15寸', '台', 3000)", "@code", "84713" + no.Substring(2, 5), "@name", "电脑" + no);
			// The filter "1 = 0" returns an empty table that has the list's columns. The editor
			// receives this table, and the last assertions expect the saved declaration to have
			// been added to it.
			DataTable list = new customs_bll.CustomsLogic().FeetList("FrmCustomsList", "1 = 0");
			FrmCustomNew f = Show(new FrmCustomNew("FrmCustomsList", "1", "进口", list, false));
			Type(f, "carrybillno", "B" + no);
			Type(f, "customsno", no);
			Type(f, "client_name", "客户" + no);
			Press(f, "Btn_AddPd");
			Type(f, "goodno", "84713" + no.Substring(2, 5));     // the goods library fills the line
			Type(f, "qty", "2");
			// Btn_OnlySave is the button that writes the head and its lines; the queries below
			// read the tables straight afterwards.
			Get<ToolStripButton>(f, "Btn_OnlySave").PerformClick();
			DataRow head = BaseOp.GetDt("select * from customs where customsno = @no", "@no", no).Rows.Cast<DataRow>().Single();
			Assert.Equal("B" + no, head["carrybillno"]);
			Assert.Equal("进口", head["customstype"]);
			// ctnno is never typed in this test, so the assertion expects saving to fill it in.
			Assert.NotEqual("", head["ctnno"].ToString());
			DataRow line = BaseOp.GetDt("select * from customs_detail where declare_id = @id", "@id", head["customsid"]).Rows.Cast<DataRow>().Single();
			Assert.Equal("84713" + no.Substring(2, 5), line["goodsno"]);
			Assert.Equal("电脑" + no, line["goodsname"]);
			Assert.Equal("15寸", line["spec"]);
			// The detail quantity comes back from the database as a decimal, so it is compared
			// with 2m and not with the int 2.
			Assert.Equal(2m, line["qty"]);
			// The first and only line is expected to get sort number 1.
			Assert.Equal(1, line["sortno"]);
			Assert.Equal(no, list.Rows.Cast<DataRow>().Single()["customsno"]);
			Assert.True(Get<ToolStripDropDownButton>(f, "Btn_Print").Enabled);
			f.Close();
		}

		[Fact]
		public void ModifiedDeclarationSaves()
		{
			string no = Unique();
			long id = Seed(no);
			// The detail key comes from the "emsno" counter, and declare_id ties the line to the
			// seeded head.
			BaseOp.ExcStr("insert into customs_detail (no, declare_id, sortno, goodsno, goodsname) values (@no, @id, 1, '8471300000', '电脑')", "@no", BaseOp.GetTableId("emsno"), "@id", id);
			FrmCustomNew f = Show(new FrmCustomNew(id, (DataTable)null, false));
			Assert.Equal(no, Find(f, "customsno").Text);
			// The editor is expected to load the declaration's line into goodname when it opens.
			Assert.Equal("电脑", Find(f, "goodname").Text);
			Type(f, "customsno", no + "X");
			Type(f, "goodname", "笔记本电脑");
			Get<ToolStripButton>(f, "Btn_OnlySave").PerformClick();
			Assert.Equal(no + "X", BaseOp.GetValue("select customsno from customs where customsid = @id", "@id", id));
			Assert.Equal("笔记本电脑", BaseOp.GetValue("select goodsname from customs_detail where declare_id = @id", "@id", id));
			f.Close();
		}

		[Fact]
		public void SaveRefusesATakenDeclarationNumber()
		{
			string no = Unique();
			// Two declarations exist, numbered no and no + "X". The test then tries to rename the
			// second one to the number the first already holds.
			Seed(no);
			long id = Seed(no + "X");
			FrmCustomNew f = Show(new FrmCustomNew(id, (DataTable)null, false));
			Type(f, "customsno", no);
			Func<string> seen = Ui.Ok();
			Get<ToolStripButton>(f, "Btn_OnlySave").PerformClick();
			Assert.Contains("报关单号已经存在", seen());
			// After the refusal the stored number must still be the old one.
			Assert.Equal(no + "X", BaseOp.GetValue("select customsno from customs where customsid = @id", "@id", id));
			f.Close();
		}

		[Fact]
		public void ListDeletesTheDeclaration()
		{
			string no = Unique();
			long id = Seed(no);
			BaseOp.ExcStr("insert into customs_detail (no, declare_id, sortno, goodsno) values (@no, @id, 1, '8471300000')", "@no", BaseOp.GetTableId("emsno"), "@id", id);
			Form f = OpenList();
			MyControls.MyDataGridView grid = Get<MyControls.MyDataGridView>(f, "dgvlist");
			// Makes a cell of the seeded row current, found by its customsid, so that btn_del acts
			// on that row and not on the first one.
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["customsid"].Value.ToString() == id.ToString()).Cells["customsno"];
			Func<string> seen = Ui.Ok();
			Get<ToolStripButton>(f, "btn_del").PerformClick();
			Assert.Contains("是否确认删除", seen());
			Assert.DoesNotContain(id, Listed(f));
			// GetValue returns the count as text, so it is compared with "0". The next check
			// requires the detail lines to be gone as well.
			Assert.Equal("0", BaseOp.GetValue("select count(*) from customs where customsid = @id", "@id", id));
			Assert.Equal("0", BaseOp.GetValue("select count(*) from customs_detail where declare_id = @id", "@id", id));
			f.Close();
		}

		[Fact]
		public void QuickFilterOnTheFeeSums()
		{
			long id = Seed(Unique());
			// The fee amount is the id plus 0.37. For id 1000 it is 1000.37, typed as "1000.37", a
			// sum that only this declaration is likely to have.
			BaseOp.ExcStr("insert into customsfee (feeid, customsid, feetype, amount) values (@f, @id, '应收费', @id + 0.37)", "@f", BaseOp.GetTableId("customsfee"), "@id", id);
			Form f = OpenList();
			// Adds one condition row to the filter dialog's grid table, meaning "and, ysamt,
			// equals, the amount", then confirms the dialog.
			Func<string> seen = Ui.Answer(d => { ((DataTable)((DataGridView)Find(d, "MainList")).DataSource).Rows.Add("并且", "ysamt", "等于", id + ".37"); Press(d, "Btn_Ok"); });
			Get<ToolStripMenuItem>(f, "Btn_OneDay").PerformClick();
			Wait(f);
			Assert.NotNull(seen());
			Assert.Equal(new[] { id }, Listed(f));
			f.Close();
		}

		[Fact]
		public void TickedRowsAreApproved()
		{
			long id = Seed(Unique());
			Form f = OpenList();
			DataGridView grid = Grid(f);
			DataGridViewCell cell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["customsid"].Value.ToString() == id.ToString()).Cells["selec"];
			grid.CurrentCell = cell;
			// Begin edit, set the editing value, mark the cell dirty and end edit: this order
			// commits the tick into the cell value, as the next assertion checks.
			grid.BeginEdit(false);
			((IDataGridViewEditingCell)cell).EditingCellFormattedValue = true;     // the user's click on the tick box
			grid.NotifyCurrentCellDirty(true);
			grid.EndEdit();
			Assert.Equal(true, cell.Value);
			Func<string> seen = Ui.Ok();
			Get<ToolStripButton>(f, "Btn_Approve").PerformClick();
			Assert.Contains("确认复核", seen());
			// Approval is expected to set the audit flag of the ticked declaration to "Y".
			Assert.Equal("Y", Audit(id));
			f.Close();
		}

		internal static string Unique()
		{
			// "H5" followed by the first 10 hex digits of a new GUID, 12 characters in all.
			return "H5" + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		/// <summary>An unread declaration of a customs client, its number no.</summary>
		internal static long Seed(string no)
		{
			long id = BaseOp.GetTableId("customs");
			// "insert ignore" keeps this shared client at one row, however many tests seed
			// declarations.
			BaseOp.ExcStr("insert ignore into client (client_no, client_name, client_type) values ('H5C', '报关客户', 'CUSTOMS_TYPE')");
			// Seeded rows are dated today, unaudited ("N") and not deleted, the state in which the
			// list tests expect to find them.
			BaseOp.ExcStr("insert into customs (customsid, customsno, client_no, client_name, customstype, declarationdate, isAuditing, deleted) values (@id, @no, 'H5C', '报关客户', '进口', @day, 'N', 'N')",
				"@id", id, "@no", no, "@day", DateTime.Today.ToString("yyyy-MM-dd"));
			return id;
		}

		/// <summary>Opens the list as the program does (FrmMain's table, else made with its code as Tag) and waits for its rows.</summary>
		private static Form OpenList()
		{
			// The main form's opener is used only when its table knows the code; otherwise the
			// list is built here.
			Form f = FrmMain.Screens.ContainsKey("FrmCustomsList") ? FrmMain.Open("FrmCustomsList") : null;
			if (f == null)
			{
				f = new FrmCustomsList();
				f.Tag = "FrmCustomsList";
				f.Show();
			}
			Wait(f);
			return f;
		}

		private static T Show<T>(T form) where T : Form
		{
			form.Show();
			// DoEvents lets the form's pending load and paint messages run before the test reads
			// its controls.
			Application.DoEvents();
			return form;
		}

		/// <summary>Types into a field (a field of the form, else a control of that name) and leaves it: the text goes into the row it is bound to.</summary>
		internal static void Type(Form f, string name, string text)
		{
			Control box = Get<Control>(f, name);
			// Making the box active and then writing every binding pushes the text into the bound
			// row at once, without waiting for focus to leave the box.
			f.ActiveControl = box;
			box.Text = text;
			foreach (Binding b in box.DataBindings)
				b.WriteValue();
		}

		[Fact]
		public void ListKeepsItsColumnLayout()
		{
			Form f = OpenList();
			try
			{
				// Sets customsno to invisible in the layout dialog's table and confirms. ItemDel
				// opens this dialog.
				Ui.Answer(d => { ((DataTable)((DataGridView)Find(d, "MainList")).DataSource).Select("name='customsno'")[0]["visible"] = 0; Ui.Ok(); Press(d, "Btn_Ok"); });
				Grid(f).ContextMenuStrip.Items["ItemDel"].PerformClick();
				// Closing and reopening the list makes it load the saved layout again, so the
				// hidden column shows whether the layout persisted.
				f.Close();
				f = OpenList();
				Assert.False(Grid(f).Columns["customsno"].Visible);
			}
			finally
			{
				f.Close();
				// Deletes the saved layout file, named from the screen code and the grid name, so
				// that later tests see the default columns.
				System.IO.File.Delete(System.IO.Path.Combine(Application.StartupPath, "DGVTable", "FrmCustomsListdgvlist.xml"));
			}
		}
	}
}

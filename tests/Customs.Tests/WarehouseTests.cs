/*
 * Drives the warehouse list and editor (FrmWmsList, FrmWms) and the sea and air export lists
 * through their real controls against the test database, then checks the results by reading the
 * customs, customsfee and line tables back. Each test seeds its own bills under a fresh number
 * from Unique, so a search on that number narrows the grid to that test's rows. Message boxes are
 * caught by a capture taken before the action that raises them (Ui.Ok, Answers, Ui.Answer), and
 * its text is read afterwards, so the capture must come first. The private helpers insert fee and
 * report rows directly and reach into grid tables to find or tick rows.
 */
using System;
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
	/// <summary>
	/// Warehouse and export: FrmWmsList 仓储管理 (FrmWms, FrmWmsQry), FrmSeaExitList 海运出口 and FrmAirExitList 空运出口
	/// (FrmSeaExitQry; their editor FrmSeaExit reads hidden strings and does not open), on the test database.
	/// </summary>
	public class WarehouseTests
	{
		#region FrmWmsList 仓储管理

		/// <summary>
		/// The unfiltered list already holds the seeded bill, and a search on the shared prefix
		/// holds both A and B; the query dialog then narrows the list to B alone.
		/// </summary>
		[Fact]
		public void WmsListQueries()
		{
			string no = Unique();
			long first = Seed("FrmWmsList", no + "A", "N"), second = Seed("FrmWmsList", no + "B", "N");
			Form f = OpenList("FrmWmsList");
			Assert.Contains(first, Listed(f));
			Search(f, no);
			Assert.Equal(new[] { first, second }, Listed(f).OrderBy(i => i));
			Assert.NotNull(Query(f, q => { Find(q, "numerical_no").Text = no + "B"; Find(q, "exportdate_bg").Text = "2024-02-01"; Press(q, "mybutton1"); }));
			Assert.Equal(new[] { second }, Listed(f));
			// The text "明天" is not a date, so the dialog shows a date error and stays open;
			// mybutton2 closes it without querying, and the list keeps the B-only result.
			Assert.NotNull(Query(f, q => { Find(q, "exportdate_ed").Text = "明天"; Func<string> msg = Ui.Ok(); Press(q, "mybutton1"); Assert.Contains("日期输入错误", msg()); Assert.True(q.Visible); Press(q, "mybutton2"); }));
			Assert.Equal(new[] { second }, Listed(f));
			// Filtering on numerical_no with the A number through OneDay replaces the earlier
			// filter, so only the first bill remains.
			Assert.NotNull(OneDay(f, "numerical_no", no + "A"));
			Assert.Equal(new[] { first }, Listed(f));
			f.Close();
		}

		/// <summary>
		/// A save with only the customs number set is refused with a prompt for the shipping
		/// company. Once the company, the dates and one product line are filled in, the header is
		/// stored unaudited ("N"), with an approveno starting "CRW" and fee_coin "3".
		/// </summary>
		[Fact]
		public void WmsNewSaves()
		{
			string no = Unique();
			Form f = OpenList("FrmWmsList");
			FrmWms e = New<FrmWms>(f);
			Type(e, "customsno", no);
			Func<string> seen = Ui.Ok();
			Tool(e, "btn_save");
			Assert.Contains("请填写发货公司", seen());
			Type(e, "client_name", "发货" + no);
			Type(e, "exportdate", "2024-05-01");
			Type(e, "declarationdate", "2024-05-03");
			Press(e, "Btn_AddPd");
			Type(e, "goodname", "电脑");
			Type(e, "qty", "3");
			Type(e, "amt", "30");
			DataRow head = Saved(f, e, "customsno", no, "电脑", 3m);
			Assert.Equal("N", head["isAuditing"]);
			Assert.StartsWith("CRW", head["approveno"].ToString());
			Assert.Equal("3", head["fee_coin"]);
		}

		/// <summary>
		/// Editing an existing bill loads its first line into the detail fields, and the edited
		/// remarks text is stored in the remark column.
		/// </summary>
		[Fact]
		public void WmsModifyAndCopy()
		{
			string no = Unique();
			long id = Seed("FrmWmsList", no, "N");
			Line(id, "电脑");
			Form f = OpenList("FrmWmsList");
			Search(f, no);
			Tool(f, "btn_modify");
			FrmWms e = Editor<FrmWms>();
			Assert.Equal("电脑", Find(e, "goodname").Text);
			Type(e, "remarks", "改" + no);
			Func<string> seen = Answers();
			Press(e, "Btn_CopyPd");
			Press(e, "Btn_InsertPd");
			Type(e, "goodname", "键盘");
			Tool(e, "btn_save");
			seen();
			Assert.Equal("改" + no, Bill("customsid", id.ToString())["remark"]);
			// The expected order 电脑, 键盘, 电脑 fixes where the copied line and the inserted line
			// (renamed 键盘) end up relative to the original line.
			Assert.Equal(new[] { "电脑", "键盘", "电脑" }, Lines(id).Rows.Cast<DataRow>().Select(r => r["goodname"].ToString()).ToArray());
			Close(e);
			// Copying from the list opens an editor filled from the current bill, and saving it
			// adds a second bill with the same number.
			Get<ToolStripMenuItem>(f, "Btn_CopyData").PerformClick();
			e = Editor<FrmWms>();
			Tool(e, "btn_save");
			Assert.Equal("2", BaseOp.GetValue("select count(*) from customs where numerical_no = @n", "@n", no));
			Close(e);
			f.Close();
		}

		/// <summary>
		/// An audited bill ("T") and a bill that already has a fee row are both refused with their
		/// own messages. A plain bill is deleted, and its product lines go with it, so two of the
		/// three bills remain.
		/// </summary>
		[Fact]
		public void WmsDeletes()
		{
			string no = Unique();
			long audited = Seed("FrmWmsList", no + "A", "T"), billed = Seed("FrmWmsList", no + "B", "N"), plain = Seed("FrmWmsList", no + "C", "N");
			Fee(billed, "T", 100);
			Line(plain, "电脑");
			Form f = OpenList("FrmWmsList");
			Search(f, no);
			Delete(f, audited, "记录已被审核，不允许删除");
			Delete(f, billed, "记录已产生通关信息");
			Delete(f, plain);
			Assert.Equal("2", BaseOp.GetValue("select count(*) from customs where numerical_no like @n", "@n", no + "%"));
			Assert.Equal(0, Lines(plain).Rows.Count);
			f.Close();
		}

		/// <summary>
		/// The feestandard row is keyed by "C" plus bill A's number, which is the client this test
		/// expects the seed to give bill A. Approval copies its 80 into customsfee as fee type T.
		/// </summary>
		[Fact]
		public void WmsAuditsTicked()
		{
			string no = Unique();
			long id = Seed("FrmWmsList", no + "A", "N"), undated = Seed("FrmWmsList", no + "B", "N");
			BaseOp.ExcStr("update customs set declarationdate = null where customsid = @id", "@id", undated);
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, 'T', '仓储费', 80, 'RMB')", "@c", "C" + no + "A");
			Form f = OpenList("FrmWmsList");
			Search(f, no);
			Func<string> seen = Ui.Ok();
			Tool(f, "Btn_Approve");
			Assert.Contains("请选中审批记录", seen());
			// This bill's declarationdate was nulled above, and that is what gets the approval
			// refused, so the bill stays "N".
			Tick(f, undated);
			seen = Answers();
			Tool(f, "Btn_Approve");
			Assert.Contains("报关单号不能为空,不允许审核", seen());
			Assert.Equal("N", Audit(undated));
			Tick(f, id);
			seen = Answers();
			Tool(f, "Btn_Approve");
			seen();
			Assert.Equal("T", Audit(id));
			Assert.Equal("80.00", BaseOp.GetValue("select amount from customsfee where customsid = @id and feetype = 'T'", "@id", id));
			// Cancelling approval acts on the bill still ticked and returns it to "N".
			Tool(f, "Btn_NoApprove");
			Assert.Equal("N", Audit(id));
			f.Close();
		}

		/// <summary>
		/// Approving from inside the editor locks it: save is disabled and the company field
		/// becomes read-only. A bill that was audited before it was opened is read-only from the
		/// start, and approving it again is refused.
		/// </summary>
		[Fact]
		public void WmsEditorApprovesAndLocks()
		{
			string no = Unique();
			long id = Seed("FrmWmsList", no + "A", "N"), audited = Seed("FrmWmsList", no + "B", "T");
			Form f = OpenList("FrmWmsList");
			Search(f, no);
			Pick(f, id);
			Tool(f, "btn_modify");
			FrmWms e = Editor<FrmWms>();
			Tool(e, "Btn_Approve");
			Assert.Equal("T", Audit(id));
			Assert.False(Get<ToolStripButton>(e, "btn_save").Enabled);
			Assert.True(((TextBox)Find(e, "client_name")).ReadOnly);
			Close(e);
			Pick(f, audited);
			Tool(f, "btn_modify");
			e = Editor<FrmWms>();
			Assert.True(((TextBox)Find(e, "client_name")).ReadOnly);
			Func<string> seen = Ui.Ok();
			Tool(e, "Btn_Approve");
			Assert.Contains("已经完成申报不能重复", seen());
			Close(e);
			f.Close();
		}

		[Fact]
		public void WmsEditorLinesMovePickAndDelete()
		{
			string no = Unique();
			long id = Seed("FrmWmsList", no, "N");
			Line(id, "电脑", 1);
			Line(id, "键盘", 2);
			Line(id, "鼠标", 3);
			// This catalog row's goodscode is the test number, so a search on that number in the
			// pick dialog finds only this row.
			BaseOp.ExcStr("insert into customs_l_itemproduct (subtype, filingno, goodscode, gname, model, unit, price) values ('', '', @g, '显示器', '27寸', '台', 900)", "@g", no);
			Form f = OpenList("FrmWmsList");
			Search(f, no);
			Pick(f, id);
			// OnDoubleClick is protected, so it is invoked through reflection to open the current
			// bill's editor the way a user's double-click does.
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid(f), new object[] { EventArgs.Empty });
			FrmWms e = Editor<FrmWms>();
			Press(e, "Btn_DownRow");
			Assert.Equal("键盘", Find(e, "goodname").Text);
			Press(e, "Btn_UpRow");
			Assert.Equal("电脑", Find(e, "goodname").Text);
			// Setting the editing value and calling NotifyCurrentCellDirty makes the grid commit
			// the tick in the first row's selec cell before Btn_Ok reads the selection.
			Func<string> seen = Ui.Answer(d =>
			{
				Find(d, "Txt_goods").Text = no;
				Press(d, "Btn_Qry");
				DataGridView goods = (DataGridView)Find(d, "GridList");
				goods.CurrentCell = goods["selec", 0];
				((IDataGridViewEditingCell)goods.CurrentCell).EditingCellFormattedValue = true;
				goods.NotifyCurrentCellDirty(true);
				Press(d, "Btn_Ok");
			});
			Press(e, "Btn_SelectPd");             // 电脑 becomes 显示器
			Assert.NotNull(seen());
			Press(e, "Btn_MoveDown");             // 显示器 below 键盘
			Press(e, "Btn_DownRow");              // to 鼠标
			Press(e, "Btn_MoveUp");               // 鼠标 above 显示器
			seen = Answers();
			Press(e, "Btn_DelPd");                // 鼠标
			Assert.Contains("是否删除该条物料信息", seen());
			Tool(e, "btn_save");
			// Trace: the lines start as 电脑, 键盘, 鼠标; the pick turns 电脑 into 显示器; MoveDown gives 键盘,
			// 显示器, 鼠标; MoveUp on 鼠标 gives 键盘, 鼠标, 显示器; the delete leaves 键盘, 显示器.
			DataRow[] lines = Lines(id).Rows.Cast<DataRow>().ToArray();
			Assert.Equal(new[] { "键盘", "显示器" }, lines.Select(r => r["goodname"].ToString()).ToArray());
			// The picked line takes goodno from the catalog goodscode and spec from its model.
			Assert.Equal(new[] { no, "27寸" }, new[] { lines[1]["goodno"].ToString(), lines[1]["spec"].ToString() });
			Close(e);
			// The list's own close button disposes the list form.
			Tool(f, "btn_close");
			Assert.True(f.IsDisposed);
		}

		/// <summary>
		/// "Save as" followed by save adds a copy, so two bills share the number. btn_newgon then
		/// starts a blank bill, whose save is refused until an export date is given.
		/// </summary>
		[Fact]
		public void WmsEditorSavesAsNewAndCloses()
		{
			string no = Unique();
			long id = Seed("FrmWmsList", no, "N");
			Form f = OpenList("FrmWmsList");
			Search(f, no);
			Pick(f, id);
			Tool(f, "btn_modify");
			FrmWms e = Editor<FrmWms>();
			Tool(e, "btn_saveas");
			Tool(e, "btn_save");
			Assert.Equal("2", BaseOp.GetValue("select count(*) from customs where numerical_no = @n", "@n", no));
			Tool(e, "btn_newgon");
			Type(e, "client_name", "新" + no);
			Func<string> seen = Ui.Ok();
			Tool(e, "btn_save");
			Assert.Contains("请填写出口日期", seen());
			Press(e, "Btn_exportdate");
			PickDate(new DateTime(2024, 6, 1));
			Press(e, "Btn_declarationdate");
			PickDate(new DateTime(2024, 6, 3));
			// The text the calendar set is typed back through Type, the same path that user typing
			// takes.
			Type(e, "exportdate", Find(e, "exportdate").Text);
			Type(e, "declarationdate", Find(e, "declarationdate").Text);
			Tool(e, "btn_save");
			// The new bill is stored under the FrmWmsList type with the picked export date, and it
			// gets the same fee_coin as other new bills.
			DataRow head = Bill("client_name", "新" + no);
			Assert.Equal("FrmWmsList", head["customstypeid"]);
			Assert.Equal(new DateTime(2024, 6, 1), Convert.ToDateTime(head["exportdate"]));
			Assert.Equal("3", head["fee_coin"].ToString());
			// Closing the editor raises a question that Answers handles, and afterwards the form
			// is disposed.
			seen = Answers();
			Tool(e, "btn_close");
			seen();
			Assert.True(e.IsDisposed);
			f.Close();
		}

		/// <summary>
		/// The list's lr column is the T fee minus the O fee: 120 − 45 = 75. The income and outgo
		/// buttons each open a fee form that shows only the row of their own type.
		/// </summary>
		[Fact]
		public void WmsFeesAndFiles()
		{
			string no = Unique();
			long id = Seed("FrmWmsList", no, "N");
			Fee(id, "T", 120);
			Fee(id, "O", 45);
			Form f = OpenList("FrmWmsList");
			Search(f, no);
			Pick(f, id);
			Assert.Equal(75m, Convert.ToDecimal(Row(f, id)["lr"]));
			Tool(f, "btn_infee");
			Assert.Equal(120m, Convert.ToDecimal(FeeRows(Editor<customs.feemanage.FrmTabManage>()).Single()["amount"]));
			Editor<customs.feemanage.FrmTabManage>().Close();
			Tool(f, "btn_outfee");
			Assert.Equal(45m, Convert.ToDecimal(FeeRows(Editor<customs.feemanage.FrmTabManage>()).Single()["amount"]));
			Editor<customs.feemanage.FrmTabManage>().Close();
			Tool(f, "btn_daiFu");
			Editor<customs.feemanage.FrmInputFee>().Close();
			// While the bill has no waybillno, no attachment form titled with the number opens.
			// Once waybillno is set and the list re-searched, the form's title ends with that
			// number.
			Tool(f, "Btn_Files");
			Assert.DoesNotContain(Application.OpenForms.OfType<FrmAccessory>(), a => a.Text.EndsWith(no));
			BaseOp.ExcStr("update customs set waybillno = @n where customsid = @id", "@n", no, "@id", id);
			Search(f, no);
			Tool(f, "Btn_Files");
			FrmAccessory files = Application.OpenForms.OfType<FrmAccessory>().Last();
			Assert.EndsWith(no, files.Text);
			files.Close();
			f.Close();
		}

		/// <summary>
		/// The cached BillReport table is reloaded after the inserts, so the print menus built by
		/// forms opened later include the new rows.
		/// </summary>
		[Fact]
		public void WmsPrints()
		{
			string no = Unique();
			long id = Seed("FrmWmsList", no, "N");
			Report("reporttypeid, reportname, reportname2, issigned, ishps, isexp, ishps3, orderid", "'FrmWmsList', 'Wms" + no + "', '入库单" + no + "', 'wms.frx', 1, 'WmsData', 0, 1");
			Report("billid, sortcol, reporttitle, reportID, pagesize, pagenumber, printcount", "'TransferManage', 1, '出库单" + no + "', 7, 1, 'A4', 1");
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			Form f = OpenList("FrmWmsList");
			Search(f, no);
			Pick(f, id);
			FrmRptPrint print = Preview(f, Get<ToolStripDropDownButton>(f, "btn_print").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "入库单" + no));
			// The preview title is the report file name without its ".frx" extension.
			Assert.Equal("wms", print.Text);
			print.Close();
			Tool(f, "btn_modify");
			FrmWms e = Editor<FrmWms>();
			Get<ToolStripDropDownButton>(e, "Btn_Print").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "出库单" + no).PerformClick();
			print = Application.OpenForms.OfType<FrmRptPrint>().Last();
			// The editor's print opens a preview whose title matches the reportID value inserted
			// for that report.
			Assert.Equal("7", print.Text);
			print.Close();
			Close(e);
			f.Close();
		}
		#endregion

		#region FrmSeaExitList 海运出口, FrmAirExitList 空运出口
		/// <summary>
		/// Bill A's declarationdate is moved to 2023, so the query with a 2024/01/01 start date and
		/// the shared consigno keeps only bill B.
		/// </summary>
		[Fact]
		public void SeaExitListQueries()
		{
			string no = Unique();
			long first = Seed("FrmSeaExitList", no + "A", "R"), second = Seed("FrmSeaExitList", no + "B", "R");
			BaseOp.ExcStr("update customs set declarationdate = '2023-06-01' where customsid = @id", "@id", first);
			BaseOp.ExcStr("update customs set consigno = @no where customsid in (@a, @b)", "@no", no, "@a", first, "@b", second);
			Form f = OpenList("FrmSeaExitList");
			Assert.Contains(first, Listed(f));
			Search(f, no);
			Assert.Equal(new[] { first, second }, Listed(f).OrderBy(i => i));
			Assert.NotNull(Query(f, q => { Find(q, "declarationdate_bg").Text = "2024/01/01"; Find(q, "consigno").Text = no; Press(q, "mybutton1"); }));
			Assert.Equal(new[] { second }, Listed(f));
			f.Close();
		}

		/// <summary>
		/// Sea bills use "Y" for audited and "R" for not audited. Approving bill C copies the 60
		/// from feestandard into customsfee as fee type I, and cancelling approval sets the bill
		/// back to "R".
		/// </summary>
		[Fact]
		public void SeaExitDeletesAndAudits()
		{
			string no = Unique();
			long audited = Seed("FrmSeaExitList", no + "A", "Y"), plain = Seed("FrmSeaExitList", no + "B", "R"), other = Seed("FrmSeaExitList", no + "C", "R");
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, 'I', '订舱费', 60, 'RMB')", "@c", "C" + no + "C");
			Form f = OpenList("FrmSeaExitList");
			Search(f, no);
			Delete(f, audited, "该报关单已审核,不能删除");
			Delete(f, plain);
			Func<string> seen = Ui.Ok();
			Tool(f, "Btn_Approve");
			Assert.Contains("请先选择需要审核的数据", seen());
			Tick(f, other);
			Tool(f, "Btn_Approve");
			Assert.Equal("Y", Audit(other));
			Assert.Equal("60.00", BaseOp.GetValue("select amount from customsfee where customsid = @id and feetype = 'I'", "@id", other));
			Tool(f, "Btn_NoApprove");
			Assert.Equal("R", Audit(other));
			f.Close();
		}

		/// <summary>
		/// Unlike the warehouse case, the attachment form opens for a sea bill without a waybillno
		/// being set, and its title ends with the bill number. The shipping-instructions item and
		/// the payment-notice item each open a preview with their own fixed title.
		/// </summary>
		[Fact]
		public void SeaExitFeesFilesAndPrints()
		{
			string no = Unique();
			long id = Seed("FrmSeaExitList", no, "R");
			Fee(id, "I", 30);
			Report("RPT_TYPE, RPT_INDEX, RPT_MARK1, RPT_NAME, RPT_FRXPATH, RPT_PRINT_TYPE, RPT_MARK4", "'InputReport', 1, 'SeaData', '订舱单" + no + "', 'sea.frx', 1, 0");
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			Form f = OpenList("FrmSeaExitList");
			Search(f, no);
			Pick(f, id);
			Tool(f, "btn_infee");
			Assert.Equal(30m, Convert.ToDecimal(FeeRows(Editor<customs.feemanage.FrmTabManage>()).Single()["amount"]));
			Editor<customs.feemanage.FrmTabManage>().Close();
			Tool(f, "Btn_Files");
			FrmAccessory files = Application.OpenForms.OfType<FrmAccessory>().Last();
			Assert.EndsWith(no, files.Text);
			files.Close();
			FrmRptPrint print = Preview(f, Get<ToolStripDropDownButton>(f, "btn_print").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "订舱单" + no));
			Assert.Equal("sea", print.Text);
			print.Close();
			Tool(f, "shippingInstructionsToolStripMenuItem");
			print = Application.OpenForms.OfType<FrmRptPrint>().Last();
			Assert.Equal("打单", print.Text);
			print.Close();
			Tool(f, "Btn_PayWill");
			print = Application.OpenForms.OfType<FrmRptPrint>().Last();
			Assert.Equal("付款通知书", print.Text);
			print.Close();
			f.Close();
		}

		/// <summary>
		/// Air bills use "0" for audited and "1" for not audited. A query on the C number lists
		/// only bill C, a search on the prefix lists all three, and the audited bill cannot be
		/// deleted.
		/// </summary>
		[Fact]
		public void AirExitListWorks()
		{
			string no = Unique();
			long audited = Seed("FrmAirExitList", no + "A", "0"), plain = Seed("FrmAirExitList", no + "B", "1"), other = Seed("FrmAirExitList", no + "C", "1");
			Form f = OpenList("FrmAirExitList");
			Assert.Contains(plain, Listed(f));
			Assert.NotNull(Query(f, q => { Find(q, "numerical_no").Text = no + "C"; Press(q, "mybutton1"); }));
			Assert.Equal(new[] { other }, Listed(f));
			Search(f, no);
			Assert.Equal(new[] { audited, plain, other }, Listed(f).OrderBy(i => i));
			Delete(f, audited, "已经审核的不能删除");
			Delete(f, plain);
			Pick(f, other);
			Tool(f, "Btn_Files");
			FrmAccessory files = Application.OpenForms.OfType<FrmAccessory>().Last();
			Assert.EndsWith(no + "C", files.Text);
			files.Close();
			f.Close();
		}
		#endregion

		#region helpers
		/// <summary>
		/// The prefix is followed by 10 hex digits of a new GUID, giving 12 characters. Tests add
		/// A, B or C to it, so a prefix search matches only that test's bills.
		/// </summary>
		private static string Unique()
		{
			return "H9" + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		/// <summary>Picks a day in the calendar that a date button dropped.</summary>
		private static void PickDate(DateTime day)
		{
			// DoEvents lets the calendar dropped by the date button appear, and the calendar found
			// on the last open form that has one is taken.
			Application.DoEvents();
			MonthCalendar calendar = Application.OpenForms.Cast<Form>().Select(p => Ui.Controls(p).OfType<MonthCalendar>().FirstOrDefault()).Last(c => c != null);
			calendar.SetDate(day);
			// SetDate alone does not raise DateSelected, so the protected OnDateSelected is
			// invoked to pass on the pick the way a click would.
			typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calendar, new object[] { new DateRangeEventArgs(day, day) });
			Application.DoEvents();
		}

		private static void Fee(long id, string type, decimal amount)
		{
			// The fee id is taken from BaseOp.GetTableId, and the fee name and currency are fixed.
			BaseOp.ExcStr("insert into customsfee (feeid, customsid, feetype, feename, amount, currency) values (@f, @id, @t, '费用', @a, 'RMB')",
				"@f", BaseOp.GetTableId("customsfee"), "@id", id, "@t", type, "@a", amount);
		}

		private static void Report(string columns, string values)
		{
			// The column list and the values are joined into the SQL text as they are, so callers
			// pass quoted literals.
			BaseOp.ExcStr("insert into billreport (" + columns + ") values (" + values + ")");
		}

		private static DataRow[] FeeRows(Form fees)
		{
			// DoEvents lets the fee form bind its grid before its DataSource is read.
			Application.DoEvents();
			return ((DataTable)Get<DataGridView>(fees, "GridList").DataSource).Rows.Cast<DataRow>().ToArray();
		}

		private static DataRow Row(Form f, long id)
		{
			// Deleted rows are skipped because reading their fields throws. Single throws unless
			// exactly one row matches the id.
			return ((DataTable)Grid(f).DataSource).Rows.Cast<DataRow>().Single(r => r.RowState != DataRowState.Deleted && Convert.ToInt64(r["customsid"]) == id);
		}

		/// <summary>Ticks the bill's row in the list's tick column (its cell, as a click does).</summary>
		private static void Tick(Form f, long id)
		{
			// Both the grid cell and the underlying DataRow are set, so the tick is seen through
			// either one.
			Pick(f, id);
			Grid(f).CurrentRow.Cells["selec"].Value = 1;
			Row(f, id)["selec"] = 1;
		}
		#endregion
	}
}

/*
 * Drives three list forms of the checking module through their toolbar buttons and dialogs: the
 * check-bill approval list, the contract list and the supplementary clearance list. Each test
 * checks both what the list shows and what ends up in the database. Every test makes its own bills
 * with Seed under a number from Unique, so a search for that number finds only that test's rows.
 * Exports run through SaveFile, a polling timer that is armed before the click and answers the
 * dialogs the click opens. Cells then reads the saved workbook back with NPOI. The function
 * SaveFile returns must be called after the click, because it stops the timer and yields the
 * messages seen.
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
	/// <summary>
	/// Checking: FrmCheckApprove (核放单审批), FrmHzCustoms 报关合同 and FrmAppChangeBillList 补充通关单 (FrmAppChangeBill,
	/// FrmCustomQry, FrmCustomNew as they open it), on the test database.
	/// </summary>
	public class CheckingTests
	{
		#region FrmCheckApprove
		/// <summary>
		/// Bills with isAuditing 40 and 48 are listed on opening and the one with "N" is not.
		/// Searching narrows the list to one bill, a bill made after opening appears only after a
		/// refresh, and the list export writes the searched number.
		/// </summary>
		[Fact]
		public void CheckApproveListsSearchesExports()
		{
			string no = Unique();
			long a = Seed("FrmCustomsList", no + "A", "isAuditing", "40"), b = Seed("FrmCustomsList", no + "B", "isAuditing", "48"), n = Seed("FrmCustomsList", no + "N", "isAuditing", "N");
			Form f = OpenList("FrmCheckApprove");
			Assert.Contains(a, Listed(f));
			Assert.Contains(b, Listed(f));
			Assert.DoesNotContain(n, Listed(f));
			Search(f, no + "B");
			Assert.Equal(new[] { b }, Listed(f));
			// This bill is seeded after the form has loaded its rows, so it shows up only once
			// Btn_refesh has reloaded and Wait has let the reload finish.
			long c = Seed("FrmCustomsList", no + "C", "isAuditing", "40");
			Tool(f, "Btn_refesh");
			Wait(f);
			Assert.Contains(c, Listed(f));
			Exports(() => Get<ToolStripMenuItem>(f, "Btn_OutList").PerformClick(), "导出成功", no, no);
			f.Close();
		}

		/// <summary>
		/// Approval first fails with no audit chain for bill type 2. With the user as the only
		/// approver, it then moves the ticked bill on and charges its fee.
		/// </summary>
		[Fact]
		public void CheckApproveApproves()
		{
			string no = Unique();
			long a = Seed("FrmCustomsList", no + "A", "isAuditing", "40", "client_no", "C" + no);
			// This is the fee standard for the bill's client; approval is expected to turn the 100
			// into a customsfee row of "100.00" for the bill.
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, '应收费', '报关费', 100, 'CNY')", "@c", "C" + no);
			BaseOp.ExcStr("delete from t_ceb_auditconfig where billtype = '2'");
			Form f = OpenList("FrmCheckApprove");
			Search(f, no);
			Tick(f, a, "selec");
			// With the chain rows deleted, the approve button refuses with "没有设置核放单审批内容" even
			// though a bill is ticked.
			Assert.Contains("没有设置核放单审批内容", Told(f, "Btn_Approve"));
			Chain();
			// After the repeat search no bill is ticked, so approving now asks for a selection
			// first.
			Search(f, no);
			Assert.Contains("请选择审核数据", Told(f, "Btn_Approve"));
			Tick(f, a, "selec");
			Tool(f, "Btn_Approve");
			DataRow bill = Bill(a);
			// After approval the head holds isAuditing 48 and isdeclare 49, and exactly one
			// Customs_CusMsgData row is linked to the bill.
			Assert.Equal("48", bill["isAuditing"]);
			Assert.Equal("49", bill["isdeclare"]);
			Assert.Equal("100.00", BaseOp.GetValue("select amount from customsfee where customsid = @id", "@id", a));
			Assert.Equal("1", BaseOp.GetValue("select count(*) from Customs_CusMsgData where customsid = @id", "@id", a));
			f.Close();
		}

		/// <summary>
		/// Send-back refuses a bill whose isAuditing is 90 and leaves it unchanged. It sets a bill
		/// at 40 to 48 and records "退回" as the opinion in t_audit, whose row is found by the bill's
		/// id.
		/// </summary>
		[Fact]
		public void CheckApproveSendsBack()
		{
			string no = Unique();
			long declared = Seed("FrmCustomsList", no + "D", "isAuditing", "90"), waiting = Seed("FrmCustomsList", no + "W", "isAuditing", "40");
			Chain();
			Form f = OpenList("FrmCheckApprove");
			Search(f, no);
			Pick(f, declared);
			Assert.Contains("不能回退", Told(f, "Btn_NoApprove"));
			Assert.Equal("90", Bill(declared)["isAuditing"]);
			Pick(f, waiting);
			Tool(f, "Btn_NoApprove");
			Assert.Equal("48", Bill(waiting)["isAuditing"]);
			Assert.Equal("退回", BaseOp.GetValue("select opinion from t_audit where id = @id", "@id", waiting));
			f.Close();
		}

		/// <summary>
		/// Both bills are ticked for redoing the message data. The one without isdeclare 49 draws
		/// "未申报,不能重作", while the declared one is still processed and its isRead goes from 0 to 1.
		/// </summary>
		[Fact]
		public void CheckApproveRedoesXml()
		{
			string no = Unique();
			long undeclared = Seed("FrmCustomsList", no + "U", "isAuditing", "40"), declared = Seed("FrmCustomsList", no + "D", "isAuditing", "40", "isdeclare", "49", "isRead", "0");
			Form f = OpenList("FrmCheckApprove");
			Search(f, no);
			Tick(f, undeclared, "selec");
			Tick(f, declared, "selec");
			Assert.Contains("未申报,不能重作", Told(f, "Btn_Xml"));
			Assert.Equal("1", Bill(declared)["isRead"]);
			// Seed never sets isRead on this bill, and comparing through ToString lets both a
			// DBNull and an empty string count as untouched.
			Assert.Equal("", Bill(undeclared)["isRead"].ToString());
			f.Close();
		}

		/// <summary>
		/// The billreport row's Text, "R" + no, becomes the name of a print menu item.
		/// PrintsAndExports finds that item by its text, then exports through the Btn_Out item
		/// keyed "1".
		/// </summary>
		[Fact]
		public void CheckApprovePrintsAndExportsBill()
		{
			string no = Unique();
			long a = Seed("FrmCustomsList", no, "isAuditing", "40");
			BaseOp.ExcStr("insert into billreport (Deptcode, PrintID, Text, file_name, fixedpage, caption, signet) values (-1, 1, @t, 'Check.frx', 1, '核放单', 0)", "@t", "R" + no);
			PrintsAndExports("FrmCheckApprove", no, "1excel\\DataToExcel.rpt", "1").Close();
		}
		#endregion

		#region FrmHzCustoms 报关合同
		/// <summary>
		/// The contract list first shows bills with isRead 0, and the refresh button switches it to
		/// those with isRead 4. Search, the query dialog and OneDay each narrow the list to one
		/// bill.
		/// </summary>
		[Fact]
		public void HzCustomsListsAndQueries()
		{
			string no = Unique();
			long unread = Seed("FrmHzCustoms", no + "A", "isRead", "0", "billdate", "2024-03-01"), answered = Seed("FrmHzCustoms", no + "B", "isRead", "4");
			More(unread, "declarationno", "D" + no);
			Form f = OpenWhileHeld("FrmHzCustoms", "customs");    // the tree's root picked before the first rows are there
			Wait(f);
			Assert.Contains(unread, Listed(f));
			Assert.DoesNotContain(answered, Listed(f));
			// PerformButtonClick presses the split button's own face rather than opening its
			// drop-down; afterwards the answered bill is listed and the unread one is gone.
			Get<ToolStripSplitButton>(f, "Btn_refesh").PerformButtonClick();
			Wait(f);
			Assert.Contains(answered, Listed(f));
			Assert.DoesNotContain(unread, Listed(f));
			Search(f, "D" + no);
			Assert.Equal(new[] { unread }, Listed(f));
			// The query dialog has its date filter unticked so the seeded dates don't matter, and
			// it is filled with B's number; its reply must start with "查询".
			Assert.StartsWith("查询", Query(f, q => { ((CheckBox)Find(q, "chk_date")).Checked = false; Find(q, "numerical_no").Text = no + "B"; ((Button)Find(q, "Btn_Ok")).PerformClick(); }));
			Assert.Equal(new[] { answered }, Listed(f));
			Assert.NotNull(OneDay(f, q => Condition(q, "numerical_no", no + "A")));
			Assert.Equal(new[] { unread }, Listed(f));
			f.Close();
		}

		/// <summary>
		/// Approval sets isAuditing to 1 and turns the client's fee standard of 50 into a "50.00"
		/// customsfee row. A second approval is refused with its own message, and so is a second
		/// send-back after the bill returns to 0.
		/// </summary>
		[Fact]
		public void HzCustomsApprovesAndSendsBack()
		{
			string no = Unique();
			long id = Seed("FrmHzCustoms", no, "isRead", "0", "isAuditing", "0", "client_no", "C" + no);
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, '应收费', '合同费', 50, 'CNY')", "@c", "C" + no);
			Form f = OpenList("FrmHzCustoms");
			Search(f, no);
			Pick(f, id);
			Tool(f, "Btn_Approve");
			Assert.Equal("1", Bill(id)["isAuditing"]);
			Assert.Equal("50.00", BaseOp.GetValue("select amount from customsfee where customsid = @id", "@id", id));
			Assert.Contains("已经审核过", Told(f, "Btn_Approve"));
			Tool(f, "Btn_NoApprove");
			Assert.Equal("0", Bill(id)["isAuditing"]);
			Assert.Contains("还没有审核过", Told(f, "Btn_NoApprove"));
			f.Close();
		}

		/// <summary>
		/// Three bills are ticked for making declaration data. The audited one is refused with
		/// "已经审核过，不能生成", the ready one gets isRead 1, and the already made one is asked about again
		/// and declined.
		/// </summary>
		[Fact]
		public void HzCustomsMakesDeclarationData()
		{
			string no = Unique();
			long audited = Seed("FrmHzCustoms", no + "A", "isRead", "0", "isAuditing", "1", "isdeclare", "yes"), ready = Seed("FrmHzCustoms", no + "R", "isRead", "0", "isAuditing", "0", "isdeclare", "yes");
			long made = Seed("FrmHzCustoms", no + "S", "isRead", "1", "isAuditing", "0", "isdeclare", "yes");
			Form f = OpenList("FrmHzCustoms");
			Search(f, no);
			Tick(f, audited, "selec");
			Tick(f, ready, "selec");
			Tick(f, made, "selec");
			// 否 to making the made one's data again; OK to the rest
			Func<string> seen = Ui.Answer(m => Ui.Button(m, Ui.Texts(m).Any(t => t.Contains("重新生成")) ? "No" : "").PerformClick(), true);
			Tool(f, "Btn_Xml");
			// Calling seen stops the answering timer, so told holds every message from the whole
			// Btn_Xml run, and none of them may be the generation error.
			string told = seen();
			Assert.Contains("已经审核过，不能生成", told);
			Assert.DoesNotContain("生成合同报文数据错误", told);
			Assert.Equal("1", Bill(ready)["isRead"]);
			Assert.Equal("0", Bill(audited)["isRead"]);
			Assert.Equal("0", BaseOp.GetValue("select count(*) from sys_log where content = @c", "@c", "生成报关数据：" + no + "S"));    // the declined one is not logged as made
			f.Close();
		}

		/// <summary>
		/// Deleting an audited contract is refused with its message; a plain one is deleted and
		/// leaves the list.
		/// </summary>
		[Fact]
		public void HzCustomsDeletes()
		{
			string no = Unique();
			long audited = Seed("FrmHzCustoms", no + "A", "isRead", "0", "isAuditing", "1"), plain = Seed("FrmHzCustoms", no + "B", "isRead", "0", "isAuditing", "0");
			Form f = OpenList("FrmHzCustoms");
			Search(f, no);
			Delete(f, audited, "已经审核过，不能删除");
			Delete(f, plain);
			Assert.DoesNotContain(plain, Listed(f));
			f.Close();
		}

		/// <summary>
		/// New needs a tree node picked first, and modify and copy each open exactly one editor. A
		/// contract made new under the tree's first child is saved and still listed on reopening,
		/// and the import, status and error buttons each open their dialog.
		/// </summary>
		[Fact]
		public void HzCustomsOpensEditorAndDialogs()
		{
			string no = Unique();
			long id = Seed("FrmHzCustoms", no, "isRead", "0");
			Form f = OpenList("FrmHzCustoms");
			Func<string> seen = Ui.Ok();
			Get<ToolStripSplitButton>(f, "btn_new").PerformButtonClick();
			Assert.Contains("请先选择客户类型", seen());
			Search(f, no);
			Pick(f, id);
			Tool(f, "btn_modify");
			Assert.Single(Application.OpenForms.OfType<FrmCustomNew>());
			Close(Editor<FrmCustomNew>());
			Get<ToolStripMenuItem>(f, "Btn_CopyData").PerformClick();
			Assert.Single(Application.OpenForms.OfType<FrmCustomNew>());
			Close(Editor<FrmCustomNew>());
			TreeView tree = Get<TreeView>(f, "TVwList");
			// This is the first child of the tree's root; picking it gives new the node whose
			// absence made the first attempt fail.
			tree.SelectedNode = tree.Nodes[0].Nodes[0];
			Get<ToolStripSplitButton>(f, "btn_new").PerformButtonClick();
			FrmCustomNew made = Application.OpenForms.OfType<FrmCustomNew>().Single();
			Type(made, "customsno", no + "N");
			Tool(made, "btn_save");
			// The saved contract's id is read from the editor's own head row, so the reopened list
			// can be checked for it.
			long contract = Convert.ToInt64(Get<DataSet>(made, "MySet").Tables[0].Rows[0]["customsid"]);
			Close(made);
			Tool(f, "Btn_ImportQp");
			Editor<FrmAccessory>().Close();
			Get<ToolStripMenuItem>(f, "Btn_SendProce").PerformClick();
			Editor<FrmCusStatus>().Close();
			Get<ToolStripMenuItem>(f, "Btn_SendFail").PerformClick();
			Editor<FrmErrorXml>().Close();
			f.Close();
			f = OpenList("FrmHzCustoms");     // the new contract stays listed
			Assert.Contains(contract, Listed(f));
			f.Close();
		}

		/// <summary>
		/// Contracts are printed and exported through the Btn_Out item "2" with a "2.xls" template.
		/// The list export follows, then item "2" again into a file named without an extension.
		/// </summary>
		[Fact]
		public void HzCustomsPrintsAndExports()
		{
			string no = Unique();
			long id = Seed("FrmHzCustoms", no, "isRead", "0");
			BaseOp.ExcStr("insert into billreport (role, ordery, reportname, reportFile, orientation, billtitle, signname) values ('Customs', 1, @t, 'Hz.frx', 1, '合同', 0)", "@t", "R" + no);
			Form f = PrintsAndExports("FrmHzCustoms", no, "2.xls", "2");
			Exports(() => Get<ToolStripMenuItem>(f, "Btn_OutList").PerformClick(), "导出成功", no, no);
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique());    // named without a type: the dialog's gives it
			Func<string> saved = SaveFile(file, no);
			Get<ToolStripDropDownButton>(f, "Btn_Out").DropDownItems["2"].PerformClick();
			Assert.Contains("是否打开文件", saved());
			// The dialog added ".xls" to the typed name, so the workbook is read from that path.
			Assert.Contains(no, Cells(file + ".xls"));
			f.Close();
		}
		#endregion

		#region FrmAppChangeBillList 补充通关单
		/// <summary>
		/// The supplementary clearance list shows only today's bills on opening. Searching by
		/// licence number also finds the older bill, and the query dialog and OneDay each narrow
		/// the list to one bill.
		/// </summary>
		[Fact]
		public void ChangeBillListsTodayAndSearches()
		{
			string no = Unique();
			long today = Seed("FrmCustomsList", no + "T", "subscribedate", DateTime.Today.ToString("yyyy-MM-dd"), "licenseno", "L" + no), old = Seed("FrmCustomsList", no + "O", "subscribedate", "2024-03-01", "licenseno", "L" + no);
			More(today, "datasource", "CAS");
			More(old, "datasource", "CAS");
			// This bill carries neither the searched licence number nor a CAS data source, and
			// none of the results below expect it.
			Seed("FrmCustomsList", no + "OX", "subscribedate", "2024-03-01");
			Form f = OpenList("FrmAppChangeBillList");
			Assert.Contains(today, Listed(f));
			Assert.DoesNotContain(old, Listed(f));
			Search(f, "L" + no);
			// Both bills share the licence number; both sides are sorted so the list's row order
			// doesn't affect the check.
			Assert.Equal(new[] { today, old }.OrderBy(i => i), Listed(f).OrderBy(i => i));
			Assert.NotNull(Query(f, q => { ((CheckBox)Find(q, "chk_date")).Checked = false; Find(q, "numerical_no").Text = no + "O"; ((Button)Find(q, "Btn_Ok")).PerformClick(); }));
			Assert.Equal(new[] { old }, Listed(f));
			Assert.NotNull(OneDay(f, q => Condition(q, "numerical_no", no + "T")));
			Assert.Equal(new[] { today }, Listed(f));
			f.Close();
		}

		/// <summary>
		/// Saving the supplementary bill is refused until the shipper is filled. After the save,
		/// the YSB row keyed by the bill id holds the typed values, and the list's own bound row
		/// shows the new shipper.
		/// </summary>
		[Fact]
		public void ChangeBillSaves()
		{
			string no = Unique();
			long id = Seed("FrmCustomsList", no, "subscribedate", DateTime.Today.ToString("yyyy-MM-dd"));
			More(id, "datasource", "CAS");
			Form f = OpenList("FrmAppChangeBillList");
			Pick(f, id);
			Tool(f, "Btn_ChangeBill");
			FrmAppChangeBill e = Editor<FrmAppChangeBill>();
			Assert.Contains("发货人为必填字段", Said(e, "btn_save"));
			Type(e, "shipcol", "发货" + no);
			Type(e, "Mt", "01");
			Type(e, "Mqtyday", "5");
			Press(e, "btn_save");
			DataRow bill = BaseOp.GetDt("select * from YSB where SN = @id", "@id", id).Rows[0];
			Assert.Equal("发货" + no, bill["shipcol"]);
			Assert.Equal("01", bill["Mt"]);
			Assert.Equal("5", bill["Mqtyday"]);
			// The list's grid row is found by its customsid cell and the DataRow behind it is
			// read, so this checks the list's data rather than the database.
			DataRow listed = ((DataRowView)Grid(f).Rows.Cast<DataGridViewRow>().First(r => r.Cells["customsid"].Value.ToString() == id.ToString()).DataBoundItem).Row;
			Assert.Equal("发货" + no, listed["shipcol"]);
			Close(e);
			f.Close();
		}

		/// <summary>
		/// One supplementary bill is exported through the ChangeBill template, and the workbook
		/// must show the YSB shipper. The list itself is exported after that.
		/// </summary>
		[Fact]
		public void ChangeBillListExports()
		{
			string no = Unique();
			long id = Seed("FrmCustomsList", no, "subscribedate", DateTime.Today.ToString("yyyy-MM-dd"));
			More(id, "datasource", "CAS");
			BaseOp.ExcStr("insert into YSB (SN, shipcol) values (@id, @s)", "@id", id, "@s", "发货" + no);
			// The template is stored under the name the export looks for, while its content is the
			// empty .xls workbook that Template builds.
			Template("UpLoad", "ChangeBill.zip");
			Form f = OpenList("FrmAppChangeBillList");
			Pick(f, id);
			Exports(() => Get<ToolStripDropDownButton>(f, "Btn_Out").DropDownItems["ChangeBill"].PerformClick(), "导出成功", no, "发货" + no);
			Exports(() => Get<ToolStripMenuItem>(f, "Btn_OutList").PerformClick(), "导出成功", no, no);
			f.Close();
		}
		#endregion

		#region helpers
		/// <summary>
		/// Returns twelve characters: "H6" and the first ten hex digits of a new GUID in "N" form,
		/// e.g. "H6" + "3f2a9c01b7".
		/// </summary>
		private static string Unique()
		{
			return "H6" + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		/// <summary>A bill (customs) of a kind (customstypeid), its number and consigner no, and further columns (name, value ...).</summary>
		private static long Seed(string kind, string no, params string[] columns)
		{
			// The id comes from BaseOp.GetTableId before the insert, so the caller gets it without
			// reading the row back.
			long id = BaseOp.GetTableId("customs");
			// consigner gets the same number as numerical_no, and declarationdate gets today as
			// yyyy-MM-dd.
			BaseOp.ExcStr("insert into customs (customsid, numerical_no, consigner, client_name, customstypeid, deleted, declarationdate) values (@id, @no, @no, @cn, @k, 'N', @d)",
				"@id", id, "@no", no, "@cn", "客户" + no, "@k", kind, "@d", DateTime.Today.ToString("yyyy-MM-dd"));
			// The extra pairs are applied after the insert, as in Seed(kind, no, "isAuditing",
			// "40"), so a test names only the columns it cares about.
			Update("customs", "customsid", id, columns);
			return id;
		}

		private static void More(long id, string column, string value)
		{
			BaseOp.ExcStr("insert ignore into customs_more (more_id) values (@id)", "@id", id);
			BaseOp.ExcStr("update customs_more set " + column + " = @v where more_id = @id", "@v", value, "@id", id);
		}

		/// <summary>The audit chain of the check bills (bill type 2): the user alone.</summary>
		private static void Chain()
		{
			// Deleting first keeps the chain at one row however often a test calls Chain.
			BaseOp.ExcStr("delete from t_ceb_auditconfig where billtype = '2'");
			// The current user is the organisation's only approver, since NextAuditId and AgentID
			// are null.
			BaseOp.ExcStr("insert into t_ceb_auditconfig (ID, billtype, orgid, AuditID, NextAuditId, AgentID, ordercode) values (@id, '2', @o, @u, null, null, '1')",
				"@id", BaseOp.GetTableId("t_ceb_auditconfig"), "@o", GlobaVariable.Var.Orgid, "@u", GlobaVariable.Var.Userid);
		}

		private static DataRow Bill(long id)
		{
			// FirstOrDefault gives null when no row has that id, and indexing that result then
			// throws.
			return BaseOp.GetDt("select * from customs where customsid = @id", "@id", id).Rows.Cast<DataRow>().FirstOrDefault();
		}

		/// <summary>Ticks the bill's row in the list's tick column (written and committed).</summary>
		private static void Tick(Form f, long id, string column)
		{
			Pick(f, id);
			DataRow row = ((DataRowView)Grid(f).CurrentRow.DataBoundItem).Row;
			// Every grid's pending cell edit is cancelled and ended, and the binding's edit is
			// ended, before the tick is written. This way no open edit can be committed over the
			// value afterwards.
			foreach (DataGridView grid in Ui.Controls(f).OfType<DataGridView>())
			{
				if (grid.IsCurrentCellInEditMode)
					grid.CancelEdit();
				grid.EndEdit();
			}
			f.BindingContext[row.Table].EndCurrentEdit();
			row[column] = 1;
			row.EndEdit();
		}

		/// <summary>An empty .xls workbook as a server file (the export templates; a bill's head has more columns than an .xls sheet holds).</summary>
		private static void Template(string folder, string name)
		{
			// HSSF is the binary .xls format; a single empty sheet named Sheet1 is written into
			// memory.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
			book.CreateSheet("Sheet1");
			book.Write(stream);
			// The row with the same folder and name is deleted first, so the table keeps one
			// template per name across runs.
			BaseOp.ExcStr("delete from serverfile where folder = @f and filename = @n", "@f", folder, "@n", name);
			BaseOp.ExcStr("insert into serverfile (folder, filename, content) values (@f, @n, @c)", "@f", folder, "@n", name, "@c", stream.ToArray());
		}

		/// <summary>Opens the list, finds the bill no, prints it by the report R + no and exports it by the Btn_Out item (its template in Templates) into a new Excel file: the list.</summary>
		private static Form PrintsAndExports(string list, string no, string template, string item)
		{
			// The report list is reloaded into GlobaVariable.Var.BillReport, so the row the test
			// just inserted is there when the form builds its print menu.
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			Template("Templates", template);
			Form f = OpenList(list);
			Search(f, no);
			// First throws when no print item has the text "R" + no.
			Printed(f, Get<ToolStripDropDownButton>(f, "btn_print").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "R" + no));
			Exports(() => Get<ToolStripDropDownButton>(f, "Btn_Out").DropDownItems[item].PerformClick(), "是否打开文件", no, no);
			return f;
		}

		/// <summary>Exports by the click into a new Excel file (SaveFile answers its dialogs, the name box showing no): the message says said, the file holds text.</summary>
		private static void Exports(Action click, string said, string no, string text)
		{
			// Unique gives a fresh temp name each call, so no earlier run's file can be read by
			// mistake.
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique() + ".xls");
			// SaveFile is armed before the click, because the click runs the modal dialogs itself
			// and returns only after they close.
			Func<string> saved = SaveFile(file, no);
			click();
			Assert.Contains(said, saved());
			Assert.Contains(text, Cells(file));
		}

		/// <summary>The texts of every cell of an Excel file.</summary>
		private static string Cells(string file)
		{
			using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
			{
				// WorkbookFactory.Create reads both .xls and .xlsx from the stream.
				NPOI.SS.UserModel.IWorkbook book = NPOI.SS.UserModel.WorkbookFactory.Create(stream);
				System.Text.StringBuilder text = new System.Text.StringBuilder();
				// Each cell's ToString text is followed by "|", so cells "A" and "B" give "A|B|";
				// callers search the result with Contains.
				for (int i = 0; i < book.NumberOfSheets; i++)
					foreach (NPOI.SS.UserModel.IRow row in book.GetSheetAt(i))
						foreach (NPOI.SS.UserModel.ICell cell in row)
							text.Append(cell.ToString()).Append('|');
				return text.ToString();
			}
		}

		/// <summary>Answers a save dialog (its name box showing name, or an .xls name) with the file, and the message boxes after it with No (else their first button).</summary>
		private static Func<string> SaveFile(string file, string name)
		{
			System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
			// This is the dialog last answered; a tick that finds it still on top does nothing, so
			// one dialog isn't answered twice while it closes.
			Form last = null;
			// A WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop
			// that the click starts.
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				// The topmost open modal form is taken as the last visible modal one in
				// Application.OpenForms.
				Form m = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
				if (m == null || m == last)
					return;
				last = m;
				// A form with a private msgbox_text field gives that text; any other form gives
				// its caption.
				FieldInfo text = m.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
				seen.Add(text == null ? m.Text : (string)text.GetValue(m));
				// The save dialog is recognised by a combo box showing an .xls name or the
				// expected name, together with a Save or 保存 button.
				ComboBox box = Ui.Controls(m).OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".xls") || (name != null && c.Text == name));
				Button save = Ui.Controls(m).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "保存");
				Button no = Ui.Controls(m).OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.No || b.Text == "No" || b.Text == "否");
				if (box != null && save != null)
				{
					box.Text = file;
					// the dialog asks whether to create the file (CreatePrompt) from inside this tick: another timer answers Yes
					Form dialog = m;
					// This timer starts before save.PerformClick, because that call does not
					// return until the create prompt is answered. The timer clicks the prompt's
					// first button.
					Timer create = new Timer { Interval = 50 };
					create.Tick += delegate
					{
						Form p = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && x != dialog);
						if (p == null)
							return;
						create.Stop();
						Ui.Controls(p).OfType<Button>().First().PerformClick();
					};
					create.Start();
					save.PerformClick();
					// The timer is stopped again in case no prompt appeared.
					create.Stop();
				}
				else
					(no ?? Ui.Controls(m).OfType<Button>().First()).PerformClick();
			};
			timer.Start();
			// The caller must call this after the click, or the timer goes on answering later
			// dialogs.
			return () => { timer.Stop(); return string.Join("|", seen); };
		}
		#endregion
	}
}

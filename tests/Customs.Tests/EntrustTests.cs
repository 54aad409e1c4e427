/*
 * Tests the entrustment, agency and carriage lists and their editors through their real forms on
 * the test database. Each test makes its own bills with Seed under a fresh Unique number and
 * drives the list's toolbar, search box and query dialog through the Ui helpers. It then checks
 * the customs, customs_detail, customs_more and customsfee rows left behind. The private helpers
 * hold the steps the three lists share, given the list name, the search prefix, the tick column
 * and the marks and messages each list uses. Tests that set GlobaVariable.Var.isSp to an approval
 * mode set it back to N in a finally block, so later tests run without approval.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>
	/// Entrustment, agency and carriage: FrmAccreditationList 委托报关列表 (FrmAccreditation, FrmAccreditationQry), FrmAgentList
	/// 代理报关单 (FrmAgent, FrmAgentQry) and FrmCarryList 报关列表 (FrmCarry, FrmCarryQry), on the test database.
	/// </summary>
	public class EntrustTests
	{
		#region FrmAccreditationList 委托报关列表
		[Fact]
		public void AccreditationListQueries()
		{
			// Queries on contractno, with an empty title and prefix; listed is false, so the bills
			// are not looked for when the list opens.
			ListQueries("FrmAccreditationList", "contractno", "", "", false);
		}

		[Fact]
		public void AccreditationNewSaves()
		{
			string no = Unique();
			Form f = OpenList("FrmAccreditationList");
			Func<string> seen = Ui.Ok();
			// New with no business type picked in the tree is refused.
			Get<ToolStripSplitButton>(f, "btn_new").PerformButtonClick();
			Assert.Contains("请选择业务类型", seen());
			TreeView tree = Get<TreeView>(f, "TVwList");
			// The first child of the first node is the type the new bill is saved under, as the
			// customstype check shows.
			tree.SelectedNode = tree.Nodes[0].Nodes[0];
			FrmAccreditation e = New<FrmAccreditation>(f);
			Type(e, "contractno", no);
			Type(e, "exportdate", "2024-05-06");
			seen = Ui.Ok();
			Tool(e, "btn_save");
			// Saving without a client is refused before any goods line is checked.
			Assert.Contains("委托单位不能为空", seen());
			Type(e, "client_name", "委托" + no);
			Press(e, "Btn_AddPd");
			Type(e, "goodname", "电脑");
			Type(e, "qty", "3");
			DataRow head = Saved(f, e, "contractno", no, "电脑", 3m);
			Assert.Equal(tree.Nodes[0].Nodes[0].Name, head["customstype"]);
			// The new bill's pdid is generated with a KF prefix.
			Assert.StartsWith("KF", head["pdid"].ToString());
		}

		[Fact]
		public void AccreditationModifyAndCopy()
		{
			string no = Unique();
			long id = Seed("FrmAccreditationList", no, "N");
			Line(id, "电脑");
			// The list is only needed by the helper, so it is closed at once.
			ModifyAndCopy<FrmAccreditation>("FrmAccreditationList", no, id, "remarks", "改" + no).Close();
			Assert.Equal("改" + no, Bill("customsid", id.ToString())["remarks"]);
			// Copying the only line gives the bill two lines numbered 1 and 2.
			Assert.Equal("1,2", BaseOp.GetValue("select group_concat(sortno order by no) from customs_detail where declare_id = @id", "@id", id));
			// The bill and its copy share the contract number but get distinct pdids, so the count
			// is two.
			Assert.Equal("2", BaseOp.GetValue("select count(distinct m.pdid) from customs c join customs_more m on m.more_id = c.customsid where c.contractno = @n", "@n", no));
		}

		[Fact]
		public void AccreditationDeletes()
		{
			string no = Unique();
			// Both bills share the prefix, so one search lists both; only the one seeded with N
			// may be deleted.
			long audited = Seed("FrmAccreditationList", no + "A", "Y"), plain = Seed("FrmAccreditationList", no + "B", "N");
			Line(plain, "电脑");
			Form f = OpenList("FrmAccreditationList");
			Search(f, no);
			Delete(f, audited, "已审核纪录不能删除");
			Delete(f, plain);
			// Deleting the bill also removes its goods lines.
			Assert.Equal(0, Lines(plain).Rows.Count);
			Search(f, no);
			Assert.Equal(new[] { audited }, Listed(f));
			f.Close();
		}

		[Fact]
		public void AccreditationAuditsTicked()
		{
			// The entrustment list ticks in selec, marks an audited bill Y and books 150.00, the
			// IN standard fee.
			AuditsTicked("FrmAccreditationList", "", "selec", "请先勾选要审核的客户", "Y", "150.00");
			string no = Unique();       // the editor's own 审核 books what the list's books
			long id = Seed("FrmAccreditationList", no, "N");
			Standard(no);
			FrmAccreditation e = new FrmAccreditation(id);
			e.Show();
			Application.DoEvents();
			Tool(e, "Btn_Approve");
			Assert.Equal("Y", Audit(id));
			Assert.Equal("150.00", BaseOp.GetValue("select group_concat(amount) from customsfee where customsid = @id", "@id", id));
			Close(e);
		}

		[Fact]
		public void AccreditationApprovalChain()
		{
			// The chain has a single step with no next approver. Approval marks the bill Y and a
			// send-back marks it Z; the approval also leaves a 审批状态：Y note in the bill's message
			// rows.
			ApprovalChain("FrmAccreditationList", "", "selec", "Y", "297", "未启用此单据自动审核规则", "(@id, @b, @o, @u, null, null)", "Y", "Z",
				id => Assert.Contains("审批状态：Y", BaseOp.GetValue("select group_concat(Operation) from Customs_CusMsgData where customsid = @id", "@id", id)));
		}

		[Fact]
		public void AccreditationFeesFilesPrint()
		{
			string no = Unique();
			long id = Seed("FrmAccreditationList", no, "N");
			// The row's reportcode, "R" + no, becomes the key of the list's print menu item.
			BaseOp.ExcStr("insert into billreport (tablecode, TabOrder, reportcode, rparam, reportname, sumfield, signet) values ('297', 1, @c, '委托书', 'Accreditation.frx', 'entrust', 0)", "@c", "R" + no);
			// The list builds its print menu from this global table when it opens, so the table is
			// reloaded before OpenList.
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			Form f = OpenList("FrmAccreditationList");
			Search(f, no);
			Tool(f, "btn_infee");
			customs.feemanage.FrmTabManage fee = Editor<customs.feemanage.FrmTabManage>();
			Press(fee, "Btn_Add");
			// The fee grid is bound to a DataTable, so the new fee line is written through its row
			// with Set.
			DataRow line = ((DataTable)((DataGridView)Find(fee, "GridList")).DataSource).Rows[0];
			Set(fee, line, "feename", "报关费");
			Set(fee, line, "amount", 80m);
			Press(fee, "Btn_Save");
			// The fee is stored under IN for this bill, with two decimals.
			Assert.Equal("80.00", BaseOp.GetValue("select amount from customsfee where customsid = @id and feetype = 'IN'", "@id", id));
			fee.Close();
			Tool(f, "btn_outfee");
			// The out-fee button opens the same fee form, set to OUT.
			Assert.Equal("OUT", Get<string>(Editor<customs.feemanage.FrmTabManage>(), "Feetype"));
			Editor<customs.feemanage.FrmTabManage>().Close();
			Tool(f, "btn_daiFu");
			Assert.NotNull(Editor<customs.feemanage.FrmInputFee>());
			Editor<customs.feemanage.FrmInputFee>().Close();
			Tool(f, "Btn_Files");
			Assert.NotNull(Editor<FrmAccessory>());
			Editor<FrmAccessory>().Close();
			Printed(f, Get<ToolStripDropDownButton>(f, "btn_print").DropDownItems["R" + no]);
			f.Close();
		}

		[Fact]
		public void AccreditationEditorGoods()
		{
			string no = Unique();
			long id = Seed("FrmAccreditationList", no, "N");
			BaseOp.ExcStr("insert into customs_l_itemproduct (subtype, filingno, goodscode, gname, model, unit, price, history) values ('', '', @c, '显示器', '27寸', '台', 900, 0)", "@c", "G" + no);
			FrmAccreditation e = new FrmAccreditation(id);
			e.Show();
			Application.DoEvents();
			// Ui.Answer handles the goods picker that Btn_SelectPd opens. It queries the catalogue
			// code, ticks every result and confirms.
			Func<string> seen = Ui.Answer(q =>
			{
				Find(q, "Txt_goods").Text = "G" + no;
				Press(q, "Btn_Qry");
				foreach (DataRow g in ((DataTable)((DataGridView)Find(q, "GridList")).DataSource).Rows)
					Set(q, g, "selec", true);
				Press(q, "Btn_Ok");
			});
			Press(e, "Btn_SelectPd");
			Assert.NotNull(seen());
			Press(e, "Btn_AddPd");
			Type(e, "goodname", "键盘");
			Press(e, "Btn_MoveUp");
			// Relies on the grid's own sorting after MoveUp, so the row is found by its goodname
			// instead of by position.
			DataGridView grid = Get<DataGridView>(e, "MainList");    // the line to delete: 键盘 (Mono's grid leaves the first line current once MoveUp sorts it)
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => "键盘".Equals(((DataRowView)r.DataBoundItem)["goodname"])).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Func<string> asked = Ui.Ok();
			Press(e, "Btn_DelPd");
			Assert.Contains("您真的要删除本商品吗", asked());
			Tool(e, "btn_save");
			DataTable lines = Lines(id);
			// Only the picked catalogue line survives, and it keeps the catalogue code as goodno.
			Assert.Equal(new[] { "显示器" }, lines.Rows.Cast<DataRow>().Select(r => r["goodname"].ToString()));
			Assert.Equal("G" + no, lines.Rows[0]["goodno"]);
			Tool(e, "Btn_Approve");
			Assert.Equal("Y", Audit(id));
			// An audited bill can no longer be saved.
			Assert.False(Get<ToolStripButton>(e, "btn_save").Enabled);
			// Save-as turns the audited bill into a new one with the same contract number, so
			// saving it gives two bills.
			Tool(e, "btn_saveas");
			Tool(e, "btn_save");
			Assert.Equal("2", BaseOp.GetValue("select count(*) from customs where contractno = @n", "@n", no));
			Close(e);
		}

		[Fact]
		public void AccreditationListTools()
		{
			string no = Unique();
			long first = Seed("FrmAccreditationList", no + "A", "N"), second = Seed("FrmAccreditationList", no + "B", "N");
			Form f = OpenList("FrmAccreditationList");
			Search(f, no);
			Get<MyControls.MyCheckBox>(f, "Btn_Select").Checked = true;
			// Commits the pending binding edit so the select-all ticks reach the table before they
			// are counted.
			f.BindingContext[Get<DataTable>(f, "Mytable")].EndCurrentEdit();
			Assert.Equal(2, Get<DataTable>(f, "Mytable").Select("selec = 1").Length);
			// Answers the custom-query dialog by filling contractno with the first bill's number.
			Func<string> seen = Ui.Answer(q => Condition(q, "contractno", no + "A"));
			Get<ToolStripMenuItem>(f, "Btn_OneDay").PerformClick();
			Wait(f);
			// The text returned holds the dialog's title before '|'.
			Assert.Equal("自定义查询", seen().Split('|')[0]);
			Assert.Equal(new[] { first }, Listed(f));
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique() + ".xls");
			// Export answers the save dialog with the given file and returns the message shown.
			Assert.Contains("导出成功", Export(() => Get<ToolStripMenuItem>(f, "Btn_OutList").PerformClick(), file));
			Assert.True(new System.IO.FileInfo(file).Length > 0);
			f.Close();
		}
		#endregion

		#region FrmAgentList 代理报关单
		[Fact]
		public void AgentListQueries()
		{
			// Queries on customsno under the title 代理报关单查询, with no search prefix, and checks that
			// both bills are listed at open.
			ListQueries("FrmAgentList", "customsno", "代理报关单查询", "");
		}

		[Fact]
		public void AgentNewSaves()
		{
			string no = Unique();
			Form f = OpenList("FrmAgentList");
			FrmAgent e = New<FrmAgent>(f);
			Type(e, "customsno", no);
			Type(e, "exportdate", "2024-06-01");
			// The client is checked before the trade mode, so the two messages come in this order.
			Assert.Contains("没有输入客户名称", Told(e, "btn_save"));
			Type(e, "client_name", "代理" + no);
			Assert.Contains("没有输入贸易方式", Told(e, "btn_save"));
			// A blank line is added, then deleted after confirming, leaving the grid empty.
			Press(e, "Btn_AddPd");
			Func<string> asked = Ui.Ok();    // 是
			Press(e, "Btn_DelPd");
			Assert.Contains("确信删除", asked());
			Assert.Equal(0, Get<DataGridView>(e, "MainList").Rows.Count);
			DataRow head = Added(f, e, "customsno", no, "鼠标", 4m, "unit", "007");
			Assert.StartsWith("GX-CS", head["customno"].ToString());
			Assert.Equal("007", head["tra_mode"]);
			// amount holds the line quantity of 4.
			Assert.Equal("4", head["amount"]);
		}

		[Fact]
		public void AgentModifyCopyDelete()
		{
			string no = Unique();
			// The agency list marks an audited bill 2, as AgentAuditsTicked shows.
			long id = Seed("FrmAgentList", no, "N"), audited = Seed("FrmAgentList", no + "Y", "2");
			Line(id, "鼠标");
			// Gives the seeded line the unit 007 that AgentNewSaves enters.
			BaseOp.ExcStr("update customs_detail set unit = '007' where declare_id = @id", "@id", id);
			Form f = ModifyAndCopy<FrmAgent>("FrmAgentList", no, id, "remarks", "改" + no);
			Assert.Equal("改" + no, Bill("customsid", id.ToString())["remarks"]);
			Assert.Equal(2, Lines(id).Rows.Count);
			// Both bills carry the changed remarks, and each has its own customno.
			Assert.Equal("2", BaseOp.GetValue("select count(distinct m.customno) from customs c join customs_more m on m.more_id = c.customsid where c.remarks = @r", "@r", "改" + no));
			Delete(f, audited, "不能删除已审核单据");
			Delete(f, id);
			Assert.Equal(0, Lines(id).Rows.Count);
			f.Close();
		}

		[Fact]
		public void AgentAuditsTicked()
		{
			// Ticks in selec, marks an audited bill 2 and books 60.00, the standard fee of kind 1.
			AuditsTicked("FrmAgentList", "", "selec", "请选择要审核的报关单数据", "2", "60.00");
		}

		[Fact]
		public void AgentApprovalChain()
		{
			// A two-step chain: the first step passes to approver 99, and the second starts from
			// 99. After approval (mark 3) a to_single row is held for operator 99; after a
			// send-back (mark 4) none is left.
			ApprovalChain("FrmAgentList", "", "selec", "2", "100", "没有审批设置", "(@id, @b, @o, @u, 99, '1'), (@id2, @b, @o, 99, null, '2')", "3", "4",
				id => Assert.Equal("99", BaseOp.GetValue("select optr from t_audit where id = @id and to_single = 1", "@id", id)),
				id => Assert.Equal("0", BaseOp.GetValue("select count(*) from t_audit where id = @id and to_single = 1", "@id", id)));
		}

		[Fact]
		public void AgentFeesFilesPrint()
		{
			string no = Unique();
			long id = Seed("FrmAgentList", no, "N");
			// The agency list reads its print menu from client_no, printmenu and billreport.
			BaseOp.ExcStr("insert into billreport (client_no, printmenu, billreport, billreport_id, signet) values ('FrmAgentList', '代理报关单', @b, 1, 0)", "@b", "R" + no);
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			Form f = OpenList("FrmAgentList");
			Search(f, no);
			Tool(f, "btn_outfee");
			// The agency list's out-fee type is 3.
			Assert.Equal("3", Get<string>(Editor<customs.feemanage.FrmTabManage>(), "Feetype"));
			Editor<customs.feemanage.FrmTabManage>().Close();
			Tool(f, "btn_daiFu");
			customs.feemanage.FrmInputFee pay = Editor<customs.feemanage.FrmInputFee>();
			Find(pay, "feename").Text = "代付运费";
			Find(pay, "amount").Text = "35";
			Press(pay, "Btn_Save");
			// A payment entered through FrmInputFee is booked with isdf Y under fee type 3.
			Assert.Equal("Y", BaseOp.GetValue("select isdf from customsfee where customsid = @id and feetype = '3'", "@id", id));
			Tool(f, "Btn_Files");
			Assert.NotNull(Editor<FrmAccessory>());
			Editor<FrmAccessory>().Close();
			Printed(f, Get<ToolStripDropDownButton>(f, "btn_print").DropDownItems["R" + no]);
			f.Close();
		}

		[Fact]
		public void AgentEditorApproves()
		{
			string no = Unique();
			long id = Seed("FrmAgentList", no, "N");
			// isSp 2 makes the editor approve instead of audit.
			GlobaVariable.Var.isSp = "2";
			try
			{
				FrmAgent e = new FrmAgent(id);
				e.Show();
				Application.DoEvents();
				Tool(e, "Btn_Approve");
				Assert.Equal("2", Audit(id));
				Assert.False(Get<ToolStripButton>(e, "btn_save").Enabled);
				Func<string> seen = Ui.Ok();
				Tool(e, "Btn_Approve");
				// A second approval is refused with a message.
				Assert.Contains("已经批准", seen());
				Close(e);
			}
			finally
			{
				GlobaVariable.Var.isSp = "N";
			}
		}

		[Fact]
		public void EditorsPrintNewAndSaveAs()
		{
			string no = Unique();
			long entrust = Seed("FrmAccreditationList", no + "E", "N"), agent = Seed("FrmAgentList", no + "A", "N");
			Line(agent, "鼠标");
			BaseOp.ExcStr("update customs_detail set unit = '007' where declare_id = @id", "@id", agent);
			// One report row holds an entrustment file and an agency file under menu key 7.
			BaseOp.ExcStr("insert into billreport (businessType, isShow, sortId, reportID, reportName, reportFile, reportType, BillType, EnterpriseCode, SortNo, ReportFile1, ReportID1, DataSource, ReportID2)"
				+ " values ('20', 1, 1, 7, @n, 'entrust.frx', '1', '3', '0000000000', 1, 'agent.frx', 8, 'agent', 1)", "@n", "R" + no);
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			FrmAccreditation e = new FrmAccreditation(entrust);
			e.Show();
			Application.DoEvents();
			Get<ToolStripDropDownButton>(e, "Btn_Print").DropDownItems["7"].PerformClick();
			// Key 7 opens the preview titled entrust from the entrustment editor and titled agent
			// from the agency editor.
			Assert.Equal("entrust", Editor<FrmRptPrint>().Text);
			Editor<FrmRptPrint>().Close();
			// Clears the editor for a new bill, which is saved with customstypeid
			// FrmAccreditationList.
			Tool(e, "btn_newgon");
			Type(e, "customstype", "一般贸易");
			Type(e, "client_name", "新" + no);
			Type(e, "exportdate", "2024-08-01");
			Tool(e, "btn_save");
			Assert.Equal("FrmAccreditationList", Bill("client_name", "新" + no)["customstypeid"]);
			Close(e);
			FrmAgent a = new FrmAgent(agent);
			a.Show();
			Application.DoEvents();
			Get<ToolStripDropDownButton>(a, "Btn_Print").DropDownItems["7"].PerformClick();
			Assert.Equal("agent", Editor<FrmRptPrint>().Text);
			Editor<FrmRptPrint>().Close();
			Tool(a, "btn_saveas");
			Tool(a, "btn_save");
			// Seed gives the client name 客户 plus the bill number, so save-as leaves two bills
			// under it.
			Assert.Equal("2", BaseOp.GetValue("select count(*) from customs where client_name = @c", "@c", "客户" + no + "A"));
			Close(a);
		}
		#endregion

		#region FrmCarryList 报关列表
		[Fact]
		public void CarryListQueries()
		{
			// Queries on ConsignNo under 报关列表查询. The search box needs 客户 plus the number, the
			// client name Seed gives.
			ListQueries("FrmCarryList", "ConsignNo", "报关列表查询", "客户");
		}

		[Fact]
		public void CarryNewSaves()
		{
			string no = Unique();
			Form f = OpenList("FrmCarryList");
			FrmCarry e = New<FrmCarry>(f);
			Type(e, "consigno", no);
			Type(e, "exportdate", "2024-07-01");
			Type(e, "tradeunit", "转栏单位" + no);
			// The carriage editor names its client 转栏人, and refuses a save without one.
			Assert.Contains("转栏人不能为空", Told(e, "btn_save"));
			Type(e, "client_name", "转栏人" + no);
			Type(e, "SendCity", "SZ");
			DataRow head = Added(f, e, "consigno", no, "纸箱", 5m);
			Assert.StartsWith("EXD", head["code"].ToString());
			Assert.Equal("SZ", head["SENDCITY"]);
			// The new bill gets an EXD code and an rNo of 1.
			Assert.Equal("1", head["rNo"]);
		}

		[Fact]
		public void CarryModifyCopyDelete()
		{
			string no = Unique();
			long id = Seed("FrmCarryList", no, "N"), audited = Seed("FrmCarryList", no + "Y", "Y");
			Line(id, "纸箱");
			// Both seeded bills get a trade unit, as CarryNewSaves types one before saving.
			BaseOp.ExcStr("update customs set tradeunit = '转栏单位' where customsid in (@a, @b)", "@a", id, "@b", audited);
			// The carriage list is searched by client name, and the changed field comes back as
			// WHSNAME.
			Form f = ModifyAndCopy<FrmCarry>("FrmCarryList", "客户" + no, id, "whsname", "仓" + no);
			Assert.Equal("仓" + no, Bill("customsid", id.ToString())["WHSNAME"]);
			Assert.Equal(2, Lines(id).Rows.Count);
			Assert.Equal("2", BaseOp.GetValue("select count(distinct m.code) from customs c join customs_more m on m.more_id = c.customsid where c.consigno = @n", "@n", no));
			Pick(f, id);
			Tool(f, "btn_modify");
			FrmCarry e = Editor<FrmCarry>();
			// Making currency the active control fills its Dt with the currencies.
			e.ActiveControl = Find(e, "currency");    // its list is the currencies
			Assert.Contains(((MyControls.MyComTextBox)Find(e, "currency")).Dt.Rows.Cast<DataRow>(), r => r["code"].ToString() == "USD");
			Close(e);
			// The carriage list refuses to delete a Y bill as still under audit.
			Delete(f, audited, "单据正在审核中");
			Delete(f, id);
			f.Close();
		}

		[Fact]
		public void CarryAuditsAndApproves()
		{
			// Ticks in the column selected and books 20.00, the DD standard fee.
			AuditsTicked("FrmCarryList", "客户", "selected", "请先勾选要审核的单据", "Y", "20.00");
			// A one-step chain: approval marks the bill Y and a send-back marks it S.
			ApprovalChain("FrmCarryList", "客户", "selected", "Y", "BG", "尚未设置审批流程", "(@id, @b, @o, @u, null, null)", "Y", "S");
		}

		[Fact]
		public void CarryFeesFilesPrint()
		{
			string no = Unique();
			long id = Seed("FrmCarryList", no, "N");
			Line(id, "纸箱");
			Form f = OpenList("FrmCarryList");
			Search(f, "客户" + no);
			Tool(f, "btn_infee");
			// The carriage list books incoming fees as DD, and both outgoing fees and payments as
			// SD.
			Assert.Equal("DD", Get<string>(Editor<customs.feemanage.FrmTabManage>(), "Feetype"));
			Editor<customs.feemanage.FrmTabManage>().Close();
			Tool(f, "btn_outfee");
			Assert.Equal("SD", Get<string>(Editor<customs.feemanage.FrmTabManage>(), "Feetype"));
			Editor<customs.feemanage.FrmTabManage>().Close();
			Tool(f, "btn_daiFu");
			Assert.Equal("SD", Get<string>(Editor<customs.feemanage.FrmInputFee>(), "Feetype"));
			Editor<customs.feemanage.FrmInputFee>().Close();
			Tool(f, "Btn_Files");
			Assert.NotNull(Editor<FrmAccessory>());
			Editor<FrmAccessory>().Close();
			Tool(f, "btn_print");
			FrmRptPrint report = Editor<FrmRptPrint>();
			// The carriage print passes the bill in table 报关 and its single goods line in 报关子表.
			DataSet data = Get<DataSet>(report, "ReportData");
			Assert.Equal(id, Convert.ToInt64(data.Tables["报关"].Rows[0]["customsid"]));
			Assert.Single(data.Tables["报关子表"].Rows.Cast<DataRow>());
			report.Close();
			f.Close();
		}
		#endregion

		#region helpers
		private static string Unique()
		{
			// H8 plus the first ten hex digits of a new GUID: 12 characters that differ each call.
			// Tests add A, B, E or Y to tell apart the bills of one test.
			return "H8" + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		/// <summary>The list shows two new bills as it opens (where listed), its query (its title) finds the second by field, its search box (prefix and number) both.</summary>
		private static void ListQueries(string list, string field, string title, string prefix, bool listed = true)
		{
			string no = Unique();
			long first = Seed(list, no + "A", "N"), second = Seed(list, no + "B", "N");
			Form f = OpenList(list);
			// With listed false the check passes without reading the list.
			Assert.True(!listed || Listed(f).Contains(first) && Listed(f).Contains(second));
			// Fills the query field with the second bill's number and runs it. An empty title
			// always passes the prefix check.
			Assert.StartsWith(title, Query(f, q => { Find(q, field).Text = no + "B"; Press(q, "mybutton1"); }));
			Assert.Equal(new[] { second }, Listed(f));
			Search(f, prefix + no);
			// The search finds both bills; they are sorted because the list order is not asserted.
			Assert.Equal(new[] { first, second }, Listed(f).OrderBy(i => i));
			f.Close();
		}

		/// <summary>The client's standard fees of three kinds (IN, 1, DD).</summary>
		private static void Standard(string no)
		{
			// The fees match the client number "C" + no that Seed gives. Each list books its own
			// kind: 150 IN for entrustment, 60 of kind 1 for agency and 20 DD for carriage.
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, 'IN', '报关费', 150, 'RMB'), (@c, '1', '代理费', 60, 'RMB'), (@c, 'DD', '运费', 20, 'RMB')", "@c", "C" + no);
		}

		/// <summary>The list's audit wants a ticked bill; it audits the ticked one (mark), booking the standard fee of the list's kind, and takes it back.</summary>
		private static void AuditsTicked(string list, string prefix, string column, string asks, string mark, string fee)
		{
			string no = Unique();
			long id = Seed(list, no, "N");
			Standard(no);
			Form f = OpenList(list);
			Search(f, prefix + no);
			Func<string> seen = Ui.Ok();
			// Auditing with nothing ticked is refused with the list's asks message.
			Tool(f, "Btn_Approve");
			Assert.Contains(asks, seen());
			Tick(f, id, column);
			Tool(f, "Btn_Approve");
			Assert.Equal(mark, Audit(id));
			// The bill's fees are exactly the one standard fee of the list's kind.
			Assert.Equal(fee, BaseOp.GetValue("select group_concat(amount) from customsfee where customsid = @id", "@id", id));
			Tick(f, id, column);
			Tool(f, "Btn_NoApprove");
			// Cancelling the audit returns the mark to N.
			Assert.Equal("N", Audit(id));
			f.Close();
		}

		/// <summary>In approval mode the list's approval wants the bill type's chain (asks); with the chain's steps it approves the ticked bill (mark), then sends it back (back).</summary>
		private static void ApprovalChain(string list, string prefix, string column, string mode, string billtype, string asks, string steps, string mark, string back, Action<long> approved = null, Action<long> sentBack = null)
		{
			string no = Unique();
			long id = Seed(list, no, "N");
			// Removing any chain for the bill type makes the first approval fail with asks.
			BaseOp.ExcStr("delete from t_ceb_auditconfig where billtype = @b", "@b", billtype);
			GlobaVariable.Var.isSp = mode;
			try
			{
				Form f = OpenList(list);
				// In approval mode the audit button's text changes to an approval one.
				Assert.Contains("审批", Get<ToolStripButton>(f, "Btn_Approve").Text);
				Search(f, prefix + no);
				Tick(f, id, column);
				Func<string> seen = Ui.Ok();
				Tool(f, "Btn_Approve");
				Assert.Contains(asks, seen());
				// steps is raw VALUES text using two fresh ids (@id, @id2), the bill type, and the
				// current org and user; one-step chains use only @id.
				BaseOp.ExcStr("insert into t_ceb_auditconfig (ID, billtype, orgid, AuditID, NextAuditId, ordercode) values " + steps, "@id", BaseOp.GetTableId("t_ceb_auditconfig"),
					"@id2", BaseOp.GetTableId("t_ceb_auditconfig"), "@b", billtype, "@o", GlobaVariable.Var.Orgid, "@u", GlobaVariable.Var.Userid);
				Tool(f, "Btn_Approve");
				Assert.Equal(mark, Audit(id));
				approved?.Invoke(id);
				// The send-back acts on the current row, so the bill is picked rather than ticked.
				Pick(f, id);
				Tool(f, "Btn_NoApprove");
				Assert.Equal(back, Audit(id));
				sentBack?.Invoke(id);
				f.Close();
			}
			finally
			{
				GlobaVariable.Var.isSp = "N";
			}
		}

		/// <summary>The bill (with a goods line) opened by the list's 修改, a field changed and the line copied, saved; then copied by 复制新增 and the copy saved: the list.</summary>
		private static Form ModifyAndCopy<T>(string list, string search, long id, string field, string value) where T : Form
		{
			Form f = OpenList(list);
			Search(f, search);
			Pick(f, id);
			Tool(f, "btn_modify");
			T e = Editor<T>();
			// The editor opens on the bill's first goods line.
			Assert.Equal(Lines(id).Rows[0]["goodname"], Find(e, "goodname").Text);
			Type(e, field, value);
			Press(e, "Btn_CopyPd");
			Tool(e, "btn_save");
			Close(e);
			// Copies the list's current bill into a new editor, and saving it makes the copy.
			Get<ToolStripMenuItem>(f, "Btn_CopyData").PerformClick();
			e = Editor<T>();
			Tool(e, "btn_save");
			Close(e);
			return f;
		}

		/// <summary>Adds the editor's goods line (its name, qty and the fields given: name, value ...) and saves the new bill (column = no): the bill.</summary>
		private static DataRow Added(Form f, Form e, string column, string no, string good, decimal qty, params string[] fields)
		{
			Press(e, "Btn_AddPd");
			Type(e, "goodname", good);
			Type(e, "qty", qty.ToString());
			// fields holds name/value pairs; an odd count throws when fields[i + 1] is read.
			for (int i = 0; i < fields.Length; i += 2)
				Type(e, fields[i], fields[i + 1]);
			return Saved(f, e, column, no, good, qty);
		}

		/// <summary>Ticks the bill's row in the list's tick column.</summary>
		private static void Tick(Form f, long id, string column)
		{
			Pick(f, id);
			// After Pick the current row is the bill's, and its tick is written to the bound
			// DataRow.
			Set(f, ((DataRowView)Grid(f).CurrentRow.DataBoundItem).Row, column, 1);
		}

		/// <summary>Sets a value of a grid's row as an edit of the grid ends: written and committed.</summary>
		private static void Set(Form f, DataRow row, string column, object value)
		{
			foreach (DataGridView grid in Ui.Controls(f).OfType<DataGridView>())
			{
				// Cancelling an open cell edit stops its pending text from being committed over
				// the value written below.
				if (grid.IsCurrentCellInEditMode)
					grid.CancelEdit();
				grid.EndEdit();
			}
			// Ends the binding's current edit first, so the written value is not replaced by a
			// pending one.
			f.BindingContext[row.Table].EndCurrentEdit();
			row[column] = value;
			row.EndEdit();
		}

		#endregion
	}
}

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
	/// Entrustment, agency and carriage: FrmAccreditationList 委托报关列表 (FrmAccreditation, FrmAccreditationQry), FrmAgentList
	/// 代理报关单 (FrmAgent, FrmAgentQry) and FrmCarryList 报关列表 (FrmCarry, FrmCarryQry), on the test database.
	/// </summary>
	public class EntrustTests
	{
		#region FrmAccreditationList 委托报关列表
		[Fact]
		public void AccreditationListQueries()
		{
			string no = Unique();
			long first = Seed("FrmAccreditationList", no + "A", "N"), second = Seed("FrmAccreditationList", no + "B", "N");
			Form f = OpenList("FrmAccreditationList");
			Func<string> seen = Ui.Answer(q => { Find(q, "contractno").Text = no + "B"; Press(q, "mybutton1"); });
			Get<ToolStripSplitButton>(f, "btn_qry").PerformButtonClick();
			Wait(f);
			Assert.NotNull(seen());
			Assert.Equal(new[] { second }, Listed(f));
			Search(f, no);
			Assert.Equal(new[] { first, second }, Listed(f).OrderBy(i => i));
			f.Close();
		}

		[Fact]
		public void AccreditationNewSaves()
		{
			string no = Unique();
			Form f = OpenList("FrmAccreditationList");
			Func<string> seen = Ui.Ok();
			Get<ToolStripSplitButton>(f, "btn_new").PerformButtonClick();
			Assert.Contains("请选择业务类型", seen());
			TreeView tree = Get<TreeView>(f, "TVwList");
			tree.SelectedNode = tree.Nodes[0].Nodes[0];
			Get<ToolStripSplitButton>(f, "btn_new").PerformButtonClick();
			FrmAccreditation e = Editor<FrmAccreditation>();
			Type(e, "contractno", no);
			Type(e, "exportdate", "2024-05-06");
			seen = Ui.Ok();
			Tool(e, "btn_save");
			Assert.Contains("委托单位不能为空", seen());
			Type(e, "client_name", "委托" + no);
			Press(e, "Btn_AddPd");
			Type(e, "goodname", "电脑");
			Type(e, "qty", "3");
			Tool(e, "btn_save");
			DataRow head = Bill("contractno", no);
			Assert.Equal("FrmAccreditationList", head["customstypeid"]);
			Assert.Equal(tree.Nodes[0].Nodes[0].Name, head["customstype"]);
			Assert.StartsWith("KF", head["pdid"].ToString());
			DataRow line = Lines(head["customsid"]).Rows.Cast<DataRow>().Single();
			Assert.Equal("电脑", line["goodname"]);
			Assert.Equal(3m, line["qty"]);
			Assert.Contains(Convert.ToInt64(head["customsid"]), Listed(f));
			Close(e);
			f.Close();
		}

		[Fact]
		public void AccreditationModifyAndCopy()
		{
			string no = Unique();
			long id = Seed("FrmAccreditationList", no, "N");
			Line(id, "电脑");
			Form f = OpenList("FrmAccreditationList");
			Search(f, no);
			Tool(f, "btn_modify");
			FrmAccreditation e = Editor<FrmAccreditation>();
			Assert.Equal("电脑", Find(e, "goodname").Text);
			Type(e, "remarks", "改" + no);
			Press(e, "Btn_CopyPd");
			Tool(e, "btn_save");
			Assert.Equal("改" + no, Bill("customsid", id.ToString())["remarks"]);
			Assert.Equal(2, Lines(id).Rows.Count);
			Close(e);
			Get<ToolStripMenuItem>(f, "Btn_CopyData").PerformClick();
			e = Editor<FrmAccreditation>();
			Tool(e, "btn_save");
			Assert.Equal("2", BaseOp.GetValue("select count(*) from customs where contractno = @n", "@n", no));
			Close(e);
			f.Close();
		}

		[Fact]
		public void AccreditationDeletes()
		{
			string no = Unique();
			long audited = Seed("FrmAccreditationList", no + "A", "Y"), plain = Seed("FrmAccreditationList", no + "B", "N");
			Line(plain, "电脑");
			Form f = OpenList("FrmAccreditationList");
			Search(f, no);
			Pick(f, audited);
			Func<string> seen = Answers();
			Tool(f, "btn_del");
			Assert.Contains("已审核纪录不能删除", seen());
			Assert.Equal("1", BaseOp.GetValue("select count(*) from customs where customsid = @id", "@id", audited));
			Pick(f, plain);
			seen = Answers();
			Tool(f, "btn_del");
			seen();
			Assert.Equal("0", BaseOp.GetValue("select count(*) from customs where customsid = @id", "@id", plain));
			Assert.Equal(0, Lines(plain).Rows.Count);
			Search(f, no);
			Assert.Equal(new[] { audited }, Listed(f));
			f.Close();
		}

		[Fact]
		public void AccreditationAuditsTicked()
		{
			string no = Unique();
			long id = Seed("FrmAccreditationList", no, "N");
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, 'IN', '报关费', 150, 'RMB')", "@c", "C" + no);
			Form f = OpenList("FrmAccreditationList");
			Search(f, no);
			Func<string> seen = Ui.Ok();
			Tool(f, "Btn_Approve");
			Assert.Contains("请先勾选要审核的客户", seen());
			Tick(f, id, "selec");
			Tool(f, "Btn_Approve");
			Assert.Equal("Y", Audit(id));
			Assert.Equal("150.00", BaseOp.GetValue("select amount from customsfee where customsid = @id and feetype = 'IN'", "@id", id));
			Tick(f, id, "selec");
			Tool(f, "Btn_NoApprove");
			Assert.Equal("N", Audit(id));
			f.Close();
		}

		[Fact]
		public void AccreditationApprovalChain()
		{
			string no = Unique();
			long id = Seed("FrmAccreditationList", no, "N");
			BaseOp.ExcStr("delete from t_ceb_auditconfig where billtype = '297'");
			GlobaVariable.Var.isSp = "Y";
			try
			{
				Form f = OpenList("FrmAccreditationList");
				Assert.Equal("审批", Get<ToolStripButton>(f, "Btn_Approve").Text);
				Search(f, no);
				Tick(f, id, "selec");
				Func<string> seen = Ui.Ok();
				Tool(f, "Btn_Approve");
				Assert.Contains("未启用此单据自动审核规则", seen());
				BaseOp.ExcStr("insert into t_ceb_auditconfig (ID, billtype, orgid, AuditID, NextAuditId) values (@id, '297', @o, @u, null)", "@id", BaseOp.GetTableId("t_ceb_auditconfig"), "@o", GlobaVariable.Var.Orgid, "@u", GlobaVariable.Var.Userid);
				Tool(f, "Btn_Approve");
				Assert.Equal("Y", Audit(id));
				Assert.Contains("审批状态：Y", BaseOp.GetValue("select group_concat(Operation) from Customs_CusMsgData where customsid = @id", "@id", id));
				Pick(f, id);
				Tool(f, "Btn_NoApprove");
				Assert.Equal("Z", Audit(id));
				f.Close();
			}
			finally
			{
				GlobaVariable.Var.isSp = "N";
			}
		}

		[Fact]
		public void AccreditationFeesFilesPrint()
		{
			string no = Unique();
			long id = Seed("FrmAccreditationList", no, "N");
			BaseOp.ExcStr("insert into billreport (tablecode, TabOrder, reportcode, rparam, reportname, sumfield, signet) values ('297', 1, @c, '委托书', 'Accreditation.frx', 'entrust', 0)", "@c", "R" + no);
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			Form f = OpenList("FrmAccreditationList");
			Search(f, no);
			Tool(f, "btn_infee");
			customs.feemanage.FrmTabManage fee = Editor<customs.feemanage.FrmTabManage>();
			Press(fee, "Btn_Add");
			DataRow line = ((DataTable)((DataGridView)Find(fee, "GridList")).DataSource).Rows[0];
			Set(fee, line, "feename", "报关费");
			Set(fee, line, "amount", 80m);
			Press(fee, "Btn_Save");
			Assert.Equal("80.00", BaseOp.GetValue("select amount from customsfee where customsid = @id and feetype = 'IN'", "@id", id));
			fee.Close();
			Tool(f, "btn_outfee");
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
			DataGridView grid = Get<DataGridView>(e, "MainList");    // the line to delete: 键盘 (Mono's grid leaves the first line current once MoveUp sorts it)
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => "键盘".Equals(((DataRowView)r.DataBoundItem)["goodname"])).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Func<string> asked = Ui.Ok();
			Press(e, "Btn_DelPd");
			Assert.Contains("您真的要删除本商品吗", asked());
			Tool(e, "btn_save");
			DataTable lines = Lines(id);
			Assert.Equal(new[] { "显示器" }, lines.Rows.Cast<DataRow>().Select(r => r["goodname"].ToString()));
			Assert.Equal("G" + no, lines.Rows[0]["goodno"]);
			Tool(e, "Btn_Approve");
			Assert.Equal("Y", Audit(id));
			Assert.False(Get<ToolStripButton>(e, "btn_save").Enabled);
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
			f.BindingContext[Get<DataTable>(f, "Mytable")].EndCurrentEdit();
			Assert.Equal(2, Get<DataTable>(f, "Mytable").Select("selec = 1").Length);
			Func<string> seen = Ui.Answer(q =>
			{
				DataTable conditions = Get<DataTable>(q, "Mytable");
				DataRow row = conditions.NewRow();
				row["field"] = "contractno";
				row["op"] = "包含";
				row["value"] = no + "A";
				conditions.Rows.Add(row);
				Press(q, "Btn_Ok");
			});
			Get<ToolStripMenuItem>(f, "Btn_OneDay").PerformClick();
			Wait(f);
			Assert.Equal("自定义查询", seen().Split('|')[0]);
			Assert.Equal(new[] { first }, Listed(f));
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique() + ".xls");
			Func<string> saved = SaveFile(file);
			Get<ToolStripMenuItem>(f, "Btn_OutList").PerformClick();
			Assert.Contains("导出成功", saved());
			Assert.True(new System.IO.FileInfo(file).Length > 0);
			f.Close();
		}
		#endregion

		#region FrmAgentList 代理报关单
		[Fact]
		public void AgentListQueries()
		{
			string no = Unique();
			long first = Seed("FrmAgentList", no + "A", "N"), second = Seed("FrmAgentList", no + "B", "N");
			Form f = OpenList("FrmAgentList");
			Assert.Contains(first, Listed(f));
			Assert.Contains(second, Listed(f));
			Func<string> seen = Ui.Answer(q => { Find(q, "customsno").Text = no + "B"; Press(q, "mybutton1"); });
			Get<ToolStripSplitButton>(f, "btn_qry").PerformButtonClick();
			Wait(f);
			Assert.StartsWith("代理报关单查询", seen());
			Assert.Equal(new[] { second }, Listed(f));
			Search(f, no);
			Assert.Equal(new[] { first, second }, Listed(f).OrderBy(i => i));
			f.Close();
		}

		[Fact]
		public void AgentNewSaves()
		{
			string no = Unique();
			Form f = OpenList("FrmAgentList");
			Get<ToolStripSplitButton>(f, "btn_new").PerformButtonClick();
			FrmAgent e = Editor<FrmAgent>();
			Type(e, "customsno", no);
			Type(e, "exportdate", "2024-06-01");
			Func<string> seen = Answers();
			Tool(e, "btn_save");
			Assert.Contains("没有输入客户名称", seen());
			Type(e, "client_name", "代理" + no);
			seen = Answers();
			Tool(e, "btn_save");
			Assert.Contains("没有输入贸易方式", seen());
			Press(e, "Btn_AddPd");
			Type(e, "goodname", "鼠标");
			Type(e, "unit", "007");
			Type(e, "qty", "4");
			Tool(e, "btn_save");
			DataRow head = Bill("customsno", no);
			Assert.Equal("FrmAgentList", head["customstypeid"]);
			Assert.StartsWith("GX-CS", head["customno"].ToString());
			Assert.Equal("007", head["tra_mode"]);
			Assert.Equal("4", head["amount"]);
			DataRow line = Lines(head["customsid"]).Rows.Cast<DataRow>().Single();
			Assert.Equal("鼠标", line["goodname"]);
			Assert.Contains(Convert.ToInt64(head["customsid"]), Listed(f));
			Close(e);
			f.Close();
		}

		[Fact]
		public void AgentModifyCopyDelete()
		{
			string no = Unique();
			long id = Seed("FrmAgentList", no, "N"), audited = Seed("FrmAgentList", no + "Y", "2");
			Line(id, "鼠标");
			BaseOp.ExcStr("update customs_detail set unit = '007' where declare_id = @id", "@id", id);
			Form f = OpenList("FrmAgentList");
			Search(f, no);
			Pick(f, id);
			Tool(f, "btn_modify");
			FrmAgent e = Editor<FrmAgent>();
			Type(e, "remarks", "改" + no);
			Press(e, "Btn_CopyPd");
			Tool(e, "btn_save");
			Assert.Equal("改" + no, Bill("customsid", id.ToString())["remarks"]);
			Assert.Equal(2, Lines(id).Rows.Count);
			Close(e);
			Get<ToolStripMenuItem>(f, "Btn_CopyData").PerformClick();
			e = Editor<FrmAgent>();
			Tool(e, "btn_save");
			Assert.Equal("1", BaseOp.GetValue("select count(*) from customs where remarks = @r and customsid <> @id", "@r", "改" + no, "@id", id));
			Close(e);
			Pick(f, audited);
			Func<string> seen = Answers();
			Tool(f, "btn_del");
			Assert.Contains("不能删除已审核单据", seen());
			Pick(f, id);
			seen = Answers();
			Tool(f, "btn_del");
			seen();
			Assert.Equal("0", BaseOp.GetValue("select count(*) from customs where customsid = @id", "@id", id));
			Assert.Equal(0, Lines(id).Rows.Count);
			f.Close();
		}

		[Fact]
		public void AgentAuditsTicked()
		{
			string no = Unique();
			long id = Seed("FrmAgentList", no, "N");
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, '1', '代理费', 60, 'RMB')", "@c", no);
			Form f = OpenList("FrmAgentList");
			Search(f, no);
			Func<string> seen = Ui.Ok();
			Tool(f, "Btn_Approve");
			Assert.Contains("请选择要审核的报关单数据", seen());
			Tick(f, id, "selec");
			Tool(f, "Btn_Approve");
			Assert.Equal("2", Audit(id));
			Assert.Equal("60.00", BaseOp.GetValue("select amount from customsfee where customsid = @id and feetype = '1'", "@id", id));
			Tick(f, id, "selec");
			Tool(f, "Btn_NoApprove");
			Assert.Equal("N", Audit(id));
			f.Close();
		}

		[Fact]
		public void AgentApprovalChain()
		{
			string no = Unique();
			long id = Seed("FrmAgentList", no, "N");
			BaseOp.ExcStr("delete from t_ceb_auditconfig where billtype = '100'");
			GlobaVariable.Var.isSp = "2";
			try
			{
				Form f = OpenList("FrmAgentList");
				Search(f, no);
				Tick(f, id, "selec");
				Func<string> seen = Ui.Ok();
				Tool(f, "Btn_Approve");
				Assert.Contains("没有审批设置", seen());
				long step = BaseOp.GetTableId("t_ceb_auditconfig");
				BaseOp.ExcStr("insert into t_ceb_auditconfig (ID, billtype, orgid, AuditID, NextAuditId, ordercode) values (@id, '100', @o, @u, 99, '1'), (@id2, '100', @o, 99, null, '2')",
					"@id", step, "@id2", BaseOp.GetTableId("t_ceb_auditconfig"), "@o", GlobaVariable.Var.Orgid, "@u", GlobaVariable.Var.Userid);
				Tool(f, "Btn_Approve");
				Assert.Equal("3", Audit(id));
				Assert.Equal("99", BaseOp.GetValue("select optr from t_audit where id = @id and to_single = 1", "@id", id));
				Pick(f, id);
				Tool(f, "Btn_NoApprove");
				Assert.Equal("4", Audit(id));
				Assert.Equal("0", BaseOp.GetValue("select count(*) from t_audit where id = @id and to_single = 1", "@id", id));
				f.Close();
			}
			finally
			{
				GlobaVariable.Var.isSp = "N";
			}
		}

		[Fact]
		public void AgentFeesFilesPrint()
		{
			string no = Unique();
			long id = Seed("FrmAgentList", no, "N");
			BaseOp.ExcStr("insert into billreport (client_no, printmenu, billreport, billreport_id, signet) values ('FrmAgentList', '代理报关单', @b, 1, 0)", "@b", "R" + no);
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			Form f = OpenList("FrmAgentList");
			Search(f, no);
			Tool(f, "btn_outfee");
			Assert.Equal("3", Get<string>(Editor<customs.feemanage.FrmTabManage>(), "Feetype"));
			Editor<customs.feemanage.FrmTabManage>().Close();
			Tool(f, "btn_daiFu");
			customs.feemanage.FrmInputFee pay = Editor<customs.feemanage.FrmInputFee>();
			Find(pay, "feename").Text = "代付运费";
			Find(pay, "amount").Text = "35";
			Press(pay, "Btn_Save");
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
			BaseOp.ExcStr("insert into billreport (businessType, isShow, sortId, reportID, reportName, reportFile, reportType, BillType, EnterpriseCode, SortNo, ReportFile1, ReportID1, DataSource, ReportID2)"
				+ " values ('20', 1, 1, 7, @n, 'entrust.frx', '1', '3', '0000000000', 1, 'agent.frx', 8, 'agent', 1)", "@n", "R" + no);
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			FrmAccreditation e = new FrmAccreditation(entrust);
			e.Show();
			Application.DoEvents();
			Get<ToolStripDropDownButton>(e, "Btn_Print").DropDownItems["7"].PerformClick();
			Assert.Equal("entrust", Editor<FrmRptPrint>().Text);
			Editor<FrmRptPrint>().Close();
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
			Assert.Equal("2", BaseOp.GetValue("select count(*) from customs where client_name = @c", "@c", "客户" + no + "A"));
			Close(a);
		}
		#endregion

		#region FrmCarryList 报关列表
		[Fact]
		public void CarryListQueries()
		{
			string no = Unique();
			long first = Seed("FrmCarryList", no + "A", "N"), second = Seed("FrmCarryList", no + "B", "N");
			Form f = OpenList("FrmCarryList");
			Assert.Contains(first, Listed(f));
			Assert.Contains(second, Listed(f));
			Func<string> seen = Ui.Answer(q => { Find(q, "ConsignNo").Text = no + "B"; Press(q, "mybutton1"); });
			Get<ToolStripSplitButton>(f, "btn_qry").PerformButtonClick();
			Wait(f);
			Assert.StartsWith("报关列表查询", seen());
			Assert.Equal(new[] { second }, Listed(f));
			Search(f, "客户" + no);
			Assert.Equal(new[] { first, second }, Listed(f).OrderBy(i => i));
			f.Close();
		}

		[Fact]
		public void CarryNewSaves()
		{
			string no = Unique();
			Form f = OpenList("FrmCarryList");
			Get<ToolStripSplitButton>(f, "btn_new").PerformButtonClick();
			FrmCarry e = Editor<FrmCarry>();
			Type(e, "consigno", no);
			Type(e, "exportdate", "2024-07-01");
			Type(e, "tradeunit", "转栏单位" + no);
			Func<string> seen = Ui.Ok();
			Tool(e, "btn_save");
			Assert.Contains("转栏人不能为空", seen());
			Type(e, "client_name", "转栏人" + no);
			Type(e, "SendCity", "SZ");
			Press(e, "Btn_AddPd");
			Type(e, "goodname", "纸箱");
			Type(e, "qty", "5");
			Tool(e, "btn_save");
			DataRow head = Bill("consigno", no);
			Assert.Equal("FrmCarryList", head["customstypeid"]);
			Assert.StartsWith("EXD", head["code"].ToString());
			Assert.Equal("SZ", head["SENDCITY"]);
			Assert.Equal("1", head["rNo"]);
			DataRow line = Lines(head["customsid"]).Rows.Cast<DataRow>().Single();
			Assert.Equal("纸箱", line["goodname"]);
			Assert.Equal(5m, line["qty"]);
			Assert.Contains(Convert.ToInt64(head["customsid"]), Listed(f));
			Close(e);
			f.Close();
		}

		[Fact]
		public void CarryModifyCopyDelete()
		{
			string no = Unique();
			long id = Seed("FrmCarryList", no, "N"), audited = Seed("FrmCarryList", no + "Y", "Y");
			Line(id, "纸箱");
			BaseOp.ExcStr("update customs set tradeunit = '转栏单位' where customsid in (@a, @b)", "@a", id, "@b", audited);
			Form f = OpenList("FrmCarryList");
			Search(f, "客户" + no);
			Pick(f, id);
			Tool(f, "btn_modify");
			FrmCarry e = Editor<FrmCarry>();
			Type(e, "whsname", "仓" + no);
			Press(e, "Btn_CopyPd");
			Tool(e, "btn_save");
			Assert.Equal("仓" + no, Bill("customsid", id.ToString())["WHSNAME"]);
			Assert.Equal(2, Lines(id).Rows.Count);
			Close(e);
			Get<ToolStripMenuItem>(f, "Btn_CopyData").PerformClick();
			e = Editor<FrmCarry>();
			Tool(e, "btn_save");
			Assert.Equal("2", BaseOp.GetValue("select count(*) from customs where consigno = @n", "@n", no));
			Close(e);
			Pick(f, audited);
			Func<string> seen = Answers();
			Tool(f, "btn_del");
			Assert.Contains("单据正在审核中", seen());
			Pick(f, id);
			seen = Answers();
			Tool(f, "btn_del");
			seen();
			Assert.Equal("0", BaseOp.GetValue("select count(*) from customs where customsid = @id", "@id", id));
			f.Close();
		}

		[Fact]
		public void CarryAuditsAndApproves()
		{
			string no = Unique();
			long id = Seed("FrmCarryList", no, "N"), other = Seed("FrmCarryList", no + "S", "N");
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, 'DD', '运费', 20, 'RMB')", "@c", "C" + no);
			Form f = OpenList("FrmCarryList");
			Search(f, "客户" + no);
			Func<string> seen = Ui.Ok();
			Tool(f, "Btn_Approve");
			Assert.Contains("请先勾选要审核的单据", seen());
			Tick(f, id, "selected");
			Tool(f, "Btn_Approve");
			Assert.Equal("Y", Audit(id));
			Assert.Equal("20.00", BaseOp.GetValue("select amount from customsfee where customsid = @id and feetype = 'DD'", "@id", id));
			Tick(f, id, "selected");
			Tool(f, "Btn_NoApprove");
			Assert.Equal("N", Audit(id));
			f.Close();
			BaseOp.ExcStr("delete from t_ceb_auditconfig where billtype = 'BG'");
			GlobaVariable.Var.isSp = "Y";
			try
			{
				f = OpenList("FrmCarryList");
				Search(f, "客户" + no);
				Tick(f, other, "selected");
				seen = Ui.Ok();
				Tool(f, "Btn_Approve");
				Assert.Contains("尚未设置审批流程", seen());
				BaseOp.ExcStr("insert into t_ceb_auditconfig (ID, billtype, orgid, AuditID) values (@id, 'BG', @o, @u)", "@id", BaseOp.GetTableId("t_ceb_auditconfig"), "@o", GlobaVariable.Var.Orgid, "@u", GlobaVariable.Var.Userid);
				Tool(f, "Btn_Approve");
				Assert.Equal("Y", Audit(other));
				Pick(f, other);
				Tool(f, "Btn_NoApprove");
				Assert.Equal("S", Audit(other));
				f.Close();
			}
			finally
			{
				GlobaVariable.Var.isSp = "N";
			}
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
			return "H8" + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		/// <summary>A bill of a list (customstypeid: the list's code), its number, contract and consignment number no.</summary>
		private static long Seed(string list, string no, string audit)
		{
			long id = BaseOp.GetTableId("customs");
			BaseOp.ExcStr("insert into customs (customsid, numerical_no, contractno, consigno, customsno, client_name, client_code, client_no, customstype, customstypeid, isAuditing, deleted, exportdate, declarationdate)"
				+ " values (@id, @no, @no, @no, @no, @cn, @c, @c, '一般贸易', @l, @a, 'N', '2024-03-01', @d)",
				"@id", id, "@no", no, "@cn", "客户" + no, "@c", "C" + no, "@l", list, "@a", audit, "@d", DateTime.Today.ToString("yyyy-MM-dd"));
			return id;
		}

		private static void Line(long id, string name)
		{
			BaseOp.ExcStr("insert into customs_detail (no, declare_id, sortno, goodno, goodname, goodsname, qty) values (@no, @id, 1, 'G1', @n, @n, 1)",
				"@no", BaseOp.GetTableId("emsno"), "@id", id, "@n", name);
		}

		private static DataRow Bill(string column, string value)
		{
			return BaseOp.GetDt("select c.*, m.* from customs c left join customs_more m on m.more_id = c.customsid where c." + column + " = @v", "@v", value).Rows.Cast<DataRow>().Single();
		}

		/// <summary>Opens a list as the program does (FrmMain's table, else made with its code as Tag) and waits for its rows.</summary>
		private static Form OpenList(string code)
		{
			Form f = FrmMain.Screens.ContainsKey(code) ? FrmMain.Open(code) : null;
			if (f == null)
			{
				f = (Form)Activator.CreateInstance(typeof(FrmAccreditationList).Assembly.GetType("customs.customsmanage." + code));
				f.Tag = code;
				f.Show();
			}
			Wait(f);
			return f;
		}

		/// <summary>Makes the bill's row the list's current one.</summary>
		private static void Pick(Form f, long id)
		{
			MyControls.MyDataGridView grid = Grid(f);
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["customsid"].Value.ToString() == id.ToString());
			grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
		}

		/// <summary>Ticks the bill's row in the list's tick column.</summary>
		private static void Tick(Form f, long id, string column)
		{
			Pick(f, id);
			Set(f, ((DataRowView)Grid(f).CurrentRow.DataBoundItem).Row, column, 1);
		}

		/// <summary>Sets a value of a grid's row as an edit of the grid ends: written and committed.</summary>
		private static void Set(Form f, DataRow row, string column, object value)
		{
			foreach (DataGridView grid in Ui.Controls(f).OfType<DataGridView>())
			{
				if (grid.IsCurrentCellInEditMode)
					grid.CancelEdit();
				grid.EndEdit();
			}
			f.BindingContext[row.Table].EndCurrentEdit();
			row[column] = value;
			row.EndEdit();
		}

		/// <summary>Answers a save-file dialog with the file, then the messages that follow (their first button); returns their texts.</summary>
		private static Func<string> SaveFile(string file)
		{
			System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
			Form last = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form m = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
				if (m == null || m == last)
					return;
				last = m;
				FieldInfo text = m.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
				seen.Add(text == null ? m.Text : (string)text.GetValue(m));
				ComboBox name = Ui.Controls(m).OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".xls"));
				Button save = Ui.Controls(m).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "保存");
				if (name != null && save != null)
				{
					name.Text = file;
					save.PerformClick();
				}
				else
					Ui.Controls(m).OfType<Button>().First().PerformClick();
			};
			timer.Start();
			return () => { timer.Stop(); return string.Join("|", seen); };
		}
		#endregion
	}
}

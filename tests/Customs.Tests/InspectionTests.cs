/*
 * Drives the air-check list and the checklist (truck) list forms against the database. Each test
 * seeds rows that carry its own Key in numerical_no, opens a list through FrmMain, and clicks its
 * toolbar items or answers its dialogs. It then reads the rows back from the database and from the
 * list's Mytable. AirRows and JzxRows narrow a list to the test's own rows, so other data in the
 * shared tables doesn't affect the expected arrays. Handlers for dialogs and message boxes are
 * registered with Ui.Answer or Ui.Ok before the click that shows them, and Reload is given the
 * action that refills a list.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using MyControls;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>
	/// Inspection and checklists: FrmAirCheckList 空运报检 (FrmAirCheck, FrmAirCheckQry) and FrmJzxList 核注清单处理
	/// (FrmTruckQry, FrmMulTruckNo, FrmCheckEdit, FrmAppCy, FrmAppHgCy); their jobs, on the database.
	/// </summary>
	public class InspectionTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance of the class for each test, so each test gets its own Key.
		/// Substring(7) drops the slow-changing leading digits of the tick count: an 18-digit count
		/// keeps its last 11.
		/// </summary>
		private readonly string Key = "K" + DateTime.Now.Ticks.ToString().Substring(7);

		/// <summary>
		/// xUnit calls this after every test. Editor&lt;T&gt; returns the last open form of a type,
		/// so an editor left open here would be returned to a later test.
		/// </summary>
		public void Dispose()
		{
			CloseAll(f => f is FrmAirCheck || f is FrmCheckEdit);
		}

		#region 空运报检 FrmAirCheckList

		[Fact]
		public void AirCheckListShowsTheUnauditedAirChecks()
		{
			long open = SeedAir("0"), audited = SeedAir("1");
			// This row has the same Key and isAuditing '0' but no customstypeid. It must stay out
			// of the list, so the list filters on the type as well as on the audit mark.
			BaseOp.ExcStr("insert into customs (customsid, numerical_no, isAuditing) values (@id, @no, '0')", "@id", BaseOp.GetTableId("customs"), "@no", Key);
			FrmAirCheckList list = Open<FrmAirCheckList>();
			Assert.Equal(new[] { open }, AirRows(list).Select(r => Convert.ToInt64(r["customsid"])));
			Assert.DoesNotContain(audited, AirRows(list).Select(r => Convert.ToInt64(r["customsid"])));
		}

		[Fact]
		public void AirCheckListQueries()
		{
			long audited = SeedAir("1");
			SeedAir("0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			Reload(list, () =>
			{
				// The query form is answered before btn_qry opens it. It narrows to this test's
				// numerical_no and to audited rows ("1"), so only the audited seed must come back.
				Ui.Answer(q => { Get<Control>(q, "numerical_no").Text = Key; ((ComboBox)Get<Control>(q, "isAuditing")).SelectedValue = "1"; Get<Button>(q, "mybutton1").PerformClick(); });
				Click(list, "btn_qry");
			});
			Assert.Equal(new[] { audited }, AirRows(list).Select(r => Convert.ToInt64(r["customsid"])));
		}

		[Fact]
		public void AirCheckQryWantsARightDate()
		{
			using (FrmAirCheckQry q = new FrmAirCheckQry("FrmAirCheckList"))
			{
				q.Show();
				// Month 13 and day 45 make the text unparsable. The form must show its warning and
				// leave ls_where empty rather than build a clause.
				Get<Control>(q, "signotime_bg").Text = "2024-13-45";
				Func<string> seen = Ui.Ok();
				Get<Button>(q, "mybutton1").PerformClick();
				Assert.Contains("签发时间不是正确的日期", seen());
				Assert.Equal("", q.ls_where);
				// A valid date becomes a lower bound on signotime, appended with a leading " and "
				// so it can be added to an existing where clause.
				Get<Control>(q, "signotime_bg").Text = "2024-01-05";
				Get<Button>(q, "mybutton1").PerformClick();
				Assert.Equal(" and signotime >= '2024-01-05'", q.ls_where);
			}
		}

		[Fact]
		public void AirCheckListSearchesAsTyped()
		{
			long id = SeedAir("0", "signo", "签" + Key);
			SeedAir("0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			// The search text is the signo of one seed only, so one row is expected. The second
			// seed shares the Key but not the signo.
			Reload(list, () => Search(list, "签" + Key));
			Assert.Equal(new[] { id }, list.Mytable.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["customsid"])));
		}

		[Fact]
		public void AirCheckListThreeDaysAndOneMonth()
		{
			long recent = SeedAir("0", "signo_Hg", "H1", "signotime", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"));
			long older = SeedAir("0", "signo_Hg", "H2", "signotime", DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd HH:mm:ss"));
			SeedAir("0", "signotime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));    // no 海关签号
			FrmAirCheckList list = Open<FrmAirCheckList>();
			// The row signed one day ago is inside three days and the one signed ten days ago is
			// not. The third row is in neither result although its signotime is now, so a row
			// without signo_Hg is left out whatever its date.
			Reload(list, () => Click(list, "Btn_ThreeDay"));
			Assert.Equal(new[] { recent }, AirRows(list).Select(r => Convert.ToInt64(r["customsid"])));
			// Both signed rows fall within one month. In AirRows order the recent one comes first.
			Reload(list, () => Click(list, "Btn_OneMonth"));
			Assert.Equal(new[] { recent, older }, AirRows(list).Select(r => Convert.ToInt64(r["customsid"])));
		}

		[Fact]
		public void AirCheckListSelfQuery()
		{
			long id = SeedAir("0", "customsno", "C" + Key);
			SeedAir("0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			// The condition is customsno containing "C"+Key, which only the first seed has.
			SelfQuery(list, "customsno", "C" + Key);
			Assert.Equal(new[] { id }, list.Mytable.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["customsid"])));
		}

		[Fact]
		public void AirCheckNewSavesTheCheck()
		{
			FrmAirCheckList list = Open<FrmAirCheckList>();
			Click(list, "btn_new");
			FrmAirCheck edit = Editor<FrmAirCheck>();
			// The id is read from the editor's DataSet before saving, which shows the editor holds
			// the new customsid from the moment it opens.
			long id = Convert.ToInt64(Get<DataSet>(edit, "MySet").Tables[0].Rows[0]["customsid"]);
			Fill(edit, "Hgjl", "查验正常");
			Fill(edit, "notice", "通知" + Key);
			Get<Button>(edit, "btn_save").PerformClick();
			DataRow row = Air(id);
			Assert.Equal("FrmAirCheckList", row["customstypeid"]);
			Assert.Equal("0", row["isAuditing"]);
			// A new check saved with only Hgjl gets this state. The modify test below ends with a
			// different one.
			Assert.Equal("isChecked", row["state"]);
			Assert.Equal("查验正常", row["Hgjl"]);
			Assert.Equal("通知" + Key, row["notice"]);
			Assert.StartsWith("airCheck", row["billNo"].ToString());
			// The list row must already hold the saved notice, so saving refreshes the list's
			// Mytable.
			Assert.Contains(list.Mytable.Rows.Cast<DataRow>(), r => Convert.ToInt64(r["customsid"]) == id && r["notice"].ToString() == "通知" + Key);
		}

		[Fact]
		public void AirCheckWantsAConclusion()
		{
			FrmAirCheck edit = NewAirCheck();
			long id = Convert.ToInt64(Get<DataSet>(edit, "MySet").Tables[0].Rows[0]["customsid"]);
			Fill(edit, "notice", "通知" + Key);
			Func<string> seen = Ui.Ok();
			Get<Button>(edit, "btn_save").PerformClick();
			Assert.Contains("海关检查记录跟实际检查记录不可同时为空", seen());
			// No row exists for the editor's id, so nothing is written to customs until a save
			// passes the check for a conclusion.
			Assert.Equal(0, BaseOp.GetDt("select * from customs where customsid = @id", "@id", id).Rows.Count);
		}

		[Fact]
		public void AirCheckModifySavesBothConclusions()
		{
			long id = SeedAir("0", "Sjjl", "查验异常", "billNo", "airCheckX");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			SelectAir(list, id);
			Click(list, "btn_modify");
			FrmAirCheck edit = Editor<FrmAirCheck>();
			// The seeded Sjjl must appear in the editor, so btn_modify loads the selected row
			// rather than a blank check.
			Assert.Equal("查验异常", Get<Control>(edit, "Sjjl").Text);
			Fill(edit, "Hgjl", "查验正常");
			Fill(edit, "KdNo", "SF" + Key);
			Get<Button>(edit, "btn_save").PerformClick();
			DataRow row = Air(id);
			Assert.Equal("Send Check", row["state"]);
			Assert.Equal("SF" + Key, row["KdNo"]);
			// The existing billNo survives a modify; only a new or copied check gets a generated
			// one.
			Assert.Equal("airCheckX", row["billNo"]);
			Assert.Equal("SF" + Key, AirRows(list).Single(r => Convert.ToInt64(r["customsid"]) == id)["KdNo"]);
		}

		[Fact]
		public void AirCheckOfRevoker0OpensReadOnly()
		{
			// The editor is opened for a check whose Revoker is "0". The three assertions below
			// show save disabled and the fields locked.
			long id = SeedAir("0", "Revoker", "0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			SelectAir(list, id);
			Click(list, "btn_modify");
			FrmAirCheck edit = Editor<FrmAirCheck>();
			Assert.False(Get<Button>(edit, "btn_save").Enabled);
			Assert.True(Get<TextBox>(edit, "notice").ReadOnly);
			Assert.False(Get<Control>(edit, "Hgjl").Enabled);
		}

		[Fact]
		public void AirCheckCopySavesANewCheck()
		{
			long id = SeedAir("0", "Hgjl", "查验正常", "notice", "原" + Key, "billNo", "airCheckX");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			SelectAir(list, id);
			Click(list, "Btn_CopyData");
			FrmAirCheck edit = Editor<FrmAirCheck>();
			Get<Button>(edit, "btn_save").PerformClick();
			// The notice is unique to this test, so exactly the source and its copy match. Ordered
			// by customsid, the second row is the one the copy saved.
			DataTable rows = BaseOp.GetDt("select * from customs where notice = @n order by customsid", "@n", "原" + Key);
			Assert.Equal(2, rows.Rows.Count);
			Assert.Equal("0", rows.Rows[1]["isAuditing"]);
			Assert.Equal("FrmAirCheckList", rows.Rows[1]["customstypeid"]);
			// The copy gets a generated billNo rather than the source's airCheckX, and it starts
			// unaudited.
			Assert.StartsWith("airCheck2", rows.Rows[1]["billNo"].ToString());
		}

		[Fact]
		public void AirCheckTakesTheDeclarationOfItsConsignment()
		{
			long decl = BaseOp.GetTableId("customs");
			// The declaration is an ordinary customs row whose consigno is the one the selector
			// will offer.
			BaseOp.ExcStr("insert into customs (customsid, consigno, customsno, client_name, port) values (@id, @c, '531620240001', '深圳客户', '5301')", "@id", decl, "@c", "W" + Key);
			FrmAirCheck edit = NewAirCheck();
			// The editor's Enter handler runs before the pick, as entering the box would. After it
			// the seeded declaration can be found in the selector's Dt.
			Call(edit, "consigno_Enter", edit, EventArgs.Empty);
			MyComBox consigno = Get<MyComBox>(edit, "consigno");
			Pick(consigno, consigno.Dt.Rows.Cast<DataRow>().Single(r => r["consigno"].ToString() == "W" + Key));
			DataRow row = SaveAirCheck(edit);
			// consignoId holds the declaration's customsid as text. The other four columns are
			// copied from the picked row.
			Assert.Equal(decl.ToString(), row["consignoId"]);
			Assert.Equal("W" + Key, row["consigno"]);
			Assert.Equal("531620240001", row["customsno"]);
			Assert.Equal("深圳客户", row["client_name"]);
			Assert.Equal("5301", row["port"]);
		}

		[Fact]
		public void AirCheckTakesTheWarehouseAndItsPhone()
		{
			FrmAirCheck edit = NewAirCheck();
			MyComBox dc = Get<MyComBox>(edit, "DcCol");
			// The warehouse row is found in the selector's code table by keyword. The save must
			// store its name and the phone from that same row.
			Pick(dc, dc.Dt.Rows.Cast<DataRow>().Single(r => r["keyword"].ToString() == "空港物流仓"));
			DataRow row = SaveAirCheck(edit);
			Assert.Equal("空港物流仓", row["DcCol"]);
			Assert.Equal("0755-27776666", row["DcTel"]);
		}

		[Fact]
		public void AirCheckListDeletes()
		{
			long id = SeedAir("0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			SelectAir(list, id);
			// Answering Yes in the confirmation lets the delete go through. The assertions check
			// both the database and the list's rows.
			Func<string> seen = Ui.Answer(m => Button(m, "Yes").PerformClick());
			Click(list, "btn_del");
			Assert.Contains("真的要删除该笔业务吗", seen());
			Assert.Equal(0, BaseOp.GetDt("select * from customs where customsid = @id", "@id", id).Rows.Count);
			Assert.DoesNotContain(AirRows(list), r => Convert.ToInt64(r["customsid"]) == id);
		}

		[Fact]
		public void AirCheckListKeepsACheckWithFees()
		{
			long id = SeedAir("0");
			BaseOp.ExcStr("insert into customsfee (feeid, customsid, feetype, feename, amount) values (@f, @id, '1', '报关费', 100)", "@f", BaseOp.GetTableId("customsfee"), "@id", id);
			FrmAirCheckList list = Open<FrmAirCheckList>();
			// The seeded fee of type '1' appears in the list as ysamt, 100 for this check.
			Assert.Equal(100m, AirRows(list).Single(r => Convert.ToInt64(r["customsid"]) == id)["ysamt"]);
			SelectAir(list, id);
			Func<string> seen = null;
			// The refusal box appears only after Yes is answered, so its Ui.Ok is registered
			// inside the confirmation's handler. Registering it earlier would let the confirmation
			// itself be taken by Ui.Ok.
			Ui.Answer(m => { seen = Ui.Ok(); Button(m, "Yes").PerformClick(); });
			Click(list, "btn_del");
			// This waits up to 3000 ms until the refusal box has been shown and its text captured,
			// since it comes after the confirmation closes.
			Pump(() => seen != null && seen() != null, 3000);
			Assert.Contains("已开单费用不允许删除", seen());
			Assert.Equal(1, BaseOp.GetDt("select * from customs where customsid = @id", "@id", id).Rows.Count);
		}

		[Fact]
		public void AirCheckListOpensTheAttachments()
		{
			long id = SeedAir("0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			SelectAir(list, id);
			Click(list, "Btn_Files");
			// The attachment form's title carries the check's customsid.
			Assert.Equal("附件管理 - " + id, Editor<FrmAccessory>().Text);
		}

		[Fact]
		public void AirCheckListAuditsAndUnaudits()
		{
			long id = SeedAir("0", "client_no", "C" + Key);
			// The fee standard for this client says 80 for 报检费, and auditing must turn it into a
			// customsfee row for the check.
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount) values (@c, '1', '报检费', 80)", "@c", "C" + Key);
			FrmAirCheckList list = Open<FrmAirCheckList>();
			// Tick writes "1" into selec. The audit acts on ticked rows, not on the current row
			// alone (see the next test).
			Tick(list, id);
			Click(list, "Btn_Approve");
			Assert.Equal("1", Air(id)["isAuditing"]);
			// GetValue returns the amount as text with two decimals, hence "80.00" rather than 80.
			Assert.Equal("80.00", BaseOp.GetValue("select amount from customsfee where customsid = @id and feename = '报检费'", "@id", id));
			Click(list, "Btn_NoApprove");
			Assert.Equal("0", Air(id)["isAuditing"]);
		}

		[Fact]
		public void AirCheckListAuditsOnlyTickedChecks()
		{
			long id = SeedAir("0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			Func<string> seen = Ui.Ok();
			Click(list, "Btn_Approve");
			// With nothing ticked the audit stops at a warning and the row keeps isAuditing "0".
			Assert.Contains("请您将操作数据细选择后再审核", seen());
			Assert.Equal("0", Air(id)["isAuditing"]);
		}

		[Fact]
		public void AirCheckListApprovesAndSendsBackInApprovalMode()
		{
			long id = SeedAir("0");
			string mode = GlobaVariable.Var.isSp;
			// isSp is global and read by every form opened afterwards. It is switched to the first
			// approval mode here and restored in finally, so later tests run in the old mode.
			GlobaVariable.Var.isSp = GlobaVariable.Var.IsSp[0];
			long chain = BaseOp.GetTableId("t_ceb_auditconfig");
			try
			{
				FrmAirCheckList list = Open<FrmAirCheckList>();
				Assert.Equal("审批", Get<ToolStripItem>(list, "Btn_Approve").Text);
				// The one-step chain is for this user in the current organisation. It is inserted
				// after the list opened and before Btn_Approve, the click that must find it.
				BaseOp.ExcStr("insert into t_ceb_auditconfig (ID, billtype, orgid, AuditID, ordercode) values (@i, 'MainForm', @o, @u, '1')", "@i", chain, "@o", GlobaVariable.Var.Orgid, "@u", GlobaVariable.Var.Userid);
				Tick(list, id);
				Click(list, "Btn_Approve");
				Assert.Equal("1", Air(id)["isAuditing"]);    // the chain's one step: through
				SelectAir(list, id);
				Click(list, "Btn_NoApprove");
				// In approval mode sending back marks the check "2", where the plain mode above
				// returns it to "0".
				Assert.Equal("2", Air(id)["isAuditing"]);
			}
			finally
			{
				GlobaVariable.Var.isSp = mode;
				// The chain's ID came from GetTableId, so only this test's row is removed.
				BaseOp.ExcStr("delete from t_ceb_auditconfig where ID = @i", "@i", chain);
			}
		}

		[Fact]
		public void AirCheckListWantsAnApprovalChain()
		{
			long id = SeedAir("0");
			string mode = GlobaVariable.Var.isSp, org = GlobaVariable.Var.Orgid;
			GlobaVariable.Var.isSp = GlobaVariable.Var.IsSp[0];
			// Key doubles as an organisation id that no chain row uses, so the approval has no
			// chain to follow.
			GlobaVariable.Var.Orgid = Key;     // an organisation without an audit chain
			try
			{
				FrmAirCheckList list = Open<FrmAirCheckList>();
				Tick(list, id);
				Func<string> seen = Ui.Ok();
				Click(list, "Btn_Approve");
				Assert.Contains("本功能模块未设置审批流程", seen());
				Assert.Equal("0", Air(id)["isAuditing"]);
			}
			finally
			{
				GlobaVariable.Var.isSp = mode;
				GlobaVariable.Var.Orgid = org;
			}
		}

		[Fact]
		public void AirCheckListOpensTheFees()
		{
			long id = SeedAir("0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			SelectAir(list, id);
			Click(list, "btn_infee");
			// btn_infee opens the fee form with Feetype "1" and btn_outfee with "0". Editor takes
			// the newest form of the type, so the second call gets the form btn_outfee opened.
			Assert.Equal("1", Get<string>(Editor<customs.feemanage.FrmTabManage>(), "Feetype"));
			Click(list, "btn_outfee");
			customs.feemanage.FrmTabManage fees = Editor<customs.feemanage.FrmTabManage>();
			Assert.Equal("0", Get<string>(fees, "Feetype"));
			Assert.Equal(id, Get<long>(fees, "Customsid"));
			Click(list, "btn_daiFu");
			Assert.Equal(id, Get<long>(Editor<customs.feemanage.FrmInputFee>(), "Customsid"));
		}

		[Fact]
		public void AirCheckListExportsToExcel()
		{
			SeedAir("0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			// Some exported row must contain the Key, the numerical_no of the seeded check.
			Assert.Contains(Rows(Exported(list, "Btn_Out")), r => r.Contains(Key));
		}

		[Fact]
		public void AirCheckListTicksAllAndCloses()
		{
			SeedAir("0");
			FrmAirCheckList list = Open<FrmAirCheckList>();
			Get<CheckBox>(list, "Btn_Select").Checked = true;
			// Ticking the Btn_Select box sets selec to "1" on every row of Mytable, the same value
			// Tick writes for one row.
			Assert.All(list.Mytable.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["selec"].ToString()));
			Click(list, "btn_close");
			Assert.True(list.IsDisposed);
		}

		#endregion

		#region 核注清单处理 FrmJzxList

		[Fact]
		public void JzxListShowsThreeDaysAndOneMonth()
		{
			// send_time is one day and ten days ago. The list opens on the three-day window, so
			// only the recent row is shown at first.
			long recent = SeedTruck(-1), older = SeedTruck(-10);
			FrmJzxList list = Open<FrmJzxList>();
			Assert.Equal(new[] { recent }, JzxRows(list).Select(r => Convert.ToInt64(r["CustomstruckID"])));
			// One month includes both rows. Going back to three days must drop the older row
			// again.
			Reload(list, () => Click(list, "Btn_OneMonth"));
			Assert.Equal(new[] { recent, older }, JzxRows(list).Select(r => Convert.ToInt64(r["CustomstruckID"])));
			Reload(list, () => Click(list, "Btn_ThreeDay"));
			Assert.Equal(new[] { recent }, JzxRows(list).Select(r => Convert.ToInt64(r["CustomstruckID"])));
		}

		[Fact]
		public void JzxListQueriesThroughTruckQry()
		{
			// customsno "5316"+Key is matched by the query text Key alone. The second seed has no
			// customsno or truck_no, so it is excluded.
			long id = SeedTruck(-1, "customsno", "5316" + Key, "truck_no", "粤B" + Key);
			SeedTruck(-1);
			FrmJzxList list = Open<FrmJzxList>();
			Reload(list, () =>
			{
				Ui.Answer(q =>
				{
					Get<Control>(q, "customsno").Text = Key;
					// Two plates are typed one per line in the multi-plate form and come back
					// joined by commas in truck_no. The second plate matches no seed.
					Ui.Answer(m => { Get<TextBox>(m, "TruckNos").Text = "粤B" + Key + "\r\n粤A00001"; Get<Button>(m, "btn_ok").PerformClick(); });
					Get<Button>(q, "Btn_Mul").PerformClick();
					Assert.Equal("粤B" + Key + ",粤A00001", Get<Control>(q, "truck_no").Text);
					Get<Button>(q, "mybutton1").PerformClick();
				});
				// The query form and its nested plate form are answered before btn_qry opens them.
				Click(list, "btn_qry");
			});
			Assert.Equal(new[] { id }, list.Mytable.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["CustomstruckID"])));
		}

		[Fact]
		public void TruckQryTakesTheCustomerFound()
		{
			BaseOp.ExcStr("insert into client (client_no, client_name) values (@no, @name)", "@no", Key, "@name", "客户" + Key);
			using (FrmTruckQry q = new FrmTruckQry("FrmJzxList"))
			{
				q.Show();
				// The finder is answered before its handler runs: it searches for the client
				// number, queries and confirms. The client's name must then land in client_name.
				Ui.Answer(f => { Get<TextBox>(f, "Txt_Find").Text = Key; Get<Button>(f, "Btn_Query").PerformClick(); Get<Button>(f, "Btn_Ok").PerformClick(); });
				Call(q, "voyageur_no_Click", q, EventArgs.Empty);
				Assert.Equal("客户" + Key, Get<Control>(q, "client_name").Text);
			}
		}

		[Fact]
		public void JzxListSearchesAsTypedAndSelfQuery()
		{
			// The row was sent 20 days ago, outside the list's opening three-day window. Finding
			// it shows that both search and self query reach past that window.
			long id = SeedTruck(-20, "contractno", "B" + Key);
			SeedTruck(-1);
			FrmJzxList list = Open<FrmJzxList>();
			Reload(list, () => Search(list, "B" + Key));
			Assert.Equal(new[] { id }, list.Mytable.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["CustomstruckID"])));
			SelfQuery(list, "contractno", "B" + Key);
			Assert.Equal(new[] { id }, list.Mytable.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["CustomstruckID"])));
		}

		[Fact]
		public void JzxListModifiesTheTruckRow()
		{
			long id = SeedTruck(-1);
			FrmJzxList list = Open<FrmJzxList>();
			SelectTruck(list, id);
			Click(list, "Btn_Xiug");
			FrmCheckEdit edit = Editor<FrmCheckEdit>();
			Fill(edit, "customsno", "QD" + Key);
			Fill(edit, "shipcol", "中远" + Key);
			Fill(edit, "packages", "12");
			Fill(edit, "Hdate", "2024-05-06");
			Get<Button>(edit, "btn_save").PerformClick();
			DataRow row = Truck(id);
			Assert.Equal("QD" + Key, row["customsno"]);
			Assert.Equal("中远" + Key, row["shipcol"]);
			// packages is read back as a decimal and Hdate as a date, so the editor converts the
			// typed text before saving.
			Assert.Equal(12m, row["packages"]);
			Assert.Equal(new DateTime(2024, 5, 6), row["Hdate"]);
			Assert.Equal("QD" + Key, JzxRows(list).Single(r => Convert.ToInt64(r["CustomstruckID"]) == id)["customsno"]);
			// A successful save closes the editor, unlike the refused save in the next test.
			Assert.True(edit.IsDisposed);
		}

		[Fact]
		public void CheckEditWantsANumber()
		{
			long id = SeedTruck(-1, "packages", 3);
			FrmJzxList list = Open<FrmJzxList>();
			SelectTruck(list, id);
			Click(list, "Btn_Xiug");
			FrmCheckEdit edit = Editor<FrmCheckEdit>();
			Fill(edit, "packages", "三件");
			Func<string> seen = Ui.Ok();
			Get<Button>(edit, "btn_save").PerformClick();
			// Text that isn't a number is refused with a warning. The row keeps 3 and the editor
			// stays open for a correction.
			Assert.Contains("件数必须是数字", seen());
			Assert.Equal(3m, Truck(id)["packages"]);
			Assert.False(edit.IsDisposed);
		}

		[Fact]
		public void JzxListSetsTheClearanceData()
		{
			long empty = SeedTruck(-1), kept = SeedTruck(-1, "signo", "原指令");
			FrmJzxList list = Open<FrmJzxList>();
			TickTrucks(list, empty, kept);
			// The clearance form is answered before Btn_Cancle opens it.
			Ui.Answer(f => { Get<Control>(f, "signo").Text = "JG" + Key; Get<Control>(f, "signotime").Text = "2024-05-06 10:00:00"; Get<Button>(f, "btn_ok").PerformClick(); });
			Click(list, "Btn_Cancle");
			Assert.Equal("JG" + Key, Truck(empty)["signo"]);
			Assert.Equal(new DateTime(2024, 5, 6, 10, 0, 0), Truck(empty)["signotime"]);
			// signo is written only where it was empty, so the "kept" row keeps its existing text.
			// signotime is written to both rows.
			Assert.Equal("原指令", Truck(kept)["signo"]);
			Assert.Equal(new DateTime(2024, 5, 6, 10, 0, 0), Truck(kept)["signotime"]);
		}

		[Fact]
		public void AppCyWantsARightDate()
		{
			using (FrmAppCy f = new FrmAppCy())
			{
				f.Show();
				f.Controls["Hdate"].Text = "明天";
				Func<string> seen = Ui.Ok();
				Get<Button>(f, "btn_ok").PerformClick();
				Assert.Contains("核放日期不是正确的日期", seen());
				// On a refused date the form builds no Mytable, which stays null.
				Assert.Null(f.Mytable);
			}
		}

		[Fact]
		public void JzxListSetsTheContainerChangeData()
		{
			long id = SeedTruck(-1);
			FrmJzxList list = Open<FrmJzxList>();
			TickTrucks(list, id);
			// Hgjl and HgFxtime are typed into the container-change form, which Btn_HgCj opens.
			Ui.Answer(f => { Get<Control>(f, "Hgjl").Text = "HG" + Key; Get<Control>(f, "HgFxtime").Text = "2024-05-07 08:30:00"; Get<Button>(f, "btn_ok").PerformClick(); });
			Click(list, "Btn_HgCj");
			Assert.Equal("HG" + Key, Truck(id)["Hgjl"]);
			Assert.Equal(new DateTime(2024, 5, 7, 8, 30, 0), Truck(id)["HgFxtime"]);
		}

		[Fact]
		public void JzxListSetsTheReleaseState()
		{
			long id = SeedTruck(-1);
			FrmJzxList list = Open<FrmJzxList>();
			TickTrucks(list, id);
			Click(list, "Btn_SjFx");
			Assert.Equal("探测机放行", Truck(id)["Checktype"]);
			Click(list, "Btn_CancelFx");
			// Cancelling the release writes a second Checktype value rather than clearing the
			// column.
			Assert.Equal("用户端已放行", Truck(id)["Checktype"]);
		}

		[Fact]
		public void JzxListWantsATickedRow()
		{
			long id = SeedTruck(-1);
			FrmJzxList list = Open<FrmJzxList>();
			Func<string> seen = Ui.Ok();
			Click(list, "Btn_SjFx");
			// With no row ticked the list warns with MsgTypeWarn and Checktype stays null.
			Assert.Contains(MessageDefine.MsgTypeWarn, seen());
			Assert.Equal(DBNull.Value, Truck(id)["Checktype"]);
		}

		[Fact]
		public void JzxListClearsTheReleaseDataAfterYes()
		{
			long id = SeedTruck(-1, "signo", "JG1", "Hgjl", "HG1", "DcCol", "已出核");
			FrmJzxList list = Open<FrmJzxList>();
			TickTrucks(list, id);
			// Answering No leaves the row untouched. The Yes below clears signo, Hgjl and DcCol to
			// null.
			Ui.Answer(m => Button(m, "No").PerformClick());
			Click(list, "Btn_Cancel");
			Assert.Equal("JG1", Truck(id)["signo"]);
			Func<string> seen = Ui.Answer(m => Button(m, "Yes").PerformClick());
			Click(list, "Btn_Cancel");
			Assert.Contains("是否确定清空回放数据", seen());
			Assert.Equal(DBNull.Value, Truck(id)["signo"]);
			Assert.Equal(DBNull.Value, Truck(id)["Hgjl"]);
			Assert.Equal(DBNull.Value, Truck(id)["DcCol"]);
		}

		[Fact]
		public void JzxListPrintsTheWaybills()
		{
			long first = SeedTruck(-1), second = SeedTruck(-1);
			FrmJzxList list = Open<FrmJzxList>();
			TickTrucks(list, first, second);
			Click(list, "Btn_SendRpt");
			FrmRptPrint print = Editor<FrmRptPrint>();
			Assert.Equal("进口面单", print.Text);
			// The import waybill carries every ticked row in ReportData, in the order shown.
			Assert.Equal(new[] { first, second }, Get<DataSet>(print, "ReportData").Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["CustomstruckID"])));
			SelectTruck(list, second);
			Click(list, "Btn_Pingz");
			print = Editor<FrmRptPrint>();
			Assert.Equal("出口面单", print.Text);
			// Both rows are still ticked, yet the export waybill holds only the current row, so
			// Btn_Pingz goes by the selected row and not by ticks.
			Assert.Equal(new[] { second }, Get<DataSet>(print, "ReportData").Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["CustomstruckID"])));
		}

		[Fact]
		public void JzxListExportsToExcelAndCloses()
		{
			SeedTruck(-1, "contractno", "B" + Key);
			FrmJzxList list = Open<FrmJzxList>();
			Assert.Contains(Rows(Exported(list, "Btn_Out")), r => r.Contains("B" + Key));
			Click(list, "btn_close");
			Assert.True(list.IsDisposed);
		}

		#endregion

		#region helpers

		/// <summary>An air check of this audit mark, numerical_no the test's key, with more column/value pairs.</summary>
		private long SeedAir(string audit, params object[] more)
		{
			long id = BaseOp.GetTableId("customs");
			// Every seeded check carries the test's Key in numerical_no, which AirRows filters on.
			// The extra pairs go through Update after the insert.
			BaseOp.ExcStr("insert into customs (customsid, customstypeid, isAuditing, numerical_no, client_name) values (@id, 'FrmAirCheckList', @a, @no, '客户')", "@id", id, "@a", audit, "@no", Key);
			Update("customs", "customsid", id, more);
			return id;
		}

		/// <summary>A truck row sent days (negative) from now, numerical_no the test's key, with more column/value pairs.</summary>
		private long SeedTruck(int days, params object[] more)
		{
			long id = BaseOp.GetTableId("customstruck");
			// send_time is offset from now by days, so -1 falls in the three-day window and -10
			// only in the month. declarationdate is set by the database's now().
			BaseOp.ExcStr("insert into customstruck (CustomstruckID, numerical_no, client_name, send_time, declarationdate) values (@id, @no, '客户', @t, now())", "@id", id, "@no", Key, "@t", DateTime.Now.AddDays(days));
			Update("customstruck", "CustomstruckID", id, more);
			return id;
		}

		/// <summary>A new air check, opened from the list.</summary>
		private FrmAirCheck NewAirCheck()
		{
			FrmAirCheckList list = Open<FrmAirCheckList>();
			Click(list, "btn_new");
			return Editor<FrmAirCheck>();
		}

		/// <summary>Gives the air check a conclusion and saves it: its row of the database.</summary>
		private static DataRow SaveAirCheck(FrmAirCheck edit)
		{
			Type(edit, "Hgjl", "查验正常");
			Get<Button>(edit, "btn_save").PerformClick();
			// The id comes from the editor's DataSet, which already holds it before the save.
			return Air(Convert.ToInt64(Get<DataSet>(edit, "MySet").Tables[0].Rows[0]["customsid"]));
		}

		private static DataRow Air(long id)
		{
			// Rows[0] throws if the row doesn't exist, so reading a deleted check fails here.
			return BaseOp.GetDt("select * from customs where customsid = @id", "@id", id).Rows[0];
		}

		/// <summary>Opens a list from FrmMain's table, as the program does, and waits for its rows.</summary>
		private static T Open<T>() where T : Form
		{
			// FrmMain.Open is given the list's type name and returns the form it opened. The wait
			// lasts until the grid has a DataSource, and the assert fails here if it never gets
			// one.
			T list = (T)FrmMain.Open(typeof(T).Name);
			Pump(() => Grid(list).DataSource != null);
			Assert.NotNull(Grid(list).DataSource);
			return list;
		}

		/// <summary>The test's rows in the list, in its order.</summary>
		private DataRow[] AirRows(FrmAirCheckList list)
		{
			// Reading a column of a Deleted DataRow throws, so rows removed by btn_del are skipped
			// first. Reverse puts the rows in the order the tests' expected arrays use.
			return list.Mytable.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["numerical_no"].ToString() == Key).Reverse().ToArray();
		}

		private DataRow[] JzxRows(FrmJzxList list)
		{
			return list.Mytable.Rows.Cast<DataRow>().Where(r => r["numerical_no"].ToString() == Key).Reverse().ToArray();
		}

		/// <summary>Reloads the list by its self query (Btn_SelfQry) of one condition: field 包含 value.</summary>
		private static void SelfQuery(Form list, string field, string value)
		{
			Reload(list, () =>
			{
				// The condition dialog is answered before Btn_SelfQry opens it.
				Ui.Answer(f => Condition(f, field, value));
				Click(list, "Btn_SelfQry");
			});
		}

		private static void SelectAir(FrmAirCheckList list, long id)
		{
			// Setting CurrentCell to the row's numerical_no cell makes it the current row that the
			// list's jobs act on. First throws if the id isn't shown.
			list.dgvlist.CurrentCell = list.dgvlist.Rows.Cast<DataGridViewRow>().First(r => r.Cells["customsid"].Value.ToString() == id.ToString()).Cells["numerical_no"];
		}

		private static void SelectTruck(FrmJzxList list, long id)
		{
			list.dgvlist.CurrentCell = list.dgvlist.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CustomstruckID"].Value.ToString() == id.ToString()).Cells["numerical_no"];
		}

		/// <summary>Ticks the list's row of the air check, as a click in its tick column does.</summary>
		private static void Tick(FrmAirCheckList list, long id)
		{
			SelectAir(list, id);
			list.dgvlist.CurrentRow.Cells["selec"].Value = "1";
		}

		private static void TickTrucks(FrmJzxList list, params long[] ids)
		{
			foreach (long id in ids)
			{
				SelectTruck(list, id);
				// The truck list's tick column is selec_cw.
				list.dgvlist.CurrentRow.Cells["selec_cw"].Value = "1";
			}
		}

		/// <summary>Picks a row of a selector's code table, as a click in its list does.</summary>
		private static void Pick(MyComBox box, DataRow row)
		{
			// A new DataView has no filter, so it yields a DataRowView for every row that isn't
			// deleted. MyList_Picked needs that view row, not the DataRow.
			DataView view = new DataView(row.Table);
			DataRowView item = view.Cast<DataRowView>().Single(v => v.Row == row);
			// The non-public pick handler is called by reflection, as a click in the selector's
			// list would call it.
			box.GetType().GetMethod("MyList_Picked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { item });
		}

		/// <summary>The form a job opened last.</summary>
		private static T Editor<T>() where T : Form
		{
			// Waits up to 3000 ms for a form of the type, then takes the last one in
			// Application.OpenForms, the newest.
			Pump(() => Application.OpenForms.OfType<T>().Any(), 3000);
			T edit = Application.OpenForms.OfType<T>().Last();
			// Pumping messages for another 100 ms lets the new form finish its loading before the
			// test uses it.
			Pump(() => false, 100);
			return edit;
		}

		#endregion
	}
}

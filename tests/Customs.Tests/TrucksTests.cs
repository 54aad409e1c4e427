/*
 * Tests drive the truck and road-bill screens against the database and read the results back from
 * both the tables and the forms. Each test seeds rows tagged with its own Key, opens a list
 * through TruckList or RoadList, and triggers toolbar items by name. Any modal dialog a click will
 * open is answered by a handler from Ui.Answer, Ui.Ok or AnswerEach, and that handler is
 * registered before the click. Assertions then read the database through BaseOp and the forms'
 * private tables through Get. The helpers at the end seed rows, find and tick grid rows, and wait
 * for forms to appear. Dispose closes the editors and dialogs a test left open.
 */
using System;
using System.ComponentModel;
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
	/// Trucks and road bills: FrmTruckList (FrmTruckQry, FrmAppSend, FrmAppCarry, FrmTruckEdit, FrmDbCarryfee) and FrmRoadBillList
	/// 陆地路单列表 (FrmRoadBillQry, FrmRoadBillEdit, FrmSelectStore); their jobs, on the database.
	/// </summary>
	public class TrucksTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own Key. Substring(7)
		/// drops the leading digits of the tick count and keeps the fast-changing tail. Seeded rows
		/// carry the Key in numerical_no, ApplyNo or a name, and TruckRows and BillRows filter on
		/// it, so rows from other runs are ignored.
		/// </summary>
		private readonly string Key = "T" + DateTime.Now.Ticks.ToString().Substring(7);

		public void Dispose()
		{
			// The predicate covers every editor and dialog type these tests open. Closing any that
			// are still open keeps a leftover form from being picked up by Editor or
			// Application.OpenForms in the next test.
			CloseAll(f => f is FrmTruckEdit || f is FrmRoadBillEdit || f is FrmRptPrint || f is FrmAppSend || f is FrmAppCarry || f is FrmSelectStore
				|| f is FrmCustomNew || f is FrmErrorXml || f is FrmAccessory);
		}

		#region 车辆 FrmTruckList

		[Fact]
		public void TruckListShowsTheTrucks()
		{
			// This truck is dated today and the next one yesterday. The default list keeps only
			// today's truck, and its turntype column carries the seeded client_name, "客户" plus the
			// Key.
			long id = SeedTruck(0);
			SeedTruck(-1);
			FrmTruckList list = TruckList();
			Assert.Equal(new[] { id }, TruckRows(list).Select(r => Convert.ToInt64(r["CustomstruckID"])));
			Assert.Equal("客户" + Key, TruckRows(list)[0]["turntype"]);
		}

		[Fact]
		public void TruckListThreeDaysAndOneMonth()
		{
			// The offsets of -1, -10 and -40 days fall inside three days, inside one month, and
			// outside both. That places one truck in each window.
			long recent = SeedTruck(-1), older = SeedTruck(-10);
			SeedTruck(-40);
			FrmTruckList list = TruckList();
			Reload(list, () => Click(list, "Btn_ThreeDay"));
			Assert.Equal(new[] { recent }, TruckRows(list).Select(r => Convert.ToInt64(r["CustomstruckID"])));
			Reload(list, () => Click(list, "Btn_OneMonth"));
			Assert.Equal(new[] { recent, older }, TruckRows(list).Select(r => Convert.ToInt64(r["CustomstruckID"])).OrderBy(x => x));
		}

		[Fact]
		public void TruckListQueries()
		{
			long id = SeedTruck(0, "customsno", "C" + Key);
			SeedTruck(0);
			FrmTruckList list = TruckList();
			Reload(list, () =>
			{
				// The query dialog is modal, so its answer is registered first. The handler fills
				// customsno and confirms the dialog; only then does btn_qry open it.
				Ui.Answer(q => { Get<Control>(q, "customsno").Text = "C" + Key; Get<Button>(q, "mybutton1").PerformClick(); });
				Click(list, "btn_qry");
			});
			Assert.Equal(new[] { id }, TruckRows(list).Select(r => Convert.ToInt64(r["CustomstruckID"])));
		}

		[Fact]
		public void TruckListSearchesAsTyped()
		{
			long id = SeedTruck(0, "truck_no", "粤B" + Key);
			SeedTruck(0);
			FrmTruckList list = TruckList();
			Reload(list, () => { Get<Control>(list, "TxtSearch").Text = "粤B" + Key; Press(Get<Control>(list, "TxtSearch"), Keys.Enter); });
			// The whole table is asserted here, not TruckRows, so this also proves the search
			// dropped rows that do not carry the Key.
			Assert.Equal(new[] { id }, list.Mytable.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["CustomstruckID"])));
		}

		[Fact]
		public void TruckListSelfQuery()
		{
			long id = SeedTruck(0, "goodsname", "货" + Key);
			SeedTruck(0);
			FrmTruckList list = TruckList();
			Reload(list, () =>
			{
				// The self-query dialog takes its conditions as rows of field, op and value in its
				// Mytable. One row with the 等于 operator on goodsname should leave only the
				// matching truck.
				Ui.Answer(f => { DataTable t = Get<DataTable>(f, "Mytable"); DataRow r = t.NewRow(); r["field"] = "goodsname"; r["op"] = "等于"; r["value"] = "货" + Key; t.Rows.Add(r); Get<Button>(f, "Btn_Ok").PerformClick(); });
				Click(list, "Btn_SelfQry");
			});
			Assert.Equal(new[] { id }, list.Mytable.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["CustomstruckID"])));
		}

		[Fact]
		public void SendInstructionsFillsTheTrucksAndBooksTheNoticeFees()
		{
			// Key.Substring(1) drops the leading "T" and keeps the digits, so the customs number
			// reads "53" followed by them.
			string customsno = "53" + Key.Substring(1);
			long bill = BaseOp.GetTableId("customs");
			// These rows set up the lookups the send dialog uses. They are a declaration for the
			// trucks, a fee standard of 80 for the client, and a customer whose customs_no links
			// it to the client and whose name and linker become the chosen sender.
			BaseOp.ExcStr("insert into customs (customsid, customsno, client_no) values (@id, @no, @c)", "@id", bill, "@no", customsno, "@c", "C" + Key);
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, '1', '派车费', 80, 'RMB')", "@c", "C" + Key);
			BaseOp.ExcStr("insert into customers (customer_code, customer_name, linker, tel, customs_no) values (@k, @n, '王五', '0755-1', @c)", "@k", Key, "@n", "发货厂" + Key, "@c", "C" + Key);
			// Truck a has no sender yet, while b already has one. The asserts below show the send
			// fills a but keeps b's address, and that it marks both as sent.
			long a = SeedTruck(0, "customsno", customsno, "customsid", bill), b = SeedTruck(0, "customsno", customsno, "customsid", bill, "Saddress", "原地点");
			FrmTruckList list = TruckList();
			Tick(list, a, b);
			string seen = null;
			Ui.Answer(f =>
			{
				// This records what the dialog prefilled from the trucks: the client name and the
				// Mt value seeded by SeedTruck.
				seen = Get<Control>(f, "csname").Text + "|" + Get<Control>(f, "Mt").Text;
				Get<Control>(f, "Sdate").Text = "2026-01-05";
				Get<Control>(f, "area").Text = "南山" + Key;
				Get<Control>(f, "PdWeight").Text = "KG";
				// ValidateChildren commits the typed text to the dialog's bindings before the
				// sender is picked and saved.
				f.ValidateChildren();
				MyComBox sender = Get<MyComBox>(f, "Saddress");
				// Picking the first row of the sender's code table selects the seeded customer.
				// The Slinker text read next shows the linker filled in from that row.
				Pick(sender, sender.Dt.Rows[0]);
				seen += "|" + Get<Control>(f, "Slinker").Text;
				Get<Button>(f, "btn_save").PerformClick();
			});
			Click(list, "btn_Send");
			Assert.Equal("客户" + Key + "|码头|王五", seen);
			Assert.Equal(new object[] { "发货厂" + Key, "王五", "2026-01-05", "南山" + Key, "KG", "是" }, Cols(Truck(a), "Saddress", "Slinker", "Sdate", "area", "PdWeight", "isSend"));
			Assert.Equal(new object[] { "原地点", "是" }, Cols(Truck(b), "Saddress", "isSend"));
			// The notice fee is booked against the declaration with the remark 车辆通知费用. Its name
			// and amount come from the fee standard seeded above.
			DataTable fees = BaseOp.GetDt("select feename, amount from customsfee where customsid = @id and remarks = '车辆通知费用'", "@id", bill);
			Assert.Equal(new object[] { "派车费", 80m }, fees.Rows[0].ItemArray);
		}

		[Fact]
		public void SendInstructionsWantsTheTrucksOfOneClient()
		{
			// Truck b belongs to a second client. Ticking trucks of two clients is refused with a
			// message, and a keeps isSend 否.
			long a = SeedTruck(0), b = SeedTruck(0, "client_no", "D" + Key);
			FrmTruckList list = TruckList();
			Tick(list, a, b);
			Assert.Contains("只能选择一个报关单的车次进行车次调度", Said(list, "btn_Send"));
			Assert.Equal("否", Truck(a)["isSend"]);
		}

		[Fact]
		public void AppSendWantsASender()
		{
			// A send dialog given no sender must refuse to save.
			Refuses(new FrmAppSend("C" + Key, "客户", "码头"), "没有填写发货地点");
		}

		[Fact]
		public void AssignCarrierFillsTheTickedOpenTrucksAndBooksTheFreight()
		{
			// Every truck already in the table is marked 是 before the two new rows are seeded.
			// That leaves the new rows as the only ones still at their default isZt.
			BaseOp.ExcStr("update customstruck set isZt = '是'");
			long id = SeedTruck(0, "area", "宝安" + Key), other = SeedTruck(0, "area", "宝安" + Key);
			// A usable carrier company and its freight rate of 350 for the area are what the rate
			// picker opened by Btn_Bd offers.
			BaseOp.ExcStr("insert into customs_structure (custructid, tra_coname, bgflag, usable) values (@id, @n, 'frombi', 'true')", "@id", BaseOp.GetTableId("customs_structure"), "@n", "运" + Key);
			BaseOp.ExcStr("insert into dbcarryfee (area, TruckCol, TruckLinker, TruckTel, SendType, Carry_Fee, Chetype, Shtype) values (@a, @t, '李四', '138', '1', 350, '1', '1')", "@a", "宝安" + Key, "@t", "运" + Key);
			FrmTruckList list = TruckList();
			Tick(list, id);
			string area = null;
			Ui.Answer(f =>
			{
				area = Get<Control>(f, "area").Text;
				// This nested answer handles the picker that Btn_Bd opens from inside the carrier
				// dialog, so it must be registered before that button is clicked.
				Ui.Answer(d => { Get<Button>(d, "Btn_Ok").PerformClick(); });
				Get<Button>(f, "Btn_Bd").PerformClick();
				// The quoted price is typed separately. Later, CarryFee_Bj keeps 400 while
				// Carry_Fee takes the 350 rate.
				Get<Control>(f, "CarryFee_Bj").Text = "400";
				f.ValidateChildren();
				Get<Button>(f, "btn_save").PerformClick();
			});
			Click(list, "Btn_Carry");
			Assert.Equal("宝安" + Key, area);
			// Carry_Fee reads back as the string "350.00", so the stored rate comes back with two
			// decimals.
			Assert.Equal(new object[] { "运" + Key, "李四", "138", "1", "350.00", "400", "1", "1" },
				Cols(Truck(id), "TruckCol", "TruckLinker", "TruckTel", "SendType", "Carry_Fee", "CarryFee_Bj", "Chetype", "Shtype"));
			// The freight fee is found by its remark, "运费" plus the truck id. It is booked under
			// feetype "0" with the carrier's name in client_no and the rate of 350, not the 400
			// quote.
			DataTable fees = BaseOp.GetDt("select feetype, feename, amount, client_no from customsfee where customsid = @id and remarks = @r", "@id", Truck(id)["customsid"], "@r", "运费" + id);
			Assert.Equal(new object[] { "0", "运费", 350m, "运" + Key }, fees.Rows[0].ItemArray);
			// The second truck shares the area but was not ticked, so it gets no carrier.
			Assert.Equal(DBNull.Value, Truck(other)["TruckCol"]);
		}

		[Fact]
		public void AppCarryWantsACarrier()
		{
			Refuses(new FrmAppCarry("宝安"), "请输入运输公司");
		}

		[Fact]
		public void ConfirmAndUnconfirm()
		{
			long a = SeedTruck(0), b = SeedTruck(0);
			FrmTruckList list = TruckList();
			// Ui.Ok returns a function that gives the text of the message box it acknowledged, or
			// null when none appeared. Here, confirming with nothing ticked must warn.
			Func<string> none = Ui.Ok();
			((ToolStripSplitButton)Get<object>(list, "btn_modify")).PerformButtonClick();
			Assert.Contains("请选择车辆", none());
			Tick(list, a, b);
			((ToolStripSplitButton)Get<object>(list, "btn_modify")).PerformButtonClick();
			Assert.Equal(new[] { "是", "是" }, new[] { Truck(a)["isZt"], Truck(b)["isZt"] });
			// The rows are ticked again for the unconfirm step instead of relying on the earlier
			// ticks.
			Tick(list, a, b);
			Click(list, "Btn_CancelZy");
			Assert.Equal(new[] { "否", "否" }, new[] { Truck(a)["isZt"], Truck(b)["isZt"] });
		}

		[Fact]
		public void CancelDispatchClearsTheTickedTrucks()
		{
			// This truck is seeded as already dispatched. After the confirmed cancel, its sender,
			// carrier and fee read as NULL and isSend goes back to 否.
			long id = SeedTruck(0, "Saddress", "地点", "TruckCol", "运输", "Carry_Fee", "100", "isSend", "是");
			FrmTruckList list = TruckList();
			Tick(list, id);
			Func<string> seen = Ui.Answer(m => Button(m, "Yes").PerformClick());
			Click(list, "Btn_Cancle");
			Assert.Contains("确定要取消吗", seen());
			Assert.Equal(new object[] { DBNull.Value, DBNull.Value, DBNull.Value, "否" }, Cols(Truck(id), "Saddress", "TruckCol", "Carry_Fee", "isSend"));
		}

		[Fact]
		public void EditTruckSavesItAndBooksTheFreight()
		{
			long id = SeedTruck(0);
			// The carrier is listed in customscarry and has a rate of 500 for 福田, which is the
			// area typed into the editor below.
			BaseOp.ExcStr("insert into customscarry (csno, csname) values (@k, @n)", "@k", Key, "@n", "承" + Key);
			BaseOp.ExcStr("insert into dbcarryfee (area, TruckCol, TruckLinker, TruckTel, SendType, Carry_Fee, Chetype, Shtype) values (@a, @t, '赵六', '139', '1', 500, '1', '1')", "@a", "福田" + Key, "@t", "承" + Key);
			FrmTruckList list = TruckList();
			SelectTruck(list, id);
			Click(list, "Btn_Xiug");
			FrmTruckEdit edit = Editor<FrmTruckEdit>();
			Get<Control>(edit, "area").Text = "福田" + Key;
			// The area is committed before Btn_Bd opens the rate picker, and the picker's answer
			// is registered before the click.
			edit.ValidateChildren();
			Ui.Answer(d => Get<Button>(d, "Btn_Ok").PerformClick());
			Get<Button>(edit, "Btn_Bd").PerformClick();
			Fill(edit, "Saddress", "工厂" + Key);
			Fill(edit, "Sdate", "2026-02-03");
			Fill(edit, "PdWeight", "KG");
			Fill(edit, "CarryFee_Bj", "520");
			Func<string> seen = Ui.Ok();
			Get<Button>(edit, "btn_save").PerformClick();
			// A null result means the save raised no message box.
			Assert.Null(seen());
			Assert.Equal(new object[] { "工厂" + Key, "福田" + Key, "承" + Key, "赵六", "1", "500.00", "520" }, Cols(Truck(id), "Saddress", "area", "TruckCol", "TruckLinker", "SendType", "Carry_Fee", "CarryFee_Bj"));
			// Unlike carrier assignment from the list, the editor books its freight under feetype
			// "2". The amount is the 500 rate, not the 520 quote.
			Assert.Equal("500.00", BaseOp.GetValue("select amount from customsfee where feetype = '2' and remarks = @r", "@r", "运费" + id));
			Assert.Equal("工厂" + Key, TruckRows(list)[0]["Saddress"]);
		}

		[Fact]
		public void EditTruckWantsASender()
		{
			long id = SeedTruck(0);
			FrmTruckList list = TruckList();
			SelectTruck(list, id);
			Click(list, "Btn_Xiug");
			FrmTruckEdit edit = Editor<FrmTruckEdit>();
			// Said returns the message shown by clicking the named button. Saving a truck without
			// a sender is refused.
			Assert.Contains("没有填写发货地点", Said(edit, "btn_save"));
		}

		[Fact]
		public void TruckPrintsTheTickedTrucks()
		{
			long a = SeedTruck(0), b = SeedTruck(0);
			FrmTruckList list = TruckList();
			Tick(list, a, b);
			// The three print actions each open one report window for the ticked trucks.
			foreach (string item in new[] { "Btn_SendRpt", "出口装货通知单ToolStripMenuItem", "货主签收单ToolStripMenuItem" })
				Click(list, item);
			FrmRptPrint[] shown = Application.OpenForms.OfType<FrmRptPrint>().ToArray();
			Assert.Equal(new[] { "CarryOrder", "出口装货通知单", "货主签收单" }, shown.Select(f => f.Text));
			// Every report's dataset holds both ticked trucks. Sorting the ids descending makes
			// the comparison independent of report row order.
			Assert.All(shown, f => Assert.Equal(new[] { b, a }, Get<DataSet>(f, "ReportData").Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["CustomstruckID"])).OrderByDescending(x => x)));
		}

		[Fact]
		public void TruckPrintMenuPrintsTheCurrentTruck()
		{
			// This registers a report definition in the shared BillReport table. The print
			// drop-down gets an item keyed by reportName, R plus the Key, and reportFile decides
			// the window title.
			DataRow report = GlobaVariable.Var.BillReport.NewRow();
			report["reportType"] = "6";
			report["reportName"] = "R" + Key;
			report["blltname"] = "派车单";
			report["reportFile"] = @"Report\Truck_" + Key + ".frx";
			report["reportlang"] = 0;
			report["signets"] = 1;
			GlobaVariable.Var.BillReport.Rows.Add(report);
			long id = SeedTruck(0);
			FrmTruckList list = TruckList();
			SelectTruck(list, id);
			Get<ToolStripDropDownButton>(list, "btn_print").DropDownItems["R" + Key].PerformClick();
			// The print opens its window asynchronously, so the test waits up to 5000 for it to
			// appear.
			Pump(() => Application.OpenForms.OfType<FrmRptPrint>().Any(), 5000);
			FrmRptPrint shown = Application.OpenForms.OfType<FrmRptPrint>().Single();
			// The title is the report file name without folder or extension: "Report\Truck_" plus
			// the Key plus ".frx" gives "Truck_" plus the Key.
			Assert.Equal("Truck_" + Key, shown.Text);
			Assert.Equal(id, Convert.ToInt64(Get<DataSet>(shown, "ReportData").Tables[0].Rows[0]["CustomstruckID"]));
			// Removing the row returns the shared report table to its earlier contents for other
			// tests.
			GlobaVariable.Var.BillReport.Rows.Remove(report);
		}

		[Fact]
		public void TruckListExportsToExcel()
		{
			SeedTruck(0, "goodsname", "货" + Key);
			Assert.Contains(Rows(Exported(TruckList(), "Btn_Out")), r => r.Contains("货" + Key));
		}

		[Fact]
		public void TruckListOpensTheDeclaration()
		{
			long bill = BaseOp.GetTableId("customs");
			// The truck links to this declaration through customsid, and Btn_Bgd opens it in
			// FrmCustomNew.
			BaseOp.ExcStr("insert into customs (customsid, numerical_no, customstypeid) values (@id, @no, 'FrmCustomsList')", "@id", bill, "@no", Key);
			long id = SeedTruck(0, "customsid", bill);
			FrmTruckList list = TruckList();
			SelectTruck(list, id);
			Click(list, "Btn_Bgd");
			FrmCustomNew edit = Editor<FrmCustomNew>();
			Assert.Equal(bill, Convert.ToInt64(Get<DataSet>(edit, "MySet").Tables[0].Rows[0]["customsid"]));
		}

		#endregion

		#region 陆地路单 FrmRoadBillList

		[Fact]
		public void RoadBillListShowsTodaysBills()
		{
			// Three bills are seeded: today's, one three days old, and one from today with
			// customsNo 601. Only the first appears in the default list.
			long today = SeedBill(0);
			SeedBill(-3);
			SeedBill(0, "customsNo", "601");
			FrmRoadBillList list = RoadList();
			Assert.Equal(new[] { today }, BillRows(list).Select(r => Convert.ToInt64(r["RoadBillID"])));
		}

		[Fact]
		public void RoadBillListOneMonthAndRefresh()
		{
			// A bill ten days old is inside the one-month window and one 45 days old is not.
			// Refresh then shows both, so it is not limited to that month.
			long recent = SeedBill(-10), older = SeedBill(-45);
			FrmRoadBillList list = RoadList();
			RoadReload(list, () => Click(list, "一个月内数据ToolStripMenuItem"));
			Assert.Equal(new[] { recent }, BillRows(list).Select(r => Convert.ToInt64(r["RoadBillID"])));
			RoadReload(list, () => Get<ToolStripSplitButton>(list, "Btn_Represh").PerformButtonClick());
			Assert.Equal(new[] { recent, older }, BillRows(list).Select(r => Convert.ToInt64(r["RoadBillID"])).OrderBy(x => x));
		}

		[Fact]
		public void RoadBillListTodayAndYesterday()
		{
			long today = SeedBill(0), yesterday = SeedBill(-1);
			FrmRoadBillList list = RoadList();
			RoadReload(list, () => Click(list, "Btn_YestodayData"));
			Assert.Equal(new[] { yesterday }, BillRows(list).Select(r => Convert.ToInt64(r["RoadBillID"])));
			RoadReload(list, () => Click(list, "Btn_NowDate"));
			Assert.Equal(new[] { today }, BillRows(list).Select(r => Convert.ToInt64(r["RoadBillID"])));
		}

		[Fact]
		public void RoadBillListQueries()
		{
			long id = SeedBill(-5, "contractno", "HT" + Key);
			SeedBill(-5);
			SeedLine(id, "consignee", "收货人" + Key);
			FrmRoadBillList list = RoadList();
			Func<string> error = null;
			RoadReload(list, () =>
			{
				Ui.Answer(q =>
				{
					Get<Control>(q, "consignee").Text = "收货人" + Key;
					Get<Control>(q, "contractno").Text = "HT" + Key;
					Get<Control>(q, "declarationdate_ed").Text = "";    // no end date
					Get<Button>(q, "Btn_OK").PerformClick();
					// This is armed after the dialog closes, so it catches any message the list
					// raises while running the query with an empty end date.
					error = Ui.Ok();
				});
				Get<ToolStripSplitButton>(list, "Btn_Qry").PerformButtonClick();
			});
			Assert.Null(error());
			Assert.Equal(new[] { id }, BillRows(list).Select(r => Convert.ToInt64(r["RoadBillID"])));
		}

		[Fact]
		public void RoadBillListSearchesAsTyped()
		{
			long id = SeedBill(-5, "ApplyNo", "Q" + Key);
			SeedBill(-5);
			FrmRoadBillList list = RoadList();
			RoadReload(list, () => { Get<Control>(list, "TxtSearch").Text = "Q" + Key; Press(Get<Control>(list, "TxtSearch"), Keys.Enter); });
			Assert.Equal(new[] { id }, RoadTable(list).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["RoadBillID"])));
		}

		[Fact]
		public void RoadBillListSelfQuery()
		{
			long id = SeedBill(-5, "CompanyOrg", "公司" + Key);
			SeedBill(-5);
			FrmRoadBillList list = RoadList();
			RoadReload(list, () =>
			{
				Ui.Answer(f => { DataTable t = Get<DataTable>(f, "Mytable"); DataRow r = t.NewRow(); r["field"] = "CompanyOrg"; r["op"] = "等于"; r["value"] = "公司" + Key; t.Rows.Add(r); Get<Button>(f, "Btn_Ok").PerformClick(); });
				Click(list, "Btn_selfqty");
			});
			Assert.Equal(new[] { id }, RoadTable(list).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["RoadBillID"])));
		}

		[Fact]
		public void RoadBillTypeTreeFiltersAndNewWantsAType()
		{
			long inBill = SeedBill(0), outBill = SeedBill(0, "BillType", "RoadOut");
			FrmRoadBillList list = (FrmRoadBillList)OpenWhileHeld("FrmRoadBillList", "roadbill");    // the tree's root picked before the first rows are there
			// The first rows arrive after the form is shown, so the test waits for the grid to be
			// bound.
			Pump(() => Get<DataGridView>(list, "MainList").DataSource != null);
			// With the tree's root selected, no bill type is chosen, and New refuses.
			Assert.Contains("请选择打开路单方式", Said(list, "Btn_New"));
			TreeView tree = Get<TreeView>(list, "TVwList");
			tree.SelectedNode = tree.Nodes[0].Nodes["RoadOut"];
			// Selecting a type node filters the table's DefaultView. The view is read instead of
			// Rows, which still hold every bill.
			Assert.Equal(new[] { outBill }, RoadTable(list).DefaultView.Cast<DataRowView>().Where(v => v["ApplyNo"].ToString() == Key).Select(v => Convert.ToInt64(v["RoadBillID"])));
			Assert.DoesNotContain(inBill, RoadTable(list).DefaultView.Cast<DataRowView>().Select(v => Convert.ToInt64(v["RoadBillID"])));
		}

		[Fact]
		public void RoadBillNewSavesTheBill()
		{
			FrmRoadBillList list = RoadList();
			TreeView tree = Get<TreeView>(list, "TVwList");
			// The RoadIn node supplies the new bill's type. The editor assigns its RoadBillID as
			// it opens, before anything is saved.
			tree.SelectedNode = tree.Nodes[0].Nodes["RoadIn"];
			Click(list, "Btn_New");
			FrmRoadBillEdit edit = Editor<FrmRoadBillEdit>();
			long id = Convert.ToInt64(Get<DataSet>(edit, "MySet").Tables[0].Rows[0]["RoadBillID"]);
			FillHead(edit);
			Get<Button>(edit, "Btn_Save").PerformClick();
			// The saved head keeps the tree's type, the values FillHead typed, and 未读 as the new
			// read state.
			Assert.Equal(new object[] { "RoadIn", Key, "5320", "公司" + Key, "未读" }, Cols(Bill(id), "BillType", "ApplyNo", "port", "CompanyOrg", "isRead"));
			Assert.Contains(RoadTable(list).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["RoadBillID"]) == id && r["CompanyOrg"].ToString() == "公司" + Key);
		}

		[Fact]
		public void RoadBillWantsItsHead()
		{
			FrmRoadBillList list = RoadList();
			TreeView tree = Get<TreeView>(list, "TVwList");
			tree.SelectedNode = tree.Nodes[0].Nodes["RoadIn"];
			Click(list, "Btn_New");
			FrmRoadBillEdit edit = Editor<FrmRoadBillEdit>();
			long id = Convert.ToInt64(Get<DataSet>(edit, "MySet").Tables[0].Rows[0]["RoadBillID"]);
			// Saving with an empty head is refused, and no roadbill row is written for the id the
			// editor assigned.
			Assert.Contains("报文不能为空", Said(edit, "Btn_Save"));
			Assert.Equal("0", BaseOp.GetValue("select count(*) from roadbill where RoadBillID = @id", "@id", id));
		}

		[Fact]
		public void RoadBillEditorAddsTrucksAndGoods()
		{
			long id = SeedBill(-1);
			SeedLine(id);
			FrmRoadBillEdit edit = OpenBill(id);
			Get<Button>(edit, "Btn_AddTruck").PerformClick();
			Fill(edit, "truckno", "粤Z" + Key);
			Get<Button>(edit, "Btn_AddPd").PerformClick();
			Fill(edit, "pdDescribe", "机器" + Key);
			Get<Button>(edit, "Btn_Save").PerformClick();
			// The added truck and goods rows are saved with VoyageNo V1, the voyage of the seeded
			// 载货清单 line.
			Assert.Equal(new object[] { "粤Z" + Key, "V1" }, BaseOp.GetDt("select truckno, VoyageNo from roadbill_truck where BILLID = @id", "@id", id).Rows[0].ItemArray);
			Assert.Equal(new object[] { "机器" + Key, "V1" }, BaseOp.GetDt("select pdDescribe, VoyageNo from roadbill_pd where BILLID = @id", "@id", id).Rows[0].ItemArray);
		}

		[Fact]
		public void RoadBillEditorDeletesLines()
		{
			long id = SeedBill(-1);
			long line = SeedLine(id);
			BaseOp.ExcStr("insert into roadbill_truck (RoadTruckID, BILLID, truckno) values (@t, @id, 'A1')", "@t", BaseOp.GetTableId("roadbill_truck"), "@id", id);
			BaseOp.ExcStr("insert into roadbill_pd (RoadPdID, BILLID, pdDescribe) values (@t, @id, 'P1')", "@t", BaseOp.GetTableId("roadbill_pd"), "@id", id);
			FrmRoadBillEdit edit = OpenBill(id);
			// Deleting the current truck and goods lines and saving clears both child tables for
			// the bill.
			Get<Button>(edit, "Btn_DelTruck").PerformClick();
			Get<Button>(edit, "Btn_DelPd").PerformClick();
			Get<Button>(edit, "Btn_Save").PerformClick();
			Assert.Equal("0", BaseOp.GetValue("select count(*) from roadbill_truck where BILLID = @id", "@id", id));
			Assert.Equal("0", BaseOp.GetValue("select count(*) from roadbill_pd where BILLID = @id", "@id", id));
			// The line itself is deleted only after the confirmation is answered Yes, and the
			// removal reaches roadbill_cus on the next save.
			Func<string> seen = Ui.Answer(m => Button(m, "Yes").PerformClick());
			Get<Button>(edit, "Btn_DelBill").PerformClick();
			Assert.Contains("确认要删除该载货清单吗", seen());
			Get<Button>(edit, "Btn_Save").PerformClick();
			Assert.Equal("0", BaseOp.GetValue("select count(*) from roadbill_cus where RoadCusID = @id", "@id", line));
		}

		[Fact]
		public void RoadBillLineWantsItsFields()
		{
			long id = SeedBill(-1);
			// A null carriageno makes the line incomplete. The save is refused, so the memo typed
			// into the head stays at the empty value SeedBill wrote.
			SeedLine(id, "carriageno", null);
			FrmRoadBillEdit edit = OpenBill(id);
			Fill(edit, "memo", "备注" + Key);
			Assert.Contains("运输工具编码不能为空", Said(edit, "Btn_Save"));
			Assert.Equal("", BaseOp.GetValue("select memo from roadbill where RoadBillID = @id", "@id", id));
		}

		[Fact]
		public void RoadBillEditorNewStartsAnotherBill()
		{
			long id = SeedBill(-1);
			FrmRoadBillEdit edit = OpenBill(id);
			Get<Button>(edit, "Btn_New").PerformClick();
			long other = Convert.ToInt64(Get<DataSet>(edit, "MySet").Tables[0].Rows[0]["RoadBillID"]);
			Assert.NotEqual(id, other);
			FillHead(edit);
			Get<Button>(edit, "Btn_Save").PerformClick();
			Assert.Equal(new object[] { Key, "RoadIn" }, Cols(Bill(other), "ApplyNo", "BillType"));
		}

		[Fact]
		public void RoadBillEditorExportsTheBill()
		{
			long id = SeedBill(-1);
			FrmRoadBillEdit edit = OpenBill(id);
			// Every dialog of the export is answered Yes. The first asks about sending to customs,
			// and the export marks the bill read and exported and stores a message containing its
			// ApplyNo.
			Func<string[]> seen = AnswerEach(t => "Yes");
			Get<Button>(edit, "Btn_Import").PerformClick();
			Assert.Contains("传给海关", seen()[0]);
			Assert.Equal(new object[] { "已读", "已导出" }, Cols(Bill(id), "isRead", "READSTATE"));
			Assert.Contains(Key, BaseOp.GetValue("select content from roadbill_xml where RoadBillID = @id", "@id", id));
		}

		[Fact]
		public void RoadBillDeletes()
		{
			long id = SeedBill(0), audited = SeedBill(0, "isAuditing", "已审核");
			SeedLine(id);
			FrmRoadBillList list = RoadList();
			SelectBill(list, id);
			Func<string> seen = Ui.Answer(m => Button(m, "Yes").PerformClick());
			Click(list, "Btn_Del");
			Assert.Contains("是否要删除", seen());
			Assert.Equal("0", BaseOp.GetValue("select count(*) from roadbill where RoadBillID = @id", "@id", id));
			Assert.Equal("0", BaseOp.GetValue("select count(*) from roadbill_cus where BILLID = @id", "@id", id));
			SelectBill(list, audited);
			// The first dialog is the delete confirmation, answered Yes, and the second is the
			// refusal for the audited bill, acknowledged with OK. The audited row stays.
			Func<string[]> refused = AnswerEach(t => t.Contains("是否") ? "Yes" : "OK");
			Click(list, "Btn_Del");
			Assert.Contains("不能删除已审核的路单", refused()[1]);
			Assert.Equal("1", BaseOp.GetValue("select count(*) from roadbill where RoadBillID = @id", "@id", audited));
		}

		[Fact]
		public void RoadBillSendsTheTickedBills()
		{
			long unread = SeedBill(0), failed = SeedBill(0, "isRead", "发送失败"), audited = SeedBill(0, "isAuditing", "已审核");
			FrmRoadBillList list = RoadList();
			// Checking Btn_Select ticks every row of the list.
			Get<CheckBox>(list, "Btn_Select").Checked = true;    // 全选
			Func<string[]> seen = AnswerEach(t => t.Contains("是否") ? "Yes" : "OK");
			Click(list, "Btn_Report");
			// The unread bill and the one that failed to send are both sent, each getting a
			// message row. The audited bill is refused and stays 未读.
			Assert.Contains(seen(), t => t.Contains("已审核回执的路单不能重复发送"));
			Assert.Equal("已读", Bill(unread)["isRead"]);
			Assert.Equal("已读", Bill(failed)["isRead"]);
			Assert.Equal("未读", Bill(audited)["isRead"]);
			Assert.Equal("2", BaseOp.GetValue("select count(*) from roadbill_xml where RoadBillID in (@a, @b)", "@a", unread, "@b", failed));
			Assert.Equal("已读", BillRows(list).Single(r => Convert.ToInt64(r["RoadBillID"]) == unread)["isRead"]);
		}

		[Fact]
		public void RoadBillShowsItsSendErrors()
		{
			long id = SeedBill(0);
			// Receipt errors are keyed by the bill id as a string in customsid, and IsError 1
			// marks them as errors.
			BaseOp.ExcStr("insert into Customs_CusMsgData (customsid, Operation, Survey_Time, IsError) values (@id, @o, now(), 1)", "@id", id.ToString(), "@o", "回执错误" + Key);
			FrmRoadBillList list = RoadList();
			SelectBill(list, id);
			Click(list, "Btn_FailXml");
			FrmErrorXml f = Editor<FrmErrorXml>();
			Assert.Equal(new object[] { "回执错误" + Key }, Get<DataTable>(f, "Mytable").Rows.Cast<DataRow>().Select(r => r["Operation"]));
		}

		[Fact]
		public void RoadBillOpensItsAttachments()
		{
			long id = SeedBill(0);
			FrmRoadBillList list = RoadList();
			SelectBill(list, id);
			Click(list, "Btn_Files");
			FrmAccessory f = Editor<FrmAccessory>();
			// The attachment form's folder is "LDLD/" followed by the bill id.
			Assert.Equal("LDLD/" + id, Get<string>(f, "Folder"));
		}

		[Fact]
		public void RoadBillListExportsToExcel()
		{
			SeedBill(0, "CompanyOrg", "公司" + Key);
			Assert.Contains(Rows(Exported(RoadList(), "Btn_Out")), r => r.Contains("公司" + Key));
		}

		[Fact]
		public void SelectStoreListsAndPicksThePackouts()
		{
			BaseOp.ExcStr("insert into t_cf_client (client_id, client_name) values (@c, @n)", "@c", Key, "@n", "客户" + Key);
			// Two packouts of one client differ only in voyage, V1 and V2, so the query by
			// numerical_no returns both.
			foreach (string voy in new[] { "V1", "V2" })
				BaseOp.ExcStr("insert into t_tr_declaration_packout (stype, client_id, numerical_no, voy, consigno, inportdate, inporttime, Taxation_date) values ('KG_ROAD_BILL', @c, @no, @v, @s, now(), now(), '2026-01-01')",
					"@c", Key, "@no", Key, "@v", voy, "@s", "S" + Key);
			using (FrmSelectStore f = new FrmSelectStore("KG_ROAD_BILL"))
			{
				f.Show();
				Get<Control>(f, "Txt_numerical_no").Text = Key;
				Get<Button>(f, "Btn_Qry").PerformClick();
				// The query runs on a background worker, so the test waits until the table exists
				// and the worker is idle.
				Pump(() => Get<DataTable>(f, "Mytable") != null && !Get<BackgroundWorker>(f, "MyWork").IsBusy);
				DataTable t = Get<DataTable>(f, "Mytable");
				Assert.Equal(new[] { "客户" + Key, "客户" + Key }, t.Rows.Cast<DataRow>().Select(r => r["client_name"].ToString()));
				// Ticking only the second row through its selec column makes SelectRow return just
				// that packout, V2.
				t.Rows[1]["selec"] = 1;
				Get<Button>(f, "Btn_Ok").PerformClick();
				Assert.Equal(DialogResult.OK, f.DialogResult);
				Assert.Equal(new[] { "V2" }, f.SelectRow.Select(r => r["voy"].ToString()));
			}
		}

		#endregion

		#region helpers

		/// <summary>A truck row of client C+key (days from now, its declaration date), numerical_no the key, with more column/value pairs.</summary>
		private long SeedTruck(int days, params object[] more)
		{
			// The id comes from BaseOp.GetTableId before the insert. The extra arguments are given
			// as alternating column names and values, and the Update that follows applies them
			// after the insert.
			long id = BaseOp.GetTableId("customstruck");
			BaseOp.ExcStr("insert into customstruck (CustomstruckID, customsid, client_no, client_name, numerical_no, Mt, declarationdate) values (@id, 0, @c, @n, @no, '码头', @d)",
				"@id", id, "@c", "C" + Key, "@n", "客户" + Key, "@no", Key, "@d", DateTime.Now.AddDays(days));
			Update("customstruck", "CustomstruckID", id, more);
			return id;
		}

		/// <summary>A road bill RoadIn made days from now, ApplyNo the key, with more column/value pairs.</summary>
		private long SeedBill(int days, params object[] more)
		{
			// createDate carries the day offset, and it decides which date windows of the
			// road-bill list show the bill.
			long id = BaseOp.GetTableId("roadbill");
			BaseOp.ExcStr("insert into roadbill (RoadBillID, BillType, actiontag, ApplyNo, conveyancetype, port, unloaddate, unloadport, declareciq, CompanyOrgCode, CompanyOrg, memo, createDate)"
				+ " values (@id, 'RoadIn', 'add', @no, '4', '5320', '2026-01-05', '深圳', '2218', '4403', '公司', '', @d)", "@id", id, "@no", Key, "@d", DateTime.Now.AddDays(days));
			Update("roadbill", "RoadBillID", id, more);
			return id;
		}

		/// <summary>A complete 载货清单 of the bill (voyage V1), with more column/value pairs.</summary>
		private long SeedLine(long bill, params object[] more)
		{
			// Every field the editor checks is filled, so a seeded line passes validation unless a
			// test overrides one, as RoadBillLineWantsItsFields does with carriageno.
			long id = BaseOp.GetTableId("roadbill_cus");
			BaseOp.ExcStr("insert into roadbill_cus (RoadCusID, BILLID, BillNo, VoyageNo, carriageno, paytype, cuscode, sumfeeqty, feepacktype, sumgrossweight, Sumcost, billcur, consignee, consigner)"
				+ " values (@id, @b, @no, 'V1', 'C1', '1', 'HKG', '2', '22', '10', '100', 'HKD', '收', '发')", "@id", id, "@b", bill, "@no", Key);
			Update("roadbill_cus", "RoadCusID", id, more);
			return id;
		}

		private static DataRow Bill(long id)
		{
			// Rows[0] throws when no bill has the id.
			return BaseOp.GetDt("select * from roadbill where RoadBillID = @id", "@id", id).Rows[0];
		}

		private static object[] Cols(DataRow row, params string[] columns)
		{
			// Values come back in the order the columns are named, so asserts can compare them
			// with a fixed array.
			return columns.Select(c => row[c]).ToArray();
		}

		private FrmTruckList TruckList()
		{
			// The list loads its rows after it is shown, so the test waits for the grid to be
			// bound before reading Mytable.
			FrmTruckList list = (FrmTruckList)Open("FrmTruckList", () => new FrmTruckList());
			Pump(() => Get<DataGridView>(list, "dgvlist").DataSource != null);
			Assert.NotNull(list.Mytable);
			return list;
		}

		private FrmRoadBillList RoadList()
		{
			FrmRoadBillList list = (FrmRoadBillList)Open("FrmRoadBillList", () => new FrmRoadBillList());
			Pump(() => Get<DataGridView>(list, "MainList").DataSource != null);
			Assert.NotNull(RoadTable(list));
			return list;
		}

		private static DataTable RoadTable(FrmRoadBillList list)
		{
			return Get<DataTable>(list, "Mytable");
		}

		/// <summary>The test's rows in the list, in its order.</summary>
		private DataRow[] TruckRows(FrmTruckList list)
		{
			return list.Mytable.Rows.Cast<DataRow>().Where(r => r["numerical_no"].ToString() == Key).ToArray();
		}

		private DataRow[] BillRows(FrmRoadBillList list)
		{
			// Deleted rows are skipped because reading a field of a deleted DataRow throws. A
			// delete can leave such rows in the table.
			return RoadTable(list).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["ApplyNo"].ToString() == Key).ToArray();
		}

		/// <summary>Opens the bill from the list (修改), as the list's row of it is chosen.</summary>
		private FrmRoadBillEdit OpenBill(long id)
		{
			// The list is refreshed first, because its default view holds only today's bills and
			// those seeded by tests are older.
			FrmRoadBillList list = RoadList();
			RoadReload(list, () => Get<ToolStripSplitButton>(list, "Btn_Represh").PerformButtonClick());
			SelectBill(list, id);
			Click(list, "Btn_Modify");
			return Editor<FrmRoadBillEdit>();
		}

		private void FillHead(FrmRoadBillEdit edit)
		{
			// These head values match those SeedBill writes, so a bill saved from the form looks
			// like a seeded one.
			foreach (string[] box in new[] { new[] { "ApplyNo", Key }, new[] { "conveyancetype", "4" }, new[] { "port", "5320" }, new[] { "unloaddate", "2026-01-05" },
				new[] { "unloadport", "深圳" }, new[] { "declareciq", "2218" }, new[] { "CompanyOrgCode", "4403" }, new[] { "CompanyOrg", "公司" + Key } })
				Get<Control>(edit, box[0]).Text = box[1];
			// ValidateChildren commits the typed text to the bindings before the caller saves.
			edit.ValidateChildren();
		}

		/// <summary>Shows the dialog and saves it unfilled: refused with the message, not closed OK.</summary>
		private static void Refuses(Form f, string message)
		{
			// using disposes the dialog even if an assert fails.
			using (f)
			{
				f.Show();
				Assert.Contains(message, Said(f, "btn_save"));
				Assert.NotEqual(DialogResult.OK, f.DialogResult);
			}
		}

		private static void RoadReload(Form list, Action job)
		{
			// The road-bill list's grid and worker are named here, because Reload's defaults do
			// not fit this form.
			Reload(list, job, "MainList", "MyWork");
		}

		private static void SelectTruck(FrmTruckList list, long id)
		{
			DataGridView grid = Get<DataGridView>(list, "dgvlist");
			// First throws when the truck is not in the grid. Making a cell of the row current
			// selects it as the current truck.
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CustomstruckID"].Value.ToString() == id.ToString()).Cells["numerical_no"];
		}

		private static void SelectBill(FrmRoadBillList list, long id)
		{
			DataGridView grid = Get<DataGridView>(list, "MainList");
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RoadBillID"].Value.ToString() == id.ToString()).Cells["ApplyNo"];
		}

		/// <summary>Ticks the trucks' rows (the grid's current cell, a tick box, is left first: Mono's grid writes it back as it loses the focus).</summary>
		private static void Tick(FrmTruckList list, params long[] ids)
		{
			Get<DataGridView>(list, "dgvlist").CurrentCell = null;
			// The tick is written into the bound table's selec_cw column, not clicked in the grid.
			foreach (DataRow r in list.Mytable.Rows.Cast<DataRow>().Where(r => ids.Contains(Convert.ToInt64(r["CustomstruckID"]))))
				r["selec_cw"] = 1;
		}

		/// <summary>Picks a row of a selector's code table, as a click in its list does.</summary>
		private static void Pick(MyComBox box, DataRow row)
		{
			// The DataRowView wrapping the row is what the combo box's private MyList_Picked
			// handler receives, and reflection invokes that handler directly.
			DataRowView item = new DataView(row.Table).Cast<DataRowView>().Single(v => v.Row == row);
			box.GetType().GetMethod("MyList_Picked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { item });
		}

		private static Form Open(string code, Func<Form> make)
		{
			// Screens registered in FrmMain open through it. Otherwise the form is built here,
			// tagged with its code and shown.
			if (FrmMain.Screens.ContainsKey(code))
				return FrmMain.Open(code);
			Form form = make();
			form.Tag = code;
			form.Show();
			return form;
		}

		/// <summary>The form a job opened last.</summary>
		private static T Editor<T>() where T : Form
		{
			// Waits up to 3000 for a form of the type. Last takes the most recently opened one,
			// and the second Pump's condition never holds, so it runs for its whole limit of 100
			// while the form finishes loading.
			Pump(() => Application.OpenForms.OfType<T>().Any(), 3000);
			T edit = Application.OpenForms.OfType<T>().Last();
			Pump(() => false, 100);
			return edit;
		}

		/// <summary>Answers every modal form the job opens with the button its text asks for; returns what they showed.</summary>
		private static Func<string[]> AnswerEach(Func<string, string> button)
		{
			System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
			Func<string> current = null;
			Action arm = null;
			// The handler re-arms itself before clicking, because the click can open the next
			// dialog at once. Each dialog's text is read through the pending answer's function and
			// picks the button to press.
			arm = delegate
			{
				current = Ui.Answer(m =>
				{
					string text = current();
					seen.Add(text);
					arm();
					Button(m, button(text)).PerformClick();
				});
			};
			arm();
			// The returned function reads the last armed answer before copying the texts seen so
			// far.
			return () => { current(); return seen.ToArray(); };
		}

		#endregion
	}
}

/*
 * Exercises the message send-and-receive list, its path-settings dialog, the download settings
 * screen and the single-window download screen against the database. Every message folder key in
 * the program's ini file is pointed at a fresh temp directory. The constructor blanks the
 * ZGZHPathSet folder keys through Ini, which records each old value in Saved. Dispose writes those
 * values back, closes every open form except FrmMain and deletes the directory. Seeded
 * declarations get bill numbers "H7N" + id. Helpers wait on the list's MyWork worker, or poll with
 * Until while its background send and receive loops run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>Messages: FrmInCustomsXmlList 报关单报文收发 (FrmInCustomsXmlQry, FrmReportXmlPath), FrmDownSetUp 参数设置,
	/// FrmDownDataFromSingleWindow 从单一窗口下载数据; their buttons, on customs_test and folders under a temp dir.</summary>
	public class MessagesTests : IDisposable
	{
		/// <summary>
		/// Namespace of the ceb receipt files written by the receive tests.
		/// </summary>
		private const string Ceb = "http://www.chinaport.gov.cn/ceb";
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own temp folder.
		/// </summary>
		private readonly string Dir = Path.Combine(Path.GetTempPath(), "H7" + Guid.NewGuid().ToString("N").Substring(0, 8));
		/// <summary>
		/// Section, key and old value of each ini write made through Ini; Dispose restores them.
		/// </summary>
		private readonly System.Collections.Generic.List<Tuple<string, string, string>> Saved = new System.Collections.Generic.List<Tuple<string, string, string>>();

		public MessagesTests()
		{
			// The folder has to exist before Folder and Browse place or pick anything in it.
			Directory.CreateDirectory(Dir);
			// the message folders of the ini file: none set unless a test sets it
			foreach (string key in new[] { "CustomPath", "RCustomPath", "CCustomPath", "SCustomPath", "SendCdFilesPath", "RevCdFilesPath", "CustomsRepot", "Eportal01", "Eportal03", "EDI2223" })
				Ini("ZGZHPathSet", key, "");
		}

		public void Dispose()
		{
			// Restores in reverse order, so a key written twice in one test ends with the value it
			// had before the test.
			foreach (Tuple<string, string, string> old in Saved.AsEnumerable().Reverse())
				BaseOp.WriteIniData(old.Item1, old.Item2, old.Item3);
			// The open forms are copied first, because disposing a form changes
			// Application.OpenForms during the loop.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				if (f.Name != "FrmMain")
					f.Dispose();
			Directory.Delete(Dir, true);
		}

		// ---- FrmInCustomsXmlList 报关单报文收发: the list's queries

		[Fact]
		public void RefreshListsTheUnprocessedDeclarations()
		{
			// Both are unprocessed, but the 海关退单 one must stay out of the refreshed listing.
			long open = Seed("未处理", "生成报关单"), returned = Seed("未处理", "海关退单");
			Form f = OpenList();
			Split(f, "Btn_refesh").PerformButtonClick();
			Wait(f);
			Assert.Contains(open, Listed(f));
			Assert.DoesNotContain(returned, Listed(f));
		}

		[Fact]
		public void SearchFindsTheBillNumber()
		{
			long id = Seed("已处理", "待海关接收");
			Form f = OpenList();
			Control search = Find(f, "TxtSearch");
			search.Text = No(id);
			// The search runs on the Return key through the box's OnKeyDown.
			Key(search, Keys.Return);
			Wait(f);
			Assert.Equal(new[] { id }, Listed(f));
		}

		[Fact]
		public void QueryDialogNarrowsTheList()
		{
			long id = Seed("已处理", "待海关接收"), other = Seed("已处理", "待海关接收");
			Form f = OpenList();
			// The dialog handler is armed before the button press. It types the first bill number
			// and confirms, and seen() returns the dialog's text, which is checked against the
			// query title.
			Func<string> seen = Ui.Answer(d =>
			{
				Find(d, "numerical_no").Text = No(id);
				((Button)Find(d, "Btn_Ok")).PerformClick();
			});
			Split(f, "Btn_Qry").PerformButtonClick();
			Assert.StartsWith("报文查询 - 商检房产生", seen());
			Wait(f);
			Assert.Equal(new[] { id }, Listed(f));
		}

		[Fact]
		public void OwnQueryTakesTheGridsConditions()
		{
			long id = Seed("已处理", "待海关接收");
			Form f = OpenList();
			Func<string> seen = Ui.Answer(d =>
			{
				DataTable t = (DataTable)((DataGridView)Find(d, "MainList")).DataSource;
				// The condition row's values follow the dialog table's column order: joiner,
				// field, operator, value.
				t.Rows.Add("并且", "numerical_no", "等于", No(id));
				((Button)Find(d, "Btn_Ok")).PerformClick();
			});
			Item(f, "Btn_SelfQry").PerformClick();
			Assert.NotNull(seen());
			Wait(f);
			Assert.Equal(new[] { id }, Listed(f));
		}

		[Theory]
		[InlineData("Btn_Zbz", "暂不申报")]
		[InlineData("Btn_Ysc", "已删除")]
		[InlineData("Btn_Wsb", "海关退单")]
		public void PresetQueryListsItsUnreadDeclarations(string item, string status)
		{
			// The first two are 2 days old and differ only in the read mark. The third is unread
			// but 40 days old.
			long id = Seed("未读", status), read = Seed("已读", status), old = Seed("未读", status);
			// The ages are taken from the database's now(), so the month limit checked below is
			// measured on the server's clock.
			BaseOp.ExcStr("update customs set applydate = now() - interval 2 day where customsid in (@a, @b)", "@a", id, "@b", read);
			BaseOp.ExcStr("update customs set applydate = now() - interval 40 day where customsid = @a", "@a", old);
			Form f = OpenList();
			Item(f, item).PerformClick();
			Wait(f);
			Assert.Contains(id, Listed(f));
			Assert.DoesNotContain(read, Listed(f));
			// 海关退单 only within the last month of the server's date
			Assert.Equal(item != "Btn_Wsb", Listed(f).Contains(old));
		}

		// ---- sending

		[Fact]
		public void SendWritesTheReadyDeclarationsMessage()
		{
			long id = Seed("1", "生成报关单");
			// Only the send folder is set. The send loop runs in the background, so Until polls
			// the status the send writes.
			Ini("ZGZHPathSet", "CustomPath", Dir);
			Form f = OpenList();
			Item(f, "Btn_Send").PerformClick();
			Until(() => BaseOp.GetValue("select status from customs where customsid = @id", "@id", id) == "待海关接收");
			// closing is refused while it sends
			Func<string> told = Ui.Ok();
			Item(f, "Btn_Close").PerformClick();
			Assert.Contains("正在发送报文", told());
			// Stopping the send leaves the form open.
			Item(f, "Btn_StopSend").PerformClick();
			Assert.True(f.Visible);
			DataTable sent = BaseOp.GetDt("select orderNo, outputfilename from customs where customsid = @id", "@id", id);
			// orderNo is the id zero-padded to 18 digits; id 42 gives 000000000000000042. The
			// output file name starts with that number and '_'.
			Assert.Equal(id.ToString("D18"), sent.Rows[0]["orderNo"]);
			string file = Path.Combine(Dir, (string)sent.Rows[0]["outputfilename"]);
			Assert.StartsWith(id.ToString("D18") + "_", Path.GetFileName(file));
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.Load(file);
			Assert.Equal(No(id), xml.SelectSingleNode("/DecMessage/报关/Row/numerical_no").InnerText);
			// The send also logs a Customs_CusMsgData row for the declaration; its customsid
			// column is compared as text.
			Assert.Equal("待海关接收", BaseOp.GetValue("select Operation from Customs_CusMsgData where customsid = @id", "@id", id.ToString()));
			Item(f, "Btn_Close").PerformClick();
			// Once sending has stopped, Close hides the list.
			Assert.False(f.Visible);
		}

		[Fact]
		public void SendWantsTheMessageFolder()
		{
			Form f = OpenList();
			Func<string> told = Ui.Answer(m => Ui.Controls(m).OfType<Button>().Last().PerformClick());    // 否
			Item(f, "Btn_Send").PerformClick();
			// With no send folder set, the send asks a question first; declining it leaves
			// Btn_Send enabled, so no send started.
			Assert.Contains("当前未设置路径", told());
			Assert.True(Item(f, "Btn_Send").Enabled);
		}

		// ---- receiving

		[Fact]
		public void RetrieveReadsTheReceiptsAndMovesTheirFiles()
		{
			long taken = Seed("已处理", "待海关接收"), failed = Seed("已处理", "待海关接收");
			string takenNo = Order(taken), failedNo = Order(failed);
			// The receipt, handled and error folders become RCustomPath, CCustomPath and
			// SCustomPath.
			string receipts = Folder("回执"), done = Folder("已处理"), errors = Folder("错误");
			Ini("ZGZHPathSet", "RCustomPath", receipts);
			Ini("ZGZHPathSet", "CCustomPath", done);
			Ini("ZGZHPathSet", "SCustomPath", errors);
			// A success receipt with the first declaration's orderNo and a guid; the guid must end
			// up in customs.seqno.
			File.WriteAllText(Path.Combine(receipts, "A_Receive_Success.xml"), "<ceb:Receipt xmlns:ceb=\"" + Ceb + "\"><ceb:orderNo>" + takenNo + "</ceb:orderNo><ceb:guid>G-" + taken + "</ceb:guid></ceb:Receipt>");
			// A receipt named after the same orderNo, whose processStatus becomes the
			// declaration's status.
			File.WriteAllText(Path.Combine(receipts, "B_" + takenNo + ".xml"), "<ceb:Receipt xmlns:ceb=\"" + Ceb + "\"><orderNo>" + takenNo + "</orderNo><ceb:processStatus>海关退单</ceb:processStatus>"
				+ "<ceb:processCode>2</ceb:processCode><ceb:processMessage>品名不符</ceb:processMessage></ceb:Receipt>");
			// A Receive_Fail file named with the second orderNo marks that declaration 发送失败 and
			// logs its returnInfo as an error message row.
			File.WriteAllText(Path.Combine(receipts, "C_" + failedNo + "_Receive_Fail.xml"), "<ceb:Receipt xmlns:ceb=\"" + Ceb + "\"><returnInfo>报文格式错误</returnInfo></ceb:Receipt>");
			// Unclosed XML, which must go to the error folder rather than the handled one.
			File.WriteAllText(Path.Combine(receipts, "D_broken.xml"), "<Receipt>");
			Form f = OpenList();
			Item(f, "Btn_Retrieve").PerformClick();
			// Waits until every receipt has left the folder and the status label counts three
			// successes.
			Until(() => Directory.GetFiles(receipts).Length == 0 && Find(f, "Lbl_Show").Text.Contains("接收成功：3"));
			Item(f, "Btn_StopRetrieve").PerformClick();
			string day = DateTime.Now.ToString("yyyyMMdd");
			// Handled files go into a subfolder of the handled folder named after today's date as
			// yyyyMMdd.
			Assert.Equal(new[] { "A_Receive_Success.xml", "B_" + takenNo + ".xml", "C_" + failedNo + "_Receive_Fail.xml" }, Directory.GetFiles(Path.Combine(done, day)).Select(Path.GetFileName).OrderBy(n => n).ToArray());
			Assert.True(File.Exists(Path.Combine(errors, day, "D_broken.xml")));
			Assert.Equal("G-" + taken, BaseOp.GetValue("select seqno from customs where customsid = @id", "@id", taken));
			Assert.Equal("海关退单", BaseOp.GetValue("select status from customs where customsid = @id", "@id", taken));
			Assert.Equal("发送失败", BaseOp.GetValue("select status from customs where customsid = @id", "@id", failed));
			Assert.Equal("报文格式错误", BaseOp.GetValue("select DateCli from Customs_CusMsgData where customsid = @id and IsError = 1", "@id", failed.ToString()));
		}

		[Fact]
		public void RetrieveImportsTheInspectionsDeclarations()
		{
			// The pre-entry number is "H7" plus 16 hex digits, and the credit code prefixes it
			// with "91"; both are unique to this run.
			string preent = "H7" + Guid.NewGuid().ToString("N").Substring(0, 16), credit = "91" + preent;
			string reports = Folder("报关单"), done = Folder("已处理");
			Ini("ZGZHPathSet", "RCustomPath", Folder("回执"));
			Ini("ZGZHPathSet", "CCustomPath", done);
			Ini("ZGZHPathSet", "SCustomPath", Folder("错误"));
			Ini("ZGZHPathSet", "CustomsRepot", reports);
			// Both files hold the same declaration, so the checks below show that it is imported
			// only once.
			File.WriteAllText(Path.Combine(reports, "a.xml"), Inspection(preent, credit), Encoding.UTF8);
			File.WriteAllText(Path.Combine(reports, "b.xml"), Inspection(preent, credit), Encoding.UTF8);     // the same declaration again
			Form f = OpenList();
			Item(f, "Btn_Retrieve").PerformClick();
			Until(() => Directory.GetFiles(reports).Length == 0);
			Item(f, "Btn_StopRetrieve").PerformClick();
			// customs_more rows are joined to the declaration through more_id = customsid.
			DataTable head = BaseOp.GetDt("select c.*, m.* from customs c join customs_more m on m.more_id = c.customsid where c.customsno = @p", "@p", preent);
			Assert.Equal(1, head.Rows.Count);
			DataRow h = head.Rows[0];
			Assert.Equal("INPUT", h["customstypeid"]);
			Assert.Equal("生成报关单", h["status"]);
			Assert.Equal("商检房导入", h["username"]);
			Assert.Equal("收货人" + preent, h["tradeunit"]);
			// exportdate is taken from the file's SBRQ yyyyMMdd value.
			Assert.Equal("2024-03-05 00:00:00", h["exportdate"]);
			// The two container numbers are stored joined with a comma.
			Assert.Equal("C1,C2", h["containernos"]);
			// The amount is the sum of the lines' ZHHJ values: 100.5 + 200 = 300.5.
			Assert.Equal("300.5", Convert.ToDecimal(h["amount"]).ToString("0.##"));
			Assert.StartsWith("INPUT", (string)h["numerical_no"]);
			// The lines come back in XH order, which is stored in seqNo.
			DataTable lines = BaseOp.GetDt("select gname, total, country, destinationcountry from customs_detail where declare_id = @id order by seqNo", "@id", h["customsid"]);
			// an import's origin (YDGB) is the line's country, its destination (MDGB) the destination country
			Assert.Equal(new object[] { "螺丝", 100.5m, "中国香港", "中国" }, lines.Rows[0].ItemArray);
			Assert.Equal(2, lines.Rows.Count);
			// One customs_truck row for each SUB_INVT_HEAD_VO container.
			Assert.Equal("2", BaseOp.GetValue("select count(*) from customs_truck where declare_id = @id", "@id", h["customsid"]));
			// The LicenseDoc's DZ_NO becomes the customs_bill document number.
			Assert.Equal("L-" + preent, BaseOp.GetValue("select docno from customs_bill where declare_id = @id", "@id", h["customsid"]));
			// The trading unit is registered under its credit code with its name.
			Assert.Equal("收货人" + preent, BaseOp.GetValue("select fullname from customs_iden_h where iden_uni_code = @c", "@c", credit));
			// The overseas consignor is added once, although two files name it.
			Assert.Equal("1", BaseOp.GetValue("select count(*) from Overseassupplier where fullname = @n", "@n", "境外" + preent));
			// Both declaration files are moved into today's handled folder.
			Assert.Equal(2, Directory.GetFiles(Path.Combine(done, DateTime.Now.ToString("yyyyMMdd"))).Length);
		}

		[Fact]
		public void RetrieveReadsTheChecklistAndRoadReceipts()
		{
			long approved = Seed("已处理", "待海关接收"), listed = Seed("已处理", "待海关接收");
			string approvedNo = Order(approved), listedNo = Order(listed), road = "R" + listedNo;
			// Two road bills: the first has the road number and is answered by a namespaced
			// receipt, the second has "B" appended and is answered by a plain one.
			long roadApproved = BaseOp.GetTableId("roadbill"), roadListed = BaseOp.GetTableId("roadbill");
			BaseOp.ExcStr("insert into roadbill (RoadBillID, ApplyNo) values (@id, @no), (@id2, @no2)", "@id", roadApproved, "@no", road, "@id2", roadListed, "@no2", road + "B");
			string checklists = Folder("核注"), roads = Folder("路单"), copies = Folder("清单"), done = Folder("已处理");
			// The MAWB receipt below must be copied to the folder in this output-path row.
			BaseOp.ExcStr("insert into customoutputpathset (companycode, name, filename) values ('00000', '示例公司', @f)", "@f", copies);
			Ini("ZGZHPathSet", "RCustomPath", Folder("回执"));
			Ini("ZGZHPathSet", "CCustomPath", done);
			Ini("ZGZHPathSet", "SCustomPath", Folder("错误"));
			Ini("ZGZHPathSet", "Eportal01", checklists);
			Ini("ZGZHPathSet", "RevCdFilesPath", roads);
			Ini("ZGZHPathSet", "CustomsRepot", Path.Combine(done, "无此目录"));    // a declarations folder that is not there is passed over
			// A Rtn_Mawb_Success file named with the first declaration's orderNo; its ListGUID
			// must become that declaration's seqno.
			File.WriteAllText(Path.Combine(checklists, "Rtn_Mawb_Success_" + approvedNo + ".xml"),
				"<Rtn_Mawb_Success><FileName>860090110_Rtn_Mawb_Success.xml</FileName><ListGUID>HZ-" + approved + "</ListGUID></Rtn_Mawb_Success>");
			// The checklist receipt's bill head number, the date part of its returnTime and its
			// manageResult must become bondinvtno, bondinvtdate and status.
			File.WriteAllText(Path.Combine(checklists, "MAWB_" + listedNo + ".xml"), "<ceb:Receipt xmlns:ceb=\"" + Ceb + "\"><ceb:FileName>个体回执.MAWB.xml</ceb:FileName>"
				+ "<ceb:hgBillHeadNo>QD" + listed + "</ceb:hgBillHeadNo><ceb:cargoNo>" + listedNo + "</ceb:cargoNo><ceb:copCode>4403</ceb:copCode><ceb:manageResult>审核通过</ceb:manageResult>"
				+ "<ceb:returnTime>2024-03-05 10:00:00</ceb:returnTime></ceb:Receipt>");
			// The logisticsStatus text of this receipt is copied into READSTATE as it stands.
			File.WriteAllText(Path.Combine(roads, "A_Receive_Success.xml"), "<r:Back xmlns:r=\"http://transcod.100ec.cn/Interface/Html/roadBackMess\"><r:logisticsNo>" + road
				+ "</r:logisticsNo><r:logisticsStatus>已接收</r:logisticsStatus></r:Back>");
			// An unprefixed receipt whose status code O must show as 海关放行.
			File.WriteAllText(Path.Combine(roads, "B.xml"), "<Back><logisticsNo>" + road + "B</logisticsNo><LogisticsStatus>O</LogisticsStatus></Back>");
			Form f = OpenList();
			Item(f, "Btn_Retrieve").PerformClick();
			Until(() => Directory.GetFiles(checklists).Length + Directory.GetFiles(roads).Length == 0);
			Item(f, "Btn_StopRetrieve").PerformClick();
			Assert.Equal("HZ-" + approved, BaseOp.GetValue("select seqno from customs where customsid = @id", "@id", approved));
			DataTable bill = BaseOp.GetDt("select bondinvtno, bondinvtdate, status from customs where customsid = @id", "@id", listed);
			Assert.Equal(new object[] { "QD" + listed, "2024-03-05", "审核通过" }, bill.Rows[0].ItemArray);
			Assert.True(File.Exists(Path.Combine(copies, "MAWB_" + listedNo + ".xml")));
			Assert.Equal("已接收", BaseOp.GetValue("select READSTATE from roadbill where RoadBillID = @id", "@id", roadApproved));
			Assert.Equal("海关放行", BaseOp.GetValue("select READSTATE from roadbill where RoadBillID = @id", "@id", roadListed));
			// Two checklist and two road files, all four moved into today's handled folder.
			Assert.Equal(4, Directory.GetFiles(Path.Combine(done, DateTime.Now.ToString("yyyyMMdd"))).Length);
		}

		[Fact]
		public void DoubleClickOpensTheDeclaration()
		{
			long id = Seed("未处理", "待海关接收");
			Form f = Listing(id);
			DataGridView list = (DataGridView)Find(f, "MainList");
			// Invokes the grid's protected OnDoubleClick directly; the declaration editor it opens
			// must be owned by the list.
			list.GetType().GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
			Form editor = Application.OpenForms.OfType<FrmCustomNew>().Last();
			Assert.Same(f, editor.Owner);
		}

		[Fact]
		public void RetrieveWantsTheReceiptFolder()
		{
			Form f = OpenList();
			Func<string> told = Ui.Ok();
			Item(f, "Btn_Retrieve").PerformClick();
			Assert.Contains("回执目标路径为空", told());
			// Without a receipt folder the retrieve loop never starts, so its stop button stays
			// disabled.
			Assert.False(Item(f, "Btn_StopRetrieve").Enabled);
		}

		[Fact]
		public void SendFailShowsTheDeclarationsErrors()
		{
			// One error message and one ordinary message; the send-fail screen must list only the
			// row with IsError = 1.
			FrmErrorXml shown = Shown<FrmErrorXml>("发送失败", "(@c, '发送失败', now(), '报文格式错误', 1), (@c, '待海关接收', now(), '', 0)", "Btn_SendFail");
			// GridList's DataSource is read by reflection, because the test does not rely on the
			// grid's type.
			DataTable rows = (DataTable)Find(shown, "GridList").GetType().GetProperty("DataSource").GetValue(Find(shown, "GridList"));
			Assert.Equal("报文格式错误", rows.Rows.Cast<DataRow>().Single()["DateCli"]);
		}

		[Fact]
		public void SendProceShowsTheDeclarationsSteps()
		{
			// The progress screen lists both message rows of the declaration.
			Assert.Equal(2, Shown<FrmCusStatus>("待海关接收", "(@c, '待海关接收', now(), '', 0), (@c, '回执：海关退单', now(), '品名不符', 0)", "Btn_SendProce").GridList.Rows.Count);
		}

		// ---- FrmReportXmlPath 路径设置 (the list's Btn_Read)

		[Fact]
		public void PathSettingSavesTheFoldersAndTheCompany()
		{
			string code = "H7" + Guid.NewGuid().ToString("N").Substring(0, 6);
			Form f = OpenList();
			Exception failed = null;
			string message = null;
			// Exceptions inside the dialog handler are kept in failed and asserted afterwards. The
			// dialog is closed in every case, so the Btn_Read click returns.
			Func<string> seen = Ui.Answer(d =>
			{
				try
				{
					Browse(d, "Btn_CustomsPath", Folder("发送"));
					// The Rev95 box is saved as the Eportal01 key, as the check below shows.
					foreach (string[] box in new[] { new[] { "RCustompath", "回执" }, new[] { "CCustompath", "已处理" }, new[] { "SCustompath", "错误" }, new[] { "Rev95", "核注95" } })
						Find(d, box[0]).Text = Path.Combine(Dir, box[1]);
					((TabControl)Find(d, "myTab1")).SelectedIndex = 1;     // the company's page
					Application.DoEvents();
					Type(d, "CopCode", code);
					Type(d, "CopName", "报关行" + code);
					Type(d, "EnterpriseCode", "4403" + code);
					Func<string> told = Ui.Ok();
					((Button)Find(d, "Btn_Save")).PerformClick();
					// A null here means Save showed no message box.
					message = told();
				}
				catch (Exception ex)
				{
					failed = ex;
				}
				d.Close();
			});
			Item(f, "Btn_Read").PerformClick();
			Assert.NotNull(seen());
			Assert.Null(failed);
			Assert.Null(message);
			Assert.Equal(Path.Combine(Dir, "发送"), BaseOp.ReadIniData("ZGZHPathSet", "CustomPath", ""));
			Assert.Equal(Path.Combine(Dir, "错误"), BaseOp.ReadIniData("ZGZHPathSet", "SCustomPath", ""));
			Assert.Equal(Path.Combine(Dir, "核注95"), BaseOp.ReadIniData("ZGZHPathSet", "Eportal01", ""));
			// The company's page is saved to dtsetting under its CopCode.
			Assert.Equal("报关行" + code, BaseOp.GetValue("select CopName from dtsetting where CopCode = @c", "@c", code));
		}

		[Fact]
		public void PathSettingWantsTheHandledFolder()
		{
			using (FrmReportXmlPath d = new FrmReportXmlPath())
			{
				d.Show();
				Find(d, "Custompath").Text = Path.Combine(Dir, "发送");
				// The handled folder is left empty, so the save is refused.
				Find(d, "CCustompath").Text = "";
				Func<string> told = Ui.Ok();
				((Button)Find(d, "Btn_Save")).PerformClick();
				Assert.Contains("出库申报报文导出路径不能为空", told());
				// The send folder is already written to the ini file although the save was
				// refused, while CCustomPath stays empty.
				Assert.Equal(Path.Combine(Dir, "发送"), BaseOp.ReadIniData("ZGZHPathSet", "CustomPath", ""));
				Assert.Equal("", BaseOp.ReadIniData("ZGZHPathSet", "CCustomPath", ""));
			}
		}

		[Theory]
		[InlineData("Btn_CustomsPath", "Custompath")]
		[InlineData("Btn_RCustomsPath", "RCustompath")]
		[InlineData("Btn_CCustomsPath", "CCustompath")]
		[InlineData("Btn_SCustomsPath", "SCustompath")]
		[InlineData("Btn_Send95", "Send95")]
		[InlineData("Btn_Rev95", "Rev95")]
		[InlineData("Btn_SendB1", "SendB1")]
		[InlineData("Btn_RevB1", "RevB1")]
		[InlineData("Btn_SendZ8", "SendZ8")]
		[InlineData("Btn_RevZ8", "RevZ8")]
		[InlineData("Btn_SendCdFilesPath", "SendCdFilesPath")]
		[InlineData("Btn_RevCdFilesPath", "RevCdFilesPath")]
		[InlineData("Btn_CustomsRepotPath", "CustomsRepotPath")]
		public void PathSettingBrowsesForItsFolder(string button, string box)
		{
			FrmReportXmlPath d = new FrmReportXmlPath();
			d.Show();
			// Each browse button must fill its own text box with the picked folder.
			Browse(d, button, Dir);
			Assert.Equal(Dir, Find(d, box).Text);
			((Button)Find(d, "Btn_Close")).PerformClick();
			// Btn_Close hides the dialog.
			Assert.False(d.Visible);
		}

		// ---- FrmDownSetUp 参数设置

		[Fact]
		public void DownSetUpSavesTheParameters()
		{
			string url = "http://127.0.0.1/" + Guid.NewGuid().ToString("N");
			// The ini key is blanked, so the check below sees the value that this save writes.
			Ini("bg_get_chuan", "key", "");
			Form f = Open(() => new FrmDownSetUp(), "FrmDownSetUp");
			// TOPX holds two comma-separated values; txtX shows the first.
			Assert.Equal(BaseOp.GetValue("select TOPX from DECLARATIONSET").Split(',')[0], Find(f, "txtX").Text);
			Find(f, "txtX").Text = "0.2";
			Find(f, "fxY").Text = "3";
			Find(f, "userno").Text = "H7客户";
			Find(f, "CustomsUrl").Text = url;
			Browse(f, "Btn_CustomsPath", Dir);
			Assert.Equal(Dir, Find(f, "pdfpath").Text);
			((Button)Find(f, "Btn_Save")).PerformClick();
			Assert.False(f.Visible);
			DataTable set = BaseOp.GetDt("select TOPX, LEFTY, CUSTOMSNUM, CUSTOMSURL from DECLARATIONSET");
			// After the save, TOPX starts with txtX's value and LEFTY ends with fxY's value, each
			// keeping its other part.
			Assert.Equal(new object[] { "0.2,0.1", "1,3", "H7客户", url }, set.Rows[0].ItemArray);
			// The picked PDF folder is kept in the ini file rather than in DECLARATIONSET.
			Assert.Equal(Dir, BaseOp.ReadIniData("bg_get_chuan", "key", ""));
			// opened again, it shows what was saved
			Form again = Open(() => new FrmDownSetUp(), "FrmDownSetUp");
			Assert.Equal("3", Find(again, "fxY").Text);
			Assert.Equal(url, Find(again, "CustomsUrl").Text);
		}

		[Fact]
		public void DownSetUpWantsTheBarcodePosition()
		{
			Form f = Open(() => new FrmDownSetUp(), "FrmDownSetUp");
			string before = BaseOp.GetValue("select TOPX from DECLARATIONSET");
			Find(f, "txtX").Text = "";
			Func<string> told = Ui.Ok();
			((Button)Find(f, "Btn_Save")).PerformClick();
			Assert.Contains("请输入条码上边坐标", told());
			Assert.True(f.Visible);
			// The refused save leaves TOPX as it was and the form open.
			Assert.Equal(before, BaseOp.GetValue("select TOPX from DECLARATIONSET"));
			((Button)Find(f, "Btn_Close")).PerformClick();
			Assert.False(f.Visible);
		}

		[Fact]
		public void DownSetUpUploadsTheSealsAndShowsThem()
		{
			string png = Path.Combine(Dir, "seal.png");
			// A 7×5 PNG, whose size the reloaded picture is checked against below.
			using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(7, 5))
				image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
			Form f = Open(() => new FrmDownSetUp(), "FrmDownSetUp");
			// Each entry holds the upload button, the file name stored on the server and the
			// picture box that shows it.
			foreach (string[] seal in new[] { new[] { "Btn_Seal", "Seal.png", "Pic_logo" }, new[] { "Btn_Seal2", "Seal2.png", "Pic_logo2" } })
			{
				// The file dialog is answered before the button opens it.
				Func<string> picked = PickFile(png);
				((Button)Find(f, seal[0])).PerformClick();
				picked();
				// The uploaded bytes are kept in serverfile under folder 'Seal' with the fixed
				// file name.
				Assert.Equal(File.ReadAllBytes(png), (byte[])BaseOp.GetDt("select content from serverfile where folder = 'Seal' and filename = @n", "@n", seal[1]).Rows[0][0]);
				// Right after upload the picture box shows the local file.
				Assert.Equal(png, ((PictureBox)Find(f, seal[2])).ImageLocation);
			}
			// opened again, the seals come from the server's web folder (its stand-in)
			using (new FileServer.ServerFileSite("http://127.0.0.1:18091/", (folder, name) =>
			{
				// Serves a serverfile row's content by folder and file name, or null when there is
				// no such row.
				DataTable dt = BaseOp.GetDt("select content from serverfile where folder = @f and filename = @n", "@f", folder, "@n", name);
				return dt.Rows.Count == 0 ? null : (byte[])dt.Rows[0][0];
			}))
			{
				Form again = Open(() => new FrmDownSetUp(), "FrmDownSetUp");
				PictureBox logo = (PictureBox)Find(again, "Pic_logo2");
				// On a fresh open the picture comes from SealUrl plus the file name.
				Assert.Equal(GlobaVariable.Var.SealUrl + "Seal2.png", logo.ImageLocation);
				// The image loads asynchronously, so Until polls until it has the uploaded size.
				Until(() => logo.Image != null && logo.Image.Size == new System.Drawing.Size(7, 5));
			}
		}

		// ---- FrmDownDataFromSingleWindow 从单一窗口下载数据

		[Fact]
		public void SingleWindowPastesTheNumbers()
		{
			Form f = Open(() => new FrmDownDataFromSingleWindow(new DataTable(), "I"), "FrmDownDataFromSingleWindow");
			// A line with a tab-separated remark and a blank line: only each line's first field is
			// kept and the blank line is dropped.
			Clipboard.SetText("5301-2024-001\t备注\r\n\r\n5301-2024-002\r\n");
			((Button)Find(f, "Btn_Past")).PerformClick();
			DataGridView list = (DataGridView)Find(f, "MainList");
			Assert.Equal(new[] { "5301-2024-001", "5301-2024-002" }, list.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["tybh"].Value).ToArray());
		}

		[Fact]
		public void SingleWindowLoginShowsThePortalThenSaveKeepsTheLogin()
		{
			Form f = Open(() => new FrmDownDataFromSingleWindow(new DataTable(), "I"), "FrmDownDataFromSingleWindow");
			Control browser = Find(f, "WebLogin");
			((Button)Find(f, "Btn_Ok")).PerformClick();
			// Login shows the portal browser.
			Assert.True(browser.Visible);
			((Button)Find(f, "Btn_Save")).PerformClick();
			Assert.False(browser.Visible);
			// Save hides the browser and marks the screen as logged in.
			Assert.Equal("已登录", Find(f, "Lbl_show").Text);
			// a double click on the panel brings the browser back
			Control panel = Find(f, "MyPanel");
			panel.GetType().GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { EventArgs.Empty });
			Assert.True(browser.Visible);
			((Button)Find(f, "Btn_Close")).PerformClick();
			Assert.False(f.Visible);
		}

		[Fact]
		public void SingleWindowDownloadsEachDeclarationsDocuments()
		{
			string portal = Folder("portal"), save = Folder("下载");
			// The portal folder holds one folder per declaration number without dashes, with its
			// documents under a type folder "I".
			Directory.CreateDirectory(Path.Combine(portal, "5301202400001", "I"));
			File.WriteAllText(Path.Combine(portal, "5301202400001", "I", "发票.pdf"), "invoice");
			File.WriteAllText(Path.Combine(portal, "5301202400001", "I", "合同.pdf"), "contract");
			Directory.CreateDirectory(Path.Combine(portal, "5301202400002", "I"));
			File.WriteAllText(Path.Combine(portal, "5301202400002", "I", "装箱单.pdf"), "packing");
			// Downloaded lists are written to the folder in the ini key
			// US/DownloadForwarDirectory.
			Ini("US", "DownloadForwarDirectory", save);
			using (new SingleWindow.SingleWindowPortal("http://127.0.0.1:18090/", portal))
			{
				Form f = Open(() => new FrmDownDataFromSingleWindow(new DataTable(), "I"), "FrmDownDataFromSingleWindow");
				DataGridView list = (DataGridView)Find(f, "MainList");
				list.Rows.Add("5301-2024-00001");
				// The empty row is skipped, and the dashed numbers are matched with their dashes
				// removed.
				list.Rows.Add("");
				list.Rows.Add("5301-2024-00002");
				((Button)Find(f, "Btn_Save")).PerformClick();
				((Button)Find(f, "Btn_Down")).PerformClick();
			}
			// One .xls per declaration, named after its number without dashes.
			Assert.Equal(new[] { "5301202400001.xls", "5301202400002.xls" }, Directory.GetFiles(save).Select(Path.GetFileName).OrderBy(n => n).ToArray());
			string first = File.ReadAllText(Path.Combine(save, "5301202400001.xls"));
			Assert.Contains("发票.pdf", first);
			Assert.Contains("合同.pdf", first);
			// Each list holds only its own declaration's documents.
			Assert.DoesNotContain("装箱单.pdf", first);
		}

		[Fact]
		public void SingleWindowDownloadWantsTheLogin()
		{
			Form f = Open(() => new FrmDownDataFromSingleWindow(new DataTable(), "I"), "FrmDownDataFromSingleWindow");
			((DataGridView)Find(f, "MainList")).Rows.Add("5301202400001");
			Func<string> told = Ui.Ok();
			((Button)Find(f, "Btn_Down")).PerformClick();
			// Without Btn_Save's login mark, downloading is refused with a message.
			Assert.Contains("尚未登陆", told());
		}

		// ---- helpers

		/// <summary>A declaration, its read mark and status; its bill number No(id).</summary>
		private static long Seed(string isRead, string status)
		{
			long id = BaseOp.GetTableId("customs");
			// An INPUT declaration, neither audited nor deleted, whose bill number is No(id) and
			// whose client is fixed; isRead and status are taken as given.
			BaseOp.ExcStr("insert into customs (customsid, numerical_no, customstypeid, client_name, isRead, status, isAuditing, deleted) values (@id, @no, 'INPUT', 'H7客户', @r, @s, 'N', 'N')",
				"@id", id, "@no", No(id), "@r", isRead, "@s", status);
			return id;
		}

		private static string No(long id)
		{
			return "H7N" + id;
		}

		/// <summary>Gives a declaration a message number (as it was sent).</summary>
		private static string Order(long id)
		{
			// Zero-pads the id to 18 digits, the orderNo form the send produces.
			string no = id.ToString("D18");
			BaseOp.ExcStr("update customs set orderNo = @o where customsid = @id", "@o", no, "@id", id);
			return no;
		}

		private string Folder(string name)
		{
			string path = Path.Combine(Dir, name);
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>Sets a key of the program's ini file for the test (the old value back afterwards).</summary>
		private void Ini(string section, string key, string value)
		{
			// The old value is read before the write, so Dispose can put it back.
			Saved.Add(Tuple.Create(section, key, BaseOp.ReadIniData(section, key, "")));
			BaseOp.WriteIniData(section, key, value);
		}

		/// <summary>An inspection's declaration file (InventoryListQueryReturn) with two goods lines, two containers and a document.</summary>
		private static string Inspection(string preent, string credit)
		{
			// Every head field of the file in order. A field is empty unless values gives it one.
			string[] head = ("DeclareType PreentNo BGQY_CODE BGQY_NAME BGQY_SCCDW_CODE JK_CODE JYQY_CODE JYQY_NAME SBRQ trade_creditno JYDW_CIQ_NO trade_ciqcode JYDW_NAME "
				+ "foreigndeliveryrcvrcode foreigndeliveryrcvr foreigndeliveryrcvrcountry foreigndeliveryrcvraddr JWSFHR_CODE foreigndeliveryrcvrtel consumercreditno XFDW_CIQ_NO "
				+ "consumerciqcode XFDW_NAME manufacturecreditno SCDW_CIQ_NO manufactureciqcode SCDW_NAME OWNER_TYPE HTH TYDH JGFS_CODE ZMXZ_CODE XKZH tradecountrycode YSFS_CODE "
				+ "RJKA_CODE YFBJ_CODE YF YFBZ_CODE BFBJ_CODE BF BFBZ_CODE ZFBJ_CODE ZF QTFBZ_CODE JS BZZL_CODE MZ JZ MYGB_CODE transac trafname transtype JNMDD_CODE code markno BZ "
				+ "promiseitmes voyageno despport destport entryport ddate iedate billno loadport goodsplace arrivecport").Split(' ');
			string[] line = ("XH XMBA DQ_HS_CODE SPMC GGXH DQSL DQDW_CODE JGFXSR ZHHJ BZ_CODE DWSL1 DWDW1_CODE SBSL SBDW_CODE DUTYMODE ZYSPBH YDGB_CODE MDGB_CODE destcode "
				+ "origplacecode MDD_CODE dutymodecode YT_CODE CPH goodsattr goodsbrand BZQ goodsspec goodsmodel proddate prodbatchno engmanentcnm stuff uncode dangname produceddate "
				+ "packtype packspec nodangflag CIQ_CODE origplace mnufctrregno mnufctrregname goodsstatus goodsremark").Split(' ');
			System.Collections.Generic.Dictionary<string, string> values = new System.Collections.Generic.Dictionary<string, string>
			{
				{ "DeclareType", "I" }, { "PreentNo", preent }, { "SBRQ", "20240305" }, { "trade_creditno", credit }, { "JYDW_NAME", "收货人" + preent },
				{ "consumercreditno", credit }, { "manufacturecreditno", credit }, { "foreigndeliveryrcvr", "境外" + preent },
				{ "YF", "" }, { "BF", "" }, { "ZF", "" }, { "JS", "3" }, { "MZ", "12.5" }, { "JZ", "10" }, { "ddate", "" }, { "iedate", "" }
			};
			StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><Root><InventoryListQueryReturn>");
			foreach (string name in head)
				xml.Append("<" + name + ">" + (values.ContainsKey(name) ? values[name] : "") + "</" + name + ">");
			xml.Append("</InventoryListQueryReturn>");
			// Each goods row holds XH, SPMC, DQSL, ZHHJ, then the codes used for MDGB and YDGB.
			// Index 4 fills MDGB_CODE and index 5 fills YDGB_CODE.
			string[][] goods = { new[] { "1", "螺丝", "10", "100.5", "CHN", "HKG" }, new[] { "2", "螺母", "20", "200", "CHN", "HKG" } };
			foreach (string[] g in goods)
			{
				xml.Append("<InventoryDetail>");
				foreach (string name in line)
				{
					// Every line has the same HS code and JGFXSR; the other line fields stay
					// empty.
					string value = name == "XH" ? g[0] : name == "SPMC" ? g[1] : name == "DQSL" ? g[2] : name == "ZHHJ" ? g[3] : name == "YDGB_CODE" ? g[5] : name == "MDGB_CODE" ? g[4]
						: name == "DQ_HS_CODE" ? "7318150000" : name == "JGFXSR" ? "10" : "";
					xml.Append("<" + name + ">" + value + "</" + name + ">");
				}
				xml.Append("</InventoryDetail>");
			}
			// Two containers, each a SUB_INVT_HEAD_VO with number, type and weight.
			foreach (string no in new[] { "C1", "C2" })
				xml.Append("<SUB_INVT_HEAD_VO><JZXBH>" + no + "</JZXBH><JZXGG>20GP</JZXGG><containersize></containersize><containerwt>2200</containerwt></SUB_INVT_HEAD_VO>");
			// One licence document, whose number the import stores in customs_bill.
			xml.Append("<LicenseDoc><DZ_CODE>A</DZ_CODE><DZ_NO>L-" + preent + "</DZ_NO></LicenseDoc></Root>");
			return xml.ToString();
		}

		/// <summary>Opens a screen as the program does: FrmMain's table where it has the code, else made with the code as Tag.</summary>
		private static Form Open(Func<Form> make, string code)
		{
			// FrmMain.Open is used only when FrmMain knows the code. Otherwise the form is built
			// by make and tagged with the code.
			Form f = FrmMain.Screens.ContainsKey(code) ? FrmMain.Open(code) : null;
			if (f == null)
			{
				f = make();
				f.Tag = code;
				f.Show();
			}
			// Lets the new screen handle its load messages before a test touches it.
			Application.DoEvents();
			return f;
		}

		private static Form OpenList()
		{
			return Open(() => new FrmInCustomsXmlList(), "FrmInCustomsXmlList");
		}

		/// <summary>An unhandled declaration in this state with these messages (Customs_CusMsgData rows of @c), listed; clicks the list's item: the form T it opens.</summary>
		private static T Shown<T>(string state, string messages, string item) where T : Form
		{
			long id = Seed("未处理", state);
			// The messages text is spliced into the statement and may use @c several times;
			// customsid is passed as text there.
			BaseOp.ExcStr("insert into Customs_CusMsgData (customsid, Operation, Survey_Time, DateCli, IsError) values " + messages, "@c", id.ToString());
			// The list is narrowed to the declaration first, so the item acts on its row.
			Item(Listing(id), item).PerformClick();
			Application.DoEvents();
			return Application.OpenForms.OfType<T>().Last();
		}

		/// <summary>The list showing one declaration (found by its bill number), its row the current one.</summary>
		private static Form Listing(long id)
		{
			Form f = OpenList();
			Control search = Find(f, "TxtSearch");
			search.Text = No(id);
			Key(search, Keys.Return);
			Wait(f);
			// Fails early when the search does not list exactly this declaration.
			Assert.Equal(new[] { id }, Listed(f));
			return f;
		}

		private static void Wait(Form f)
		{
			// Waits while the list's MyWork worker is busy or a FrmMessage is open, for 20 seconds
			// at most. Unlike Until, it does not fail when the time runs out.
			BackgroundWorker worker = Get<BackgroundWorker>(f, "MyWork");
			DateTime end = DateTime.Now.AddSeconds(20);
			do
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			while ((worker.IsBusy || Application.OpenForms.OfType<FrmMessage>().Any()) && DateTime.Now < end);
			Application.DoEvents();
		}

		/// <summary>Lets the screen work (its background loops) until done holds; 30 seconds at most.</summary>
		private static void Until(Func<bool> done)
		{
			// Polls every 50 ms, pumping messages so the screen's timers and worker callbacks run.
			DateTime end = DateTime.Now.AddSeconds(30);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
			// Checks once more after the loop, so a timeout fails the test.
			Assert.True(done());
		}

		private static long[] Listed(Form f)
		{
			// The customsid of each grid row, in display order.
			return ((DataGridView)Find(f, "MainList")).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["customsid"].Value)).ToArray();
		}

		private static ToolStripItem Item(Form f, string name)
		{
			ToolStrip tool = Get<ToolStrip>(f, "MainTool");
			// Searches the strip's items and the drop-down items one level under them, so both
			// buttons and menu entries can be found by name.
			return tool.Items.Cast<ToolStripItem>().SelectMany(i => i is ToolStripDropDownItem ? new[] { i }.Concat(((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>()) : new[] { i })
				.First(i => i.Name == name);
		}

		private static ToolStripSplitButton Split(Form f, string name)
		{
			return (ToolStripSplitButton)Item(f, name);
		}

		private static void Key(Control c, Keys key)
		{
			// Calls the control's protected OnKeyDown, as a key press in the box would.
			c.GetType().GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(KeyEventArgs) }, null).Invoke(c, new object[] { new KeyEventArgs(key) });
		}

		/// <summary>Presses a browse button and picks the folder in its folder dialog.</summary>
		private static void Browse(Control parent, string button, string folder)
		{
			// The dialog handler is armed before the press: it sets the picked path on the dialog
			// itself and confirms with OK.
			Func<string> seen = Ui.Answer(d =>
			{
				// the folder picked in the dialog's tree (Mono's FolderBrowserDialog keeps it as the tree's dialog's SelectedPath)
				Control tree = Ui.Controls(d).First(c => c.GetType().Name == "FolderBrowserTreeView");
				// The dialog object is reached through the tree's private parentDialog field.
				FolderBrowserDialog dialog = (FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
				dialog.SelectedPath = folder;
				Ui.Controls(d).OfType<Button>().First(b => b.Text == "OK").PerformClick();
			});
			((Button)Find(parent, button)).PerformClick();
			// A null would mean no folder dialog came up.
			Assert.NotNull(seen());
		}
	}
}

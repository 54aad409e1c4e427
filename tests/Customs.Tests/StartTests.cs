/*
 * Checks the main window and cross-cutting behaviour: every menu item opens a screen whose toolbar
 * is not covered, the menu fits the window, the work panel's buttons are wired, a handler's error
 * is shown while the program keeps running, the setup script, message keys, goods-line order and
 * calendar picks. Most tests go through FrmMain's screen table and Ui's helpers and answer modal
 * messages with timers started before the click that opens them. Several reach non-public Windows
 * Forms members by reflection to raise events or post mouse messages as a user would.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	public class StartTests
	{
		/// <summary>Screens whose opening reads a hidden string (README): they say so instead.</summary>
		private static readonly string[] Hidden = { "FrmChartShow", "FrmRoadDefault" };

		[Fact]
		public void EveryMenuItemOpensItsScreen()
		{
			using (FrmMain main = new FrmMain())
				foreach (ToolStripItem item in main.ScreenMenu.Items)
				{
					// Answers every message the screen shows while opening, collecting their text
					// for the assertions below.
					Func<string> seen = Ui.Ok(true);
					item.PerformClick();
					// Pumps events for at most 10 seconds while a FrmMessage wait box is open.
					for (DateTime end = DateTime.Now.AddSeconds(10); Application.OpenForms.OfType<FrmMessage>().Any() && DateTime.Now < end; )
						Application.DoEvents();    // the screen's first loading ends before it closes
					// The screen is found by its Tag, which equals the menu item's name.
					Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => item.Name.Equals(f.Tag));
					if (form != null)
					{
						// a click on a tool reaches it: no other part of the screen lies over it (Mono stacks the parts' windows as made)
						foreach (ToolStrip tools in form.Controls.OfType<ToolStrip>().Where(t => t.Visible))
							foreach (ToolStripItem tool in tools.Items.Cast<ToolStripItem>().Where(t => t.Visible))
							{
								// The tool's centre in form coordinates: the strip's location plus
								// the centre of the tool's bounds within the strip.
								System.Drawing.Point at = tools.Location + new System.Drawing.Size(tool.Bounds.X + tool.Width / 2, tool.Bounds.Y + tool.Height / 2);
								// Fails if any other visible top-level control's bounds contain
								// that point.
								Assert.True(form.Controls.Cast<Control>().All(c => c == tools || !c.Visible || !c.Bounds.Contains(at)), item.Name + " " + tool.Name);
							}
						form.Close();
					}
					string message = seen();
					// For the screens in Hidden, the collected message must contain "hidden
					// string" instead of a form having opened.
					if (Hidden.Contains(item.Name))
						Assert.Contains("hidden string", message);
					else
						Assert.True(form != null, item.Name + ": " + message);
				}
		}

		[Fact]
		public void MainWindowConnectsAndWiresTheWorkPanel()
		{
			// The server clock must be within five minutes of the local one.
			Assert.True(Math.Abs((BaseOp.GetServerDateTime() - DateTime.Now).TotalMinutes) < 5);
			using (FrmMain main = new FrmMain())
			{
				// One menu item per entry in FrmMain.Screens.
				Assert.Equal(FrmMain.Screens.Count, main.ScreenMenu.Items.Count);
				Assert.NotNull(BaseOp.ButtonItem_Click);
				Control button = Ui.Controls(main.WorkPanel).First(c => "SYSTEM_TDATA".Equals(c.Tag));
				Func<string> seen = Ui.Ok();
				// Raises the button's non-public OnClick, and the message it shows must contain
				// the button's tag.
				button.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
				Assert.Contains("SYSTEM_TDATA", seen());
			}
		}

		[Fact]
		public void EveryMenuItemLiesInsideTheWindow()
		{
			using (FrmMain main = new FrmMain())
			{
				main.Show();
				Application.DoEvents();
				// After Show and DoEvents each item must be visible and its bounds, mapped through
				// the screen, must lie inside the client area.
				foreach (ToolStripItem item in main.ScreenMenu.Items)
					Assert.True(item.Visible && main.ClientRectangle.Contains(main.RectangleToClient(main.ScreenMenu.RectangleToScreen(item.Bounds))), item.Name);
			}
		}

		[Fact]
		public void AnErrorOfAHandlerIsShownAndTheProgramGoesOn()
		{
			Func<string> told = Ok();
			Form list = null;
			// The timer plays the user while the program's own message loop runs below.
			Timer user = new Timer { Interval = 300 };
			user.Tick += delegate
			{
				FrmMain main = Application.OpenForms.OfType<FrmMain>().LastOrDefault(m => m.Visible);
				// Waits while no main window is visible or a modal is open, so Ok can answer the
				// error first.
				if (main == null || Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Modal))
					return;
				if (list == null)    // 海运出口 新增, clicked as a user does: its editor reads a hidden string
				{
					ToolStripItem add = Get<ToolStripItem>(list = FrmMain.Open("FrmSeaExitList"), "btn_new");
					// lParam packs y in the high 16 bits and x in the low: a button at left 10,
					// top 2, height 20 gives (12 << 16) | 15.
					IntPtr at = (IntPtr)((add.Bounds.Top + add.Bounds.Height / 2) << 16 | (add.Bounds.Left + 5));
					Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
					foreach (int message in new[] { 0x200, 0x201, 0x202 })    // the mouse moves over it, its left button down and up
						typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
							.Invoke(null, new object[] { add.Owner.Handle, Enum.ToObject(msg, message), (IntPtr)(message == 0x201 ? 1 : 0), at });
				}
				else
				{
					// The next tick with no modal open ends the run by closing the main window.
					user.Dispose();
					main.Close();
				}
			};
			user.Start();
			// Runs the program's Main, which returns only after the timer closes the main window.
			typeof(FrmMain).Assembly.EntryPoint.Invoke(null, new object[0]);
			Assert.Contains("hidden string", told());
		}

		[Fact]
		public void SetupKeepsTheProgramsDatabaseAndResetsTheTests()
		{
			// The database names get a unique suffix so this run does not touch the regular
			// databases.
			string db = "customs_keep" + Unique(), setup = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../005_customs/db/setup"));
			string mark = "insert into " + db + ".tableid (tablename, id) values ('kept', 7); insert into " + db + "_test.tableid (tablename, id) values ('kept', 7)";
			string count = "select count(*) from " + db + ".tableid where tablename = 'kept'; select count(*) from " + db + "_test.tableid where tablename = 'kept'; drop database " + db + "; drop database " + db + "_test";
			System.Diagnostics.Process run = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
			// Setup runs, a 'kept' row is marked in both databases, setup runs again, then the
			// counts are read and both databases dropped.
			run.StandardInput.Write("export CUSTOMS_DB=" + db + " CUSTOMS_TEST_DB=" + db + "_test\n" + setup + " >/dev/null\nmariadb -uroot -e \"" + mark + "\"\n" + setup + " >/dev/null\nmariadb -uroot -N -e \"" + count + "\"\n");
			run.StandardInput.Close();
			string output = run.StandardOutput.ReadToEnd();
			run.WaitForExit();
			// "1" and "0": the second setup left the program's database alone and reset the test
			// database.
			Assert.Equal("1\n0\n", output);
		}

		[Fact]
		public void MessageKeysShowTheirMessages()
		{
			long id = BaseOp.GetTableId("customs");
			// A bill of this list declared today, so the list has a row when opened.
			BaseOp.ExcStr("insert into customs (customsid, customsno, customstypeid, isAuditing, deleted, declarationdate) values (@id, @no, 'FrmCarryList', 'N', 'N', @d)", "@id", id, "@no", Unique(), "@d", DateTime.Today);
			Form f = FrmMain.Open("FrmCarryList");
			// Waits for the list's loading message to close before clicking.
			Pump(() => !Application.OpenForms.OfType<FrmMessage>().Any());
			Func<string> told = Ok();
			Get<ToolStripButton>(f, "Btn_Approve").PerformClick();    // no line ticked
			Assert.Contains("请先勾选要审核的单据", told());
			f.Close();
		}

		[Fact]
		public void NewGoodsLinesFollowAndInsertGoesBeforeTheCurrent()
		{
			long id = BaseOp.GetTableId("customs");
			BaseOp.ExcStr("insert into customs (customsid, customsno, customstype, isAuditing, deleted) values (@id, @no, '进口', 'N', 'N')", "@id", id, "@no", Unique());
			// A null table and false open the editor on the seeded bill.
			FrmCustomNew f = new FrmCustomNew(id, (DataTable)null, false);
			f.Show();
			Application.DoEvents();
			foreach (string name in new[] { "一", "二", "三" })
			{
				Press(f, "Btn_AddPd");    // 新增
				Type(f, "goodname", name);
			}
			// Row 1 (二) becomes current, so insert should place the new line before it.
			Get<DataGridView>(f, "MainList").CurrentCell = Get<DataGridView>(f, "MainList")[0, 1];
			Press(f, "Btn_InsertPd");     // 插入
			Type(f, "goodname", "四");
			Get<ToolStripButton>(f, "Btn_OnlySave").PerformClick();
			Application.DoEvents();
			// Read back by sortno, the lines must be 一, 四, 二, 三.
			Assert.Equal("一|四|二|三", string.Join("|", BaseOp.GetDt("select goodsname from customs_detail where declare_id = @id order by sortno", "@id", id).Rows.Cast<DataRow>().Select(r => r[0])));
			f.Close();
		}

		[Fact]
		public void APickedDayTakesTheFormOfItsBox()
		{
			Form f = FrmMain.Open("FrmCustomsDetailQry");
			Control box = Get<Control>(f, "billdate_bg");    // holds yyyy/MM/dd, as the query compares it
			Call(box, "OnDropDown", EventArgs.Empty);
			MonthCalendar calendar = Application.OpenForms.Cast<Form>().SelectMany(o => Controls(o)).OfType<MonthCalendar>().Last();
			calendar.SetDate(new DateTime(2024, 3, 5));
			// Selecting 5 March 2024 must write 2024/03/05, the box's own format.
			Call(calendar, "OnDateSelected", new DateRangeEventArgs(calendar.SelectionStart, calendar.SelectionEnd));
			Assert.Equal("2024/03/05", box.Text);
			f.Close();
		}
	}
}

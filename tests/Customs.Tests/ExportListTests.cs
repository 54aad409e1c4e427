/*
 * Drives the air-exit, sea-exit and warehouse list screens opened through FrmMain.Open, after
 * inserting customs rows straight into the database, and checks what each button does to the data
 * or to the forms it opens. Seed gives every bill a number from Unique, so a test finds only its
 * own rows among the rows already in the database. OpenList runs Ui's Wait on the screen before
 * anything reads its grid. Grid rows are found by their customsid cell. Private members of the
 * forms are read by reflection through Get.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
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
	/// The jobs of FrmAirExitList 空运出口, FrmSeaExitList 海运出口 and FrmWmsList 仓储管理 that WarehouseTests leaves:
	/// 空运出口's audit / un-audit of the ticked rows and print menu, the lists' Excel export, the grid query (Btn_OneDay) and fee buttons.
	/// </summary>
	public class ExportListTests
	{
		[Fact]
		public void AirExitAuditsClickedTicks()
		{
			string no = Unique();
			// Both bills start with isAuditing '1' and only the first is ticked, so the second
			// keeps '1' and shows that approval touches ticked rows only.
			long id = Seed("FrmAirExitList", no + "A", "1"), other = Seed("FrmAirExitList", no + "B", "1");
			// Seed sets client_no to "C" + no, so this fee standard belongs to the first bill's
			// client; approval turns it into the 'I' fee of 70 checked below as 70.00.
			BaseOp.ExcStr("insert into feestandard (client_no, feetype, feename, amount, currency) values (@c, 'I', '空运费', 70, 'RMB')", "@c", "C" + no + "A");
			Form f = OpenList("FrmAirExitList");
			Assert.Contains("请选择需要审核订单", Told(f, "Btn_Approve"));
			Click(f, id);
			// Ui.Ok is armed before the click; a null from it afterwards means no message box came
			// up during the approval.
			Func<string> seen = Ui.Ok();
			Tool(f, "Btn_Approve");
			Assert.Null(seen());
			// Approval turns the ticked bill from '1' to '0'; un-approving below brings it back to
			// '1'.
			Assert.Equal("0", Audit(id));
			Assert.Equal("1", Audit(other));
			Assert.Equal("70.00", BaseOp.GetValue("select amount from customsfee where customsid = @id and feetype = 'I'", "@id", id));
			Tool(f, "Btn_NoApprove");
			Assert.Equal("1", Audit(id));
			Tool(f, "btn_close");
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void ListsExportToExcel()
		{
			foreach (string list in new[] { "FrmAirExitList", "FrmSeaExitList", "FrmWmsList" })
			{
				string no = Unique();
				Seed(list, no, "N");
				Form f = OpenList(list);
				NPOI.SS.UserModel.ISheet sheet = Exported(f, "Btn_OutList");
				// The exported sheet is named after the form's caption.
				Assert.Equal(f.Text, sheet.SheetName);
				Assert.Contains(Rows(sheet), r => r.Contains(no));
				f.Close();
			}
		}

		[Fact]
		public void ExitListsQueryByGrid()
		{
			foreach (string list in new[] { "FrmAirExitList", "FrmSeaExitList" })
			{
				string no = Unique();
				long first = Seed(list, no + "A", "N");
				// The second bill differs from the first only in its last letter, so it must drop
				// out when the query asks for the first's full number.
				Seed(list, no + "B", "N");
				Form f = OpenList(list);
				Assert.NotNull(OneDay(f, "numerical_no", no + "A"));
				Assert.Equal(new[] { first }, Listed(f));
				f.Close();
			}
		}

		[Fact]
		public void SeaExitOpensOutAndAdvanceFees()
		{
			string no = Unique();
			long id = Seed("FrmSeaExitList", no, "R");
			// The fee id comes from BaseOp.GetTableId, as the customs id does; this 'O' fee of 25
			// is the single row the out-fee screen must show.
			BaseOp.ExcStr("insert into customsfee (feeid, customsid, feetype, feename, amount, currency) values (@f, @id, 'O', '费用', 25, 'RMB')", "@f", BaseOp.GetTableId("customsfee"), "@id", id);
			Form f = OpenList("FrmSeaExitList");
			Search(f, no);
			Pick(f, id);
			Tool(f, "btn_outfee");
			customs.feemanage.FrmTabManage fees = Editor<customs.feemanage.FrmTabManage>();
			// Lets the fee screen fill its grid before GridList is read.
			Application.DoEvents();
			Assert.Equal(25m, Convert.ToDecimal(((DataTable)Get<DataGridView>(fees, "GridList").DataSource).Rows.Cast<DataRow>().Single()["amount"]));
			fees.Close();
			Tool(f, "btn_daiFu");
			customs.feemanage.FrmInputFee input = Editor<customs.feemanage.FrmInputFee>();
			// The advance-fee input form is tied to the picked bill through its Customsid member.
			Assert.Equal(id, Get<long>(input, "Customsid"));
			input.Close();
			Tool(f, "btn_close");
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void AirExitPrintsAndCancelsQuery()
		{
			string no = Unique();
			long id = Seed("FrmAirExitList", no, "1");
			// A random index keeps this report row apart from rows left by earlier runs; its name
			// carries the bill number, so the print menu item can be told apart.
			BaseOp.ExcStr("insert into billreport (type, cak_index, cak_name, cak_reportfile, cak_signet, cak_no, reporttype) values ('SeaForeign', @i, @n, 'air.frx', 0, 'AirData', 'AIR')",
				"@i", new Random().Next(100000, 999999), "@n", "空运单" + no);
			// The report table is reloaded before the list opens, so the new report can appear in
			// the list's print menu.
			GlobaVariable.Var.BillReport = BaseOp.GetDt("select * from billreport");
			Form f = OpenList("FrmAirExitList");
			long[] listed = Listed(f);
			// The query dialog is answered with its mybutton2. The listing before and after is
			// compared, so that button leaves the grid as it was.
			Func<string> seen = Ui.Answer(q => Press(q, "mybutton2"));
			Get<ToolStripSplitButton>(f, "btn_qry").PerformButtonClick();
			Assert.NotNull(seen());
			Assert.Equal(listed, Listed(f));
			Pick(f, id);
			Get<ToolStripDropDownButton>(f, "btn_print").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "空运单" + no).PerformClick();
			BackgroundWorker worker = Get<BackgroundWorker>(f, "BackWorkPrint");
			// Printing runs on BackWorkPrint, so messages are pumped until that worker is idle and
			// a FrmRptPrint is open.
			Pump(() => !worker.IsBusy && Application.OpenForms.OfType<FrmRptPrint>().Any());
			FrmRptPrint print = Application.OpenForms.OfType<FrmRptPrint>().Last();
			Assert.Equal("air", print.Text);
			// The print screen's data set holds the picked bill in its first 报关 row.
			Assert.Equal(id, Convert.ToInt64(Get<DataSet>(print, "ReportData").Tables["报关"].Rows[0]["customsid"]));
			print.Close();
			f.Close();
		}

		#region helpers
		private static string Unique()
		{
			// "E9" plus the first 10 hex digits of a new Guid makes a 12-character number that
			// earlier runs did not use.
			return "E9" + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		private static long Seed(string list, string no, string audit)
		{
			long id = BaseOp.GetTableId("customs");
			// One undeleted bill with the number in numerical_no, consigno and customsno, client
			// "C" + no, filed under the list's code as customstypeid and given the audit state
			// passed in.
			BaseOp.ExcStr("insert into customs (customsid, numerical_no, consigno, customsno, client_name, client_code, client_no, customstypeid, isAuditing, deleted, exportdate, declarationdate)"
				+ " values (@id, @no, @no, @no, @cn, @c, @c, @l, @a, 'N', '2024-03-01', '2024-03-02')",
				"@id", id, "@no", no, "@cn", "客户" + no, "@c", "C" + no, "@l", list, "@a", audit);
			return id;
		}

		private static Form OpenList(string code)
		{
			Form f = FrmMain.Open(code);
			Wait(f);
			return f;
		}

		private static DataGridViewRow RowOf(Form f, long id)
		{
			// First throws when no grid row holds the id, so a bill missing from the listing fails
			// here.
			return Grid(f).Rows.Cast<DataGridViewRow>().First(r => r.Cells["customsid"].Value.ToString() == id.ToString());
		}

		private static void Pick(Form f, long id)
		{
			// The first visible cell is used because a DataGridView refuses a hidden cell as its
			// current cell.
			Grid(f).CurrentCell = RowOf(f, id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
		}

		/// <summary>Ticks the bill's row as the mouse does: a click on its tick cell.</summary>
		private static void Click(Form f, long id)
		{
			MyControls.MyDataGridView grid = Grid(f);
			DataGridViewCell cell = RowOf(f, id).Cells["selec"];
			// Scrolling the row into view first gives its cell a real display rectangle; an
			// off-screen cell's rectangle is empty and the click would miss it.
			grid.FirstDisplayedScrollingRowIndex = cell.RowIndex;
			Application.DoEvents();
			Rectangle r = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
			MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
			// Calls the grid's protected mouse handlers by reflection, in a real click's order and
			// at the cell's centre, so the grid's own click handling toggles the tick.
			foreach (string on in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
				typeof(DataGridView).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null).Invoke(grid, new object[] { m });
			Application.DoEvents();
		}

		private static T Get<T>(object o, string name)
		{
			// Walks from the runtime type up through its base types, because GetField on a derived
			// type does not return a private field of a base type. At each level a field wins over
			// a property.
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (field != null)
					return (T)field.GetValue(o);
				// DeclaredOnly keeps each property lookup to one level, so a property hidden by a
				// derived type is not ambiguous with the base one.
				PropertyInfo property = t.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (property != null)
					return (T)property.GetValue(o);
			}
			// No field or property of that name at any level.
			throw new ArgumentException(name);
		}
		#endregion
	}
}

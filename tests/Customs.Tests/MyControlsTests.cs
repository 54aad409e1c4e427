/*
 * Runs the MyControls selectors and MyDataGridView's context menu on a form that Screen shows.
 * Selector gives MyComTextBox, MyComBox and DataGridViewDataWindowColumn the same code table
 * through reflection. Grid binds Data() with a text column for each data column not already given.
 * Dialog answers the grid's settings dialogs by editing their MainList table and pressing Btn_Ok.
 * Ink paints a grid into a bitmap to check that text is drawn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyControls;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>The control library's jobs: code-table selectors and MyDataGridView's context menu, on a shown form.</summary>
	public class MyControlsTests : IDisposable
	{
		/// <summary>
		/// The grid is named Grid1, so the column and sort settings are saved as
		/// FrmMyControlsTestGrid1.xml, the file Dispose removes.
		/// </summary>
		private const string FormName = "FrmMyControlsTest";

		public void Dispose()
		{
			foreach (string dir in new[] { "DGVTable", "MySortStyle" })
			{
				string path = Path.Combine(Application.StartupPath, dir);
				File.Delete(Path.Combine(path, FormName + "Grid1.xml"));
				// The folder is removed only when nothing else is in it, so other settings files
				// there are kept.
				if (Directory.Exists(path) && !Directory.EnumerateFileSystemEntries(path).Any())
					Directory.Delete(path);
			}
		}

		[Fact]
		public void SelectorsPickTheTypedRowIntoTextAndBinding()
		{
			DataTable data1 = Data(), data2 = Data();
			MyComTextBox text = Selector(new MyComTextBox());
			MyComBox combo = Selector(new MyComBox());
			// Each selector is bound to its own table, so the assertions show the pick reaching
			// the bound row and not only the control's text.
			text.DataBindings.Add("Text", data1, "code");
			combo.DataBindings.Add("Text", data2, "code");
			DataRowView row1 = null, row2 = null;
			text.AfterSelector += (s, e) => row1 = e.Row;
			combo.AfterSelector += (s, e) => row2 = e.Row;
			using (Form f = Screen(text, combo))
			{
				foreach (Control box in new Control[] { text, combo })
				{
					box.Text = "美";          // matches the Name of 502 only
					Key(box, Keys.F4);
					Assert.True(Ink(Get<DataGridView>(Get<object>(box, "sel"), "MyList"), "Name") > 0);     // 美国 is drawn
					// Enter takes the one row the typed text left in the list and writes its Code.
					Key(box, Keys.Enter);
				}
				f.ValidateChildren();       // IsExists keeps a code that is in Dt
				Assert.Equal("502", text.Text);
				Assert.Equal("502", combo.Text);
				Assert.Equal("502", data1.Rows[0]["code"]);
				Assert.Equal("502", data2.Rows[0]["code"]);
				Assert.Equal("美国", row1["Name"]);
				Assert.Equal("美国", row2["Name"]);
			}
		}

		[Fact]
		public void GridColumnPicksIntoTheCell()
		{
			DataTable data = Data();
			MyDataGridView grid = Grid(data, Selector(new DataGridViewDataWindowColumn { Name = "code", DataPropertyName = "code", HeaderText = "code" }));
			DataRowView row = null;
			// The grid's editing control for this column is a DataWindow. AfterSelector is hooked
			// each time it is shown, to capture the picked row.
			grid.EditingControlShowing += (s, e) => { DataWindow w = e.Control as DataWindow; if (w != null) w.AfterSelector += (s2, e2) => row = e2.Row; };
			using (Screen(grid))
			{
				grid.CurrentCell = grid[0, 1];
				grid.BeginEdit(true);
				grid.EditingControl.Text = "日";
				Key(grid.EditingControl, Keys.F4);
				// 日 matches only 日本, so the cell of row 1 becomes 116.
				Key(grid.EditingControl, Keys.Enter);
				grid.EndEdit();
				Assert.Equal("116", data.Rows[1]["code"]);
				Assert.Equal("日本", row["Name"]);
			}
		}

		[Fact]
		public void IsExistsClearsCodesNotInTheTable()
		{
			DataTable data = Data();
			MyComTextBox text = Selector(new MyComTextBox());
			MyComBox combo = Selector(new MyComBox());
			MyDataGridView grid = Grid(data, Selector(new DataGridViewDataWindowColumn { Name = "code", DataPropertyName = "code", HeaderText = "code" }));
			using (Form f = Screen(text, combo, grid))
			{
				// 999 is not a Code in the table, so IsExists must clear each selector on
				// validation and the grid cell on EndEdit.
				text.Text = combo.Text = "999";
				f.ValidateChildren();
				grid.CurrentCell = grid[0, 0];
				grid.BeginEdit(true);
				grid.EditingControl.Text = "999";
				grid.EndEdit();
				Assert.Equal("", text.Text);
				Assert.Equal("", combo.Text);
				Assert.Equal("", data.Rows[0]["code"].ToString());
			}
		}

		[Fact]
		public void MenuCopiesAndHidesTheRightClickedCell()
		{
			MyDataGridView grid = Grid(Data());
			using (Screen(grid))
			{
				RightClick(grid, 1, 1);     // qty of row 1; the current cell is (0, 0)
				Item(grid, "ItemCopy");
				// Copy takes the right-clicked cell (qty of row 1, 10), not the current cell.
				Assert.Equal("10", Clipboard.GetText());
				Item(grid, "ItemCut");
				Assert.False(grid.Columns[1].Visible);
				Assert.True(grid.Columns[0].Visible && grid.Columns[2].Visible);
			}
		}

		[Fact]
		public void PasteFillsRowsAndVisibleColumnsFromTheCurrentCell()
		{
			DataTable data = Data();
			MyDataGridView grid = Grid(data);
			using (Screen(grid))
			{
				grid.Columns["qty"].Visible = false;
				grid.CurrentCell = grid[0, 1];
				Item(grid, "ItemPase");
				InputBox box = Application.OpenForms.OfType<InputBox>().Single();
				Find(box, "Txt_Input").Text = "601\t2024-02-03\r\n602\tnot a date\r\n603\r\n";
				Press(box, "Btn_Ok");
				Assert.Equal("142,601,602", string.Join(",", data.Rows.Cast<DataRow>().Select(r => r["code"])));
				Assert.Equal(10, data.Rows[1]["qty"]);                       // hidden column skipped
				Assert.Equal(new DateTime(2024, 2, 3), data.Rows[1]["day"]);
				Assert.Equal(DBNull.Value, data.Rows[2]["day"]);             // unparsable value skipped
				Assert.False(box.Visible);
			}
		}

		[Fact]
		public void FilterMenuFiltersTheBoundTableByType()
		{
			DataTable data = Data();
			MyDataGridView grid = Grid(data);
			using (Screen(grid))
			{
				// qty compared as a number (as text "10" < "9"), a date-only value as the whole day.
				Assert.Null(Dialog(() => Item(grid, "ItemFilter"), t =>
				{
					// qty > 9 keeps only 502 (10, while 142 has 9). The date matches 142 at 15:00
					// on that day, so the OR gives 142,502.
					t.Rows.Add("并且", "qty", "大于", "9");
					t.Rows.Add("或者", "day", "等于", "2024-01-05");
				}));
				Assert.NotEqual("", data.DefaultView.RowFilter);
				Assert.Equal("142,502", string.Join(",", data.DefaultView.Cast<DataRowView>().Select(r => r["code"])));
			}
		}

		[Fact]
		public void ReturnWhereBuildsSqlFromTheConditions()
		{
			MyDataGridView grid = Grid(Data());
			using (Screen(grid))
			{
				string where = null;
				Assert.Null(Dialog(() => where = grid.ReturnWhere(), t =>
				{
					t.Rows.Add("并且", "code", "等于", "O'Neil");
					t.Rows.Add("并且", "code", "包含", "");     // no value: left out
					t.Rows.Add("并且", "qty", "为空", null);
					t.Rows.Add("或者", "day", "等于", "2024-01-05");
				}));
				// The quote is doubled, the empty 包含 is dropped, 为空 becomes is null, and a date
				// becomes a one-day range. The or-condition is grouped after the and-chain.
				Assert.Equal("(code = 'O''Neil' and qty is null or (day >= '2024-01-05 00:00:00' and day < '2024-01-06 00:00:00'))", where);
			}
		}

		[Fact]
		public void SortMenuShowsOnlyWithIsSortAndSortsDescendingThenAscending()
		{
			DataTable data = Data();
			// The second 502 ties on code, so the qty order decides between the two 502 rows.
			data.Rows.Add("502", 1, DBNull.Value);
			MyDataGridView grid = Grid(data);
			grid.Columns["code"].HeaderText = "编号";       // a Chinese name, as the screens' columns have
			using (Screen(grid))
			{
				ToolStripItem item = grid.ContextMenuStrip.Items["ItemSort"];
				// OnOpening is raised by reflection so the menu updates Available without being
				// shown.
				Call(grid.ContextMenuStrip, "OnOpening", new CancelEventArgs());
				Assert.False(item.Available);
				grid.IsSort = true;
				Call(grid.ContextMenuStrip, "OnOpening", new CancelEventArgs());
				Assert.True(item.Available);
				int ink = 0;
				Assert.Null(Dialog(() => item.PerformClick(), t =>
				{
					ink = Ink((DataGridView)Find(Application.OpenForms.OfType<FrmSetSort>().Single(), "MainList"), "text");
					// The dialog opens on the first row (code): a tick there must count too.
					DataRow code = t.Select("ColumeName='code'")[0], qty = t.Select("ColumeName='qty'")[0];
					code["IsSel"] = 1; code["BackState"] = 1;  // 降序
					qty["IsSel"] = 1; qty["BackState"] = 0;
				}));
				Assert.True(ink > 0);                         // the column names are drawn
				Assert.Equal("code DESC ,qty ASC ", data.DefaultView.Sort);
				// code DESC gives 502, 502, 142, 116; qty ASC orders the tied 502s as 1 then 10.
				// That gives 1,10,9,3.
				Assert.Equal("1,10,9,3", string.Join(",", data.DefaultView.Cast<DataRowView>().Select(r => r["qty"])));
			}
		}

		[Fact]
		public void ColumnSettingHidesTheColumnHereAndOnTheNextScreen()
		{
			MyDataGridView grid = Grid(Data());
			grid.Columns["code"].HeaderText = "编号";
			using (Screen(grid))
			{
				object[] ticks = null;
				int ink = 0;
				string message = Dialog(() => Item(grid, "ItemDel"), t =>
				{
					ticks = Application.OpenForms.OfType<FrmSetCol>().Single().MainList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["visible"].FormattedValue).ToArray();
					ink = Ink(Application.OpenForms.OfType<FrmSetCol>().Single().MainList, "text");
					t.Select("name='qty'")[0]["visible"] = 0;
					foreach (var o in new[] { ("day", 0), ("code", 1), ("qty", 2) })
						t.Select("name='" + o.Item1 + "'")[0]["order"] = o.Item2;
				});
				Assert.NotNull(message);                      // the saved-message box was shown and closed
				// The column dialog opens with every column ticked visible.
				Assert.Equal(new object[] { true, true, true }, ticks);
				Assert.True(ink > 0);                         // the column names are drawn
				Assert.False(grid.Columns["qty"].Visible);
				Assert.Equal("day,code,qty", string.Join(",", grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name)));
			}
			MyDataGridView next = Grid(Data());
			using (Screen(next))
			{
				// A new grid with the same form and grid names reads the saved file through
				// SetCol, so it gets the hidden qty and the new order.
				next.SetCol();
				Assert.False(next.Columns["qty"].Visible);
				Assert.True(next.Columns["code"].Visible);
				Assert.Equal("day,code,qty", string.Join(",", next.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name)));
			}
		}

		// ---- helpers ----

		private static DataTable Codes()
		{
			DataTable t = new DataTable();
			t.Columns.Add("Code");
			t.Columns.Add("Name");
			t.Rows.Add("142", "中国");
			t.Rows.Add("502", "美国");
			t.Rows.Add("116", "日本");
			return t;
		}

		private static DataTable Data()
		{
			DataTable t = new DataTable();
			t.Columns.Add("code");
			t.Columns.Add("qty", typeof(int));
			t.Columns.Add("day", typeof(DateTime));
			t.Rows.Add("142", 9, new DateTime(2024, 1, 5, 15, 0, 0));
			t.Rows.Add("502", 10, new DateTime(2024, 1, 6));
			t.Rows.Add("116", 3, DBNull.Value);
			return t;
		}

		/// <summary>Sets a selector's code table as a screen does: shows Code and Name, filters on both, writes Code, refuses others.</summary>
		private static T Selector<T>(T c)
		{
			// Property names are looked up by reflection so one helper serves all three selector
			// types. IsExists makes them clear codes not found in Dt.
			foreach (var p in new (string, object)[] { ("Dt", Codes()), ("DisplayField", "Code,Name"), ("SetColName", "Code"), ("SetFilterCol", "Code,Name"), ("IsExists", true) })
				c.GetType().GetProperty(p.Item1).SetValue(c, p.Item2);
			return c;
		}

		private static MyDataGridView Grid(DataTable data, params DataGridViewColumn[] cols)
		{
			// AllowUserToAddRows is off so the grid's rows are exactly the table's, which the
			// paste test relies on.
			MyDataGridView g = new MyDataGridView { Name = "Grid1", Size = new Size(500, 200), AllowUserToAddRows = false };
			g.Columns.AddRange(cols);
			// Columns already supplied, such as the selector column for code, are not added a
			// second time.
			foreach (DataColumn c in data.Columns)
				if (!cols.Any(x => x.DataPropertyName == c.ColumnName))
					g.Columns.Add(new DataGridViewTextBoxColumn { Name = c.ColumnName, DataPropertyName = c.ColumnName, HeaderText = c.ColumnName });
			g.DataSource = data;
			return g;
		}

		private static Form Screen(params Control[] controls)
		{
			Form f = new Form { Name = FormName, ClientSize = new Size(640, 480) };
			int y = 0;
			foreach (Control c in controls)
			{
				// Controls are stacked top to bottom, 4 pixels apart, so none covers another.
				c.Top = y;
				y += c.Height + 4;
				f.Controls.Add(c);
			}
			f.Show();
			return f;
		}

		/// <summary>Opens a grid dialog; fills its MainList table, clicks Btn_Ok; returns the message box it showed (closed by a second timer), or null.</summary>
		private static string Dialog(Action open, Action<DataTable> fill)
		{
			Func<string> message = null;
			// The handler is registered before open shows the dialog. Inside it, Ui.Ok is
			// registered before Btn_Ok so that a message box raised by the save is captured.
			Func<string> seen = Ui.Answer(d =>
			{
				fill((DataTable)((DataGridView)Find(d, "MainList")).DataSource);
				message = Ui.Ok();
				Press(d, "Btn_Ok");
				if (d.Visible && d.DialogResult == DialogResult.None)
					d.Close();                  // Btn_Ok refused: never leave the dialog open
			});
			open();
			// A null here means the dialog never appeared.
			Assert.NotNull(seen());
			return message == null ? null : message();
		}

		/// <summary>The pixels other than its background that a grid paints in the first row's cell of the column.</summary>
		private static int Ink(DataGridView list, string column)
		{
			Rectangle cell = list.GetCellDisplayRectangle(list.Columns[column].Index, 0, false);
			int ink = 0;
			using (Bitmap bitmap = new Bitmap(list.Width, list.Height))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
					Call(list, "OnPaint", new PaintEventArgs(g, list.ClientRectangle));
				// The background is sampled just inside the cell's corner. Every pixel inside a
				// one-pixel inset that differs from it counts as ink.
				Color back = bitmap.GetPixel(cell.Left + 2, cell.Top + 2);
				for (int x = cell.Left + 1; x < cell.Right - 1; x++)
					for (int y = cell.Top + 1; y < cell.Bottom - 1; y++)
						if (bitmap.GetPixel(x, y) != back)
							ink++;
			}
			return ink;
		}

		private static void Item(DataGridView grid, string name)
		{
			grid.ContextMenuStrip.Items[name].PerformClick();
		}

		private static void RightClick(DataGridView grid, int col, int row)
		{
			Rectangle r = grid.GetCellDisplayRectangle(col, row, false);
			// A right-button mouse-up at the cell's centre lets the menu record that cell as the
			// one its items act on.
			Call(grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
		}

		private static void Key(Control c, Keys key)
		{
			// OnKeyDown is raised directly by reflection, so the control handles the key without
			// having focus.
			Call(c, "OnKeyDown", new KeyEventArgs(key));
		}
	}
}

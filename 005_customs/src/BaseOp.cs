using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace customs
{
	/// <summary>
	/// Operations shared by every screen: the main window's open handlers and the one helper that runs all SQL.
	/// </summary>
	public static class BaseOp
	{
		/// <summary>Set by the main window: opens the screen that the sender's Tag names.</summary>
		public static EventHandler ButtonItem_Click;
		public static EventHandler ButtonItem_Open;

		private static readonly ConnectionStringSettings Setting = ConfigurationManager.ConnectionStrings["customs"];
		private static readonly DbProviderFactory Factory = DbProviderFactories.GetFactory(Setting.ProviderName);

		public static DbConnection Connect()
		{
			DbConnection connection = Factory.CreateConnection();
			connection.ConnectionString = Setting.ConnectionString;
			connection.Open();
			return connection;
		}

		public static DbCommand Command(DbConnection connection, string sql, params object[] args)
		{
			DbCommand command = connection.CreateCommand();
			command.CommandText = sql;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				DbParameter parameter = command.CreateParameter();
				parameter.ParameterName = (string)args[i];
				parameter.Value = args[i + 1] ?? DBNull.Value;
				command.Parameters.Add(parameter);
			}
			return command;
		}

		/// <summary>Runs a query; args are pairs of parameter name and value.</summary>
		public static DataTable GetDt(string sql, params object[] args)
		{
			return GetDs(sql, args).Tables[0];
		}

		public static DataSet GetDs(string sql, params object[] args)
		{
			using (DbConnection connection = Connect())
			using (DbDataAdapter adapter = Factory.CreateDataAdapter())
			{
				adapter.SelectCommand = Command(connection, sql, args);
				DataSet set = new DataSet();
				adapter.Fill(set);
				return set;
			}
		}

		public static int ExcStr(string sql, params object[] args)
		{
			using (DbConnection connection = Connect())
				return Command(connection, sql, args).ExecuteNonQuery();
		}

		public static DateTime GetServerDateTime()
		{
			using (DbConnection connection = Connect())
				return Convert.ToDateTime(Command(connection, "select getdate()").ExecuteScalar());
		}

		/// <summary>Shows a message: style 2 asks Yes/No, 3 Yes/No/Cancel, any other just informs.</summary>
		public static DialogResult Msg(string text, int style = 1)
		{
			return Msg(text, style == 2 ? MessageBoxButtons.YesNo : style == 3 ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK);
		}

		/// <summary>The user messages of the keys that the screens pass for their messages (FrmCarryList); other text is shown as it is.</summary>
		private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
		{
			{ "ConfirmDelete", "确定要删除当前记录吗？" }, { "IsAuditing", "单据正在审核中，不能删除！" },
			{ "confirmFeedeled", "单据已录入费用，不能删除！" }, { "confirmFinanceOutDele", "单据财务已出账，不能删除！" },
			{ "ConfirmExcel", "导出成功，是否打开文件？" }, { "CompressErr", "读取导出模板失败！" }, { "NoExport", "没有可用的导出规则！" },
			{ "MoreRow", "请先勾选要审核的单据！" }, { "MorepassRow", "请先勾选要处理的单据！" }, { "Appisset", "尚未设置审批流程！" },
			{ "IsFanShen", "单据尚未审核，不能退回！" }, { "BussTypeWidth", "请先选择业务类型！" },
		};

		public static DialogResult Msg(string text, MessageBoxButtons buttons)
		{
			string message;
			return MessageBox.Show(Messages.TryGetValue(text, out message) ? message : text, "提示", buttons, buttons == MessageBoxButtons.OK ? MessageBoxIcon.Information : MessageBoxIcon.Question);
		}

		/// <summary>The codes of one code type (from Var.SysCodeTable), or the rows of a select that names its own code table.</summary>
		public static DataView CodeView(string code)
		{
			if (code.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
				return GetDt(code).DefaultView;
			DataView view = new DataView(GlobaVariable.Var.SysCodeTable);
			view.RowFilter = "codetype='" + code.Trim().Replace("'", "''") + "'";
			return view;
		}

		/// <summary>The name of a code of one code type; empty where there is none.</summary>
		public static string CodeName(string codetype, string code)
		{
			DataRow row = CodeView(codetype).ToTable().Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["code"]) == code);
			return row == null ? "" : Convert.ToString(row["name"]);
		}

		/// <summary>The name of a code of one code type (as CodeName).</summary>
		public static string CodeView(string codetype, string code)
		{
			return CodeName(codetype, code);
		}

		/// <summary>The next id of a table, counted in tableid.</summary>
		public static long GetTableId(string table)
		{
			using (DbConnection connection = Connect())
			{
				if (Command(connection, "update tableid set id = id + 1 where tablename = @t", "@t", table).ExecuteNonQuery() == 0)
					Command(connection, "insert into tableid (tablename, id) values (@t, 1)", "@t", table).ExecuteNonQuery();
				return Convert.ToInt64(Command(connection, "select id from tableid where tablename = @t", "@t", table).ExecuteScalar());
			}
		}

		/// <summary>
		/// Saves a DataTable's changes to a table of the database, keyed by that table's primary key; a view, which has
		/// none, is keyed by the column that where names. Returns the rows saved, or -1 after showing the error.
		/// </summary>
		public static int SaveRow(DataTable dt, string table, string where)
		{
			// a row still in edit (Mono's grid begins an edit of its current row) is saved with its edit, as AcceptChanges below keeps it
			foreach (DataRow row in dt.Rows)
				if (row.HasVersion(DataRowVersion.Proposed))
					row.EndEdit();
			try
			{
				using (DbConnection connection = Connect())
				using (DbTransaction transaction = connection.BeginTransaction())
				{
					DataTable columns = GetDt("select column_name, column_key from information_schema.columns where table_schema = database() and table_name = @t", "@t", table);
					List<string> names = columns.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).Where(c => dt.Columns.Contains(c)).ToList();
					List<string> keys = columns.Rows.Cast<DataRow>().Where(r => Convert.ToString(r[1]) == "PRI").Select(r => Convert.ToString(r[0])).ToList();
					if (keys.Count == 0 && where != null && dt.Columns.Contains(where))
						keys.Add(where);    // a view has no primary key: the key column the caller names
					string match = string.Join(" and ", keys.Select((k, i) => k + " = @k" + i));
					int saved = 0;
					foreach (DataRow row in dt.Rows.Cast<DataRow>().ToList())
					{
						List<object> args = new List<object>();
						string sql;
						if (row.RowState == DataRowState.Added)
						{
							sql = "insert into " + table + " (" + string.Join(", ", names) + ") values (" + string.Join(", ", names.Select((c, i) => "@v" + i)) + ")";
							for (int i = 0; i < names.Count; i++)
								args.AddRange(new[] { "@v" + i, row[names[i]] });
						}
						else if (row.RowState == DataRowState.Modified)
						{
							sql = "update " + table + " set " + string.Join(", ", names.Select((c, i) => c + " = @v" + i)) + " where " + match;
							for (int i = 0; i < names.Count; i++)
								args.AddRange(new[] { "@v" + i, row[names[i]] });
						}
						else if (row.RowState == DataRowState.Deleted)
							sql = "delete from " + table + " where " + match;
						else
							continue;
						for (int i = 0; i < keys.Count; i++)
							args.AddRange(new[] { "@k" + i, row[keys[i], row.RowState == DataRowState.Added ? DataRowVersion.Current : DataRowVersion.Original] });
						DbCommand command = Command(connection, sql, args.ToArray());
						command.Transaction = transaction;
						saved += command.ExecuteNonQuery();
					}
					transaction.Commit();
					dt.AcceptChanges();
					return saved;
				}
			}
			catch (Exception ex)
			{
				Msg("保存失败：" + ex.Message);
				return -1;
			}
		}

		/// <summary>The lists' kinds of loading (FrmTruckList's RunMul): today, three days, a month, all, the query's conditions.</summary>
		public const string is_OneDay = "oneday", is_ThreeDay = "threeday", is_OneMonth = "onemonth", is_AllData = "alldata", is_Qry = "qry";

		/// <summary>
		/// Shows in its fields a value that the code wrote into the manager's current row (an editor's ColumnChanged): Mono's
		/// bindings, once a field has written its value, no longer follow the row by themselves.
		/// </summary>
		public static void ShowChangedValue(BindingManagerBase manager, DataColumnChangeEventArgs e)
		{
			if (manager.Position < 0 || manager.Position >= manager.Count || !(manager.Current is DataRowView) || ((DataRowView)manager.Current).Row != e.Row)
				return;
			foreach (Binding b in manager.Bindings)
				if (string.Equals(b.BindingMemberInfo.BindingField, e.Column.ColumnName, StringComparison.OrdinalIgnoreCase) && !b.Control.Focused)
					b.ReadValue();
		}

		/// <summary>Keeps a list's total label under a column of its grid (as the grid scrolls and its columns change).</summary>
		public static void SetControlLocation(DataGridView grid, DataGridViewColumn column, Control label)
		{
			EventHandler place = delegate
			{
				System.Drawing.Rectangle cell = grid.GetColumnDisplayRectangle(column.Index, false);
				label.Visible = column.Visible && cell.Width > 0;
				label.Left = grid.Left + cell.Right - label.Width;
			};
			grid.Scroll += (s, e) => place(s, e);
			grid.ColumnWidthChanged += (s, e) => place(s, e);
			grid.ColumnDisplayIndexChanged += (s, e) => place(s, e);
			grid.SizeChanged += place;
			place(grid, EventArgs.Empty);
		}

		/// <summary>Writes a line of the user's change log.</summary>
		public static void InsertLog(string text)
		{
			ExcStr("insert into sys_log (username, logtime, content) values (@u, @d, @c)", "@u", GlobaVariable.Var.Username, "@d", DateTime.Now, "@c", text);
		}

		private static readonly string IniFile = Path.Combine(Application.StartupPath, "customs.ini");

		/// <summary>Reads a key of a section of the program's ini file; def where it is not there.</summary>
		public static string ReadIniData(string section, string key, string def)
		{
			string current = null;
			foreach (string line in File.Exists(IniFile) ? File.ReadAllLines(IniFile) : new string[0])
			{
				string text = line.Trim();
				if (text.StartsWith("[") && text.EndsWith("]"))
					current = text.Substring(1, text.Length - 2);
				else if (current == section && text.StartsWith(key + "="))
					return text.Substring(key.Length + 1);
			}
			return def;
		}

		public static void WriteIniData(string section, string key, string value)
		{
			List<string> lines = File.Exists(IniFile) ? File.ReadAllLines(IniFile).ToList() : new List<string>();
			int start = lines.FindIndex(l => l.Trim() == "[" + section + "]");
			if (start < 0)
			{
				lines.Add("[" + section + "]");
				start = lines.Count - 1;
			}
			int end = lines.FindIndex(start + 1, l => l.Trim().StartsWith("["));
			end = end < 0 ? lines.Count : end;
			int at = lines.FindIndex(start + 1, end - start - 1, l => l.Trim().StartsWith(key + "="));
			if (at < 0)
				lines.Insert(end, key + "=" + value);
			else
				lines[at] = key + "=" + value;
			File.WriteAllLines(IniFile, lines);
		}

		/// <summary>The first value of a query's first row as text; empty where there is none.</summary>
		public static string GetValue(string sql, params object[] args)
		{
			using (DbConnection connection = Connect())
			{
				object value = Command(connection, sql, args).ExecuteScalar();
				return value == null || value is DBNull ? "" : Convert.ToString(value);
			}
		}

		/// <summary>The customers (parties, 监管点), for the selectors.</summary>
		public static DataTable SelectCs()
		{
			return GetDt("select * from customer");
		}

		/// <summary>The customers (SelectCs) that meet a row filter, e.g. " type=2 " (the warehouses).</summary>
		public static DataView CompanyView(string filter)
		{
			DataView view = new DataView(SelectCs());
			view.RowFilter = filter;
			return view;
		}

		/// <summary>Whether a column of an edited row differs from the value read; a new row counts as changed.</summary>
		public static bool IsDataChanged(DataRow row, string column)
		{
			return !row.HasVersion(DataRowVersion.Original) || Convert.ToString(row[column, DataRowVersion.Original]) != Convert.ToString(row[column]);
		}

		/// <summary>Whether a row of the set is new, deleted or has a value that differs from the one read (Mono's closing form writes every bound box's value back into the row, the same one or "" for none).</summary>
		public static bool HasChanged(DataSet set)
		{
			return set.Tables.Cast<DataTable>().Any(t => t.Rows.Cast<DataRow>().Any(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Modified && t.Columns.Cast<DataColumn>().Any(c => IsDataChanged(r, c.ColumnName))));
		}

		/// <summary>The value read of a column that has changed since; empty where it has not (and for a new row).</summary>
		public static string ChangedData(DataRow row, string column)
		{
			return row.HasVersion(DataRowVersion.Original) && IsDataChanged(row, column) ? Convert.ToString(row[column, DataRowVersion.Original]) : "";
		}

		/// <summary>Tells that a save went through: a small notice that closes itself after a moment.</summary>
		public static void OpenSaved()
		{
			Form notice = new Form { Text = "提示", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, TopMost = true, ClientSize = new System.Drawing.Size(180, 50) };
			notice.Controls.Add(new Label { Text = "保存成功！", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
			Timer timer = new Timer { Interval = 1200 };
			timer.Tick += delegate { timer.Dispose(); notice.Close(); };
			timer.Start();
			notice.Show();
		}

		/// <summary>Puts a saved row into the list that opened its editor: the list's row of the same key takes its values, or is added.</summary>
		public static void ShareData(DataTable list, DataRow row, string key)
		{
			DataRow target = list.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Convert.ToString(r[key]) == Convert.ToString(row[key]));
			if (target == null)
			{
				target = list.NewRow();
				list.Rows.Add(target);
			}
			foreach (DataColumn column in list.Columns)
				if (!column.ReadOnly && row.Table.Columns.Contains(column.ColumnName))
					target[column] = row[column.ColumnName];
			target.AcceptChanges();
		}

		/// <summary>Drops a calendar under a date box; the day picked (click or Enter) goes into its text in the form the box holds (yyyy/MM/dd or yyyy-MM-dd).</summary>
		public static void SelectDate(Control box)
		{
			MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
			DateTime day;
			if (DateTime.TryParse(box.Text, out day))
				calendar.SetDate(day);
			string format = box.Text.Contains("/") ? "yyyy/MM/dd" : "yyyy-MM-dd";
			Form popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Owner = box.FindForm() };
			popup.ClientSize = calendar.Size;
			popup.Controls.Add(calendar);
			System.Drawing.Point at = box.Parent.PointToScreen(box.Location);
			popup.Location = new System.Drawing.Point(at.X, at.Y + box.Height);
			// the day goes into the bound field too: Mono's bindings write only a field that was typed in
			Action pick = delegate { box.Text = calendar.SelectionStart.ToString(format); foreach (Binding b in box.DataBindings) b.WriteValue(); };
			calendar.DateSelected += delegate { pick(); popup.Close(); };
			calendar.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Enter)
					pick();
				if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
					popup.Close();
			};
			popup.Deactivate += delegate { popup.Close(); };
			popup.Show();
			calendar.Focus();
		}

		/// <summary>Drops the calendar under a date box (SelectDate), which writes the form the box holds; the callers' format is not one.</summary>
		public static void SelectDate(Control box, string format)
		{
			SelectDate(box);
		}

		/// <summary>Opens the multi-line editor on a text box (the Down key in a long text field); OK writes the text back.</summary>
		public static void MulInput(TextBox box)
		{
			customsmanage.FrmMulInput frm = new customsmanage.FrmMulInput(box);
			frm.Owner = box.FindForm();
			frm.Show();
		}

		/// <summary>Finds a customer (FrmCsFind, starting from the number given): the row chosen, or null where none is.</summary>
		public static DataRow[] FindCs(string clientno)
		{
			using (customsmanage.FrmCsFind frm = new customsmanage.FrmCsFind(clientno))
				return frm.ShowDialog() == DialogResult.OK ? frm.selectrow : null;
		}

		/// <summary>A file of the user's, gzip-compressed, to send to the server (CallService.Decompress stores it).</summary>
		public static byte[] Compress(string path)
		{
			return Zip(File.ReadAllBytes(path), true);
		}

		/// <summary>Writes compressed data from the server (CallService.Compress) as a file of the user's; its size.</summary>
		public static int Decompress(byte[] data, string path)
		{
			byte[] content = Zip(data, false);
			path = path.Replace('\\', Path.DirectorySeparatorChar);
			string dir = Path.GetDirectoryName(Path.GetFullPath(path));
			Directory.CreateDirectory(dir);
			File.WriteAllBytes(path, content);
			return content.Length;
		}

		/// <summary>
		/// Writes a report's data as the PDF file dir\name(.pdf), also where name starts with a \ (FrmEdocRealation's without an
		/// entry number): no report template; the data is listed under the file's name, with the report's arguments (where
		/// given) on the line below (ReportPdf).
		/// </summary>
		public static void ExportToPdf(string dir, DataSet ds, string report, string name, string arg1, string arg2, string arg3)
		{
			name = name.TrimStart('\\');
			string file = Path.Combine(dir, name.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? name : name + ".pdf").Replace('\\', Path.DirectorySeparatorChar);
			ReportPdf.Write(file, Path.GetFileNameWithoutExtension(file), string.Join("  ", new[] { arg1, arg2, arg3 }.Where(a => a != "")), ds);
		}

		/// <summary>gzip-compresses data (compress) or expands it.</summary>
		internal static byte[] Zip(byte[] data, bool compress)
		{
			using (MemoryStream result = new MemoryStream())
			{
				if (compress)
					using (System.IO.Compression.GZipStream zip = new System.IO.Compression.GZipStream(result, System.IO.Compression.CompressionMode.Compress))
						zip.Write(data, 0, data.Length);
				else
					using (System.IO.Compression.GZipStream zip = new System.IO.Compression.GZipStream(new MemoryStream(data), System.IO.Compression.CompressionMode.Decompress))
						zip.CopyTo(result);
				return result.ToArray();
			}
		}

		/// <summary>Hides the buttons of a screen (toolbar items and controls, by name) that the user may not use: sys_buttonrole's rows for the user and the form.</summary>
		public static void ButtonRole(Form form)
		{
			DataTable denied = GetDt("select buttonname from sys_buttonrole where userid = @u and formname = @f", "@u", GlobaVariable.Var.Userid, "@f", form.Name);
			foreach (DataRow row in denied.Rows)
			{
				string name = Convert.ToString(row[0]);
				foreach (Control control in form.Controls.Find(name, true))
				{
					control.Visible = false;
				}
				foreach (ToolStrip strip in AllControls(form).OfType<ToolStrip>())
				{
					foreach (ToolStripItem item in strip.Items.Find(name, true))
						item.Visible = false;
				}
			}
		}

		private static IEnumerable<Control> AllControls(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				yield return control;
				foreach (Control child in AllControls(control))
					yield return child;
			}
		}

		/// <summary>Writes a grid's visible columns and rows (as shown) to an Excel file the user chooses.</summary>
		public static void ExportToExcel(DataGridView grid, string title)
		{
			SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel文件(*.xls)|*.xls", FileName = title + ".xls", Title = "导出到Excel" };
			if (dialog.ShowDialog() != DialogResult.OK)
				return;
			NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
			NPOI.SS.UserModel.ISheet sheet = book.CreateSheet(title);
			List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
			NPOI.SS.UserModel.IRow head = sheet.CreateRow(0);
			for (int i = 0; i < columns.Count; i++)
				head.CreateCell(i).SetCellValue(columns[i].HeaderText);
			int at = 1;
			foreach (DataGridViewRow gridRow in grid.Rows)
			{
				if (gridRow.IsNewRow || !gridRow.Visible)
					continue;
				NPOI.SS.UserModel.IRow line = sheet.CreateRow(at++);
				for (int i = 0; i < columns.Count; i++)
					line.CreateCell(i).SetCellValue(Convert.ToString(gridRow.Cells[columns[i].Index].FormattedValue));
			}
			using (FileStream file = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write))
				book.Write(file);
			Msg("导出成功！");
		}

		/// <summary>Called as a screen closes, to drop its tab from the main window; FrmMain opens screens as windows and keeps no tabs.</summary>
		public static void Removetab(string name)
		{
		}

		/// <summary>
		/// Adds a row to the table a grid shows: idColumn takes the next id of idTable (GetTableId) where the table has it;
		/// the row goes at the end, or with before (插入) before the grid's current row (at the end where there is none);
		/// toRow makes the new row the grid's current one.
		/// </summary>
		public static DataRow AddRow(DataGridView grid, DataTable dt, string idTable, string idColumn, bool toRow = true, bool before = false)
		{
			DataRowView current = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
			DataRow row = dt.NewRow();
			if (idTable != "" && dt.Columns.Contains(idColumn))
				row[idColumn] = GetTableId(idTable);
			dt.Rows.InsertAt(row, !before || current == null ? dt.Rows.Count : dt.Rows.IndexOf(current.Row));
			if (toRow)
				GoToRow(grid, row);
			return row;
		}

		/// <summary>Adds a new row to a table that no grid shows (name and title name the table; its key is given at the save).</summary>
		public static DataRow AddRow(DataTable dt, string name, string title)
		{
			DataRow row = dt.NewRow();
			dt.Rows.Add(row);
			return row;
		}

		/// <summary>Deletes the grid's current row (from its bound table, saved with the table's other changes).</summary>
		public static void DeleteRow(DataGridView grid)
		{
			if (grid.CurrentRow == null || grid.CurrentRow.IsNewRow)
				return;
			DataRowView view = grid.CurrentRow.DataBoundItem as DataRowView;
			if (view != null)
				view.Delete();
			else
				grid.Rows.Remove(grid.CurrentRow);
		}

		/// <summary>Whether another row of the grid holds this value in the column; tells the user so.</summary>
		public static bool Repetion(DataGridView grid, string column, int index, string value)
		{
			for (int i = 0; i < grid.Rows.Count; i++)
			{
				if (i != index && Convert.ToString(grid[column, i].Value) == value)
				{
					Msg("不能重复：" + value);
					return true;
				}
			}
			return false;
		}

		/// <summary>Adds a row at the end of the table a grid shows (新增), made the grid's current one (AddRow).</summary>
		public static DataRow InsertRow(DataGridView grid, DataTable dt, string idTable, string idColumn)
		{
			return AddRow(grid, dt, idTable, idColumn);
		}

		private static void GoToRow(DataGridView grid, DataRow row)
		{
			DataGridViewColumn first = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();    // Mono's GetFirstColumn(Visible) finds none
			foreach (DataGridViewRow gridRow in grid.Rows)
			{
				DataRowView view = gridRow.DataBoundItem as DataRowView;
				if (first != null && view != null && view.Row == row)
					grid.CurrentCell = gridRow.Cells[first.Index];
			}
		}

		/// <summary>Moves the grid's current row one up: it swaps the order column's value ("col" or "col Asc") with the row above.</summary>
		public static void MoveUp(DataGridView grid, string column)
		{
			MoveRow(grid, column, -1);
		}

		/// <summary>Moves the grid's current row one down (see MoveUp).</summary>
		public static void MoveDown(DataGridView grid, string column)
		{
			MoveRow(grid, column, 1);
		}

		private static void MoveRow(DataGridView grid, string column, int step)
		{
			if (grid.CurrentRow == null)
				return;
			int index = grid.CurrentRow.Index;
			if (index + step < 0 || index + step >= grid.Rows.Count)
				return;
			string name = column.Trim().Split(' ')[0];
			DataRow row = ((DataRowView)grid.Rows[index].DataBoundItem).Row;
			DataRow other = ((DataRowView)grid.Rows[index + step].DataBoundItem).Row;
			object value = row[name];
			row[name] = other[name];
			other[name] = value;
			GoToRow(grid, row);
		}

		/// <summary>Adds a row for each line of the clipboard's text, the line in column; title names the values in the message where there are none.</summary>
		public static void PasteData(DataTable dt, string column, string title)
		{
			string text = Clipboard.ContainsText() ? Clipboard.GetText() : "";
			string[] lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).Where(l => l != "").ToArray();
			if (lines.Length == 0)
			{
				Msg("请先复制" + title);
				return;
			}
			foreach (string line in lines)
			{
				DataRow row = dt.NewRow();
				row[column] = line;
				dt.Rows.Add(row);
			}
		}

		/// <summary>Prints a report whose data a stored procedure returns (exec ...): its tables in the print preview, titled as the screen.</summary>
		public static void PrintProcReport(string sql, Form owner)
		{
			customsmanage.FrmRptPrint frm = new customsmanage.FrmRptPrint(GetDs(sql), GlobaVariable.Var.RptDataName, owner.Text);
			frm.Owner = owner;
			frm.Show();
		}

		/// <summary>A date field: with drop the calendar drops under it (SelectDate).</summary>
		public static void SetDate(Control box, bool drop, string format)
		{
			if (drop)
				SelectDate(box);
		}

		/// <summary>Shows a list's total: the row count at its top-left corner, and the sum of each named column (separated by , or ;) in its header's tooltip.</summary>
		public static void ShowSum(DataGridView grid, string columns, int mode)
		{
			grid.TopLeftHeaderCell.Value = grid.Rows.Count.ToString();
			foreach (string name in columns.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				DataGridViewColumn column = grid.Columns[name.Trim()];
				if (column == null)
					continue;
				decimal sum = 0, value;
				foreach (DataGridViewRow row in grid.Rows)
					if (decimal.TryParse(Convert.ToString(row.Cells[column.Index].Value), out value))
						sum += value;
				column.ToolTipText = "合计：" + sum;
			}
		}

		/// <summary>Shows a message with the buttons asked for (MyMsgBox.MyButtons).</summary>
		public static DialogResult Msg(string text, MyMsgBox.MyButtons buttons)
		{
			return Msg(text, buttons == MyMsgBox.MyButtons.YesNo ? MessageBoxButtons.YesNo : buttons == MyMsgBox.MyButtons.YesNoCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK);
		}

		/// <summary>Records a bill's new audit status as a step of the bill (Customs_CusMsgData, shown by FrmCusStatus); isError marks a failed step.</summary>
		public static void Status(string billid, string status, bool isError)
		{
			ExcStr("insert into Customs_CusMsgData (customsid, Operation, Survey_Time, OperatorName, DateCli, IsError) values (@c, @o, @t, @u, @d, @e)",
				"@c", billid, "@o", "审批状态：" + status, "@t", DateTime.Now, "@u", GlobaVariable.Var.Username, "@d", status, "@e", isError ? 1 : 0);
		}

		/// <summary>The row filter of the customers (SelectCs) of one kind (customer.cstype holds a customer's kinds).</summary>
		public static string Filter(string kind)
		{
			return "cstype like '%" + kind.Replace("'", "''") + "%'";
		}

		/// <summary>The overseas customers (境外收发货人), for the selectors.</summary>
		public static DataTable SelectExCs()
		{
			return GetDt("select * from excustomer");
		}

		/// <summary>The exchange rate of a currency (currency.rate); 1 where there is none.</summary>
		public static double GetExchange2(string currency)
		{
			string rate = GetValue("select rate from currency where Currency = @c", "@c", currency);
			return rate == "" ? 1 : Convert.ToDouble(rate);
		}
	}
}

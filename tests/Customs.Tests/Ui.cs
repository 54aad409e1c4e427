using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using customs;
using customs.customsmanage;

namespace Customs.Tests
{
	/// <summary>Answers the modal dialog or message box that the code under test opens.</summary>
	public static class Ui
	{
		/// <summary>When a modal form opens, hands it to answer (once, or each time with all); returns what the forms showed.</summary>
		public static Func<string> Answer(Action<Form> answer, bool all = false)
		{
			string seen = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				if (modal == null)
					return;
				if (!all)
					timer.Stop();
				seen += modal.Text + "|" + string.Join("|", Texts(modal));
				answer(modal);
			};
			timer.Start();
			return () => { timer.Stop(); return seen; };
		}

		/// <summary>Closes a message box (every one, with all) with its first button (OK / Yes).</summary>
		public static Func<string> Ok(bool all = false)
		{
			return Answer(f => { Button b = Controls(f).OfType<Button>().FirstOrDefault(); if (b != null) b.PerformClick(); else f.Close(); }, all);
		}

		public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in Controls(c))
					yield return d;
			}
		}

		public static System.Collections.Generic.IEnumerable<string> Texts(Form f)
		{
			// Mono's message box draws its text instead of showing it in a control.
			System.Reflection.FieldInfo message = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			return Controls(f).Select(c => c.Text).Concat(new[] { message == null ? null : (string)message.GetValue(f) }).Where(t => !string.IsNullOrEmpty(t));
		}

		/// <summary>A unique key for a test's own rows.</summary>
		public static string Unique()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 12);
		}

		/// <summary>The control of this name anywhere on parent.</summary>
		public static Control Find(Control parent, string name)
		{
			return Ui.Controls(parent).First(c => c.Name == name);
		}

		/// <summary>Clicks the button of this name, and lets the form work.</summary>
		public static void Press(Control parent, string name)
		{
			((Button)Find(parent, name)).PerformClick();
			Application.DoEvents();
		}

		/// <summary>A key pressed on a control (its OnKeyDown).</summary>
		public static void Press(Control c, Keys key)
		{
			c.GetType().GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(KeyEventArgs) }, null).Invoke(c, new object[] { new KeyEventArgs(key) });
		}

		/// <summary>Clicks a toolbar item of the form, by its field name, and lets the form work.</summary>
		public static void Tool(Form f, string name)
		{
			Get<ToolStripItem>(f, name).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Clicks a toolbar item or a button of the form, by its field name.</summary>
		public static void Click(Form form, string name)
		{
			object b = Get<object>(form, name);
			if (b is ToolStripSplitButton)
				((ToolStripSplitButton)b).PerformButtonClick();
			else if (b is ToolStripItem)
				((ToolStripItem)b).PerformClick();
			else
				((Button)b).PerformClick();
			Pump(() => false, 50);
		}

		/// <summary>The button whose text starts with text.</summary>
		public static Button Button(Form f, string text)
		{
			return Ui.Controls(f).OfType<Button>().First(b => b.Text.Replace("&", "").StartsWith(text));
		}

		/// <summary>A field of the object (or of its base types), else the control of that name on it.</summary>
		public static T Get<T>(object o, string field)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null)
					return (T)f.GetValue(o);
			}
			Control c = ((Control)o).Controls.Find(field, true).FirstOrDefault();
			if (c != null)
				return (T)(object)c;
			throw new ArgumentException(field);
		}

		/// <summary>Calls a non-public method of the object with these arguments.</summary>
		public static void Call(object o, string method, params object[] args)
		{
			o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);
		}

		/// <summary>Types into a bound field and leaves it: the text goes into the row it is bound to.</summary>
		public static void Type(Control parent, string name, string text)
		{
			Control box = Find(parent, name);
			box.Text = text;
			foreach (Binding b in box.DataBindings)
				b.WriteValue();
		}

		/// <summary>Types into a box of the form and leaves it (its binding takes the text).</summary>
		public static void Fill(Form form, string name, string text)
		{
			Get<Control>(form, name).Text = text;
			form.ValidateChildren();
		}

		/// <summary>Lets the forms work until the condition holds (ms at most).</summary>
		public static void Pump(Func<bool> until, int ms = 20000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (!until() && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		/// <summary>Waits for a list's background loading (backgroundWorker1) and its wait message; 20 seconds at most.</summary>
		public static void Wait(Form f)
		{
			BackgroundWorker worker = Get<BackgroundWorker>(f, "backgroundWorker1");
			DateTime end = DateTime.Now.AddSeconds(20);
			do
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			while ((worker.IsBusy || Application.OpenForms.OfType<FrmMessage>().Any()) && DateTime.Now < end);
			Application.DoEvents();
		}

		/// <summary>The quick search box of a list: the text and Enter.</summary>
		public static void Search(Form f, string text)
		{
			MyControls.WatermarkSearchBox box = Get<MyControls.WatermarkSearchBox>(f, "TxtSearch");
			box.Text = text;
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
			Wait(f);
		}

		/// <summary>A list's grid (dgvlist).</summary>
		public static MyControls.MyDataGridView Grid(Form f)
		{
			return Get<MyControls.MyDataGridView>(f, "dgvlist");
		}

		/// <summary>The bill IDs (customsid) of a list's rows, in order.</summary>
		public static long[] Listed(Form f)
		{
			return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["customsid"].Value)).ToArray();
		}

		/// <summary>The form of this type opened last.</summary>
		public static T Editor<T>() where T : Form
		{
			Application.DoEvents();
			return Application.OpenForms.OfType<T>().Last();
		}

		/// <summary>Closes an editor, answering No where it asks whether to save.</summary>
		public static void Close(Form e)
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				Form m = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
				if (m == null)
					return;
				Button no = Ui.Controls(m).OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.No || b.Text == "No" || b.Text == "否");
				if (no != null)
					no.PerformClick();
				else
					m.Close();
			};
			timer.Start();
			e.Close();
			Application.DoEvents();
			timer.Stop();
		}

		/// <summary>Clicks a print menu item of a list and waits for the print preview; closes it.</summary>
		public static void Printed(Form f, ToolStripItem item)
		{
			Preview(f, item).Close();
		}

		/// <summary>Answers every dialog and message that opens (its first button: OK / Yes) until read; returns their texts.</summary>
		public static Func<string> Answers()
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
				seen.Add(m.Text + ":" + (text == null ? "" : (string)text.GetValue(m)) + string.Join(",", Ui.Controls(m).Select(c => c.Text)));
				Button b = Ui.Controls(m).OfType<Button>().FirstOrDefault();
				if (b != null)
					b.PerformClick();
				else
					m.Close();
			};
			timer.Start();
			return () => { timer.Stop(); return string.Join("|", seen); };
		}

		/// <summary>Picks a file in the open-file dialog (Mono's) that opens next.</summary>
		public static Func<string> PickFile(string file)
		{
			return Ui.Answer(f =>
			{
				// let the dialog finish reading its folder (its reader thread fails on a closed dialog)
				for (int i = 0; i < 20; i++)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(50);
				}
				Ui.Controls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
				Ui.Controls(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
			});
		}

		/// <summary>Answers a file dialog (Mono's) with this path.</summary>
		public static void SaveAs(Form dialog, string path)
		{
			Ui.Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
			Ui.Controls(dialog).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
		}

		/// <summary>A bill's audit mark (customs.isAuditing).</summary>
		public static string Audit(long id)
		{
			return BaseOp.GetValue("select isAuditing from customs where customsid = @id", "@id", id);
		}

		/// <summary>A declaration's goods lines (customs_detail), in order.</summary>
		public static DataTable Lines(object id)
		{
			return BaseOp.GetDt("select * from customs_detail where declare_id = @id order by sortno", "@id", id);
		}

		/// <summary>A truck's row (customstruck).</summary>
		public static DataRow Truck(long id)
		{
			return BaseOp.GetDt("select * from customstruck where CustomstruckID = @id", "@id", id).Rows[0];
		}

		/// <summary>Opens a list from FrmMain's table, as the program does, and waits for its rows.</summary>
		public static Form OpenList(string code)
		{
			Form f = FrmMain.Open(code);
			Wait(f);
			return f;
		}

		/// <summary>Opens a list from FrmMain's table while another user holds the table (its first query waits), picks its type tree's root then, and lets the query go on.</summary>
		public static Form OpenWhileHeld(string code, string table)
		{
			System.Configuration.ConnectionStringSettings setting = System.Configuration.ConfigurationManager.ConnectionStrings["customs"];
			using (System.Data.Common.DbConnection held = System.Data.Common.DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection())
			{
				held.ConnectionString = setting.ConnectionString + ";Pooling=false";    // closed, it lets the table go
				held.Open();
				BaseOp.Command(held, "lock tables " + table + " write").ExecuteNonQuery();
				Form f = FrmMain.Open(code);
				TreeView tree = Get<TreeView>(f, "TVwList");
				tree.SelectedNode = tree.Nodes[0];
				return f;
			}
		}

		/// <summary>A bill of a list (customstypeid: the list's code), its number, contract, consignment and declaration number no, declared today.</summary>
		public static long Seed(string list, string no, string audit)
		{
			long id = BaseOp.GetTableId("customs");
			BaseOp.ExcStr("insert into customs (customsid, numerical_no, contractno, consigno, customsno, client_name, client_code, client_no, customstype, customstypeid, isAuditing, deleted, exportdate, declarationdate)"
				+ " values (@id, @no, @no, @no, @no, @cn, @c, @c, '一般贸易', @l, @a, 'N', '2024-03-01', @d)",
				"@id", id, "@no", no, "@cn", "客户" + no, "@c", "C" + no, "@l", list, "@a", audit, "@d", DateTime.Today.ToString("yyyy-MM-dd"));
			return id;
		}

		/// <summary>A goods line of the bill (customs_detail), the name in each of its name columns.</summary>
		public static void Line(long id, string name, int sortno = 1)
		{
			BaseOp.ExcStr("insert into customs_detail (no, declare_id, sortno, goodno, goodsno, goods_num, goodname, goodsname, goods_name, qty) values (@no, @id, @s, 'G1', 'G1', 'G1', @n, @n, @n, 1)",
				"@no", BaseOp.GetTableId("emsno"), "@id", id, "@s", sortno, "@n", name);
		}

		/// <summary>The one bill whose column (of customs) has this value, with its customs_more fields.</summary>
		public static DataRow Bill(string column, string value)
		{
			return BaseOp.GetDt("select c.*, m.* from customs c left join customs_more m on m.more_id = c.customsid where c." + column + " = @v", "@v", value).Rows.Cast<DataRow>().Single();
		}

		/// <summary>Runs the list's query (btn_qry), its dialog answered, and waits for the rows: what the dialog showed.</summary>
		public static string Query(Form f, Action<Form> answer)
		{
			Func<string> seen = Answer(answer);
			Get<ToolStripSplitButton>(f, "btn_qry").PerformButtonClick();
			Wait(f);
			return seen();
		}

		/// <summary>Opens the list's editor T for a new bill (btn_new).</summary>
		public static T New<T>(Form f) where T : Form
		{
			Get<ToolStripSplitButton>(f, "btn_new").PerformButtonClick();
			return Editor<T>();
		}

		/// <summary>Makes the bill's row the list's current one.</summary>
		public static void Pick(Form f, long id)
		{
			MyControls.MyDataGridView grid = Grid(f);
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["customsid"].Value.ToString() == id.ToString());
			grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			f.BindingContext[grid.DataSource].Position = row.Index;
		}

		/// <summary>Deletes the bill by the list's btn_del, answering what it asks: refused with that message (the bill kept), else gone.</summary>
		public static void Delete(Form f, long id, string refused = null)
		{
			Pick(f, id);
			Func<string> seen = Answers();
			Tool(f, "btn_del");
			Xunit.Assert.Contains(refused ?? "", seen());
			Xunit.Assert.Equal(refused == null ? "0" : "1", BaseOp.GetValue("select count(*) from customs where customsid = @id", "@id", id));
		}

		/// <summary>Saves the editor's new bill (column = no): of the list's type, its one goods line (name and qty), in the list; closes the editor and the list: the bill.</summary>
		public static DataRow Saved(Form f, Form e, string column, string no, string good, decimal qty)
		{
			Tool(e, "btn_save");
			DataRow head = Bill(column, no);
			Xunit.Assert.Equal(f.Tag, head["customstypeid"]);
			DataRow line = Lines(head["customsid"]).Rows.Cast<DataRow>().Single();
			Xunit.Assert.Equal(good, line["goodname"]);
			Xunit.Assert.Equal(qty, line["qty"]);
			Xunit.Assert.Contains(Convert.ToInt64(head["customsid"]), Listed(f));
			Close(e);
			f.Close();
			return head;
		}

		/// <summary>Answers the self query (自定义查询) with one condition: field 包含 value.</summary>
		public static void Condition(Form q, string field, string value)
		{
			DataTable conditions = Get<DataTable>(q, "Mytable");
			DataRow row = conditions.NewRow();
			row["field"] = field;
			row["op"] = "包含";
			row["value"] = value;
			conditions.Rows.Add(row);
			Press(q, "Btn_Ok");
		}

		/// <summary>Clicks an export, answers its save-file dialog with the file and the message that follows (OK): the message.</summary>
		public static string Export(Action click, string file)
		{
			Func<string> done = null;
			Answer(d => { done = Ok(); SaveAs(d, file); });
			click();
			Pump(() => done != null && done() != null, 3000);
			return done();
		}

		/// <summary>Clicks a print menu item of a list and waits for the print preview: the preview.</summary>
		public static FrmRptPrint Preview(Form f, ToolStripItem item)
		{
			item.PerformClick();
			BackgroundWorker print = Get<BackgroundWorker>(f, "BackWorkPrint");
			for (DateTime end = DateTime.Now.AddSeconds(20); (print.IsBusy || !Application.OpenForms.OfType<FrmRptPrint>().Any()) && DateTime.Now < end; System.Threading.Thread.Sleep(20))
				Application.DoEvents();
			return Editor<FrmRptPrint>();
		}

		/// <summary>Runs the list's grid query (Btn_OneDay), its dialog answered, and waits for the rows: what the dialog showed.</summary>
		public static string OneDay(Form f, Action<Form> answer)
		{
			Func<string> seen = Answer(answer);
			Tool(f, "Btn_OneDay");
			Wait(f);
			return seen();
		}

		/// <summary>Exports a list by its item into a new Excel file, answering its dialogs (导出成功): the file's first sheet.</summary>
		public static NPOI.SS.UserModel.ISheet Exported(Form list, string item)
		{
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique() + ".xls");
			Xunit.Assert.Contains("导出成功", Export(() => Click(list, item), file));
			using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
				return new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
		}

		/// <summary>The rows below a sheet's head, as text.</summary>
		public static string[][] Rows(NPOI.SS.UserModel.ISheet sheet)
		{
			return Enumerable.Range(1, sheet.LastRowNum).Select(i => sheet.GetRow(i).Cells.Select(c => c.StringCellValue).ToArray()).ToArray();
		}

		/// <summary>Clicks a toolbar item of the form, answering every message it shows (OK / Yes): what they said.</summary>
		public static string Told(Form f, string tool)
		{
			Func<string> seen = Answers();
			Tool(f, tool);
			return seen();
		}

		/// <summary>Runs the list's grid query (Btn_OneDay) with one condition in its grid (MainList): field 等于 value; what the dialog showed.</summary>
		public static string OneDay(Form f, string field, string value)
		{
			return OneDay(f, d => { ((DataTable)((DataGridView)Find(d, "MainList")).DataSource).Rows.Add("并且", field, "等于", value); Press(d, "Btn_Ok"); });
		}

		/// <summary>Runs a job that reloads the list (its grid, by its worker) in the background, and waits for the new rows.</summary>
		public static void Reload(Form list, Action job, string grid = "dgvlist", string worker = "backgroundWorker1")
		{
			DataGridView view = Get<DataGridView>(list, grid);
			object old = view.DataSource;
			job();
			Pump(() => view.DataSource != old && !Get<BackgroundWorker>(list, worker).IsBusy);
			Xunit.Assert.NotSame(old, view.DataSource);
		}

		/// <summary>Clicks a button or toolbar item of the form (Click), answering every message it shows (OK / Yes): what they said.</summary>
		public static string Said(Form f, string name)
		{
			Func<string> seen = Answers();
			Click(f, name);
			return seen();
		}

		/// <summary>Closes the open forms that have a tag or an owner or match (the last first), each told not to save where it asks.</summary>
		public static void CloseAll(Func<Form, bool> which)
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Tag != null || f.Owner != null || which(f)).Reverse().ToList())
			{
				Func<string> seen = Answer(m => Button(m, "No").PerformClick());
				f.Close();
				seen();
			}
			Pump(() => false, 200);
		}

		/// <summary>Sets a seeded row's columns: pairs of column name and value, the row found by its key column.</summary>
		public static void Update(string table, string key, long id, object[] pairs)
		{
			for (int i = 0; i < pairs.Length; i += 2)
				BaseOp.ExcStr("update " + table + " set " + pairs[i] + " = @v where " + key + " = @id", "@v", pairs[i + 1], "@id", id);
		}
	}
}

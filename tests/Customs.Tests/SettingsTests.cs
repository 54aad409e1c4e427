/*
 * Drives the customs program's settings screens through their own controls and checks the rows and
 * server files they write. Each test seeds rows with BaseOp, with names ending in Key so that
 * lookups by name find only this run's rows. It then opens a screen with Open, or opens an editor
 * through a list's Btn_Add or Btn_Modify and takes it with Editor. Message boxes and file dialogs
 * that a click raises are answered by Ui.Ok, Ui.Answer or Answers, which are set up before the
 * click; the function each returns gives back what was shown. Pump runs the message loop until a
 * condition holds, and Dispose closes what a test left open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using customs.setsystem;
using MyControls;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>The settings screens: templates (FrmImportList, FrmImport), export rules (FrmExportList, FrmExport), audit (FrmSetAudit), system parameters (FrmSysArg).</summary>
	public class SettingsTests : IDisposable
	{
		/// <summary>
		/// Suffix for every seeded name: "T" plus the tick count from its ninth digit on. For
		/// example, an 18-digit tick string leaves its last 10 digits, so names from earlier runs
		/// in the same database differ from this run's.
		/// </summary>
		private readonly string Key = "T" + DateTime.Now.Ticks.ToString().Substring(8);
		/// <summary>
		/// Shared by all tests for exported workbooks, downloaded files and local copies of rule
		/// files.
		/// </summary>
		private static readonly string Dir = Path.Combine(Path.GetTempPath(), "settingstests");

		/// <summary>
		/// xUnit builds a new instance for each test, so the folder is ensured before every test;
		/// CreateDirectory does nothing when the folder already exists.
		/// </summary>
		public SettingsTests()
		{
			Directory.CreateDirectory(Dir);
		}

		/// <summary>
		/// Runs after each test. It picks forms opened by Open (Tag set), owned forms and the two
		/// editors, and closes them newest first, so editors go before the lists that opened them.
		/// </summary>
		public void Dispose()
		{
			// Leaves nothing open: an editor with changes asks, and is told not to save.
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Tag != null || f.Owner != null || f is FrmImport || f is FrmExport).Reverse().ToList())
			{
				// The answer is set up before Close, because a dirty editor shows a modal prompt
				// from inside Close; clicking No drops its changes.
				Func<string> seen = Ui.Answer(m => Button(m, "No").PerformClick());
				f.Close();
				seen();
			}
			// The condition is never true, so this only keeps the loop running for the given time
			// and lets pending closes and timers finish before the next test.
			Pump(() => false, 200);
		}

		#region 报关单模版 FrmImportList, FrmImport

		/// <summary>
		/// Seeds two templates under different prefixes with the same Key. Only the exact name must
		/// survive the search, and an empty search must show a prompt instead of searching.
		/// </summary>
		[Fact]
		public void ImportListShowsTemplatesAndSearches()
		{
			long id = SeedTemplate("模版" + Key);
			SeedTemplate("其他" + Key);
			FrmImportList list = ImportList();
			Assert.Contains(list.Mytable.Rows.Cast<DataRow>(), r => r["ImportID"].ToString() == id.ToString());

			Get<WatermarkSearchBox>(list, "TxtSearch").Text = "模版" + Key;
			Press(Get<WatermarkSearchBox>(list, "TxtSearch"), Keys.Return);
			// The search rebinds the grid, so the test waits for the grid to point at Mytable
			// again with exactly one row; the second template proves the filter narrows the rows.
			Pump(() => list.MainList.DataSource == list.Mytable && list.Mytable.Rows.Count == 1);
			Assert.Equal("模版" + Key, list.MainList["sname", 0].Value);

			Get<WatermarkSearchBox>(list, "TxtSearch").Text = "";
			// The empty search raises a message box, so the answer is set up before Enter is
			// pressed.
			Func<string> seen = Ui.Ok();
			Press(Get<WatermarkSearchBox>(list, "TxtSearch"), Keys.Return);
			Assert.Contains("请输入要查询的内容", seen());
		}

		/// <summary>
		/// Checks that a new template is refused without a name, and that once saved its row
		/// carries every typed value and shows in the list.
		/// </summary>
		[Fact]
		public void ImportAddSavesANewTemplate()
		{
			FrmImportList list = ImportList();
			Click(list, "Btn_Add");
			FrmImport edit = Editor<FrmImport>();
			// The storage type is typed into the combo's text rather than picked, so a value that
			// is not in its list is saved as entered.
			Typed(edit, "storetype", "XML");
			Fill(edit, "impType", "加载原型文件");
			Func<string> seen = Ui.Ok();
			Click(edit, "Btn_Save");
			Assert.Contains("方案名称不能为空", seen());

			Fill(edit, "sname", "新模版" + Key);
			Fill(edit, "memo", "备注" + Key);
			Click(edit, "Btn_Save");
			DataTable saved = BaseOp.GetDt("select * from T_IM_AsIs where sname = @n", "@n", "新模版" + Key);
			Assert.Equal(1, saved.Rows.Count);
			Assert.Equal("备注" + Key, saved.Rows[0]["Memo"]);
			Assert.Equal(new object[] { "XML", "加载原型文件" }, new[] { saved.Rows[0]["storetype"], saved.Rows[0]["impType"] });
			// A new template must get the same key in FPlanID and ImportID, as the seeded ones do.
			Assert.Equal(saved.Rows[0]["FPlanID"], saved.Rows[0]["ImportID"]);
			// The list's own table is checked, so the save has to refresh the list that opened the
			// editor.
			Assert.Contains(list.Mytable.Rows.Cast<DataRow>(), r => r["sname"].ToString() == "新模版" + Key);
		}

		/// <summary>
		/// Loads a seeded template with one field row, saves an edited memo, then uses Save As and
		/// checks the copy.
		/// </summary>
		[Fact]
		public void ImportModifySavesAndSaveAsCopies()
		{
			long id = SeedTemplate("改模版" + Key);
			SeedItem(id, "品名", "1");
			FrmImport edit = ImportEditor(id);
			Assert.Equal("改模版" + Key, Get<MyTextBox>(edit, "sname").Text);
			Assert.Equal(1, edit.MainList.Rows.Count);
			Assert.Equal("加载原型文件", Get<MyComBox>(edit, "impType").Text);
			Fill(edit, "memo", "改过" + Key);
			Click(edit, "Btn_Save");
			Assert.Equal("改过" + Key, BaseOp.GetValue("select Memo from T_IM_AsIs where FPlanID = @id", "@id", id));

			// Save As followed by Save writes a second template with the same name and a new
			// FPlanID. The copy keeps the seeded storetype Excel, gets a duplicate of the field
			// row with its FImpType unchanged, and leaves the original's single field row in
			// place.
			Click(edit, "Btn_SaveAs");
			Click(edit, "Btn_Save");
			DataTable copies = BaseOp.GetDt("select * from T_IM_AsIs where sname = @n and FPlanID <> @id", "@n", "改模版" + Key, "@id", id);
			Assert.Equal(1, copies.Rows.Count);
			Assert.Equal(copies.Rows[0]["FPlanID"], copies.Rows[0]["ImportID"]);
			Assert.Equal("Excel", copies.Rows[0]["storetype"]);
			DataTable items = BaseOp.GetDt("select * from T_IM_Beinform where FPlanID = @id", "@id", copies.Rows[0]["FPlanID"]);
			Assert.Equal("品名", items.Rows.Cast<DataRow>().Single()["FInName"]);
			Assert.Equal("表体", items.Rows[0]["FImpType"]);    // copied as it is
			Assert.Equal(1, BaseOp.GetDt("select * from T_IM_Beinform where FPlanID = @id", "@id", id).Rows.Count);
			// Null means nothing was asked, so after the save the editor has no pending changes.
			Assert.Null(Closed(edit));
		}

		/// <summary>
		/// A field row named as the customer-code column has no mapping field in SeedItem, so
		/// saving must be refused with the mapping message.
		/// </summary>
		[Fact]
		public void ImportSaveWantsTheCustomerCodeMapping()
		{
			long id = SeedTemplate("客户" + Key);
			SeedItem(id, "客户代码", "1");
			FrmImport edit = ImportEditor(id);
			Fill(edit, "storetype", "Excel");
			Fill(edit, "impType", "加载原型文件");
			Func<string> seen = Ui.Ok();
			Click(edit, "Btn_Save");
			Assert.Contains("客户代码栏映射字段不能为空", seen());
		}

		/// <summary>
		/// After the Yes answer the grid is empty, and Save removes the rows. The check counts rows
		/// by FPlanID alone, ignoring isdel, so the rows must be gone and not only flagged.
		/// </summary>
		[Fact]
		public void ImportClearDataDeletesTheFieldRows()
		{
			long id = SeedTemplate("清空" + Key);
			SeedItem(id, "品名", "1");
			SeedItem(id, "数量", "2");
			FrmImport edit = ImportEditor(id);
			Func<string> seen = Ui.Answer(m => Button(m, "Yes").PerformClick());
			Click(edit, "Btn_ClearData");
			Assert.Contains("清空", seen());
			Assert.Equal(0, edit.MainList.Rows.Count);
			Click(edit, "Btn_Save");
			Assert.Equal(0, BaseOp.GetDt("select * from T_IM_Beinform where FPlanID = @id", "@id", id).Rows.Count);
		}

		/// <summary>
		/// The expected arrays follow grid order. Checking Btn_SelectHead flags only the first of
		/// the two seeded rows, unchecking it swaps the two flags, and Bnt_SelectAll flags both.
		/// </summary>
		[Fact]
		public void ImportFlagsTheHeadOrAllFields()
		{
			long id = SeedTemplate("选择" + Key);
			SeedItem(id, "品名", "1");
			SeedItem(id, "数量", "2");
			FrmImport edit = ImportEditor(id);
			Get<CheckBox>(edit, "Btn_SelectHead").Checked = true;
			Assert.Equal(new[] { "1", "0" }, edit.MainList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Flag"].Value.ToString()));
			Get<CheckBox>(edit, "Btn_SelectHead").Checked = false;
			Assert.Equal(new[] { "0", "1" }, edit.MainList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Flag"].Value.ToString()));
			Get<CheckBox>(edit, "Bnt_SelectAll").Checked = true;
			Assert.Equal(new[] { "1", "1" }, edit.MainList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Flag"].Value.ToString()));
		}

		/// <summary>
		/// With no document type, reading the columns only shows a prompt. With Excel chosen the
		/// click is expected to throw NotSupportedException; PerformClick is called directly so the
		/// exception reaches Assert.Throws.
		/// </summary>
		[Fact]
		public void ImportReadColWantsADocumentTypeAndStopsAtHiddenStrings()
		{
			FrmImportList list = ImportList();
			Click(list, "Btn_Add");
			FrmImport edit = Editor<FrmImport>();
			Func<string> seen = Ui.Ok();
			Click(edit, "Btn_ReadCol");
			Assert.Contains("请选择单据类型", seen());
			Fill(edit, "storetype", "Excel");
			Assert.Throws<NotSupportedException>(() => Get<Button>(edit, "Btn_ReadCol").PerformClick());
		}

		/// <summary>
		/// Closing with unsaved changes asks whether to save. A Yes while the name is empty hits
		/// the save check and the editor stays; a Yes with a name saves and closes.
		/// </summary>
		[Fact]
		public void ImportCloseAsksAndSavesTheChanges()
		{
			long id = SeedTemplate("关闭" + Key);
			FrmImport edit = ImportEditor(id);
			Fill(edit, "storetype", "Excel");
			Fill(edit, "impType", "加载原型文件");
			Fill(edit, "memo", "关前" + Key);
			Fill(edit, "sname", "");
			Func<string> refused = null;
			// The refusal box only opens after Yes is clicked, from within the first prompt, so
			// its watcher is set up inside that answer and kept in refused.
			Ui.Answer(m => { Button(m, "Yes").PerformClick(); refused = Ui.Ok(); });
			Click(edit, "Btn_Close");
			Assert.Contains("方案名称不能为空", refused());
			Assert.True(edit.Visible);    // a save that did not go through keeps the editor open
			Fill(edit, "sname", "关闭" + Key);
			Func<string> seen = Ui.Answer(m => Button(m, "Yes").PerformClick());
			Click(edit, "Btn_Close");
			Assert.Contains("数据尚未保存", seen());
			Assert.False(edit.Visible);
			// The memo typed before closing is in the database, so the Yes on the close prompt ran
			// a full save.
			Assert.Equal("关前" + Key, BaseOp.GetValue("select Memo from T_IM_AsIs where FPlanID = @id", "@id", id));
		}

		/// <summary>
		/// Deleting from the list sets isdel to "1" instead of removing the row, and the row leaves
		/// the grid.
		/// </summary>
		[Fact]
		public void ImportDeleteMarksTheTemplateDeleted()
		{
			long id = SeedTemplate("删除" + Key);
			FrmImportList list = ImportList();
			Select(list.MainList, "ImportID", id);
			Func<string> seen = Ui.Answer(m => Button(m, "Yes").PerformClick());
			Click(list, "Btn_Del");
			Assert.Contains("确认要删除该记录吗", seen());
			Assert.Equal("1", BaseOp.GetValue("select isdel from T_IM_AsIs where FPlanID = @id", "@id", id));
			Assert.DoesNotContain(list.MainList.Rows.Cast<DataGridViewRow>(), r => r.Cells["ImportID"].Value.ToString() == id.ToString());
		}

		/// <summary>
		/// Exports the list to an .xls file. The save dialog is answered with a path in Dir, and
		/// the success box is watched from inside that answer, because it only appears once the
		/// file is written.
		/// </summary>
		[Fact]
		public void ImportListExportsToExcel()
		{
			SeedTemplate("导出" + Key);
			FrmImportList list = ImportList();
			string file = Path.Combine(Dir, "模版" + Key + ".xls");
			Func<string> done = null;
			Func<string> seen = Ui.Answer(d => { done = Ui.Ok(); SaveAs(d, file); });
			Click(list, "Btn_Out");
			// Waits up to the given time until the success box has been seen, since the export
			// finishes after the click returns.
			Pump(() => done != null && done() != null, 3000);
			Assert.Contains("导出成功", done());
			using (FileStream stream = File.OpenRead(file))
			{
				NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
				Assert.Equal("模版名称", sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ElementAt(1));
				// Row 0 holds the headers, so Range(1, LastRowNum) covers the data rows 1 to
				// LastRowNum; for example, LastRowNum 3 gives rows 1, 2 and 3. Column 1 is the
				// template name column.
				Assert.Contains(Enumerable.Range(1, sheet.LastRowNum).Select(i => sheet.GetRow(i).GetCell(1).StringCellValue), v => v == "导出" + Key);
			}
		}

		/// <summary>Opens the template list as the program does and waits for its rows.</summary>
		private static FrmImportList ImportList()
		{
			FrmImportList list = (FrmImportList)Open("FrmImportList");
			// The list binds its grid after opening; the assert turns a Pump that ran out of time
			// into a clear failure.
			Pump(() => list.MainList.DataSource != null);
			Assert.NotNull(list.MainList.DataSource);
			return list;
		}

		/// <summary>Types the text into a code box as a user does, into its own text box (Mono's ComboBox keeps it in textbox_ctrl), and leaves it.</summary>
		private static void Typed(Form form, string name, string text)
		{
			((TextBox)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Get<ComboBox>(form, name))).Text = text;
			// Validating the form runs the combo's validation handlers, as leaving the control
			// would, so the typed text reaches the editor's data.
			form.ValidateChildren();
		}

		/// <summary>Opens a template from the list (Btn_Modify), as the user does.</summary>
		private static FrmImport ImportEditor(long id)
		{
			// Goes through the list so the editor is opened by Btn_Modify with the list as the one
			// to refresh.
			FrmImportList list = ImportList();
			Select(list.MainList, "ImportID", id);
			Click(list, "Btn_Modify");
			return Editor<FrmImport>();
		}

		private static void SeedItem(long id, string name, string code)
		{
			// The new id is used for both FBeID and ImportDetailID, and the template id for both
			// FPlanID and ImportID. The row is an unflagged, undeleted body row (表体) whose SetName
			// and FInName are both name.
			long item = BaseOp.GetTableId("T_IM_Beinform");
			BaseOp.ExcStr("insert into T_IM_Beinform (FBeID, FPlanID, ImportDetailID, ImportID, SetName, FInName, Code, Flag, FImpType, isdel) values (@i, @id, @i, @id, @n, @n, @c, 0, '表体', 0)",
				"@i", item, "@id", id, "@n", name, "@c", code);
		}

		private long SeedTemplate(string name)
		{
			// The template is stored under one id in both FPlanID and ImportID, with storetype
			// Excel, which the Save As test expects the copy to keep.
			long id = BaseOp.GetTableId("T_IM_AsIs");
			BaseOp.ExcStr("insert into T_IM_AsIs (FPlanID, ImportID, sname, storetype, impType, ExcelrowHeight, Memo, creater, createtime, isdel) values (@id, @id, @n, 'Excel', '加载原型文件', '1', '', 'admin', now(), 0)",
				"@id", id, "@n", name);
			return id;
		}

		#endregion

		#region 导出规则列表 FrmExportList, FrmExport

		/// <summary>
		/// Same pattern as the template search: two rules share Key, and searching one exact name
		/// must leave a single row with its ExportID.
		/// </summary>
		[Fact]
		public void ExportListShowsRulesAndSearchesByName()
		{
			long id = SeedRule("规则" + Key, null);
			SeedRule("别的" + Key, null);
			FrmExportList list = ExportList();
			Assert.Contains(list.Mytable.Rows.Cast<DataRow>(), r => r["ExportID"].ToString() == id.ToString());
			Get<WatermarkSearchBox>(list, "TxtSearch").Text = "规则" + Key;
			Press(Get<WatermarkSearchBox>(list, "TxtSearch"), Keys.Enter);
			Pump(() => list.MainList.DataSource == list.Mytable && list.Mytable.Rows.Count == 1);
			Assert.Equal(id.ToString(), list.MainList["ExportID", 0].Value.ToString());
		}

		/// <summary>
		/// A new rule needs a name, then a data file. The file picked through Btn_SelectFile must
		/// be saved with the rule and stored on the server under the rule's FileId plus ".delf".
		/// </summary>
		[Fact]
		public void ExportAddSavesTheRuleAndUploadsItsFile()
		{
			string file = Path.Combine(Dir, "源" + Key + ".xls");
			File.WriteAllText(file, "数据" + Key);
			FrmExportList list = ExportList();
			Click(list, "Btn_Add");
			FrmExport edit = Editor<FrmExport>();
			Func<string> seen = Ui.Ok();
			Click(edit, "Btn_Save");
			Assert.Contains("方案名称是必须的", seen());
			Fill(edit, "sname", "新规则" + Key);
			seen = Ui.Ok();
			Click(edit, "Btn_Save");
			Assert.Contains("数据文件是必须的", seen());

			// Only fills the file dialog opened by Btn_SelectFile; its returned text is not
			// needed.
			Ui.Answer(d => SaveAs(d, file));
			Click(edit, "Btn_SelectFile");
			Assert.Equal(file, Get<MyTextBox>(edit, "filepath").Text);
			Click(edit, "Btn_Save");
			DataTable saved = BaseOp.GetDt("select * from af_ex_set where sname = @n", "@n", "新规则" + Key);
			Assert.Equal(1, saved.Rows.Count);
			// The rule's server file is named after FileId, and ExportID must equal it as it does
			// in SeedRule.
			Assert.Equal(saved.Rows[0]["FileId"], saved.Rows[0]["ExportID"]);
			Assert.Equal("数据" + Key, ServerFile(saved.Rows[0]["FileId"] + ".delf"));
			Assert.Contains(list.Mytable.Rows.Cast<DataRow>(), r => r["sname"].ToString() == "新规则" + Key);
		}

		[Fact]
		public void ExportOpenDownloadsTheRuleFile()
		{
			long id = SeedRule("下载" + Key, "内容" + Key);
			long none = SeedRule("无文件" + Key, null);
			FrmExport edit = ExportEditor(id);
			string file = Path.Combine(Dir, "下载" + Key + ".xls");
			// The click opens a save dialog and then, from inside it, message boxes. Answers takes
			// them in that order: the dialog gets the path, and each message box gets its first
			// button.
			Func<string> seen = Answers(d => SaveAs(d, file), First, First);
			Click(edit, "Btn_Open");
			Assert.Contains("恭喜成功下载", seen());
			Assert.Equal("内容" + Key, File.ReadAllText(file));

			// The second rule has no server copy, so the same flow must end with the not-found
			// message.
			edit = ExportEditor(none);
			seen = Answers(d => SaveAs(d, Path.Combine(Dir, "无" + Key + ".xls")), First, First);
			Click(edit, "Btn_Open");
			Assert.Contains("服务端文件不存在", seen());
		}

		/// <summary>
		/// Save As on a rule with one column and a server file must copy all three under a new
		/// FileId. The copy uses that id as its R_SetId, its column keeps type "ex" and the head
		/// value, and the file content is the same; the original keeps its one column.
		/// </summary>
		[Fact]
		public void ExportSaveAsCopiesTheRuleItsColumnsAndFile()
		{
			long id = SeedRule("另存" + Key, "原文件" + Key);
			SeedColumn(id, "表头");
			FrmExport edit = ExportEditor(id);
			Assert.Equal(1, edit.MainList.Rows.Count);
			Click(edit, "Btn_SaveAs");
			Click(edit, "Btn_Save");
			DataTable copy = BaseOp.GetDt("select * from af_ex_set where sname = @n and FileId <> @id", "@n", "另存" + Key, "@id", id);
			object copyId = copy.Rows.Cast<DataRow>().Single()["FileId"];
			Assert.Equal(copyId, copy.Rows[0]["R_SetId"]);
			DataRow column = BaseOp.GetDt("select * from af_ex_set_r where R_SetId = @id", "@id", copyId).Rows.Cast<DataRow>().Single();
			Assert.Equal("ex", column["R_SetType"]);
			Assert.Equal("表头", column["R_HeadOrBody"]);
			Assert.Equal("原文件" + Key, ServerFile(copyId + ".delf"));
			Assert.Equal(1, BaseOp.GetDt("select * from af_ex_set_r where R_SetId = @id", "@id", id).Rows.Count);
			Assert.Null(Closed(edit));
		}

		[Fact]
		public void ExportRuleColumnListsTheRules()
		{
			// Adds a rule of the kind the defValue selector lists, with a name that only this run
			// uses.
			BaseOp.ExcStr("insert into af_ex_rule (id, F_Cname, F_Field) values (@id, @n, 'qty')", "@id", BaseOp.GetTableId("af_ex_rule"), "@n", "数量规则" + Key);
			long id = SeedRule("规则列" + Key, null);
			SeedColumn(id, "表体", GlobaVariable.GlobaInterface.TableColumn.RuleColumn);
			FrmExport edit = ExportEditor(id);
			// Making the cell current fills the selector column's table. Each entry must read as
			// the rule name followed by ",变量列：" and the field, and the chosen value goes to
			// R_DefaultValue.
			edit.MainList.CurrentCell = edit.MainList["defValue", 0];
			DataGridViewDataWindowColumn column = (DataGridViewDataWindowColumn)edit.MainList.Columns["defValue"];
			Assert.Contains(column.Dt.Rows.Cast<DataRow>(), r => r["F_CodeView"].ToString() == "数量规则" + Key + ",变量列：qty");
			Assert.Equal("R_DefaultValue", column.SetColName);
		}

		/// <summary>
		/// On a new rule, reading the columns is expected to throw NotSupportedException straight
		/// from the click.
		/// </summary>
		[Fact]
		public void ExportReadColStopsAtHiddenStrings()
		{
			FrmExportList list = ExportList();
			Click(list, "Btn_Add");
			FrmExport edit = Editor<FrmExport>();
			Assert.Throws<NotSupportedException>(() => Get<Button>(edit, "Btn_ReadCol").PerformClick());
		}

		/// <summary>
		/// Deleting a rule sets isdel to "1" in af_ex_set and drops the row from the grid.
		/// </summary>
		[Fact]
		public void ExportDeleteMarksTheRuleDeleted()
		{
			long id = SeedRule("删规则" + Key, null);
			FrmExportList list = ExportList();
			Select(list.MainList, "ExportID", id);
			Func<string> seen = Ui.Answer(m => Button(m, "Yes").PerformClick());
			Click(list, "Btn_Del");
			Assert.Contains("是否确认删除此单据", seen());
			Assert.Equal("1", BaseOp.GetValue("select isdel from af_ex_set where FileId = @id", "@id", id));
			Assert.DoesNotContain(list.MainList.Rows.Cast<DataGridViewRow>(), r => r.Cells["ExportID"].Value.ToString() == id.ToString());
		}

		private static FrmExportList ExportList()
		{
			FrmExportList list = (FrmExportList)Open("FrmExportList");
			// Waits for the grid to bind, as ImportList does for templates.
			Pump(() => list.MainList.DataSource != null);
			Assert.NotNull(list.MainList.DataSource);
			return list;
		}

		private static FrmExport ExportEditor(long id)
		{
			FrmExportList list = ExportList();
			// Opens the rule through the list's Btn_Modify, so the editor refreshes that list
			// after a save.
			Select(list.MainList, "ExportID", id);
			Click(list, "Btn_Modify");
			return Editor<FrmExport>();
		}

		/// <summary>A rule; with content, its data file (a file of the user's, and on the server as af_file/FileId.delf).</summary>
		private long SeedRule(string name, string content)
		{
			// One new id serves as FileId, R_SetId and ExportID, and filepath names a file in Dir.
			// When content is null no file is written and no server copy is made, which is what
			// the download test's second rule needs.
			long id = BaseOp.GetTableId("af_file");
			string file = Path.Combine(Dir, "rule" + id + Key + ".xls");
			BaseOp.ExcStr("insert into af_ex_set (FileId, R_SetId, ExportID, sname, filepath, Memo, creater, createtime, isdel) values (@id, @id, @id, @n, @f, '', 'admin', now(), 0)",
				"@id", id, "@n", name, "@f", file);
			if (content != null)
			{
				File.WriteAllText(file, content);
				// Compresses the local file and hands it to the service under folder af_file and
				// name id + ".delf", the same folder and name that ServerFile queries.
				new customs_bll.CallService().Decompress(BaseOp.Compress(file), "af_file", id + ".delf");
			}
			return id;
		}

		private static void SeedColumn(long id, string headOrBody, string code = null)
		{
			// One head or body column for the rule, on field qty and not checked. R_Code is the
			// given code, or null when none is passed.
			long r = BaseOp.GetTableId("af_ex_set_r");
			BaseOp.ExcStr("insert into af_ex_set_r (R_ID, R_SetId, R_SetType, ExportDetailID, ExportID, filed, R_Checked, R_HeadOrBody, R_Code, isdel) values (@r, @id, 'ex', @r, @id, 'qty', 0, @h, @c, 0)",
				"@r", r, "@id", id, "@h", headOrBody, "@c", code);
		}

		private static string ServerFile(string name)
		{
			// Returns null when the server holds no such file. Otherwise the stored bytes are read
			// as UTF-8, which matches File.WriteAllText's default encoding in the tests, so
			// written text comes back equal.
			DataTable dt = BaseOp.GetDt("select content from serverfile where folder = 'af_file' and filename = @n", "@n", name);
			return dt.Rows.Count == 0 ? null : System.Text.Encoding.UTF8.GetString((byte[])dt.Rows[0][0]);
		}

		#endregion

		#region 审核配置 FrmSetAudit

		/// <summary>
		/// Seeds two configurations of different bill types for one user. The first screen must
		/// show the first one with the user's name as auditor, picking the other type's tree node
		/// must show the other, and searching by order code must leave a single row.
		/// </summary>
		[Fact]
		public void AuditListsByTypeAndSearches()
		{
			long user = SeedUser("审" + Key);
			long id = SeedAudit("安化海关", user, user, "单" + Key);
			long other = SeedAudit("常德海关", user, user, "别" + Key);
			FrmSetAudit audit = AuditScreen();
			MyDataGridView grid = Get<MyDataGridView>(audit, "MainList");
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["ID"].ToString() == id.ToString());
			Assert.Equal("审" + Key, row.Cells["Auditer"].Value);
			TreeView tree = Get<TreeView>(audit, "TVwList");
			tree.SelectedNode = tree.Nodes[0].Nodes["常德海关"];
			Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => ((DataRowView)r.DataBoundItem)["ID"].ToString() == other.ToString());

			Get<WatermarkSearchBox>(audit, "TxtSearch").Text = "单" + Key;
			Press(Get<WatermarkSearchBox>(audit, "TxtSearch"), Keys.Return);
			// The search rebinds the grid to the form's Mytable, so the test waits for that
			// binding with one row.
			Pump(() => grid.DataSource == Get<DataTable>(audit, "Mytable") && Get<DataTable>(audit, "Mytable").Rows.Count == 1);
			Assert.Equal(id.ToString(), ((DataRowView)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem)["ID"].ToString());
		}

		/// <summary>
		/// Two users are crossed as auditor and next auditor in two bill types. After switching
		/// types with an Auditer cell current, every visible row's Auditer name must still be the
		/// name that belongs to its AuditID.
		/// </summary>
		[Fact]
		public void AuditKeepsEachRowsAuditorAcrossCategories()
		{
			long first = SeedUser("张" + Key), second = SeedUser("李" + Key);
			SeedAudit("安化海关", first, second, "");
			SeedAudit("常德海关", second, first, "");
			FrmSetAudit audit = AuditScreen();
			TreeView tree = Get<TreeView>(audit, "TVwList");
			MyDataGridView grid = Get<MyDataGridView>(audit, "MainList");
			tree.SelectedNode = tree.Nodes[0].Nodes["常德海关"];
			grid.CurrentCell = grid["Auditer", 0];
			tree.SelectedNode = tree.Nodes[0].Nodes["安化海关"];
			tree.SelectedNode = tree.Nodes[0].Nodes["常德海关"];
			foreach (DataGridViewRow r in grid.Rows)
				Assert.Equal(BaseOp.GetValue("select name from uportal_userinfo where id = @id", "@id", r.Cells["AuditID"].Value), r.Cells["Auditer"].Value);
		}

		/// <summary>
		/// A new row needs a type node, so the root alone is refused. A row with no auditor is
		/// refused on save even from another type, and the tree moves back to that row's type. Once
		/// both auditors are picked, the saved row has the type, the next auditor and the current
		/// org.
		/// </summary>
		[Fact]
		public void AuditNewPicksAuditorsAndSaves()
		{
			long user = SeedUser("甲" + Key), next = SeedUser("乙" + Key);
			FrmSetAudit audit = AuditScreen();
			TreeView tree = Get<TreeView>(audit, "TVwList");
			tree.SelectedNode = tree.Nodes[0];
			Func<string> seen = Ui.Ok();
			Click(audit, "btn_new");
			Assert.Contains("请选择类型", seen());

			tree.SelectedNode = tree.Nodes[0].Nodes["沅陵海关"];
			Click(audit, "btn_new");
			MyDataGridView grid = Get<MyDataGridView>(audit, "MainList");
			int at = grid.CurrentRow.Index;
			seen = Ui.Ok();
			Click(audit, "btn_save");
			Assert.Contains("审核员不能为空", seen());
			tree.SelectedNode = tree.Nodes[0].Nodes["安化海关"];    // the row without auditors is out of sight
			seen = Ui.Ok();
			Click(audit, "btn_save");
			Assert.Contains("审核员不能为空", seen());
			Assert.Equal("沅陵海关", tree.SelectedNode.Name);

			Pick(grid, at, "Auditer", "甲" + Key);
			Pick(grid, at, "NextAuditer", "乙" + Key);
			Click(audit, "btn_save");
			// Looked up by the auditor's id, which exists only for this run's user, so Single
			// proves exactly one row was written.
			DataRow saved = BaseOp.GetDt("select * from t_ceb_auditconfig where AuditID = @a", "@a", user).Rows.Cast<DataRow>().Single();
			Assert.Equal("沅陵海关", saved["billtype"]);
			Assert.Equal(next, Convert.ToInt64(saved["NextAuditId"]));
			Assert.Equal(GlobaVariable.Var.Orgid, saved["orgid"]);
		}

		/// <summary>
		/// Picking a user who is already an auditor for the same type is refused, and the row's
		/// AuditID stays empty. The seeded row and row 0 are then deleted, and Save removes the
		/// seeded row from the table.
		/// </summary>
		[Fact]
		public void AuditRefusesAnAuditorTwiceAndDeletes()
		{
			long user = SeedUser("丙" + Key);
			long id = SeedAudit("木制品", user, user, "");
			FrmSetAudit audit = AuditScreen();
			TreeView tree = Get<TreeView>(audit, "TVwList");
			tree.SelectedNode = tree.Nodes[0].Nodes["木制品"];
			Click(audit, "btn_new");
			MyDataGridView grid = Get<MyDataGridView>(audit, "MainList");
			int at = grid.CurrentRow.Index;
			Func<string> seen = Ui.Ok();
			Pick(grid, at, "Auditer", "丙" + Key);
			Assert.Contains("不能重复", seen());
			// DBNull rather than null shows the refused value never reached the bound row.
			Assert.Equal(DBNull.Value, grid["AuditID", at].Value);

			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["ID"].ToString() == id.ToString()).Cells["Auditer"];
			Click(audit, "btn_del");
			grid.CurrentCell = grid["Auditer", 0];
			Click(audit, "btn_del");
			Click(audit, "btn_save");
			Assert.Equal(0, BaseOp.GetDt("select * from t_ceb_auditconfig where ID = @id", "@id", id).Rows.Count);
		}

		private static FrmSetAudit AuditScreen()
		{
			FrmSetAudit audit = (FrmSetAudit)Open("FrmSetAudit");
			MyDataGridView grid = Get<MyDataGridView>(audit, "MainList");
			// The audit grid binds after the screen opens, so the test waits for that before
			// returning.
			Pump(() => grid.DataSource != null);
			Assert.NotNull(grid.DataSource);
			return audit;
		}

		/// <summary>Types a name into a selector cell and picks it (F4, Enter), as the user does.</summary>
		private static void Pick(DataGridView grid, int row, string column, string text)
		{
			// Selects the cell and opens it for editing, so that EditingControl exists and
			// receives the typed name and keys.
			grid.CurrentCell = grid[column, row];
			grid.BeginEdit(true);
			grid.EditingControl.Text = text;
			Press(grid.EditingControl, Keys.F4);
			Press(grid.EditingControl, Keys.Enter);
			// Ends the edit so the picked value is committed to the bound row before the caller
			// checks or saves.
			grid.EndEdit();
		}

		private static long SeedUser(string name)
		{
			// The stored and returned id is GetTableId's value plus 1000; for example 57 gives
			// 1057. The name is also the user code.
			long id = BaseOp.GetTableId("uportal_userinfo");
			BaseOp.ExcStr("insert into uportal_userinfo (id, name, code, invalid) values (@id, @n, @n, 't')", "@id", id + 1000, "@n", name);
			return id + 1000;
		}

		private static long SeedAudit(string billtype, long auditor, long next, string ordercode)
		{
			// Each configuration is tied to GlobaVariable.Var.Orgid, the same org that the new-row
			// test expects a saved row to carry.
			long id = BaseOp.GetTableId("t_ceb_auditconfig");
			BaseOp.ExcStr("insert into t_ceb_auditconfig (ID, billtype, orgid, AuditID, NextAuditId, ordercode) values (@id, @b, @o, @a, @n, @c)",
				"@id", id, "@b", billtype, "@o", GlobaVariable.Var.Orgid, "@a", auditor, "@n", next, "@c", ordercode);
			return id;
		}

		#endregion

		[Fact]
		public void ChangeBillClosesUntouchedWithoutAsking()
		{
			// A bill made with a new id and an empty table is shown and closed at once; closing it
			// untouched must ask nothing.
			FrmAppChangeBill bill = new FrmAppChangeBill(BaseOp.GetTableId("customs"), new DataTable());
			bill.Show();
			Assert.Null(Closed(bill));
		}

		#region 系统参数 FrmSysArg

		[Fact]
		public void SysArgSavesTheSwitches()
		{
			// The switch is read from the non-deleted j_pub_recept row and compared as text with
			// "True". The test leaves it flipped, so the next run starts from the other value.
			bool before = BaseOp.GetValue("select isshangp from j_pub_recept where isnull(isdel,0)=0") == "True";
			FrmSysArg arg = (FrmSysArg)Open("FrmSysArg");
			CheckBox box = Get<CheckBox>(arg, "isSp");
			Assert.Equal(before, box.Checked);
			box.Checked = !before;
			// Validating the form commits the checkbox before OK, which must both save the switch
			// and close the screen.
			arg.ValidateChildren();
			Click(arg, "Btn_OK");
			Assert.False(arg.Visible);
			Assert.Equal(!before, BaseOp.GetValue("select isshangp from j_pub_recept where isnull(isdel,0)=0") == "True");
		}

		#endregion

		/// <summary>Opens a top-level screen as the program does (FrmMain's table once it lists it).</summary>
		private static Form Open(string code)
		{
			// Screens that FrmMain lists are opened through it. Any other code is built by
			// reflection from customs.setsystem in the assembly of FrmSysArg, and a code found in
			// neither place makes CreateInstance throw on the null type.
			if (FrmMain.Screens.ContainsKey(code))
				return FrmMain.Open(code);
			Form form = (Form)Activator.CreateInstance(typeof(FrmSysArg).Assembly.GetType("customs.setsystem." + code));
			// The tag marks the form for Dispose to close.
			form.Tag = code;
			form.Show();
			return form;
		}

		/// <summary>Closes the form; what it asked (null: nothing).</summary>
		private static string Closed(Form f)
		{
			// The watcher is set up before Close, so a prompt raised inside Close is caught and
			// its text returned.
			Func<string> asked = Ui.Ok();
			f.Close();
			return asked();
		}

		/// <summary>The editor a list opened last.</summary>
		private static T Editor<T>() where T : Form
		{
			// OpenForms lists forms in the order they opened, so Last is the newest of type T; it
			// throws when none is open. The short pump lets the editor finish loading.
			T edit = Application.OpenForms.OfType<T>().Last();
			Pump(() => false, 100);
			return edit;
		}

		/// <summary>Makes the grid row whose key column holds id the current one.</summary>
		private static void Select(DataGridView grid, string key, long id)
		{
			// First throws when no row holds the id. The current cell must be visible because
			// DataGridView refuses a hidden cell as current, and the key column may be hidden.
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[key].Value.ToString() == id.ToString());
			grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
		}

		/// <summary>Answers the modal forms that open one after the other (each maybe from within the one before), in order; returns what they showed.</summary>
		private static Func<string> Answers(params Action<Form>[] answers)
		{
			// Each step starts a timer that looks every 50 ms for the newest visible modal form
			// not yet handled. When it finds one it stops, records the title and the message box
			// text (read from msgbox_text, or empty when the form has none), and answers. For
			// example, three answers take a dialog and two message boxes in turn and collect three
			// lines.
			System.Collections.Generic.List<Form> done = new System.Collections.Generic.List<Form>();
			System.Collections.Generic.List<Timer> timers = new System.Collections.Generic.List<Timer>();
			string seen = "";
			Action<int> step = null;
			step = i =>
			{
				Timer timer = new Timer { Interval = 50 };
				timers.Add(timer);
				timer.Tick += delegate
				{
					Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !done.Contains(f));
					if (modal == null)
						return;
					timer.Stop();
					done.Add(modal);
					FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					seen += modal.Text + "|" + (text == null ? "" : (string)text.GetValue(modal)) + "\n";
					// The next step starts before this answer runs, because answering can open the
					// next modal inside it and not return until that one closes.
					if (i + 1 < answers.Length)
						step(i + 1);
					answers[i](modal);
				};
				timer.Start();
			};
			step(0);
			// Stops any step still waiting, so a leftover timer cannot answer forms in later code.
			return () => { timers.ForEach(t => t.Stop()); return seen; };
		}

		/// <summary>Closes a message box with its first button (OK / Yes).</summary>
		private static void First(Form box)
		{
			// Takes the first button in Ui.Controls order, which on these boxes is the OK or Yes
			// button.
			Ui.Controls(box).OfType<Button>().First().PerformClick();
		}
	}
}

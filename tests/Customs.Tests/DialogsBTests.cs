/*
 * Drives the shared print-preview, Excel export, PDF export, attachment, hand-import and
 * accompanying-document dialogs against the test database and the temporary folder. Each test
 * builds its own input with Data or NPOI, then opens a dialog the way a list screen or editor
 * does. It answers the dialog's message boxes and file pickers through the Ui helpers and checks
 * the files and rows the dialog leaves behind. Key names the temp files, folders and database
 * keys, and every test that writes a temp file or folder deletes it at the end.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using customs;
using customs.customsmanage;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static Customs.Tests.Ui;

namespace Customs.Tests
{
	/// <summary>The shared dialogs of print, export and import: FrmRptPrint, ExportExcel, BaseOp.ExportToPdf, FrmAccessory, FrmHandImportExcel, FrmEdocRealation.</summary>
	public class DialogsBTests
	{
		/// <summary>
		/// Taken once from the clock when the class loads, so every test shares one value. The PDF
		/// and hand-import tests both use a folder named Key; xUnit runs one class's tests one
		/// after another, and each deletes that folder before the next uses it.
		/// </summary>
		private static readonly string Key = "h4b" + DateTime.Now.Ticks;

		/// <summary>
		/// Row i holds "NO" + i and i + 0.5. For rows = 3 that gives NO0/0.5, NO1/1.5 and NO2/2.5.
		/// rows = 0 gives an empty table that still has both columns.
		/// </summary>
		private static DataSet Data(int rows)
		{
			DataTable table = new DataTable("报关");
			table.Columns.Add("customsno");
			table.Columns.Add("qty", typeof(decimal));
			for (int i = 0; i < rows; i++)
				table.Rows.Add("NO" + i, i + 0.5m);
			DataSet ds = new DataSet();
			ds.Tables.Add(table);
			return ds;
		}

		[Fact]
		public void PrintPreviewOpensWithTheRows()
		{
			// as FrmAirCheckList's 进口委托书 opens it
			using (FrmRptPrint frm = new FrmRptPrint(Data(150), GlobaVariable.Var.RptDataName, "进口委托书"))
			{
				frm.Show();
				// Lets the shown form handle its pending load messages before its Text and
				// Document are read.
				Application.DoEvents();
				Assert.Equal("进口委托书", frm.Text);
				// The preview controller keeps the printed pages in memory instead of sending them
				// to a printer. Counting them then shows that 150 rows run to at least three
				// pages.
				PreviewPrintController preview = new PreviewPrintController();
				frm.Document.PrintController = preview;
				frm.Document.Print();
				Assert.True(preview.GetPreviewPageInfo().Length >= 3);
			}
		}

		[Fact]
		public void DataToExcelFillsTheTemplateAndReadsBack()
		{
			// The same check runs once on an old-format HSSF workbook and once on an XSSF
			// workbook.
			foreach (string ext in new[] { ".xls", ".xlsx" })
			{
				// the export template the list screens put at the chosen path before DataToExcel
				string file = Path.Combine(Path.GetTempPath(), Key + ext);
				IWorkbook template = ext == ".xls" ? (IWorkbook)new NPOI.HSSF.UserModel.HSSFWorkbook() : new XSSFWorkbook();
				// The template keeps one sheet, 模板, with one cell, so the read-back can show that
				// the export leaves existing sheets in place and adds its own.
				template.CreateSheet("模板").CreateRow(0).CreateCell(0).SetCellValue("报关单");
				using (FileStream stream = File.Create(file))
					template.Write(stream);
				// The return value asserted is the three data rows of Data(3).
				Assert.Equal(3, ExportExcel.DataToExcel("1", Data(3), file));
				using (FileStream stream = File.OpenRead(file))
				{
					IWorkbook book = WorkbookFactory.Create(stream);
					Assert.Equal("报关单", book.GetSheet("模板").GetRow(0).GetCell(0).StringCellValue);
					// The data sheet takes the DataTable's name. Row 0 holds the column names and
					// data starts at row 1, so sheet row 3 is i = 2: NO2 and 2.5.
					ISheet sheet = book.GetSheet("报关");
					Assert.Equal("customsno", sheet.GetRow(0).GetCell(0).StringCellValue);
					Assert.Equal("NO2", sheet.GetRow(3).GetCell(0).StringCellValue);
					Assert.Equal(2.5, sheet.GetRow(3).GetCell(1).NumericCellValue);
				}
				File.Delete(file);
			}
		}

		[Fact]
		public void ExportToPdfWritesTheReportPages()
		{
			// as FrmEdocRealation names its file: a folder of the declaration, then the file
			string dir = Path.Combine(Path.GetTempPath(), Key);
			// The file name carries a subfolder, C1, which the export creates under dir, so the
			// PDF lands at dir/C1/ie881File.pdf.
			BaseOp.ExportToPdf(dir, Data(120), "DECLARE", "C1\\ie881File.pdf", "I1", "", "");
			string file = Path.Combine(dir, "C1", "ie881File.pdf");
			// Every PDF file starts with the ASCII header %PDF.
			Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 4));
			using (PdfSharp.Pdf.PdfDocument pdf = PdfSharp.Pdf.IO.PdfReader.Open(file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
				Assert.True(pdf.PageCount >= 2);
			Directory.Delete(dir, true);
		}

		[Fact]
		public void AttachmentsAddListAndDelete()
		{
			string file = Path.Combine(Path.GetTempPath(), Key + ".txt");
			File.WriteAllText(file, "附件内容");
			// as FrmCustomsList's 附件 opens it
			using (FrmAccessory frm = new FrmAccessory("Customs", Key))
			{
				frm.Show();
				// The dialog's first grid is the attachment list, checked after each add and
				// delete.
				DataGridView list = Ui.Controls(frm).OfType<DataGridView>().First();
				// The file picker's answer is armed before Btn_Add, because the click opens the
				// open-file dialog.
				Func<string> picked = PickFile(file);
				Click(frm, "Btn_Add");
				picked();
				// The upload lands in serverfile under the folder "Customs/" + Key, the
				// constructor's two arguments joined by a slash, with the file's bytes in content.
				DataTable saved = BaseOp.GetDt("select filename, content from serverfile where folder = @f", "@f", "Customs/" + Key);
				Assert.Equal(Key + ".txt", saved.Rows[0]["filename"]);
				Assert.Equal(File.ReadAllBytes(file), (byte[])saved.Rows[0]["content"]);
				Assert.Equal(1, list.Rows.Count);
				// Confirms the delete question that the next click raises; asked() returns the
				// text the box showed.
				Func<string> asked = Ui.Ok();
				Click(frm, "Btn_Del");
				Assert.Contains("确定要删除附件", asked());
				Assert.Equal(0, BaseOp.GetDt("select * from serverfile where folder = @f", "@f", "Customs/" + Key).Rows.Count);
				Assert.Equal(0, list.Rows.Count);
				// A second delete, with the list now empty, is refused with a prompt to pick an
				// attachment first.
				Func<string> told = Ui.Ok();
				Click(frm, "Btn_Del");
				Assert.Contains("请先选择一个附件", told());
			}
			File.Delete(file);
		}

		[Fact]
		public void HandImportExcelReadsTheWorkbookIntoADeclaration()
		{
			// ImportID is kept apart from the plan id by a fixed offset, so the plan row and its
			// field mappings share one pair of ids.
			long plan = BaseOp.GetTableId("T_IM_AsIs"), import = plan + 9000000;
			// The plan's sname is Key, which is what the FileName box is later typed with to pick
			// this template.
			BaseOp.ExcStr("insert into T_IM_AsIs (FPlanID, ImportID, sname, impType, isdel) values (@p, @i, @n, '0', 0)", "@p", plan, "@i", import, "@n", Key);
			// Each mapping is a section (表头 head or 表体 body), a target column, an Excel column
			// letter and a 1-based Excel row. For example, contractno ← B2 reads sheet row index
			// 1, cell 1, which holds "HT-" + Key. The body starts at row 5, index 4, and runs down
			// over both goods lines.
			string[,] fields = { { "表头", "contractno", "B", "2" }, { "表体", "goodsname", "A", "5" }, { "表体", "qty", "B", "5" } };
			for (int i = 0; i < fields.GetLength(0); i++)
				BaseOp.ExcStr("insert into T_IM_Beinform (FBeID, FPlanID, ImportID, stype, isimp, tableID, Excelcol, Excelrow, isdel) values (@b, @p, @i, @s, '1', @t, @c, @r, 0)",
					"@b", BaseOp.GetTableId("T_IM_Beinform"), "@p", plan, "@i", import, "@s", fields[i, 0], "@t", fields[i, 1], "@c", fields[i, 2], "@r", fields[i, 3]);
			string dir = Path.Combine(Path.GetTempPath(), Key);
			Directory.CreateDirectory(Path.Combine(dir, "导入成功"));
			// Because a goods.xlsx is already in 导入成功, the later asserts can show that the import
			// moves the workbook out of dir while both files remain there.
			File.WriteAllText(Path.Combine(dir, "导入成功", "goods.xlsx"), "");    // a file of that name imported before
			string file = Path.Combine(dir, "goods.xlsx");
			XSSFWorkbook book = new XSSFWorkbook();
			ISheet sheet = book.CreateSheet("报关单");
			sheet.CreateRow(1).CreateCell(1).SetCellValue("HT-" + Key);
			IRow line = sheet.CreateRow(4);
			line.CreateCell(0).SetCellValue("螺丝");
			line.CreateCell(1).SetCellValue(10);
			line = sheet.CreateRow(5);
			line.CreateCell(0).SetCellValue("螺母");
			line.CreateCell(1).SetCellValue(20);
			using (FileStream stream = File.Create(file))
				book.Write(stream);
			// The caller's list table gets one row per successful import.
			DataTable list = new DataTable();
			list.Columns.Add("billno");
			// as FrmAgentList's 导入 opens it
			using (FrmHandImportExcel frm = new FrmHandImportExcel("I", "1", "一般贸易报关单", "", list))
			{
				frm.Show();
				Func<string> told = Ui.Ok();
				Button start = Ui.Controls(frm).OfType<Button>().First(b => b.Name == "Btn_Start");
				// Start with no declaration type chosen must be refused.
				start.PerformClick();
				Assert.Contains("报关单类型不能为空", told());
				Ui.Controls(frm).OfType<MyControls.MyComBox>().First(c => c.Name == "customstype").Text = "报关";
				MyControls.MyComBox template = Ui.Controls(frm).OfType<MyControls.MyComBox>().First(c => c.Name == "FileName");
				template.Text = Key;
				// F4 opens the combo's drop-down filtered by the typed Key, and Enter takes the
				// matching template.
				Press(template, Keys.F4);
				Press(template, Keys.Enter);
				Func<string> picked = PickFile(file);
				Ui.Controls(frm).OfType<Button>().First(b => b.Name == "btn_selectpath").PerformClick();
				picked();
				told = Ui.Ok();
				start.PerformClick();
				Assert.Contains("操作成功", told());
			}
			// The head row is found by the contract number read from cell B2.
			DataTable head = BaseOp.GetDt("select customsid, CusTitle, Cuspecial, importexportflag from customs where contractno = @c", "@c", "HT-" + Key);
			Assert.Equal("0", head.Rows[0]["Cuspecial"]);
			Assert.Equal("一般贸易报关单", head.Rows[0]["CusTitle"]);
			DataTable goods = BaseOp.GetDt("select goodsname, qty from customs_detail where declare_id = @d order by no", "@d", head.Rows[0]["customsid"]);
			// The body lines come back in sheet order, with qty stored as decimals 10 and 20.
			Assert.Equal(new object[] { "螺丝", 10m, "螺母", 20m }, goods.Rows.Cast<DataRow>().SelectMany(r => new[] { r[0], r[1] }).ToArray());
			Assert.Equal(1, list.Rows.Count);
			Assert.False(File.Exists(file));
			Assert.Equal(2, Directory.GetFiles(Path.Combine(dir, "导入成功")).Length);
			Directory.Delete(dir, true);
		}

		[Fact]
		public void EdocRealationMakesAndUploadsTheDeclarationPdfs()
		{
			long id = DeclarationsTests.Seed(Key);
			// StockCustomsid S1 is what the added document row is expected to inherit.
			Update("customs", "customsid", id, new object[] { "StockCustomsid", "S1", "StockCode", "SC" });    // no entry number yet
			BaseOp.ExcStr("insert into EntryDeclarationMaster (Customsid) values (@c)", "@c", id);
			// as the declaration editor's 随附单据 opens it, with the declaration's head row
			FrmCustomNew editor = new FrmCustomNew(id, (DataTable)null, false);
			editor.Show();
			Tool(editor, "Btn_Topdf");
			FrmEdocRealation frm = Editor<FrmEdocRealation>();
			// The added row copies the declaration's StockCustomsid, and its EdocID starts as a
			// plain number.
			Ui.Controls(frm).OfType<Button>().First(b => b.Name == "Btn_TruckAdd").PerformClick();
			DataRow added = Get<DataTable>(frm, "Mytable").Rows[0];
			Assert.Equal("S1", added["StockCustomsid"]);
			// Pads that number to four digits, so 7 becomes "0007", to compare with the id rebuilt
			// after a type is picked.
			string number = int.Parse(added["EdocID"].ToString()).ToString("0000");
			MyControls.MyComTextBox type = Get<MyControls.MyComTextBox>(frm, "EdocCodeName");
			// The Enter handler is called directly, since it fills the type box's list.
			Call(frm, "LicTypeName_Enter", type, EventArgs.Empty);    // entering the box loads its types
			foreach (string code in new[] { "00000001", "00000002" })    // a type picked twice on the row: 发票, then 装箱单
			{
				type.Text = code;
				Press(type, Keys.F4);
				Press(type, Keys.Enter);
			}
			// The id is rebuilt from the last type picked and the padded number, e.g.
			// "00000002-0007".
			Assert.EndsWith("00000002-" + number, added["EdocID"].ToString());
			Func<string> told = Ui.Ok();
			Ui.Controls(frm).OfType<Button>().First(b => b.Name == "Btn_Auto").PerformClick();    // in place of the one added
			// No message box is shown when the automatic build succeeds.
			Assert.Null(told());
			frm.Close();
			editor.Close();
			DataTable rows = BaseOp.GetDt("select EdocCode, EdocCodeName, StockCustomsid from EdocRelationDetail where Customsid = @c order by EdocCode", "@c", id);
			// Only the three generated documents remain, ordered by code. The row added by hand is
			// not among them.
			Assert.Equal(new[] { "DECLARE|进口整单凭证", "EXIT|出口整单凭证", "PASS|进口放行凭证" }, rows.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).ToArray());    // the code and its name, as a picked type stores them
			Assert.Equal("S1", rows.Rows[0]["StockCustomsid"]);
			// Each document's EdocCopId names its uploaded file in the GeneralAttachment folder.
			DataTable files = BaseOp.GetDt("select s.content from EdocRelationDetail e join serverfile s on s.folder = 'GeneralAttachment' and s.filename = e.EdocCopId where e.Customsid = @c", "@c", id);
			Assert.Equal(3, files.Rows.Count);
			foreach (DataRow file in files.Rows)
				Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString((byte[])file[0], 0, 4));
		}

		private static void Click(Form form, string name)
		{
			// Searches the items of every ToolStrip on the form by name. First throws if no item
			// has that name.
			Ui.Controls(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Name == name).PerformClick();
		}
	}
}

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace customs
{
	/// <summary>
	/// Writes a bill's data into an Excel workbook (.xls or .xlsx, told by the file's content or extension).
	/// </summary>
	public static class ExportExcel
	{
		/// <summary>
		/// Fills the workbook at file (the export template the caller has just put there, or none) with the bill's
		/// data: each table of ds on the sheet of its name (added where the template lacks it), a header row of
		/// the column names and then the rows; the template's other sheets stay as they are and are recalculated
		/// when Excel opens the file. Returns the rows written, or -1 after telling the error.
		/// </summary>
		public static int DataToExcel(string arg_exportid, DataSet ds, string file)
		{
			try
			{
				IWorkbook book = Open(file);
				int rows = 0;
				foreach (DataTable table in ds.Tables)
				{
					ISheet sheet = book.GetSheet(table.TableName) ?? book.CreateSheet(WorkbookUtil.CreateSafeSheetName(table.TableName));
					List<object[]> data = new List<object[]>();
					foreach (DataRow row in table.Rows)
						data.Add(row.ItemArray);
					List<string> header = new List<string>();
					foreach (DataColumn column in table.Columns)
						header.Add(column.ColumnName);
					rows += WriteSheet(sheet, header, data);
				}
				for (int i = 0; i < book.NumberOfSheets; i++)
					book.GetSheetAt(i).ForceFormulaRecalculation = true;
				Save(book, file);
				return rows;
			}
			catch (Exception ex)
			{
				BaseOp.Msg("导出Excel失败：" + ex.Message);
				return -1;
			}
		}

		/// <summary>The workbook in file; a new one (.xlsx or .xls by the extension) where the file is missing or empty.</summary>
		internal static IWorkbook Open(string file)
		{
			if (File.Exists(file) && new FileInfo(file).Length > 0)
				using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read))
					return WorkbookFactory.Create(stream);
			return file.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
		}

		internal static void Save(IWorkbook book, string file)
		{
			using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
				book.Write(stream);
			book.Close();
		}

		/// <summary>
		/// Writes the header in the first row and the rows below it, as many columns and rows as a sheet of the workbook's
		/// format holds (an .xls sheet 256 columns and 65536 rows); returns the rows written.
		/// </summary>
		internal static int WriteSheet(ISheet sheet, IList<string> header, IList<object[]> rows)
		{
			SpreadsheetVersion version = sheet.Workbook.SpreadsheetVersion;
			int columns = Math.Min(header.Count, version.MaxColumns), count = Math.Min(rows.Count, version.MaxRows - 1);
			IRow head = sheet.GetRow(0) ?? sheet.CreateRow(0);
			for (int c = 0; c < columns; c++)
				(head.GetCell(c) ?? head.CreateCell(c)).SetCellValue(header[c]);
			for (int r = 0; r < count; r++)
			{
				IRow line = sheet.GetRow(r + 1) ?? sheet.CreateRow(r + 1);
				for (int c = 0; c < columns; c++)
					SetCell(line.GetCell(c) ?? line.CreateCell(c), rows[r][c]);
			}
			return count;
		}

		private static void SetCell(ICell cell, object value)
		{
			if (value == null || value is DBNull)
				cell.SetCellValue("");
			else if (value is DateTime)
				cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
			else if (value is bool)
				cell.SetCellValue((bool)value);
			else if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
				cell.SetCellValue(Convert.ToDouble(value));
			else
				cell.SetCellValue(Convert.ToString(value));
		}
	}
}

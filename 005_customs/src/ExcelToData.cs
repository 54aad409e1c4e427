using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using customs;
using ExcelDataReader;

namespace customs_bll
{
	/// <summary>
	/// Imports declarations from Excel files (.xls, .xlsx) by an import template of FrmImport (报关单模版; listed as
	/// ExcelImportMaster): its rows of T_IM_Beinform (isimp = 1) name a field of the declaration (tableID) and where
	/// it stands in the sheet (Excelrow, Excelcol: a row number from 1, a column number from 1 or a column letter);
	/// an empty cell takes defValue.
	/// Fields of stype '表体' are the goods lines (报关子表): one line per sheet row from Excelrow on, up to the
	/// first row whose goods columns are all empty; the others are fields of the head (报关).
	/// </summary>
	public class ExcelToData
	{
		private const string Body = "表体";

		/// <summary>Fills the declaration of masterds from the first sheet of file (its goods lines too where withLines); the fields filled, or -1.</summary>
		public int ImportCustoms(string arg_importid, DataSet masterds, string file, bool withLines)
		{
			DataTable fields = Fields(arg_importid);
			if (fields == null)
				return -1;
			return Fill(fields, ReadSheets(file)[0], masterds, withLines);
		}

		/// <summary>
		/// Imports each sheet of file as a new declaration of its own (merged goods of several declarations in one
		/// workbook), with the kind, title and type the user chose; saves them and puts them into the list. The
		/// declarations saved, or -1.
		/// </summary>
		public int MulImportCustoms(string isInOut, string subtype, string goodsflag, string decltrnrel, string custitle, string sysid, string customstype, string arg_importid, string file, DataTable list)
		{
			DataTable fields = Fields(arg_importid);
			if (fields == null)
				return -1;
			CustomsLogic logic = new CustomsLogic();
			int saved = 0;
			foreach (List<object[]> sheet in ReadSheets(file))
			{
				DataSet masterds = logic.InsertRow(isInOut);
				DataRow head = masterds.Tables[0].Rows[0];
				head["Cuspecial"] = subtype;
				head["GoodsFlag"] = goodsflag;
				head["DeclTrnRel"] = decltrnrel;
				head["CusTitle"] = custitle;
				head["SysID"] = sysid;
				head["CustomsType"] = customstype;
				head["ReceTime"] = DateTime.Now.ToString("yyyyMMdd");
				if (Fill(fields, sheet, masterds, true) <= 0 || logic.SaveData(masterds) <= 0)
					continue;
				if (list != null)
					BaseOp.ShareData(list, head, "billno");
				saved++;
			}
			return saved;
		}

		/// <summary>The template's fields to import; null (after telling the user) where it has none.</summary>
		private static DataTable Fields(string arg_importid)
		{
			DataTable fields = BaseOp.GetDt("select * from T_IM_Beinform where ImportID = @id and isimp = '1' and isdel = 0 order by FBeID", "@id", arg_importid);
			if (fields.Rows.Count == 0)
			{
				BaseOp.Msg("导入模板没有设置要导入的栏目，请先选择或设置模板！");
				return null;
			}
			return fields;
		}

		private static int Fill(DataTable fields, List<object[]> sheet, DataSet masterds, bool withLines)
		{
			int filled = 0;
			DataRow head = masterds.Tables[0].Rows[0];
			DataRow[] lineFields = fields.Select("stype = '" + Body + "'");
			foreach (DataRow field in fields.Rows)
				if (Convert.ToString(field["stype"]) != Body)
				{
					head[Convert.ToString(field["tableID"])] = Value(sheet, Convert.ToInt32(field["Excelrow"]) - 1, field);
					filled++;
				}
			if (!withLines || lineFields.Length == 0)
				return filled;
			for (int r = lineFields.Min(f => Convert.ToInt32(f["Excelrow"])) - 1; r < sheet.Count; r++)
			{
				if (lineFields.All(f => Cell(sheet, r, Convert.ToString(f["Excelcol"])) == ""))
					break;
				DataRow line = masterds.Tables[1].NewRow();
				foreach (DataRow field in lineFields)
					line[Convert.ToString(field["tableID"])] = Value(sheet, r, field);
				masterds.Tables[1].Rows.Add(line);
				filled++;
			}
			return filled;
		}

		/// <summary>The cell of a field in a row (0-based) of the sheet, or the field's default where it is empty.</summary>
		private static object Value(List<object[]> sheet, int row, DataRow field)
		{
			string text = Cell(sheet, row, Convert.ToString(field["Excelcol"]));
			return text != "" ? text : field["defValue"];
		}

		/// <summary>The text of a cell; the column as a letter (A, AB) or number from 1.</summary>
		private static string Cell(List<object[]> sheet, int row, string column)
		{
			int col;
			if (!int.TryParse(column, out col))
				col = column.Trim().ToUpper().Aggregate(0, (n, c) => n * 26 + c - 'A' + 1);
			if (row < 0 || row >= sheet.Count || col < 1 || col > sheet[row].Length)
				return "";
			object value = sheet[row][col - 1];
			return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : Convert.ToString(value).Trim();
		}

		/// <summary>The rows of each sheet of an Excel file.</summary>
		private static List<List<object[]>> ReadSheets(string file)
		{
			List<List<object[]>> sheets = new List<List<object[]>>();
			using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read))
			using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
				do
				{
					List<object[]> rows = new List<object[]>();
					while (reader.Read())
					{
						object[] values = new object[reader.FieldCount];
						for (int i = 0; i < values.Length; i++)
							values[i] = reader.GetValue(i);
						rows.Add(values);
					}
					sheets.Add(rows);
				}
				while (reader.NextResult());
			return sheets;
		}
	}
}

using System;
using System.Data;
using customs;

namespace customs_bll
{
	/// <summary>
	/// The user's default values of a new goods line (CusDef, set in FrmDefaultData, one row per Stype).
	/// </summary>
	public class GetDefaultData
	{
		/// <summary>Fills the empty columns of a new line with the defaults of its kind (isInOut), column by column of the same name.</summary>
		public void GetDetailData(string isInOut, DataRow row)
		{
			DataTable defaults = BaseOp.GetDt("select * from CusDef where Stype = @s", "@s", isInOut ?? "");
			if (defaults.Rows.Count == 0)
				return;
			foreach (DataColumn column in defaults.Columns)
			{
				object value = defaults.Rows[0][column];
				string name = column.ColumnName;
				if (string.Equals(name, "id", StringComparison.OrdinalIgnoreCase) || string.Equals(name, "Stype", StringComparison.OrdinalIgnoreCase))
					continue;
				if (row.Table.Columns.Contains(name) && value != DBNull.Value && Convert.ToString(value) != ""
					&& (row[name] == DBNull.Value || Convert.ToString(row[name]) == ""))
					row[name] = value;
			}
		}
	}
}

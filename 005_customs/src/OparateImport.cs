using System;
using System.Data;
using customs;

namespace customs_bll
{
	/// <summary>
	/// The business layer of the declaration templates (FrmImportList, FrmImport): a template's head is a row of T_IM_AsIs
	/// (key FPlanID, the lists' ImportID), its field rows are T_IM_Beinform (key FBeID, the grid's ImportDetailID).
	/// </summary>
	public class OparateImport
	{
		/// <summary>The templates not deleted; arg_where, where given, is one more condition.</summary>
		public DataTable RetrieveList(string arg_where)
		{
			return BaseOp.GetDt("select * from T_IM_AsIs where isnull(isdel,0)=0" + (arg_where.Trim() == "" ? "" : " and (" + arg_where + ")") + " order by FPlanID");
		}

		/// <summary>A template: its head (table 0) and its field rows (table 1).</summary>
		public DataSet RetrieveRow(long arg_id)
		{
			DataSet set = new DataSet();
			set.Tables.Add(Detach("T_IM_AsIs", BaseOp.GetDt("select * from T_IM_AsIs where FPlanID = @id", "@id", arg_id)));
			set.Tables.Add(Detach("T_IM_Beinform", BaseOp.GetDt("select * from T_IM_Beinform where FPlanID = @id order by FBeID", "@id", arg_id)));
			return set;
		}

		/// <summary>A new template: one new head row with its id, creator and time, and no field rows.</summary>
		public DataSet AddRow()
		{
			DataSet set = RetrieveRow(-1);
			DataRow row = set.Tables[0].NewRow();
			long id = BaseOp.GetTableId("T_IM_AsIs");
			row["FPlanID"] = id;
			row["ImportID"] = id;
			row["creater"] = GlobaVariable.Var.Username;
			row["createtime"] = DateTime.Now;
			row["ExcelrowHeight"] = "1";
			row["isdel"] = 0;
			set.Tables[0].Rows.Add(row);
			return set;
		}

		/// <summary>Saves a template's head and field rows (new field rows get their ids); the rows saved, or -1.</summary>
		public int SaveData(DataSet arg_set)
		{
			DataTable head = arg_set.Tables[0], items = arg_set.Tables[1];
			object id = head.Rows[0]["FPlanID"];
			Set(head.Rows[0], "ImportID", id);
			foreach (DataRow row in items.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
					continue;
				if (row["FBeID"] == DBNull.Value)
					row["FBeID"] = BaseOp.GetTableId("T_IM_Beinform");
				Set(row, "FPlanID", id);
				Set(row, "ImportID", id);
				Set(row, "ImportDetailID", row["FBeID"]);
			}
			int saved = BaseOp.SaveRow(head, "T_IM_AsIs", "");
			if (saved < 0)
				return -1;
			int savedItems = BaseOp.SaveRow(items, "T_IM_Beinform", "");
			return savedItems < 0 ? -1 : saved + savedItems;
		}

		/// <summary>Marks a template deleted; the rows changed.</summary>
		public int DelBill(long arg_id)
		{
			return BaseOp.ExcStr("update T_IM_AsIs set isdel = 1 where FPlanID = @id", "@id", arg_id);
		}

		/// <summary>A query's table, taken out of its DataSet and named, to go into another.</summary>
		internal static DataTable Detach(string name, DataTable table)
		{
			if (table.DataSet != null)
				table.DataSet.Tables.Remove(table);
			table.TableName = name;
			return table;
		}

		/// <summary>Sets a column only where it differs, so that an unchanged row stays unchanged.</summary>
		internal static void Set(DataRow row, string column, object value)
		{
			if (!row[column].Equals(value))
				row[column] = value;
		}
	}
}

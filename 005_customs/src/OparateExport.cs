using System;
using System.Data;
using customs;

namespace customs_bll
{
	/// <summary>
	/// The business layer of the Excel export rules (FrmExportList, FrmExport): a rule's head is a row of af_ex_set (key
	/// FileId, also its R_SetId and the list's ExportID; its data file is server file af_file/FileId.delf), its column
	/// rows are af_ex_set_r (key R_ID, the grid's ExportDetailID).
	/// </summary>
	public class OparateExport
	{
		/// <summary>The rules not deleted, with the rule's name (sname) as ExportRulesName; arg_cond, where given, starts with "and".</summary>
		public DataTable RetrieveList(string arg_cond)
		{
			return BaseOp.GetDt("select * from (select a.*, a.sname as ExportRulesName from af_ex_set a where isnull(a.isdel,0)=0) t where 1=1 " + arg_cond + " order by FileId");
		}

		/// <summary>A rule: its head (table 0) and its column rows (table 1).</summary>
		public DataSet RetrieveRow(long arg_id)
		{
			DataSet set = new DataSet();
			set.Tables.Add(OparateImport.Detach("af_ex_set", BaseOp.GetDt("select * from af_ex_set where FileId = @id", "@id", arg_id)));
			set.Tables.Add(OparateImport.Detach("af_ex_set_r", BaseOp.GetDt("select * from af_ex_set_r where R_SetId = @id order by R_ID", "@id", arg_id)));
			return set;
		}

		/// <summary>A new rule: one new head row with its id, creator and time, and no column rows.</summary>
		public DataSet AddRow()
		{
			DataSet set = RetrieveRow(-1);
			DataRow row = set.Tables[0].NewRow();
			long id = BaseOp.GetTableId("af_file");
			row["FileId"] = id;
			row["R_SetId"] = id;
			row["ExportID"] = id;
			row["creater"] = GlobaVariable.Var.Username;
			row["createtime"] = DateTime.Now;
			row["出口报关单号"] = 0;
			row["isdel"] = 0;
			set.Tables[0].Rows.Add(row);
			return set;
		}

		/// <summary>Saves a rule's head and column rows (new column rows get their ids); the rows saved, or -1.</summary>
		public int SaveData(DataSet arg_set)
		{
			DataTable head = arg_set.Tables[0], items = arg_set.Tables[1];
			object id = head.Rows[0]["FileId"];
			OparateImport.Set(head.Rows[0], "R_SetId", id);
			OparateImport.Set(head.Rows[0], "ExportID", id);
			foreach (DataRow row in items.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
					continue;
				if (row["R_ID"] == DBNull.Value)
					row["R_ID"] = BaseOp.GetTableId("af_ex_set_r");
				OparateImport.Set(row, "R_SetId", id);
				OparateImport.Set(row, "ExportID", id);
				OparateImport.Set(row, "ExportDetailID", row["R_ID"]);
			}
			int saved = BaseOp.SaveRow(head, "af_ex_set", "");
			if (saved < 0)
				return -1;
			int savedItems = BaseOp.SaveRow(items, "af_ex_set_r", "");
			return savedItems < 0 ? -1 : saved + savedItems;
		}

		/// <summary>Marks a rule deleted; the rows changed.</summary>
		public long DelBill(long arg_id)
		{
			return BaseOp.ExcStr("update af_ex_set set isdel = 1 where FileId = @id", "@id", arg_id);
		}
	}
}

using System;
using System.Data;
using customs;

namespace customs_bll
{
	/// <summary>
	/// The business layer of the road bills (FrmRoadBillList 陆地路单列表, FrmRoadBillEdit): a bill's head is a row of roadbill
	/// (key RoadBillID; BillType the list's kind RoadIn/RoadOut), its 载货清单 roadbill_cus, trucks roadbill_truck and goods
	/// roadbill_pd hang on it by BILLID; the messages sent are kept in roadbill_xml.
	/// </summary>
	public class OparateRoadBill
	{
		/// <summary>The tables of a bill's DataSet, in the editor's order: table of the database, its key.</summary>
		private static readonly string[,] BillTables = { { "roadbill", "RoadBillID" }, { "roadbill_cus", "RoadCusID" }, { "roadbill_truck", "RoadTruckID" }, { "roadbill_pd", "RoadPdID" } };

		/// <summary>
		/// The list: the bills with a tick column (selec), BILLID, createtime and the names the quick search and FrmRoadBillQry
		/// give them (queryNo, indate; sealno and consignee of its 载货清单). The where clauses: after "where", or bare
		/// conditions; they name the bill a, FrmRoadBillQry's itnessconal.
		/// </summary>
		public DataTable RetrieveList(string arg_where)
		{
			string where = CustomsLogic.ListWhere(arg_where);
			string alias = where.IndexOf("itnessconal.", StringComparison.OrdinalIgnoreCase) >= 0 ? "itnessconal" : "a";
			DataTable dt = BaseOp.GetDt("select * from (select h.*, h.RoadBillID as BILLID, h.createDate as createtime, h.createDate as indate, h.ApplyNo as queryNo,"
				+ " (select group_concat(c.SEALNO) from roadbill_cus c where c.BILLID = h.RoadBillID) as sealno,"
				+ " (select group_concat(c.consignee) from roadbill_cus c where c.BILLID = h.RoadBillID) as consignee from roadbill h) " + alias + " " + where);
			dt.Columns.Add("selec", typeof(bool)).DefaultValue = false;
			foreach (DataRow row in dt.Rows)
				row["selec"] = false;
			dt.AcceptChanges();
			return dt;
		}

		/// <summary>A bill: its head (table 0), 载货清单 (1), trucks (2) and goods (3); the lines' BILLID and ROADBILLID default to the bill.</summary>
		public DataSet RetrieveRow(long arg_id)
		{
			DataSet set = new DataSet();
			set.Tables.Add(OparateImport.Detach("roadbill", BaseOp.GetDt("select h.*, h.RoadBillID as BILLID from roadbill h where h.RoadBillID = @id", "@id", arg_id)));
			for (int i = 1; i < BillTables.GetLength(0); i++)
			{
				DataTable lines = OparateImport.Detach(BillTables[i, 0], BaseOp.GetDt("select d.*, d.BILLID as ROADBILLID from " + BillTables[i, 0] + " d where d.BILLID = @id order by d."
					+ BillTables[i, 1], "@id", arg_id));
				lines.Columns["BILLID"].DefaultValue = arg_id;
				lines.Columns["ROADBILLID"].DefaultValue = arg_id;
				set.Tables.Add(lines);
			}
			return set;
		}

		/// <summary>A new bill of this kind: one new head row (its id, unread, made now by the user) and no lines.</summary>
		public DataSet AddRow(string arg_type)
		{
			long id = BaseOp.GetTableId("roadbill");
			DataSet set = RetrieveRow(id);
			DataRow row = set.Tables[0].NewRow();
			row["RoadBillID"] = id;
			row["BILLID"] = id;
			row["BillType"] = arg_type;
			row["actiontag"] = "add";
			row["isAuditing"] = "";
			row["isRead"] = "未读";
			row["customsNo"] = "";
			row["createDate"] = BaseOp.GetServerDateTime();
			row["creator"] = GlobaVariable.Var.Username;
			set.Tables[0].Rows.Add(row);
			return set;
		}

		/// <summary>Saves a bill's head and lines (new lines get their ids and hang on the bill); the rows saved, or -1.</summary>
		public int SaveData(DataSet arg_set)
		{
			object id = arg_set.Tables[0].Rows[0]["RoadBillID"];
			int saved = 0;
			for (int i = 0; i < BillTables.GetLength(0); i++)
			{
				DataTable table = arg_set.Tables[i];
				foreach (DataRow row in table.Rows)
				{
					if (row.RowState == DataRowState.Deleted)
						continue;
					if (row[BillTables[i, 1]] == DBNull.Value)
						row[BillTables[i, 1]] = BaseOp.GetTableId(BillTables[i, 0]);
					if (i > 0)
						OparateImport.Set(row, "BILLID", id);
				}
				int rows = BaseOp.SaveRow(table, BillTables[i, 0], "");
				if (rows < 0)
					return -1;
				saved += rows;
			}
			return saved;
		}

		/// <summary>Deletes a bill with its lines.</summary>
		public void DelBill(long arg_id)
		{
			for (int i = 1; i < BillTables.GetLength(0); i++)
				BaseOp.ExcStr("delete from " + BillTables[i, 0] + " where BILLID = @id", "@id", arg_id);
			BaseOp.ExcStr("delete from roadbill where RoadBillID = @id", "@id", arg_id);
		}

		/// <summary>The bill's audit state (isAuditing, from the customs' receipt); empty where there is none.</summary>
		public string isAuditing(long arg_id)
		{
			return BaseOp.GetValue("select isAuditing from roadbill where RoadBillID = @id", "@id", arg_id);
		}

		/// <summary>The bill's send state (isRead: 未读 until it is sent, 已读 once sent); empty where there is none.</summary>
		public string isRead(long arg_id)
		{
			return BaseOp.GetValue("select isRead from roadbill where RoadBillID = @id", "@id", arg_id);
		}

		/// <summary>
		/// Sends the bill: its message (the bill's four tables as XML) goes into roadbill_xml and the bill is marked sent (已读,
		/// 已导出); the rows changed, 0 where there is no such bill.
		/// </summary>
		public int ReadyXml(string arg_id)
		{
			long id = long.Parse(arg_id);
			DataSet set = RetrieveRow(id);
			if (set.Tables[0].Rows.Count == 0)
				return 0;
			set.DataSetName = "RoadBill";
			BaseOp.ExcStr("insert into roadbill_xml (RoadBillID, sendtime, sender, content) values (@id, @t, @u, @x)", "@id", id, "@t", DateTime.Now,
				"@u", GlobaVariable.Var.Username, "@x", set.GetXml());
			return BaseOp.ExcStr("update roadbill set isRead = '已读', READSTATE = '已导出' where RoadBillID = @id", "@id", id);
		}

		/// <summary>Sends the bill again (see ReadyXml).</summary>
		public int ReReadyXml(string arg_id)
		{
			return ReadyXml(arg_id);
		}
	}
}

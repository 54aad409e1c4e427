using System;
using System.Data;
using customs;

namespace customs_bll
{
	/// <summary>
	/// The business layer of the declarations and the screens beside them: each method does its work with SQL
	/// through BaseOp and returns the shape its callers bind to.
	/// </summary>
	public class CustomsLogic
	{
		#region 报关单 (FrmCustomsList, FrmCustomNew)
		/// <summary>The tables of a declaration's DataSet, in their order: name in the set, table of the database.</summary>
		private static readonly string[,] DeclareTables =
		{
			{ "报关", "customs" }, { "报关子表", "customs_detail" }, { "集装箱", "customs_truck" }, { "随附单证", "customs_bill" },
			{ "企业资质", "customs_coplimit" }, { "许可证", "customs_goodslimit" }, { "电子关税确认表", "customs_ecorelation" },
			{ "报关编码关系表", "customs_codebill" }, { "许可证VIN", "customs_goodslimitvin" }
		};

		/// <summary>
		/// The declaration list. Its where clauses name the declaration as a (a.deleted), its read mark as b.isRead, the
		/// client as [client] and customsid bare; a clause without "where" gets one.
		/// </summary>
		public DataTable FeetList(string arg_tag, string arg_where)
		{
			string where = arg_where.Trim();
			if (where != "" && !where.StartsWith("where", StringComparison.OrdinalIgnoreCase))
				where = "where " + where;
			return BaseOp.GetDt("select a.customsid, a.customsid as id, 0 as selec, a.isAuditing, a.declarationdate, a.numerical_no, a.customstypeid, a.customstype,"
				+ " a.client_name, ifnull(a.client_no, a.client_code) as client_no, a.linkman, a.linkman_tel, a.customsno, a.tradeunit, a.consigno, a.truckcount,"
				+ " a.containerno, a.trucktype, a.sumcount, a.goodsname, a.remarks,"
				+ " (select ifnull(sum(f.amount), 0) from customsfee f where f.customsid = a.customsid and f.feetype = '应收费') as ysamt,"
				+ " (select ifnull(sum(f.amount), 0) from customsfee f where f.customsid = a.customsid and f.feetype = '应付费') as yfamt,"
				+ " (select ifnull(sum(case f.feetype when '应收费' then f.amount when '应付费' then -f.amount else 0 end), 0) from customsfee f where f.customsid = a.customsid) as lr"
				+ " from customs a left join (select customsid as b_id, isRead from customs) b on b.b_id = a.customsid"
				+ " left join (select client_no, client_type from client) client on client.client_no = ifnull(a.client_no, a.client_code) "
				+ where + " order by a.customsid desc");
		}

		/// <summary>A declaration with all its lines; the tables in DeclareTables' order, each line also showing its declare_id as id.</summary>
		public DataSet RetrieveRow(long arg_customsid)
		{
			return DeclareSet("where customsid = @id", "where declare_id = @id", arg_customsid);
		}

		/// <summary>A new declaration of a kind (customstypeid): its head row with a new id, its line tables empty.</summary>
		public DataSet InsertRow(string arg_type)
		{
			DataSet set = DeclareSet("where 1 = 0", "where 1 = 0", 0L);
			long id = BaseOp.GetTableId("customs");
			DataRow row = set.Tables[0].NewRow();
			row["customsid"] = id;
			row["id"] = id;
			row["declare_id"] = id;
			row["basesid"] = id;
			row["customstypeid"] = arg_type;
			row["isAuditing"] = "N";
			row["deleted"] = "N";
			set.Tables[0].Rows.Add(row);
			return set;
		}

		private DataSet DeclareSet(string headWhere, string lineWhere, long id)
		{
			DataSet set = new DataSet();
			for (int i = 0; i < DeclareTables.GetLength(0); i++)
			{
				DataTable dt = i == 0
					? BaseOp.GetDt("select a.*, a.customsid as id, a.customsid as declare_id, a.customsid as basesid from customs a " + headWhere, "@id", id)
					: BaseOp.GetDt("select t.*, t.declare_id as id from " + DeclareTables[i, 1] + " t " + lineWhere + " order by t.no", "@id", id);
				dt.TableName = DeclareTables[i, 0];
				set.Tables.Add(dt);
			}
			return set;
		}

		/// <summary>
		/// Saves a declaration's DataSet: each table of DeclareTables to its table of the database (others by their own
		/// name); new lines get the declaration's id and a number. Returns the rows saved, or -1.
		/// </summary>
		public int SaveData(DataSet arg_set)
		{
			object customsid = arg_set.Tables[0].Rows.Count > 0 ? arg_set.Tables[0].Rows[0]["customsid"] : null;
			int saved = 0;
			foreach (DataTable dt in arg_set.Tables)
			{
				string table = DbTable(dt.TableName);
				if (table != "customs" && dt.Columns.Contains("declare_id") && dt.Columns.Contains("no"))
				{
					foreach (DataRow row in dt.Rows)
					{
						if (row.RowState == DataRowState.Deleted)
							continue;
						if (customsid != null && Convert.ToString(row["declare_id"]) != Convert.ToString(customsid))
							row["declare_id"] = customsid;
						if (row["no"] == DBNull.Value)
							row["no"] = BaseOp.GetTableId(table);
					}
				}
				int n = BaseOp.SaveRow(dt, table, "");
				if (n < 0)
					return -1;
				saved += n;
			}
			return saved;
		}

		private static string DbTable(string name)
		{
			for (int i = 0; i < DeclareTables.GetLength(0); i++)
				if (DeclareTables[i, 0] == name)
					return DeclareTables[i, 1];
			return name;
		}

		/// <summary>Makes the loaded declaration a new one, to be saved as a copy: a new id, unaudited, no declaration or bill number.</summary>
		public void SaveAs(DataSet arg_set)
		{
			long id = BaseOp.GetTableId("customs");
			arg_set.AcceptChanges();
			foreach (DataTable dt in arg_set.Tables)
			{
				foreach (DataRow row in dt.Rows)
				{
					if (dt.Columns.Contains("declare_id"))
						row["declare_id"] = id;
					if (dt.Columns.Contains("id"))
						row["id"] = id;
					if (dt == arg_set.Tables[0])
					{
						row["customsid"] = id;
						row["basesid"] = id;
						row["isAuditing"] = "N";
						row["isRead"] = DBNull.Value;
						row["isconfirm"] = DBNull.Value;
						row["customsno"] = "";
						row["ctnno"] = "";
					}
					else if (dt.Columns.Contains("no"))
						row["no"] = DBNull.Value;
					row.AcceptChanges();
					row.SetAdded();
				}
			}
		}

		/// <summary>Deletes a declaration with all its lines.</summary>
		public void DeleAll(long arg_customsid)
		{
			for (int i = 1; i < DeclareTables.GetLength(0); i++)
				BaseOp.ExcStr("delete from " + DeclareTables[i, 1] + " where declare_id = @id", "@id", arg_customsid);
			BaseOp.ExcStr("delete from customs where customsid = @id", "@id", arg_customsid);
		}

		/// <summary>The audit mark of a declaration (isAuditing); empty where there is none.</summary>
		public string isAuditing(string arg_customsid)
		{
			return BaseOp.GetValue("select isAuditing from customs where customsid = @id", "@id", arg_customsid);
		}

		/// <summary>Sets a declaration's audit mark; the rows changed.</summary>
		public int SetAuditing(string arg_customsid, string arg_value)
		{
			return BaseOp.ExcStr("update customs set isAuditing = @v where customsid = @id", "@v", arg_value, "@id", arg_customsid);
		}

		/// <summary>The declarations that have this second mark (consigno).</summary>
		public int isExistConsigno(string arg_consigno)
		{
			return Convert.ToInt32(BaseOp.GetValue("select count(*) from customs where consigno = @c", "@c", arg_consigno));
		}

		/// <summary>The other declarations that have this declaration number.</summary>
		public int isExistCustomsNo(string arg_customsno, string arg_customsid)
		{
			return Convert.ToInt32(BaseOp.GetValue("select count(*) from customs where customsno = @no and customsid <> @id", "@no", arg_customsno, "@id", arg_customsid));
		}

		/// <summary>The fee lines (计费单, customsfee) of a declaration.</summary>
		public int isTab(string arg_customsid)
		{
			return Convert.ToInt32(BaseOp.GetValue("select count(*) from customsfee where customsid = @id", "@id", arg_customsid));
		}

		/// <summary>The financial vouchers of a declaration's fees: this program keeps none, so there are never any.</summary>
		public int isFinancial(string arg_customsid)
		{
			return 0;
		}

		/// <summary>The fee lines of the declarations that hold this container.</summary>
		public int isTruckFee(string arg_truckno)
		{
			return Convert.ToInt32(BaseOp.GetValue("select count(*) from customsfee f join customs_truck t on t.declare_id = f.customsid where t.truckno = @t", "@t", arg_truckno));
		}

		/// <summary>Whether the declaration has been declared (isdeclare, set as it is sent): "0" where not.</summary>
		public string isDeclare(long arg_customsid)
		{
			string value = BaseOp.GetValue("select isdeclare from customs where customsid = @id", "@id", arg_customsid);
			return value == "" ? "0" : value;
		}

		/// <summary>Whether the declaration's data is ready to be sent (isRead): "0" where not.</summary>
		public string isRead(long arg_customsid)
		{
			string value = BaseOp.GetValue("select isRead from customs where customsid = @id", "@id", arg_customsid);
			return value == "" ? "0" : value;
		}

		/// <summary>生成报关数据: marks the declaration's data ready to be sent; the rows changed.</summary>
		public int ReadyXml(string arg_customsid)
		{
			return BaseOp.ExcStr("update customs set isRead = '1' where customsid = @id", "@id", arg_customsid);
		}

		/// <summary>Makes the declaration's data again (see ReadyXml).</summary>
		public int ReReadyXml(string arg_customsid)
		{
			return ReadyXml(arg_customsid);
		}

		/// <summary>The e-account (电子账册) number as the goods library files goods under it; empty where it files none.</summary>
		public string BondinvtNo(string arg_bondno)
		{
			return BaseOp.GetValue("select filingno from customs_l_itemproduct where filingno = @no limit 1", "@no", arg_bondno);
		}

		/// <summary>The goods of the library (customs_l_itemproduct) of this code ("goodno") or name ("goodname"), of the trade mode; history goods only on request.</summary>
		public DataTable SelectRows(string arg_col, string arg_value, string arg_subtype, bool is_history)
		{
			string col = arg_col == "goodname" ? "gname" : "goodscode";
			return BaseOp.GetDt("select * from customs_l_itemproduct where " + col + " = @v and subtype = @s" + (is_history ? "" : " and history = 0") + " order by itemid",
				"@v", arg_value, "@s", arg_subtype);
		}

		/// <summary>Fills a goods line from a goods of the library: code, name, model, unit, price, origin country, filing item (the columns the line has).</summary>
		public void CopyRows(DataTable arg_table, DataRow arg_goods, DataRow arg_row, string arg_subtype, bool is_history)
		{
			string[,] columns = { { "goodscode", "goodsno" }, { "goodscode", "goodno" }, { "gname", "goodsname" }, { "gname", "goodname" }, { "model", "spec" },
				{ "unit", "unit" }, { "price", "prc" }, { "country", "origcountry" }, { "gno", "caseno" } };
			for (int i = 0; i < columns.GetLength(0); i++)
			{
				if (arg_goods.Table.Columns.Contains(columns[i, 0]) && arg_table.Columns.Contains(columns[i, 1]))
					arg_row[columns[i, 1]] = arg_goods[columns[i, 0]];
			}
			arg_row.EndEdit();
		}

		/// <summary>After the price or quantity of a line changed: its legal quantities follow the quantity where their unit is the quantity's, and its amount is quantity times price.</summary>
		public void LogicComput(DataRow arg_row)
		{
			DataTable dt = arg_row.Table;
			if (!dt.Columns.Contains("qty"))
				return;
			foreach (string n in new[] { "1", "2" })
			{
				if (dt.Columns.Contains("qty" + n) && dt.Columns.Contains("unit" + n) && dt.Columns.Contains("unit")
					&& arg_row["unit" + n].ToString() != "" && arg_row["unit" + n].ToString() == arg_row["unit"].ToString())
					arg_row["qty" + n] = arg_row["qty"];
			}
			if (dt.Columns.Contains("prc") && dt.Columns.Contains("amt") && arg_row["qty"] != DBNull.Value && arg_row["prc"] != DBNull.Value)
				arg_row["amt"] = Convert.ToDecimal(arg_row["qty"]) * Convert.ToDecimal(arg_row["prc"]);
		}

		/// <summary>
		/// Puts the goods picked in the library into the lines: the first into arg_row, each further one into a new line after it
		/// (a copy of arg_row, without its number). Returns the lines filled.
		/// </summary>
		public int AddGoods(DataTable arg_table, DataRow arg_row, long arg_customsid, int arg_rowindex, DataRow[] arg_goods, string arg_subtype, bool is_history)
		{
			if (arg_goods == null || arg_goods.Length == 0)
				return 0;
			int at = arg_table.Rows.IndexOf(arg_row);
			for (int i = 0; i < arg_goods.Length; i++)
			{
				DataRow row = arg_row;
				if (i > 0)
				{
					row = arg_table.NewRow();
					row.ItemArray = arg_row.ItemArray;
					if (arg_table.Columns.Contains("no"))
						row["no"] = DBNull.Value;
					arg_table.Rows.InsertAt(row, at + i);
				}
				CopyRows(arg_table, arg_goods[i], row, arg_subtype, is_history);
			}
			return arg_goods.Length;
		}
		#endregion
	}
}

using System;
using System.Data;
using System.Linq;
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
			string where = ListWhere(arg_where);
			DataTable dt = BaseOp.GetDt("select a.customsid, a.customsid as id, a.isAuditing, a.declarationdate, a.numerical_no, a.customstypeid, a.customstype,"
				+ " a.client_name, ifnull(a.client_no, a.client_code) as client_no, a.linkman, a.linkman_tel, a.customsno, a.tradeunit, a.consigno, a.truckcount,"
				+ " a.containerno, a.trucktype, a.sumcount, a.goodsname, a.remarks, s.ysamt, s.yfamt, s.lr"
				+ " from customs a left join (select a.customsid as s_id,"    // the fee sums in a derived table, so that the where clause can name them
				+ " (select ifnull(sum(f.amount), 0) from customsfee f where f.customsid = a.customsid and f.feetype = '应收费') as ysamt,"
				+ " (select ifnull(sum(f.amount), 0) from customsfee f where f.customsid = a.customsid and f.feetype = '应付费') as yfamt,"
				+ " (select ifnull(sum(case f.feetype when '应收费' then f.amount when '应付费' then -f.amount else 0 end), 0) from customsfee f where f.customsid = a.customsid) as lr from customs a) s on s.s_id = a.customsid"
				+ " left join (select customsid as b_id, isRead from customs) b on b.b_id = a.customsid"
				+ " left join (select client_no, client_type from client) client on client.client_no = ifnull(a.client_no, a.client_code) "
				+ where + " order by a.customsid desc");
			dt.Columns.Add(new DataColumn("selec", typeof(bool)) { DefaultValue = false });    // the tick column: the grid ticks bool values
			return dt;
		}

		/// <summary>
		/// A declaration with all its lines; the tables in DeclareTables' order, each line also showing its declare_id as id; and its
		/// change bill (YSB, its SN following declare_id, so that a copy gets its own).
		/// </summary>
		public DataSet RetrieveRow(long arg_customsid)
		{
			DataSet set = DeclareSet("where customsid = @id", "where declare_id = @id", arg_customsid);
			DataTable ysb = BaseOp.GetDt("select SN as declare_id, shipcol, Mt, Mqtyday, Hddate, AppPlan from YSB where SN = @id", "@id", arg_customsid);
			ysb.DataSet.Tables.Remove(ysb);
			ysb.TableName = "YSB";
			ysb.Columns.Add("SN", typeof(long), "declare_id");
			set.Tables.Add(ysb);
			return set;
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
			row["declno"] = id;
			row["customstypeid"] = arg_type;
			row["isAuditing"] = "N";
			if (arg_type == AirCheckKind)
				row["isAuditing"] = "0";    // 空运报检's lists count "0" as not audited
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
					: BaseOp.GetDt("select t.*, t.declare_id as id from " + DeclareTables[i, 1] + " t " + lineWhere + " order by " + (i == 1 ? "t.sortno, " : "") + "t.no", "@id", id);
				dt.DataSet.Tables.Remove(dt);
				if (i == 0)
					LoadMore(dt);
				if (i == 0)
					foreach (DataRow row in dt.Rows)    // the editor hands the head's DeclNo to FrmGoodsLicence as the declaration's customsid
					{
						if (Convert.ToString(row["declno"]) == "")
							row["declno"] = row["customsid"];
						row.AcceptChanges();
					}
				dt.TableName = DeclareTables[i, 0];
				set.Tables.Add(dt);
				if (i == 1)
				{
					foreach (DataRow row in dt.Rows)
						SameLineValues(row);
					dt.AcceptChanges();
					dt.ColumnChanged += LineColumnChanged;
				}
			}
			return set;
		}

		/// <summary>
		/// The columns of a goods line that the editor and its dialogs name differently (the line's id no is their
		/// customsdetailid, its declaration's customsid, its sortno their gno, its goods number 申报要素's gcode and gmodel):
		/// each keeps the others' value.
		/// </summary>
		private static readonly string[][] LineSynonyms =
		{
			new[] { "goodsno", "goodno", "goods_num", "gcode", "gmodel" }, new[] { "goodsname", "goodname", "goods_name", "gname" }, new[] { "spec", "specifications" },
			new[] { "currency", "curr", "cur" }, new[] { "tarifftax", "impose", "dutypaytypecode" }, new[] { "dest_country", "destinationcountry" },
			new[] { "ciq_name", "ciqname" }, new[] { "goods_spec_list", "goodsspeclist" }, new[] { "goods_attr_show", "goodsattrshow" },
			new[] { "no", "customsdetailid" }, new[] { "declare_id", "customsid" }, new[] { "sortno", "gno" }, new[] { "goodname_en", "ename" }
		};

		/// <summary>A line as read: each group of LineSynonyms takes its first value that is not empty.</summary>
		private static void SameLineValues(DataRow row)
		{
			foreach (string[] names in LineSynonyms)
			{
				string first = names.FirstOrDefault(n => row.Table.Columns.Contains(n) && Convert.ToString(row[n]) != "");
				if (first == null)
					continue;
				foreach (string name in names)
				{
					if (row.Table.Columns.Contains(name) && Convert.ToString(row[name]) != Convert.ToString(row[first]))
						row[name] = row[first];
				}
			}
		}

		private static void LineColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			string changed = e.Column.ColumnName.ToLower();
			foreach (string[] names in LineSynonyms)
			{
				if (Array.IndexOf(names, changed) < 0)
					continue;
				foreach (string name in names)
				{
					if (name != changed && e.Row.Table.Columns.Contains(name) && Convert.ToString(e.Row[name]) != Convert.ToString(e.Row[e.Column]))
						e.Row[name] = e.Row[e.Column];
				}
			}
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
						if (row["no"] == DBNull.Value)    // the counters FrmCustomNew numbers its lines from
							row["no"] = BaseOp.GetTableId(table == "customs_detail" ? "emsno" : "declare_id");
					}
				}
				if (table == "customs")
					SaveMore(dt);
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
						row["isAuditing"] = Convert.ToString(row["customstypeid"]) == AirCheckKind ? "0" : "N";
						row["isRead"] = DBNull.Value;
						row["isconfirm"] = DBNull.Value;
						row["customsno"] = "";
						row["ctnno"] = "";
						row["pdid"] = row["customno"] = row["code"] = "";    // the numbers the editors give (KF, GX-CS, EXD)
						if (Convert.ToString(row["customstypeid"]) == AirCheckKind)
							row["billNo"] = "";    // FrmAirCheck's airCheck number; other bills keep their 提运单号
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
			BaseOp.ExcStr("delete from customs_more where more_id = @id", "@id", arg_customsid);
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

		#region 委托报关、代理报关单、报关列表 (FrmAccreditationList, FrmAgentList, FrmCarryList) and the goods lines of their editors
		/// <summary>
		/// Adds to a bill's head table the fields that customs_more keeps for it (the bills' fields that customs does not hold),
		/// with each row's values, the rows left unchanged.
		/// </summary>
		private static void LoadMore(DataTable head)
		{
			DataTable more = BaseOp.GetDt("select * from customs_more where 1 = 0");
			foreach (DataColumn column in more.Columns)
				if (column.ColumnName != "more_id" && !head.Columns.Contains(column.ColumnName))
					head.Columns.Add(column.ColumnName, column.DataType);
			foreach (DataRow row in head.Rows)
			{
				DataTable values = BaseOp.GetDt("select * from customs_more where more_id = @id", "@id", row["customsid"]);
				if (values.Rows.Count == 0)
					continue;
				foreach (DataColumn column in more.Columns)
					if (column.ColumnName != "more_id")
						row[column.ColumnName] = values.Rows[0][column.ColumnName];
				row.AcceptChanges();
			}
		}

		/// <summary>Saves the customs_more fields of a bill's head rows that are new, changed or deleted (before the head itself is saved).</summary>
		private static void SaveMore(DataTable head)
		{
			DataTable more = BaseOp.GetDt("select * from customs_more where 1 = 0");
			System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
			foreach (DataColumn column in more.Columns)
				if (column.ColumnName != "more_id" && head.Columns.Contains(column.ColumnName))
					names.Add(column.ColumnName);
			if (names.Count == 0)
				return;
			foreach (DataRow row in head.Rows)
			{
				if (row.RowState == DataRowState.Unchanged)
					continue;
				object id = row.RowState == DataRowState.Deleted ? row["customsid", DataRowVersion.Original] : row["customsid"];
				BaseOp.ExcStr("delete from customs_more where more_id = @id", "@id", id);
				if (row.RowState == DataRowState.Deleted)
					continue;
				System.Collections.Generic.List<object> args = new System.Collections.Generic.List<object> { "@id", id };
				for (int i = 0; i < names.Count; i++)
					args.AddRange(new[] { "@v" + i, row[names[i]] });
				BaseOp.ExcStr("insert into customs_more (more_id, `" + string.Join("`, `", names) + "`) values (@id, "
					+ string.Join(", ", names.ConvertAll(n => "@v" + names.IndexOf(n))) + ")", args.ToArray());
			}
		}

		/// <summary>The goods of the library of this code (of the trade mode; history goods only on request).</summary>
		public int GoodsNoCount(string arg_goodsno, string arg_subtype, bool is_history)
		{
			return SelectRows("goodno", arg_goodsno, arg_subtype, is_history).Rows.Count;
		}

		/// <summary>The goods of the library of this name.</summary>
		public int GoodsNameCount(string arg_goodsname, string arg_subtype, bool is_history)
		{
			return SelectRows("goodname", arg_goodsname, arg_subtype, is_history).Rows.Count;
		}

		/// <summary>Fills a goods line from the (one) goods of the library of this code.</summary>
		public void SelectGoodsFromPdno(DataTable arg_table, string arg_goodsno, DataRow arg_row, string arg_subtype, bool is_history)
		{
			DataTable goods = SelectRows("goodno", arg_goodsno, arg_subtype, is_history);
			if (goods.Rows.Count > 0)
				CopyRows(arg_table, goods.Rows[0], arg_row, arg_subtype, is_history);
		}

		/// <summary>Fills a goods line from the (one) goods of the library of this name.</summary>
		public void SelectGoodsFromPdname(DataTable arg_table, string arg_goodsname, DataRow arg_row, string arg_subtype, bool is_history)
		{
			DataTable goods = SelectRows("goodname", arg_goodsname, arg_subtype, is_history);
			if (goods.Rows.Count > 0)
				CopyRows(arg_table, goods.Rows[0], arg_row, arg_subtype, is_history);
		}

		/// <summary>
		/// The bills of a kind (customstypeid, the list that made them) that carry a consignment number (consigno), newest
		/// first, for the editors' consigno selectors: consigno (also as eportNo), the bill's id (custmasterid, ID, GUID), client.
		/// </summary>
		public DataTable GetConsigno(string arg_type)
		{
			return BaseOp.GetDt("select consigno, consigno as eportNo, customsid as custmasterid, customsid as ID, customsid as GUID, client_name from customs"
				+ " where customstypeid = @t and consigno <> '' order by customsid desc", "@t", arg_type ?? "");
		}

		/// <summary>
		/// Fills the head of an edited bill (arg_set.Tables[0]) from the latest other bill of this consignment number or id: each
		/// column the bill has a value in, except the bill's own keys, numbers and marks.
		/// </summary>
		public void GetCustomData(string arg_key, DataSet arg_set)
		{
			DataRow head = arg_set.Tables[0].Rows[0];
			DataTable source = BaseOp.GetDt("select c.*, m.* from customs c left join customs_more m on m.more_id = c.customsid"
				+ " where (c.consigno = @k or c.customsid = @k) and c.customsid <> @id order by c.customsid desc limit 1",
				"@k", arg_key ?? "", "@id", head["customsid"]);
			if (source.Rows.Count == 0)
				return;
			string[] own = { "customsid", "id", "declare_id", "basesid", "numerical_no", "customsno", "isAuditing", "isRead", "deleted", "customstypeid", "consigno", "pdid", "code", "customno", "more_id" };
			foreach (DataColumn column in source.Columns)
			{
				if (Array.Exists(own, c => string.Equals(c, column.ColumnName, StringComparison.OrdinalIgnoreCase)) || !head.Table.Columns.Contains(column.ColumnName)
					|| head.Table.Columns[column.ColumnName].ReadOnly || source.Rows[0][column] == DBNull.Value)
					continue;
				head[column.ColumnName] = source.Rows[0][column];
			}
		}

		/// <summary>The declarations that have a declaration number (CustomsNo), for the customsno selector.</summary>
		public DataTable GetCustomNo()
		{
			return BaseOp.GetDt("select customsid, customsno as CustomsNo, client_name from customs where customsno <> '' order by customsid desc");
		}

		/// <summary>
		/// The list of a list screen (its Tag: the kind of bill, customstypeid) with the fee sums of each bill (ysamt receivable,
		/// yfamt payable, by the fee kinds that the screen's fee buttons open, lr the difference) and a tick column. The where clauses:
		/// FrmAccreditationList's start with " and" (or are bare) and name the bill a, the trade unit b, the client c (and @op, the user);
		/// FrmAgentList's and FrmCarryList's are bare conditions on the list's columns, possibly with an order by.
		/// </summary>
		public DataTable OtherRetrieveRowList(string arg_tag, string arg_where)
		{
			if (arg_tag == "FrmWmsList" || arg_tag == "FrmSeaExitList")
				return ExitList(arg_tag, arg_where);
			string where = (arg_where ?? "").Trim();
			string[] fee = arg_tag == "FrmAccreditationList" ? new[] { "IN", "OUT" } : arg_tag == "FrmAgentList" ? new[] { "1", "3" } : new[] { "DD", "SD" };
			string sums = "(select sum(f.amount) from customsfee f where f.customsid = {0}.customsid and f.feetype = @in) as ysamt,"
				+ " (select sum(f.amount) from customsfee f where f.customsid = {0}.customsid and f.feetype = @out) as yfamt,"
				+ " ifnull((select sum(f.amount) from customsfee f where f.customsid = {0}.customsid and f.feetype = @in), 0)"
				+ " - ifnull((select sum(f.amount) from customsfee f where f.customsid = {0}.customsid and f.feetype = @out), 0) as lr";
			if (arg_tag == "FrmAccreditationList")
			{
				return BaseOp.GetDt("select 0 as selec, a.*, " + string.Format(sums, "a")
					+ " from (select customs.*, m.*, customs.customsid as id, customs.client_name as clientname, customs.client_code as user_code, customs.client_name as simplename,"
					+ " m.ciqgoodsno as cgoodsno, customs.goodsname as cgoodsname from customs left join customs_more m on m.more_id = customs.customsid where customs.customstypeid = @tag) a"
					+ " left join (select client_no as code, client_name as cname from client) b on b.cname = a.tradeunit"
					+ " left join (select client_no as code from client) c on c.code = a.client_code"
					+ " " + ListWhere(where) + " order by a.customsid desc",
					"@tag", arg_tag, "@in", fee[0], "@out", fee[1], "@op", GlobaVariable.Var.Userid);
			}
			return BaseOp.GetDt("select * from (select 0 as selec, 0 as selected, c.*, m.*, c.client_name as clientname, c.consigno as ConsignNo,"
				+ " m.EXSHIPPERNAME as OverseasConsignorEname, " + string.Format(sums, "c")
				+ " from customs c left join customs_more m on m.more_id = c.customsid where c.customstypeid = @tag) x"
				+ (where == "" ? "" : " where " + where),
				"@tag", arg_tag, "@in", fee[0], "@out", fee[1]);
		}

		/// <summary>The data of the carriage print (FrmCarry, FrmCarryList): the bills of these ids (comma separated) and their goods lines.</summary>
		public DataSet OtherBussReport(string arg_ids)
		{
			DataSet set = new DataSet("pts_custom");
			string ids = IdList(arg_ids);
			DataTable head = BaseOp.GetDt("select c.*, m.* from customs c left join customs_more m on m.more_id = c.customsid where c.customsid in (" + ids + ") order by c.customsid");
			head.DataSet.Tables.Remove(head);
			head.TableName = "报关";
			set.Tables.Add(head);
			DataTable lines = BaseOp.GetDt("select * from customs_detail where declare_id in (" + ids + ") order by declare_id, sortno, no");
			lines.DataSet.Tables.Remove(lines);
			lines.TableName = "报关子表";
			set.Tables.Add(lines);
			return set;
		}
		#endregion

		#region 空运报检、核注清单处理 (FrmAirCheckList / FrmAirCheck, FrmJzxList) and the truck rows of the truck lists
		/// <summary>The kind (customstypeid) of an air check: the code of the list that makes them (FrmAirCheck's InsertRow takes its Tag).</summary>
		private const string AirCheckKind = "FrmAirCheckList";

		/// <summary>A list's where clause: kept where it starts with "where" (or is an "order by"), else a bare condition or one after "and".</summary>
		internal static string ListWhere(string arg_where)
		{
			string where = (arg_where ?? "").Trim();
			if (where == "" || System.Text.RegularExpressions.Regex.IsMatch(where, @"^(where|order)\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
				return where;
			return System.Text.RegularExpressions.Regex.IsMatch(where, @"^and\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase) ? "where 1 = 1 " + where : "where " + where;
		}

		/// <summary>The ids of a list of ids separated by , or ; (each a number), for an "in (...)".</summary>
		private static string IdList(string arg_ids)
		{
			string ids = string.Join(",", Array.ConvertAll((arg_ids ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries), s => long.Parse(s.Trim()).ToString()));
			return ids == "" ? "0" : ids;
		}

		/// <summary>
		/// 空运报检's list: the air checks (bills of customs of kind AirCheckKind; FrmAirCheck saves them through the view
		/// Customs_Air_Check_head) with a tick column, clientname, is_in_out (ioType), guid (the key of their attachments) and
		/// the fee sums: ysamt of the fees of 进口开单 (kind "1"), yfamt of 出口开单 and 代付 ("0"), lr the difference.
		/// </summary>
		public DataTable AirCheckList(string arg_where)
		{
			return BaseOp.GetDt("select * from (select '0' as selec, a.*, a.client_name as clientname, a.ioType as is_in_out, cast(a.customsid as char) as guid,"
				+ " (select sum(f.amount) from customsfee f where f.customsid = a.customsid and f.feetype = '1') as ysamt,"
				+ " (select sum(f.amount) from customsfee f where f.customsid = a.customsid and f.feetype = '0') as yfamt,"
				+ " ifnull((select sum(f.amount) from customsfee f where f.customsid = a.customsid and f.feetype = '1'), 0)"
				+ " - ifnull((select sum(f.amount) from customsfee f where f.customsid = a.customsid and f.feetype = '0'), 0) as lr"
				+ " from customs a where a.customstypeid = @kind) x " + ListWhere(arg_where) + " order by customsid desc", "@kind", AirCheckKind);
		}

		/// <summary>The declarations (bills other than air checks) that carry a consignment number, newest first, for FrmAirCheck's consigno selector; every in/out flag.</summary>
		public DataTable GetConsigno2(string arg_type)
		{
			return BaseOp.GetDt("select consigno, customsid, customsno, client_name from customs where consigno <> '' and ifnull(customstypeid, '') <> @kind order by customsid desc",
				"@kind", AirCheckKind);
		}

		/// <summary>Fills an air check's head (arg_set.Tables[0]) from the declaration of this customsid: its number, client, declaration and goods data.</summary>
		public void GetCustomData2(string arg_customsid, DataSet arg_set)
		{
			DataTable source = BaseOp.GetDt("select * from customs where customsid = @id", "@id", arg_customsid);
			if (source.Rows.Count == 0)
				return;
			DataRow head = arg_set.Tables[0].Rows[0];
			foreach (string column in new[] { "numerical_no", "client_no", "client_code", "client_name", "customstype", "customsno", "consigno", "port", "tradeunit", "goodsname", "packages", "grossweight", "contractno", "declarationdate" })
				head[column] = source.Rows[0][column];
		}

		/// <summary>
		/// 核注清单处理's list: the truck rows (customstruck), with a tick column, custom_stype, truck_type and the names that
		/// FrmTruckQry's conditions give them (a: trade_date, customs_send_op_time, customs_no, voyageur_no, client_id,
		/// yunshufangshi, car_no, imp_exp_flag, shipper; b: goods_no). arg_tag, the screen's code, narrows nothing.
		/// </summary>
		public DataTable ZtList(string arg_tag, string arg_where)
		{
			return BaseOp.GetDt("select a.*, b.goods_no from (select 0 as selec_cw, t.*, t.customstype as custom_stype, t.trucktype as truck_type,"
				+ " t.declarationdate as trade_date, t.send_time as customs_send_op_time, t.customsno as customs_no, t.contractno as voyageur_no, t.client_name as client_id,"
				+ " 1 as yunshufangshi, t.truck_no as car_no, t.is_in_out as imp_exp_flag, t.tradeunit as shipper from customstruck t) a"
				+ " left join (select CustomstruckID as b_id, numerical_no as goods_no from customstruck) b on b.b_id = a.CustomstruckID "
				+ ListWhere(arg_where) + " order by a.CustomstruckID desc");
		}

		/// <summary>Saves a list's changed rows: truck rows (they have CustomstruckID) to customstruck, air checks to customs. The rows saved, or -1.</summary>
		public int SaveTruckData(DataTable arg_table)
		{
			return BaseOp.SaveRow(arg_table, arg_table.Columns.Contains("CustomstruckID") ? "customstruck" : "customs", "");
		}

		/// <summary>The data of the truck rows' prints (面单, 装货通知单 ...): the truck rows of these CustomstruckIDs (separated by , or ;).</summary>
		public DataSet SendRpt(string arg_ids)
		{
			DataTable trucks = BaseOp.GetDt("select * from customstruck where CustomstruckID in (" + IdList(arg_ids) + ") order by CustomstruckID");
			trucks.DataSet.Tables.Remove(trucks);
			trucks.TableName = "车辆";
			DataSet set = new DataSet(GlobaVariable.Var.RptDataName);
			set.Tables.Add(trucks);
			return set;
		}
		#endregion

		#region 车辆调度 (FrmTruckList, FrmTruckEdit, FrmAppCarry, FrmAppSend)
		/// <summary>
		/// FrmTruckList's list: the truck rows (customstruck) with a tick column, turntype (the client shown), and the names its
		/// where clauses give them: turndate, series_no, truck_col, and FrmTruckQry's (a, b as in ZtList). arg_tag narrows nothing.
		/// </summary>
		public DataTable TruckList(string arg_tag, string arg_where)
		{
			return BaseOp.GetDt("select a.*, b.goods_no from (select 0 as selec_cw, t.*, t.client_name as turntype, t.declarationdate as turndate, t.numerical_no as series_no,"
				+ " t.truck_no as truck_col, t.declarationdate as trade_date, t.send_time as customs_send_op_time, t.customsno as customs_no, t.contractno as voyageur_no,"
				+ " t.client_name as client_id, 1 as yunshufangshi, t.truck_no as car_no, t.is_in_out as imp_exp_flag, t.tradeunit as shipper from customstruck t) a"
				+ " left join (select CustomstruckID as b_id, numerical_no as goods_no from customstruck) b on b.b_id = a.CustomstruckID "
				+ ListWhere(arg_where) + " order by a.CustomstruckID desc");
		}

		/// <summary>A new truck row to fill (dispatch dialogs): one new row of customstruck's columns, in a DataSet.</summary>
		public DataTable TruckInsertRow()
		{
			DataTable dt = BaseOp.GetDs("select * from customstruck where 1 = 0").Tables[0];
			dt.Rows.Add(dt.NewRow());
			return dt;
		}

		/// <summary>A truck row by its CustomstruckID, in a DataSet.</summary>
		public DataTable TruckRetrieveRow(long arg_id)
		{
			return BaseOp.GetDs("select * from customstruck where CustomstruckID = @id", "@id", arg_id).Tables[0];
		}
		#endregion

		#region 仓储管理、海运出口、空运出口 (FrmWmsList / FrmWms, FrmSeaExitList / FrmSeaExit, FrmAirExitList)
		/// <summary>
		/// The list of a warehouse or export screen: its bills (customs of kind customstypeid = the screen's code, as its editor's
		/// InsertRow makes them) with a tick column, the names its grid, quick search and query dialog give them, and the fee sums
		/// (ysamt receivable, yfamt payable: the fee kinds of the list's fee buttons; lr the difference); the fields that customs_more
		/// keeps for a bill from there. The where clauses: bare,
		/// after "where" or after "and"; the bill is a, b its dates and goods (EndDate, CargoName; FrmSeaExitQry).
		/// </summary>
		private DataTable ExitList(string arg_tag, string arg_where)
		{
			string where = ListWhere(arg_where);
			if (where.Trim().Equals("where", StringComparison.OrdinalIgnoreCase))
				where = "";
			string[] fee = arg_tag == "FrmWmsList" ? new[] { "T", "O" } : new[] { "I", "O" };
			string sums = "(select sum(f.amount) from customsfee f where f.customsid = c.customsid and f.feetype = @in) as ysamt,"
				+ " (select sum(f.amount) from customsfee f where f.customsid = c.customsid and f.feetype = @out) as yfamt,"
				+ " ifnull((select sum(f.amount) from customsfee f where f.customsid = c.customsid and f.feetype = @in), 0)"
				+ " - ifnull((select sum(f.amount) from customsfee f where f.customsid = c.customsid and f.feetype = @out), 0) as lr,"
				+ " (select sum(d.qty) from customs_detail d where d.declare_id = c.customsid) as sumcount";
			string bill = arg_tag == "FrmWmsList"
				? "m.WHSNAME as whsname, c.whs_ename as OverseasConsignorEname, c.fee_coin as whsDays, c.ysmqc, c.yfmqc, m.COMWEIGH as ComWeigh, c.wood_sx as woodSx, c.waybillno, 99 as orderid"
				: "c.overseas_consignor_ename as OverseasConsignorEname, c.consignee, c.shipname, c.voy, c.trucktype, c.bargainon, c.conveyance, c.isCheck, m.mianprc,"
					+ " c.customstype, c.customstypeid as CustomsTypeCode, c.customstype as type, c.tradeunit as TradeUnitID, c.client_name as ClientID, c.consignee as ConsigneeID";
			return BaseOp.GetDt("select a.*, b.EndDate, b.CargoName from (select 0 as selec, c.customsid, c.isAuditing, c.numerical_no, c.client_name as "
				+ (arg_tag == "FrmSeaExitList" ? "ClientName" : "clientname") + ", l.linkman, l.linkman_tel, c.tradeunit, c.containerno, c.consigno, c.exportdate,"
				+ " c.declarationdate, c.goodsname, c.customsno, c.packages, c.grossweight, c.currency, m.amount, c.username, c.billdate,"
				+ " ifnull(c.client_no, c.client_code) as client_no, " + bill + ", " + sums
				+ " from customs c left join customs_more m on m.more_id = c.customsid left join client l on l.client_no = c.client_code where c.customstypeid = @tag) a"
				+ " left join (select customsid as b_id, exportdate as EndDate, goodsname as CargoName from customs) b on b.b_id = a.customsid "
				+ where + " order by a.customsid desc", "@tag", arg_tag, "@in", fee[0], "@out", fee[1]);
		}

		/// <summary>
		/// The list of a screen by its code: 空运出口's (FrmAirExitList) as ExitList; another screen's bills (customs of kind
		/// customstypeid = its code) with a tick column.
		/// </summary>
		public DataTable RetrieveRowList(string arg_tag, string arg_where)
		{
			if (arg_tag == "FrmAirExitList")
				return ExitList(arg_tag, arg_where);
			if (arg_tag == "FrmHzCustoms")
				return CheckingList("c.customstypeid = @tag", arg_where, "@tag", arg_tag);
			return BaseOp.GetDt("select * from (select 0 as selec, c.* from customs c where c.customstypeid = @tag) x " + ListWhere(arg_where), "@tag", arg_tag);
		}

		#region 核放单审批 FrmCheckApprove, 报关合同 FrmHzCustoms, 补充通关单 FrmAppChangeBillList / FrmAppChangeBill
		/// <summary>
		/// The bills of the checking lists with a tick column: customs (condition arg_cond, id its customsid, the key FrmCustomNew
		/// shows its saves in the list by), their list fields of customs_more and their change bill (YSB; SN = customsid, also where none was made yet).
		/// </summary>
		private DataTable CheckingList(string arg_cond, string arg_where, params object[] args)
		{
			return BaseOp.GetDt("select * from (select 0 as selec, c.*, c.customsid as id, m.declarationno, c.client_name as clientname, m.custom_stype, m.datasource, m.mianprc, m.amount, m.CompleteSata,"
				+ " m.EtpspreentNo, m.cus_pre_entry_no, m.HGBM, m.DclcusFlag, m.is_in_out, m.customsmemo, m.isdel, m.BondinvttypeCd,"
				+ " c.customsid as SN, y.shipcol, y.Mt, y.Mqtyday, y.Hddate, y.AppPlan"
				+ " from customs c left join customs_more m on m.more_id = c.customsid left join YSB y on y.SN = c.customsid where " + arg_cond + ") x " + ListWhere(arg_where), args);
		}

		/// <summary>核放单审批: the bills in the audit chain (isAuditing 40 not passed / waiting, 48 passed, 90 declared).</summary>
		public DataTable CheckAuditList(string arg_where)
		{
			return CheckingList("c.isAuditing in ('40', '48', '90')", arg_where);
		}

		/// <summary>补充通关单: the declarations (the list's clauses choose them) with their change bills.</summary>
		public DataTable RetrieveRowList(string arg_where)
		{
			return CheckingList("1 = 1", arg_where);
		}

		/// <summary>The change bill (YSB) of a declaration, made on its first opening; a table of a DataSet.</summary>
		public DataTable RetrieveChangeBillRow(long arg_customsid)
		{
			BaseOp.ExcStr("insert ignore into YSB (SN) values (@id)", "@id", arg_customsid);
			return BaseOp.GetDt("select * from YSB where SN = @id", "@id", arg_customsid);
		}

		/// <summary>A bill whose audit chain is through becomes a formal declaration: marked declared (isdeclare 49).</summary>
		public int BecomeCustoms(long arg_customsid)
		{
			return BaseOp.ExcStr("update customs set isdeclare = '49' where customsid = @id", "@id", arg_customsid);
		}

		/// <summary>The goods of a filing by its item number (gno), in the names of FrmChecCustoms' goods lines.</summary>
		public DataTable GetGdsSeqNo(string arg_subtype, string arg_filingno, string arg_gdsseqno)
		{
			return BaseOp.GetDt("select codets, gno as Gno, gname as Gname, country as produce, model, goodscode as gStno, unit as Funits, unit as Unit"
				+ " from customs_l_itemproduct where subtype = @s and filingno = @f and gno = @g", "@s", arg_subtype, "@f", arg_filingno, "@g", arg_gdsseqno);
		}

		/// <summary>Links a bill (op_id) to its business (ex_id) in customs.SysID; the rows changed.</summary>
		public int UpdateBussID(string arg_opid, string arg_exid)
		{
			return BaseOp.ExcStr("update customs set SysID = @ex where customsid = @op", "@ex", arg_exid, "@op", arg_opid);
		}
		#endregion

		/// <summary>The bills of a kind (customstypeid, the list that made them) that carry a consignment number, for FrmSeaExit's consigno selector: consigno, ID (the bill), client.</summary>
		public DataTable GetConsigno3(string arg_type)
		{
			return BaseOp.GetDt("select consigno, customsid as ID, client_name from customs where customstypeid = @t and consigno <> '' order by customsid desc", "@t", arg_type ?? "");
		}
		#endregion

		#region 报关单报文收发 (FrmInCustomsXmlList): the list, sending the declarations' messages and reading their receipts
		/// <summary>
		/// The message list: the declarations (customs with the fields customs_more keeps, as c; _id their customsid) that meet
		/// the where clause (conditions after "and", or a bare condition: the grid's own query), newest first.
		/// </summary>
		public DataTable InCustomsXmlList(string arg_where)
		{
			return BaseOp.GetDt("select c.* from (select m.*, a.*, a.customsid as _id from customs a left join customs_more m on m.more_id = a.customsid) c "
				+ ListWhere(arg_where) + " order by c.customsid desc");
		}

		/// <summary>The nodes as a table: a row a node, a text column for each child element (by its local name), its text.</summary>
		public DataTable ConvertXmlNodeListToDataTable(System.Xml.XmlNodeList arg_nodes)
		{
			DataTable dt = new DataTable();
			foreach (System.Xml.XmlNode node in arg_nodes)
			{
				DataRow row = dt.NewRow();
				foreach (System.Xml.XmlNode child in node.ChildNodes)
				{
					if (child.NodeType != System.Xml.XmlNodeType.Element)
						continue;
					if (!dt.Columns.Contains(child.LocalName))
						dt.Columns.Add(child.LocalName, typeof(string));
					row[child.LocalName] = child.InnerText;
				}
				dt.Rows.Add(row);
			}
			return dt;
		}

		/// <summary>
		/// Writes a declaration (its DataSet: the head and its lines) as a message file into the folder: the declaration's
		/// message number (orderNo, 18 digits of its customsid) and the time name the file; the declaration keeps the file's
		/// name (outputfilename, so it is not sent again) and the time it was sent (applydate).
		/// </summary>
		public bool CreateReportXml(long arg_customsid, string arg_stype, string arg_path)
		{
			DataSet set = RetrieveRow(arg_customsid);
			if (set.Tables[0].Rows.Count == 0)
				return false;
			string orderNo = Convert.ToString(set.Tables[0].Rows[0]["orderNo"]);
			if (orderNo == "")
				orderNo = arg_customsid.ToString("D18");
			set.Tables[0].Rows[0]["orderNo"] = orderNo;
			string file = orderNo + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml";
			WriteMessage(set, "DecMessage", arg_stype, System.IO.Path.Combine(arg_path, file));
			return BaseOp.ExcStr("update customs set orderNo = @o, outputfilename = @f, applydate = @d where customsid = @id",
				"@o", orderNo, "@f", file, "@d", DateTime.Now, "@id", arg_customsid) > 0;
		}

		/// <summary>Writes a road bill (roadbill of this RoadBillID, its 载货清单, trucks and goods) as a message file into the folder, kept in roadbill_xml.</summary>
		public bool CreateRoadXml(long arg_roadbillid, string arg_path)
		{
			DataSet set = new DataSet();
			string[,] parts = { { "roadbill", "select * from roadbill where RoadBillID = @id" }, { "roadbill_cus", "select * from roadbill_cus where BILLID = @id" },
				{ "roadbill_truck", "select * from roadbill_truck where BILLID = @id" }, { "roadbill_pd", "select * from roadbill_pd where BILLID = @id" } };
			for (int i = 0; i < parts.GetLength(0); i++)
			{
				DataTable dt = BaseOp.GetDt(parts[i, 1], "@id", arg_roadbillid);
				dt.DataSet.Tables.Remove(dt);
				dt.TableName = parts[i, 0];
				set.Tables.Add(dt);
			}
			if (set.Tables[0].Rows.Count == 0)
				return false;
			string file = System.IO.Path.Combine(arg_path, "ROAD_" + arg_roadbillid + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml");
			WriteMessage(set, "RoadMessage", "ROAD", file);
			BaseOp.ExcStr("insert into roadbill_xml (RoadBillID, sendtime, sender, content) values (@id, @t, @u, @c)",
				"@id", arg_roadbillid, "@t", DateTime.Now, "@u", GlobaVariable.Var.Username, "@c", System.IO.File.ReadAllText(file));
			return true;
		}

		/// <summary>A message file (UTF-8): under the root, an element a table of the set, in it a Row a row with an element for each of its values.</summary>
		private static void WriteMessage(DataSet arg_set, string arg_root, string arg_type, string arg_file)
		{
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings { Indent = true, Encoding = new System.Text.UTF8Encoding(false) };
			using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(arg_file, settings))
			{
				writer.WriteStartElement(arg_root);
				writer.WriteAttributeString("type", arg_type);
				writer.WriteAttributeString("sender", GlobaVariable.Var.Username ?? "");
				foreach (DataTable dt in arg_set.Tables)
				{
					writer.WriteStartElement(System.Xml.XmlConvert.EncodeLocalName(dt.TableName));
					foreach (DataRow row in dt.Rows)
					{
						writer.WriteStartElement("Row");
						foreach (DataColumn column in dt.Columns)
						{
							object value = row[column];
							if (value == DBNull.Value || Convert.ToString(value) == "")
								continue;
							writer.WriteElementString(System.Xml.XmlConvert.EncodeLocalName(column.ColumnName),
								value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
						}
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		/// <summary>Sets a declaration's message status, kept as a step of it (FrmCusStatus); the rows changed.</summary>
		public int SetStatus(string arg_customsid, string arg_status)
		{
			int n = BaseOp.ExcStr("update customs set status = @s where customsid = @id", "@s", arg_status, "@id", arg_customsid);
			if (n > 0)
				Step(arg_customsid, arg_status, arg_status, false);
			return n;
		}

		/// <summary>A message step of a declaration (Customs_CusMsgData: FrmCusStatus shows them all, FrmErrorXml the errors).</summary>
		private static void Step(object arg_customsid, string arg_operation, string arg_text, bool arg_error)
		{
			BaseOp.ExcStr("insert into Customs_CusMsgData (customsid, Operation, Survey_Time, OperatorName, DateCli, IsError) values (@c, @o, @t, @u, @d, @e)",
				"@c", Convert.ToString(arg_customsid), "@o", arg_operation, "@t", DateTime.Now, "@u", GlobaVariable.Var.Username, "@d", arg_text, "@e", arg_error ? 1 : 0);
		}

		/// <summary>The declarations whose message number (orderNo) or customs number (seqno) is arg_no; none for an empty one.</summary>
		private static DataTable MessageBills(string arg_no)
		{
			return BaseOp.GetDt("select customsid from customs where @no <> '' and (orderNo = @no or seqno = @no)", "@no", arg_no ?? "");
		}

		/// <summary>A failure receipt: the declarations of the message number are marked 发送失败, the receipt's text an error step (FrmErrorXml); how many.</summary>
		public int UpdateFailXml(string arg_no, string arg_note)
		{
			DataTable bills = MessageBills(arg_no);
			foreach (DataRow row in bills.Rows)
			{
				BaseOp.ExcStr("update customs set status = '发送失败' where customsid = @id", "@id", row["customsid"]);
				Step(row["customsid"], "发送失败", arg_note, true);
			}
			return bills.Rows.Count;
		}

		/// <summary>A receipt that the message was taken: the declaration of this message number keeps the customs' number (seqno); the rows changed.</summary>
		public int UpdateSeqNo(string arg_orderno, string arg_seqno)
		{
			DataTable bills = BaseOp.GetDt("select customsid from customs where @o <> '' and orderNo = @o", "@o", arg_orderno ?? "");
			foreach (DataRow row in bills.Rows)
			{
				BaseOp.ExcStr("update customs set seqno = @s where customsid = @id", "@s", arg_seqno, "@id", row["customsid"]);
				Step(row["customsid"], "报文已接收", arg_seqno, false);
			}
			return bills.Rows.Count;
		}

		/// <summary>
		/// A processing receipt: the declaration of this message number takes the status received (and the customs' number
		/// where the receipt has one); the receipt's code and text a step (an error step where its check flag is N). How many.
		/// </summary>
		public int UpdateCusSta(string arg_orderno, string arg_status, string arg_note, string arg_code, string arg_checkflag, string arg_seqno)
		{
			DataTable bills = BaseOp.GetDt("select customsid from customs where @o <> '' and orderNo = @o", "@o", arg_orderno ?? "");
			foreach (DataRow row in bills.Rows)
			{
				BaseOp.ExcStr("update customs set status = @s, seqno = case when @q = '' then seqno else @q end where customsid = @id",
					"@s", arg_status, "@q", arg_seqno ?? "", "@id", row["customsid"]);
				Step(row["customsid"], "回执：" + arg_status, (arg_code + " " + arg_note).Trim(), arg_checkflag == "N");
			}
			return bills.Rows.Count;
		}

		/// <summary>A checklist (核注清单) receipt: the declaration of the message number (cargoNo) takes the checklist's number and date; the rows changed.</summary>
		public int UpdateBondinvtNo(System.Xml.XmlDocument arg_xml, string arg_text, string arg_billno, string arg_cargono, string arg_date)
		{
			DataTable bills = MessageBills(arg_cargono);
			foreach (DataRow row in bills.Rows)
			{
				BaseOp.ExcStr("update customs set bondinvtno = @b, bondinvtdate = @d where customsid = @id", "@b", arg_billno, "@d", arg_date, "@id", row["customsid"]);
				Step(row["customsid"], "核注清单编号", arg_billno, false);
			}
			return bills.Rows.Count;
		}

		/// <summary>A checklist's handling result: the declaration of the message number (cargoNo) takes it as its status, the company a step; the rows changed.</summary>
		public int UpdateBondinvtStatus(string arg_cargono, string arg_copcode, string arg_result)
		{
			DataTable bills = MessageBills(arg_cargono);
			foreach (DataRow row in bills.Rows)
			{
				BaseOp.ExcStr("update customs set status = @s where customsid = @id", "@s", arg_result, "@id", row["customsid"]);
				Step(row["customsid"], "核注清单：" + arg_result, arg_copcode, false);
			}
			return bills.Rows.Count;
		}

		/// <summary>进区核注清单回执: the declaration of the message number (cargoNo) keeps the entry's number (logisticsNo) as its seqno.</summary>
		public int UpdateEntrySeqNo(string arg_logisticsno, string arg_cargono)
		{
			return UpdateSeqNo(arg_cargono, arg_logisticsno);
		}

		/// <summary>A checklist's receipt for the company's output folder (customoutputpathset.filename): a copy of it there, named by its cargoNo; 1 when written.</summary>
		public int ReadBondInvtDt(System.Xml.XmlDocument arg_xml, string arg_folder)
		{
			return SaveReceipt(arg_xml, arg_folder, "C_CK_");
		}

		/// <summary>个体回执.MAWB: a copy of the receipt in the company's output folder (as ReadBondInvtDt).</summary>
		public int ReadBondInvtDt2(System.Xml.XmlDocument arg_xml, string arg_folder)
		{
			return SaveReceipt(arg_xml, arg_folder, "MAWB_");
		}

		private static int SaveReceipt(System.Xml.XmlDocument arg_xml, string arg_folder, string arg_prefix)
		{
			if (string.IsNullOrEmpty(arg_folder) || !System.IO.Directory.Exists(arg_folder))
				return 0;
			System.Xml.XmlNodeList cargo = arg_xml.GetElementsByTagName("cargoNo", "http://www.chinaport.gov.cn/ceb");
			string name = cargo.Count > 0 ? cargo[0].InnerText : DateTime.Now.ToString("yyyyMMddHHmmssfff");
			arg_xml.Save(System.IO.Path.Combine(arg_folder, arg_prefix + name + ".xml"));
			return 1;
		}

		/// <summary>A road bill's receipt: the road bill of this number (ApplyNo or customsNo) takes the status (READSTATE); the rows changed.</summary>
		public int UpdateRoadStatus(string arg_no, string arg_status)
		{
			return BaseOp.ExcStr("update roadbill set READSTATE = @s where @no <> '' and (ApplyNo = @no or customsNo = @no)", "@s", arg_status, "@no", arg_no ?? "");
		}
		#endregion
	}
}

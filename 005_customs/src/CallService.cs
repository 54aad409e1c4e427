using System.Data.Common;
using customs;

namespace customs_bll
{
	/// <summary>
	/// The business layer's service calls: each method does its work with SQL through BaseOp.
	/// </summary>
	public class CallService
	{
		/// <summary>Runs a statement; the rows it touched, or -1 where the database refused it.</summary>
		public int ExcStr(string sql)
		{
			try
			{
				return BaseOp.ExcStr(sql);
			}
			catch (DbException)
			{
				return -1;
			}
		}

		/// <summary>The server's date and time.</summary>
		public System.DateTime GetServerDate()
		{
			return BaseOp.GetServerDateTime();
		}

		/// <summary>Runs a query (also exec of a stored procedure): its tables.</summary>
		public System.Data.DataSet GetDs(string sql)
		{
			return BaseOp.GetDs(sql);
		}

		/// <summary>Runs a query: its first table.</summary>
		public System.Data.DataTable GetDt(string sql)
		{
			return BaseOp.GetDt(sql);
		}

		// Server files (templates, attachments, seals): kept in table serverfile by folder and name; they travel
		// gzip-compressed (BaseOp.Compress / BaseOp.Decompress on the user's side).

		public bool FileExists(string folder, string name)
		{
			return BaseOp.GetDt("select count(*) from serverfile where folder = @f and filename = @n", "@f", folder, "@n", name).Rows[0][0].ToString() != "0";
		}

		/// <summary>The server file, compressed; null where there is none.</summary>
		public byte[] Compress(string folder, string name)
		{
			System.Data.DataTable dt = BaseOp.GetDt("select content from serverfile where folder = @f and filename = @n", "@f", folder, "@n", name);
			return dt.Rows.Count == 0 ? null : BaseOp.Zip((byte[])dt.Rows[0][0], true);
		}

		/// <summary>Stores compressed data as the server file (replacing one of that name); its size.</summary>
		public int Decompress(byte[] data, string folder, string name)
		{
			byte[] content = BaseOp.Zip(data, false);
			BaseOp.ExcStr("delete from serverfile where folder = @f and filename = @n", "@f", folder, "@n", name);
			BaseOp.ExcStr("insert into serverfile (folder, filename, content, filesize, upman, uptime) values (@f, @n, @c, @s, @u, @t)",
				"@f", folder, "@n", name, "@c", content, "@s", content.Length, "@u", GlobaVariable.Var.Username, "@t", System.DateTime.Now);
			return content.Length;
		}

		public int DelFile(string folder, string name)
		{
			return BaseOp.ExcStr("delete from serverfile where folder = @f and filename = @n", "@f", folder, "@n", name);
		}

		/// <summary>A new bill number: the prefix, today's date and the day's count of that prefix (I202601050003).</summary>
		public string GetBillNo(string prefix)
		{
			string day = System.DateTime.Now.ToString("yyyyMMdd");
			return prefix + day + BaseOp.GetTableId("billno_" + prefix + day).ToString("0000");
		}

		/// <summary>The files of a folder: filename, filesize, upman, uptime.</summary>
		public System.Data.DataTable FileList(string folder)
		{
			return BaseOp.GetDt("select filename, filesize, upman, uptime from serverfile where folder = @f order by uptime, filename", "@f", folder);
		}

		/// <summary>
		/// The data of a bill's report (a print menu item names the report's data): the bill (报关), its goods lines (报关子表)
		/// and its fee lines (费用); the set is named after the report's data.
		/// </summary>
		public System.Data.DataSet CustomReport(long customsid, string dataname)
		{
			System.Data.DataSet set = new System.Data.DataSet(string.IsNullOrEmpty(dataname) ? "Report" : dataname);
			string[,] parts = { { "报关", "select c.*, m.* from customs c left join customs_more m on m.more_id = c.customsid where c.customsid = @id" }, { "报关子表", "select * from customs_detail where declare_id = @id order by sortno, no" },
				{ "费用", "select * from customsfee where customsid = @id order by feeid" } };
			for (int i = 0; i < parts.GetLength(0); i++)
			{
				System.Data.DataTable dt = BaseOp.GetDt(parts[i, 1], "@id", customsid);
				dt.DataSet.Tables.Remove(dt);
				dt.TableName = parts[i, 0];
				set.Tables.Add(dt);
			}
			return set;
		}

		/// <summary>The next id of a table (BaseOp.GetTableId).</summary>
		public long GetTableId(string table)
		{
			return BaseOp.GetTableId(table);
		}

		/// <summary>Saves a DataTable's changes to a table, key the key column (BaseOp.SaveRow): the rows saved, or -1.</summary>
		public int SaveRow(System.Data.DataTable dt, string table, string key)
		{
			return BaseOp.SaveRow(dt, table, key);
		}
	}
}

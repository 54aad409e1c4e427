using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace customs
{
	/// <summary>
	/// Operations shared by every screen: the main window's open handlers and the one helper that runs all SQL.
	/// </summary>
	public static class BaseOp
	{
		/// <summary>Set by the main window: opens the screen that the sender's Tag names.</summary>
		public static EventHandler ButtonItem_Click;
		public static EventHandler ButtonItem_Open;

		private static readonly ConnectionStringSettings Setting = ConfigurationManager.ConnectionStrings["customs"];
		private static readonly DbProviderFactory Factory = DbProviderFactories.GetFactory(Setting.ProviderName);

		public static DbConnection Connect()
		{
			DbConnection connection = Factory.CreateConnection();
			connection.ConnectionString = Setting.ConnectionString;
			connection.Open();
			return connection;
		}

		public static DbCommand Command(DbConnection connection, string sql, params object[] args)
		{
			DbCommand command = connection.CreateCommand();
			command.CommandText = sql;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				DbParameter parameter = command.CreateParameter();
				parameter.ParameterName = (string)args[i];
				parameter.Value = args[i + 1] ?? DBNull.Value;
				command.Parameters.Add(parameter);
			}
			return command;
		}

		/// <summary>Runs a query; args are pairs of parameter name and value.</summary>
		public static DataTable GetDt(string sql, params object[] args)
		{
			return GetDs(sql, args).Tables[0];
		}

		public static DataSet GetDs(string sql, params object[] args)
		{
			using (DbConnection connection = Connect())
			using (DbDataAdapter adapter = Factory.CreateDataAdapter())
			{
				adapter.SelectCommand = Command(connection, sql, args);
				DataSet set = new DataSet();
				adapter.Fill(set);
				return set;
			}
		}

		public static int ExcStr(string sql, params object[] args)
		{
			using (DbConnection connection = Connect())
				return Command(connection, sql, args).ExecuteNonQuery();
		}

		public static DateTime GetServerDateTime()
		{
			using (DbConnection connection = Connect())
				return Convert.ToDateTime(Command(connection, "select getdate()").ExecuteScalar());
		}

		/// <summary>Shows a message: style 2 asks Yes/No, 3 Yes/No/Cancel, any other just informs.</summary>
		public static DialogResult Msg(string text, int style = 1)
		{
			return Msg(text, style == 2 ? MessageBoxButtons.YesNo : style == 3 ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK);
		}

		public static DialogResult Msg(string text, MessageBoxButtons buttons)
		{
			return MessageBox.Show(text, "提示", buttons, buttons == MessageBoxButtons.OK ? MessageBoxIcon.Information : MessageBoxIcon.Question);
		}

		/// <summary>The codes of one code type (from Var.SysCodeTable), or the rows of a select that names its own code table.</summary>
		public static DataView CodeView(string code)
		{
			if (code.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
				return GetDt(code).DefaultView;
			DataView view = new DataView(GlobaVariable.Var.SysCodeTable);
			view.RowFilter = "codetype='" + code.Trim().Replace("'", "''") + "'";
			return view;
		}

		/// <summary>The name of a code of one code type; empty where there is none.</summary>
		public static string CodeName(string codetype, string code)
		{
			DataRow row = CodeView(codetype).ToTable().Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["code"]) == code);
			return row == null ? "" : Convert.ToString(row["name"]);
		}

		/// <summary>The next id of a table, counted in tableid.</summary>
		public static long GetTableId(string table)
		{
			using (DbConnection connection = Connect())
			{
				if (Command(connection, "update tableid set id = id + 1 where tablename = @t", "@t", table).ExecuteNonQuery() == 0)
					Command(connection, "insert into tableid (tablename, id) values (@t, 1)", "@t", table).ExecuteNonQuery();
				return Convert.ToInt64(Command(connection, "select id from tableid where tablename = @t", "@t", table).ExecuteScalar());
			}
		}

		/// <summary>
		/// Saves a DataTable's changes to a table of the database, keyed by that table's primary key; the table's
		/// rows are those of "select * from table " + where. Returns the rows saved, or -1 after showing the error.
		/// </summary>
		public static int SaveRow(DataTable dt, string table, string where)
		{
			try
			{
				using (DbConnection connection = Connect())
				using (DbTransaction transaction = connection.BeginTransaction())
				{
					DataTable columns = GetDt("select column_name, column_key from information_schema.columns where table_schema = database() and table_name = @t", "@t", table);
					List<string> names = columns.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).Where(c => dt.Columns.Contains(c)).ToList();
					List<string> keys = columns.Rows.Cast<DataRow>().Where(r => Convert.ToString(r[1]) == "PRI").Select(r => Convert.ToString(r[0])).ToList();
					string match = string.Join(" and ", keys.Select((k, i) => k + " = @k" + i));
					int saved = 0;
					foreach (DataRow row in dt.Rows.Cast<DataRow>().ToList())
					{
						List<object> args = new List<object>();
						string sql;
						if (row.RowState == DataRowState.Added)
						{
							sql = "insert into " + table + " (" + string.Join(", ", names) + ") values (" + string.Join(", ", names.Select((c, i) => "@v" + i)) + ")";
							for (int i = 0; i < names.Count; i++)
								args.AddRange(new[] { "@v" + i, row[names[i]] });
						}
						else if (row.RowState == DataRowState.Modified)
						{
							sql = "update " + table + " set " + string.Join(", ", names.Select((c, i) => c + " = @v" + i)) + " where " + match;
							for (int i = 0; i < names.Count; i++)
								args.AddRange(new[] { "@v" + i, row[names[i]] });
						}
						else if (row.RowState == DataRowState.Deleted)
							sql = "delete from " + table + " where " + match;
						else
							continue;
						for (int i = 0; i < keys.Count; i++)
							args.AddRange(new[] { "@k" + i, row[keys[i], row.RowState == DataRowState.Added ? DataRowVersion.Current : DataRowVersion.Original] });
						DbCommand command = Command(connection, sql, args.ToArray());
						command.Transaction = transaction;
						saved += command.ExecuteNonQuery();
					}
					transaction.Commit();
					dt.AcceptChanges();
					return saved;
				}
			}
			catch (Exception ex)
			{
				Msg("保存失败：" + ex.Message);
				return -1;
			}
		}

		/// <summary>Writes a line of the user's change log.</summary>
		public static void InsertLog(string text)
		{
			ExcStr("insert into sys_log (username, logtime, content) values (@u, @d, @c)", "@u", GlobaVariable.Var.Username, "@d", DateTime.Now, "@c", text);
		}

		private static readonly string IniFile = Path.Combine(Application.StartupPath, "customs.ini");

		/// <summary>Reads a key of a section of the program's ini file; def where it is not there.</summary>
		public static string ReadIniData(string section, string key, string def)
		{
			string current = null;
			foreach (string line in File.Exists(IniFile) ? File.ReadAllLines(IniFile) : new string[0])
			{
				string text = line.Trim();
				if (text.StartsWith("[") && text.EndsWith("]"))
					current = text.Substring(1, text.Length - 2);
				else if (current == section && text.StartsWith(key + "="))
					return text.Substring(key.Length + 1);
			}
			return def;
		}

		public static void WriteIniData(string section, string key, string value)
		{
			List<string> lines = File.Exists(IniFile) ? File.ReadAllLines(IniFile).ToList() : new List<string>();
			int start = lines.FindIndex(l => l.Trim() == "[" + section + "]");
			if (start < 0)
			{
				lines.Add("[" + section + "]");
				start = lines.Count - 1;
			}
			int end = lines.FindIndex(start + 1, l => l.Trim().StartsWith("["));
			end = end < 0 ? lines.Count : end;
			int at = lines.FindIndex(start + 1, end - start - 1, l => l.Trim().StartsWith(key + "="));
			if (at < 0)
				lines.Insert(end, key + "=" + value);
			else
				lines[at] = key + "=" + value;
			File.WriteAllLines(IniFile, lines);
		}
	}
}

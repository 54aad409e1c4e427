using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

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
	}
}

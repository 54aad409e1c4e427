// Stand-in for Microsoft SQL Server, which cannot be had here. Registered in App.config as the
// program's ADO.NET provider: it takes the T-SQL the program sends, rewrites the T-SQL forms that
// the program's SQL uses into MariaDB's (TSql.Rewrite), and hands the command to MariaDB through
// MySqlConnector, which does the real work.
using System.Data.Common;
using MySqlConnector;

namespace SqlServer
{
    public sealed class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        public override DbConnection CreateConnection() { return new SqlServerConnection(); }
        public override DbCommand CreateCommand() { return new SqlServerCommand(); }
        public override DbParameter CreateParameter() { return new MySqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlServerDataAdapter(); }
    }

    /// <summary>DbDataAdapter's own Fill and Update run through SqlServerCommand.</summary>
    public sealed class SqlServerDataAdapter : DbDataAdapter
    {
    }
}

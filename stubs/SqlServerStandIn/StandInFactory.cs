// Stands in for SQL Server: the ADO.NET provider factory registered in App.config, which hands
// out connections that carry the program's T-SQL to PostgreSQL through Npgsql.
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }
}

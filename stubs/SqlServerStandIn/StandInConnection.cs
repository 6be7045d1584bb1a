// Stands in for SQL Server: takes a SQL-Server-style connection string
// ("Data Source=HOST,PORT;Initial Catalog=DB;User ID=...;Password=...;") and opens the
// PostgreSQL database of that name through Npgsql, with search path dbo.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class StandInConnection : DbConnection
    {
        private string connectionString = "";
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        internal string Host, Port = "5432", User, Password, DatabaseName;

        public StandInConnection() { }
        public StandInConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                // Unknown keywords are silently ignored here, while SqlConnection throws
                // ArgumentException for a keyword it does not support.
                var sql = new DbConnectionStringBuilder { ConnectionString = connectionString };
                string source = Get(sql, "Data Source") ?? Get(sql, "Server") ?? "127.0.0.1";
                int comma = source.IndexOf(',');
                Host = comma < 0 ? source : source.Substring(0, comma);
                if (comma >= 0) Port = source.Substring(comma + 1);
                DatabaseName = Get(sql, "Initial Catalog") ?? Get(sql, "Database");
                User = Get(sql, "User ID") ?? "postgres";
                Password = Get(sql, "Password");
                Inner.ConnectionString = new NpgsqlConnectionStringBuilder
                {
                    Host = Host, Port = int.Parse(Port), Database = DatabaseName,
                    Username = User, Password = Password, SearchPath = "dbo"
                }.ConnectionString;
            }
        }

        private static string Get(DbConnectionStringBuilder b, string key)
        {
            object v;
            return b.TryGetValue(key, out v) ? v as string : null;
        }

        public override string Database { get { return DatabaseName; } }
        public override string DataSource { get { return Host + "," + Port; } }
        // LINQ to SQL picks its SQL dialect from this; it is told SQL Server 2008.
        public override string ServerVersion { get { return "10.00.1600"; } }
        public override ConnectionState State { get { return Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return StandInFactory.Instance; } }

        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void EnlistTransaction(System.Transactions.Transaction transaction) { Inner.EnlistTransaction(transaction); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal StandInTransaction(StandInConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }
}

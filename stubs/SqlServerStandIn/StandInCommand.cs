// Stands in for SQL Server: a command that rewrites the T-SQL sent by the program (and by LINQ to
// SQL) to PostgreSQL, runs it through Npgsql and hands the Npgsql reader back unchanged.
// Stored procedure calls run the PostgreSQL function of the same name; BACKUP DATABASE runs pg_dump.
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class StandInCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();
        private StandInConnection connection;
        private StandInTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (StandInTransaction)value; inner.Transaction = transaction == null ? null : transaction.Inner; }
        }

        protected override DbParameter CreateDbParameter() { return new NpgsqlParameter(); }
        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Does nothing, whereas SqlCommand.Prepare creates a prepared version of the command on
        /// the server.
        /// </summary>
        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            if (Prepare(CommandText)) return -1;
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            if (Prepare(CommandText)) return ReturnValue();
            return inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Prepare(CommandText);
            return inner.ExecuteReader(behavior);
        }

        /// <summary>
        /// Sets the rewritten text on the Npgsql command; returns true when the statement was a
        /// procedure call or a backup that has been carried out already.
        /// </summary>
        private bool Prepare(string tsql)
        {
            var backup = Regex.Match(tsql, @"^\s*BACKUP\s+DATABASE\s+\[?([^\]\s]+)\]?\s+TO\s+DISK\s*=\s*(@\w+)", RegexOptions.IgnoreCase);
            if (backup.Success)
            {
                Backup(backup.Groups[1].Value, (string)Param(backup.Groups[2].Value).Value);
                return true;
            }
            var exec = Regex.Match(tsql, @"^\s*EXEC\s+(@\w+)\s*=\s*(\S+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (exec.Success)
            {
                // EXEC @RETURN_VALUE = [dbo].[Proc] @A = @p0, @B = @p1  ->  SELECT dbo."proc"("a" => @p0, "b" => @p1)
                string args = Regex.Replace(exec.Groups[3].Value, @"@(\w+)\s*=\s*(@\w+)", m => "\"" + m.Groups[1].Value.ToLowerInvariant() + "\" => " + m.Groups[2].Value);
                Log(tsql, inner.CommandText = "SELECT " + TSql.Rewrite(exec.Groups[2].Value) + "(" + args.Trim() + ")");
                var ret = Param(exec.Groups[1].Value);
                inner.Parameters.Remove(ret);
                try { ret.Value = inner.ExecuteScalar(); }
                finally { inner.Parameters.Add(ret); }
                return true;
            }
            Log(tsql, inner.CommandText = TSql.Rewrite(tsql));
            return false;
        }

        private object ReturnValue()
        {
            var ret = inner.Parameters.Cast<NpgsqlParameter>().FirstOrDefault(p => p.Direction != ParameterDirection.Input);
            return ret == null ? null : ret.Value;
        }

        private NpgsqlParameter Param(string name)
        {
            return inner.Parameters.Cast<NpgsqlParameter>().First(p => p.ParameterName.TrimStart('@') == name.TrimStart('@'));
        }

        private void Backup(string database, string file)
        {
            var psi = new ProcessStartInfo("pg_dump", string.Format("-h {0} -p {1} -U \"{2}\" --no-owner --no-privileges -f \"{3}\" \"{4}\"",
                connection.Host, connection.Port, connection.User, file, database))
            { UseShellExecute = false, RedirectStandardError = true };
            if (connection.Password != null) psi.EnvironmentVariables["PGPASSWORD"] = connection.Password;
            Log("BACKUP DATABASE " + database, "pg_dump " + psi.Arguments);
            using (var p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new StandInException(error.Trim());
            }
        }

        private static void Log(string tsql, string sql)
        {
            // STANDIN_SQL_LOG=file logs each statement before and after the rewrite.
            string file = Environment.GetEnvironmentVariable("STANDIN_SQL_LOG");
            if (file != null) System.IO.File.AppendAllText(file, "-- T-SQL:\n" + tsql + "\n-- PostgreSQL:\n" + sql + "\n\n");
        }
    }

    public sealed class StandInException : DbException
    {
        public StandInException(string message) : base(message) { }
    }
}

using System;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using Xunit;

// The program keeps its data context and current games in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObreBex.Tests
{
    /// <summary>
    /// Base class of tests that use the database (PostgreSQL through the SQL Server stand-in; start
    /// it with scripts/db.sh). The first use in a run recreates the test database from schema.sql;
    /// every test gets a fresh DBContextHelper.DataContext and no current sports game.
    /// </summary>
    public abstract class DatabaseFixture
    {
        public static readonly string ConnectionString = CreateDatabase();

        protected DatabaseFixture()
        {
            typeof(DBContextHelper).GetField("dataContext", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, NewContext());
            Credentials.CurrentSportsGame = null;
        }

        /// <summary>A new context on the test database, apart from DBContextHelper's.</summary>
        public static ObreBex.Core.DBDataContext NewContext()
        {
            var setting = ConfigurationManager.ConnectionStrings["ObreBex.Core.Properties.Settings.ObreBex"];
            DbConnection connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
            connection.ConnectionString = ConnectionString;
            return new ObreBex.Core.DBDataContext(connection);
        }

        private static string CreateDatabase()
        {
            var builder = new DbConnectionStringBuilder
            {
                ConnectionString = ConfigurationManager.ConnectionStrings["ObreBex.Core.Properties.Settings.ObreBex"].ConnectionString
            };
            // One database per checkout, so test runs in other worktrees don't drop it meanwhile.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string hash = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(dir))).Replace("-", "").Substring(0, 8);
            string name = builder["Initial Catalog"] + "_" + hash.ToLowerInvariant();
            builder["Initial Catalog"] = name;
            string[] source = ((string)builder["Data Source"]).Split(',');
            string psql = string.Format("-X -q -v ON_ERROR_STOP=1 -h {0} -p {1} -U {2} ", source[0], source[1], builder["User ID"]);
            Psql(psql + "-d postgres -c \"DROP DATABASE IF EXISTS \\\"" + name + "\\\" WITH (FORCE)\" -c \"CREATE DATABASE \\\"" + name + "\\\"\"");
            Psql(psql + "-d \"" + name + "\" -f \"" + Path.Combine(dir, "sql", "schema.sql") + "\"");
            return builder.ConnectionString;
        }

        private static void Psql(string arguments)
        {
            var psi = new ProcessStartInfo("psql", arguments) { UseShellExecute = false, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("psql " + arguments + ": " + error + " (is scripts/db.sh running?)");
            }
        }
    }
}

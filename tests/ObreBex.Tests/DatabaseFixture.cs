using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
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

        /// <summary>Runs a form's handler, answering its message boxes; returns their captions.</summary>
        protected static List<string> AnswerMessageBoxes(DialogResult answer, Action handler)
        {
            var captions = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(box.Text);
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                handler();
            }
            return captions;
        }

        /// <summary>A control of a form found by its name.</summary>
        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Calls a form's private method, such as a click handler.</summary>
        protected static void Invoke(object form, string method)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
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

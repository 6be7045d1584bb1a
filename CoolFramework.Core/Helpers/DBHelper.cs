using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Xml;

namespace CoolFramework.Core.Helpers
{
    /// <summary>
    /// Pomocne funkce pro volani procedur MS SQL 
    /// </summary>
    public class DBHelper
    {
        /// <summary>
        /// These names must match the parameters declared by the called stored procedures. The
        /// paging names are used only by the paged overloads and by GetTotalPages.
        /// </summary>
        public const string SqlReturnValueParam = "@Return_Value";
        public const string SqlPageNumberParam = "@PageNumber";
        public const string SqlPageSizeParam = "@PageSize";
        public const string SqlTotalRowsParam = "@TotalRows";

        #region Private lock objekty

        /// <summary>
        /// The locks are static, so each one serializes its own method across all DBHelper
        /// instances. None of them guards the returned objects once the method has returned.
        /// </summary>
        static private object getSqlConnectionLock = new object();

        static private object getSqlCommandLock = new object();

        static private object getSqlDataAdapterLock = new object();

        static private object getReturnValueLock = new object();

        static private object openSqlConnectionLock = new object();

        static private object closeSqlConnectionLock = new object();

        static private object beginSqlTransactionLock = new object();

        static private object commitSqlTransactionLock = new object();

        static private object rollbackSqlTransactionLock = new object();

        static private object getTotalPagesLock = new object();
        #endregion

        private string connstringName;
        /// <summary>
        /// Název connection stringu v App.config
        /// </summary>
        public string ConnStringName
        {
            get { return connstringName; }
        }

        /// <summary>
        /// Konstruktor třídy DBHelper.
        /// </summary>
        /// <param name="connstringName">Název connection stringu v App.config</param>
        public DBHelper(string connstringName)
        {
            this.connstringName = connstringName;
        }

        #region Transaction Methods

        /// <summary>
        /// Založí SQL transakci.
        /// </summary>
        /// <returns>SQL transakce.</returns>
        public SqlTransaction BeginSqlTransaction()
        {
            lock (beginSqlTransactionLock)
            {
                // Opens a new connection that belongs to the transaction. Commit and Rollback
                // leave it open, so the caller must close it.
                SqlConnection conn = GetSqlConnection();
                conn.Open();
                // A 16-byte GUID in Base64 is 24 characters, which is within the 32-character
                // limit SQL Server sets for transaction names.
                return conn.BeginTransaction(Convert.ToBase64String(Guid.NewGuid().ToByteArray()));
            }
        }

        /// <summary>
        /// Provede commit SQL transakce.
        /// </summary>
        /// <param name="tran">SQL transakce.</param>
        /// <returns>Standardní návratová struktura.</returns>
        public Results.Result CommitSqlTransaction(SqlTransaction tran)
        {
            lock (commitSqlTransactionLock)
            {
                Results.Result res = new Results.Result();
                // After Commit, tran.Connection is null, so take the connection before calling
                // this if it still has to be closed. Exceptions from Commit propagate, and a
                // returned result always has Status true.
                tran.Commit();
                res.Status = true;
                return res;
            }
        }

        /// <summary>
        /// Provede rollback SQL transakce.
        /// </summary>
        /// <param name="tran">SQL transakce.</param>
        /// <returns>Standardní návratová struktura.</returns>
        public Results.Result RollbackSqlTransaction(SqlTransaction tran)
        {
            lock (rollbackSqlTransactionLock)
            {
                Results.Result res = new Results.Result();
                // After Rollback, tran.Connection is also null. Exceptions propagate here as well.
                tran.Rollback();
                res.Status = true;
                return res;
            }
        }

        #endregion

        #region Connection Methods

        /// <summary>
        /// Metoda volá prohození atributů SelectComand u SQL dat. adaptéru.
        /// </summary>
        /// <param name="da">SQL dat. adaptér.</param>
        /// <returns>Standardní návratová struktura.</returns>
        public Results.Result OpenSqlConnection(SqlDataAdapter da)
        {
            // Throws NullReferenceException if the adapter has no SelectCommand or the command has
            // no connection.
            return OpenSqlConnection(da.SelectCommand);
        }

        /// <summary>
        /// Metoda volá prohození atributů Connection u SQL příkazu.
        /// </summary>
        /// <param name="cmd">SQL příkaz.</param>
        /// <returns>Standardní návratová struktura.</returns>
        public Results.Result OpenSqlConnection(SqlCommand cmd)
        {
            return OpenSqlConnection(cmd.Connection);
        }

        /// <summary>
        /// Metoda volá otevření SQL spojení.
        /// </summary>
        /// <param name="conn">SQL spojení.</param>
        /// <returns>Standardní návratová struktura.</returns>
        public Results.Result OpenSqlConnection(SqlConnection conn)
        {
            lock (openSqlConnectionLock)
            {
                Results.Result res = new Results.Result();
                // Open throws InvalidOperationException on a connection that is already open.
                conn.Open();
                res.Status = true;
                return res;
            }
        }

        /// <summary>
        /// Metoda volá prohození atributů SelectComand u SQL dat. adaptéru.
        /// </summary>
        /// <param name="da">SQL dat. adaptér.</param>
        /// <returns>Standardní návratová struktura.</returns>
        public Results.Result CloseSqlConnection(SqlDataAdapter da)
        {
            return CloseSqlConnection(da.SelectCommand);
        }

        /// <summary>
        /// Metoda volá prohození atributů Connection u SQL příkazu.
        /// </summary>
        /// <param name="cmd">SQL příkaz.</param>
        /// <returns>Standardní návratová struktura.</returns>
        public Results.Result CloseSqlConnection(SqlCommand cmd)
        {
            return CloseSqlConnection(cmd.Connection);
        }

        /// <summary>
        /// Metoda volá uzavření SQL spojení.
        /// </summary>
        /// <param name="conn">SQL spojení.</param>
        /// <returns>Standardní návratová struktura.</returns>
        public Results.Result CloseSqlConnection(SqlConnection conn)
        {
            lock (closeSqlConnectionLock)
            {
                Results.Result res = new Results.Result();
                // Close on a connection that is already closed does nothing.
                conn.Close();
                res.Status = true;
                return res;
            }
        }

        /// <summary>
        /// Metoda vytváří SQL spojení.
        /// </summary>
        /// <returns>SQL spojení kompletně inicializované (Connection + CommandText + CommandType)</returns>
        public SqlConnection GetSqlConnection()
        {
            lock (getSqlConnectionLock)
            {
                // ConnectionStrings[name] is null for a name missing from the config file, and
                // this line then throws NullReferenceException. The connection is returned
                // unopened, and the caller owns it.
                return new SqlConnection(ConfigurationManager.ConnectionStrings[connstringName].ConnectionString);
            }
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// Vytvoří SQL příkaz ze jména procedury kompletně nastaveného včetně návratové hodnoty procedury v transakci.
        /// </summary>
        /// <param name="procedureName">Jméno procedury / SQL příkazu.</param>
        /// <param name="tran">SQL transakce.</param>
        /// <returns>SQL příkaz kompletně inicializovaný (CommandText + Prametry).</returns>
        public SqlCommand GetSqlCommand(string procedureName, SqlTransaction tran)
        {
            lock (getSqlCommandLock)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                // Must run before the transaction is committed or rolled back, because its
                // Connection is null afterwards.
                cmd.Connection = tran.Connection;
                cmd.CommandText = procedureName;
                cmd.CommandType = CommandType.StoredProcedure;
                // Lets GetReturnValue read the procedure's RETURN value once the command has run.
                cmd.Parameters.Add(SqlReturnValueParam, SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                return cmd;
            }
        }

        /// <summary>
        /// Vytvoří SQL příkaz ze jména procedury kompletně nastaveného včetně návratové hodnoty procedury.
        /// </summary>
        /// <param name="procedureName">Jméno procedury / SQL příkazu.</param>
        /// <returns>SQL příkaz kompletně inicializovaný (Connection + CommandText + Parametry).</returns>
        public SqlCommand GetSqlCommand(string procedureName)
        {
            lock (getSqlCommandLock)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GetSqlConnection();
                cmd.CommandText = procedureName;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(SqlReturnValueParam, SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                return cmd;
            }
        }

        /// <summary>
        /// Vytvoří SQL příkaz ze jména procedury kompletně nastaveného včetně stránkování a návratové hodnoty procedury.
        /// </summary>
        /// <param name="procedureName">Jméno procedury / SQL příkazu.</param>
        /// <param name="pageNumber">Číslo stránky.</param>
        /// <param name="pageSize">Počet záznamů na stránce.</param>
        /// <returns>SQL příkaz kompletně inicializovaný (Connection + CommandText + Parametry).</returns>
        public SqlCommand GetSqlCommand(string procedureName, int pageNumber, int pageSize)
        {
            lock (getSqlCommandLock)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GetSqlConnection();
                cmd.CommandText = procedureName;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(SqlPageNumberParam, SqlDbType.Int).Value = pageNumber;
                cmd.Parameters.Add(SqlPageSizeParam, SqlDbType.Int).Value = pageSize;
                // The procedure must declare @PageNumber, @PageSize and an OUTPUT @TotalRows.
                // GetTotalPages reads the last two from this command.
                cmd.Parameters.Add(SqlTotalRowsParam, SqlDbType.Int).Direction = ParameterDirection.Output;
                cmd.Parameters.Add(SqlReturnValueParam, SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                return cmd;
            }
        }

        #endregion

        #region Data Adapter Methods

        /// <summary>
        /// Vytvoří SQL dat. adaptér včetně SelectCommandu, kde jméno procedury kompletně nastaveného včetně návratové hodnoty procedury v transakci.
        /// </summary>
        /// <param name="procedureName">Jméno procedury / SQL příkazu.</param>
        /// <param name="tran">SQL transakce.</param>
        /// <returns>SQL příkaz kompletně inicializovaný (CommandText + Parametry).</returns>
        public SqlDataAdapter GetSqlDataAdapter(string procedureName, SqlTransaction tran)
        {
            // GetSqlCommand never takes the adapter lock, so this nesting always locks in the same
            // order: adapter first, then command.
            lock (getSqlDataAdapterLock)
            {
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = GetSqlCommand(procedureName, tran);
                return da;
            }
        }

        /// <summary>
        /// Vytvoří SQL dat. adaptér včetně SelectCommandu, kde jméno procedury kompletně nastaveného včetně návratové hodnoty procedury.
        /// </summary>
        /// <param name="procedureName">Jméno procedury / SQL příkazu.</param>
        /// <returns>SQL dat. adaptér včetně SelectCommandu kompletně inicializovaný (SelectCommand + CommandText + Parametry).</returns>
        public SqlDataAdapter GetSqlDataAdapter(string procedureName)
        {
            lock (getSqlDataAdapterLock)
            {
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = GetSqlCommand(procedureName);
                return da;
            }
        }

        /// <summary>
        /// Vytvoří SQL dat. adaptér včetně SelectCommandu, kde jméno procedury kompletně nastaveného včetně stránkování a návratové hodnoty procedury.
        /// </summary>
        /// <param name="procedureName">Jméno procedury / SQL příkazu.</param>
        /// <param name="pageNumber">Číslo stránky.</param>
        /// <param name="pageSize">Počet záznamů na stránce.</param>
        /// <returns>SQL dat. adaptér včetně SelectCommandu kompletně inicializovaný (SelectCommand + CommandText + Parametry).</returns>
        public SqlDataAdapter GetSqlDataAdapter(string procedureName, int pageNumber, int pageSize)
        {
            lock (getSqlDataAdapterLock)
            {
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = GetSqlCommand(procedureName, pageNumber, pageSize);
                return da;
            }
        }

        #endregion

        #region Helper static methods

        /// <summary>
        /// Vrací návrotovou hodnotu procedury
        /// </summary>
        /// <param name="cmd">SQL příkaz provádějící proceduru.</param>
        /// <returns>Návratová hodnota procedury.</returns>
        public static int GetReturnValue(SqlCommand cmd)
        {
            lock (getReturnValueLock)
            {
                // The value is set only after execution, and with a data reader only after the
                // reader is closed. Before that it is null and the cast throws.
                return (int)cmd.Parameters[SqlReturnValueParam].Value;
            }
        }

        /// <summary>
        /// Vrací celkový počet stránek dle dat. adaptéru.
        /// </summary>
        /// <param name="da">SQL dat. adaptér.</param>
        /// <returns>Počet stránek</returns>
        public static int GetTotalPages(SqlDataAdapter da)
        {
            int totalPages;
            lock (getTotalPagesLock)
            {
                try
                {
                    // TotalRows stays DBNull until the command has run. Its ToString is empty,
                    // TryParse fails, and the row count becomes 0.
                    int.TryParse(da.SelectCommand.Parameters[SqlTotalRowsParam].Value.ToString(), out totalPages);
                    int pageSize = (int)da.SelectCommand.Parameters[SqlPageSizeParam].Value;
                    // Ceiling division: 45 rows with a page size of 20 gives (45 + 19) / 20 = 3
                    // pages. A page size of 0 throws DivideByZeroException, which the catch turns
                    // into 0.
                    totalPages = (totalPages + pageSize - 1) / pageSize;
                }
                catch
                {
                    totalPages = 0;
                }
                return totalPages;
            }
        }

        /// <summary>
        /// Vykoná příkaz a vrací XML jako XmlNode.
        /// </summary>
        /// <param name="cmd">SQL příkaz</param>
        /// <returns>XML ve formě XmlNode.</returns>
        public static XmlNode ExecuteXmlReader(SqlCommand cmd)
        {
            // The connection is opened here, so it must be closed on entry or Open throws. The
            // finally block always closes it again.
            cmd.Connection.Open();
            XmlNode singleNodeToReturn;
            XmlReader xReader = null;
            try
            {
                xReader = cmd.ExecuteXmlReader();
                // Only the first top-level element is returned, and the result is null when the
                // command yields no XML.
                if (xReader.Read())
                {
                    XmlDocument xd = new XmlDocument();
                    xd.LoadXml(xReader.ReadOuterXml());
                    singleNodeToReturn = xd.DocumentElement;
                }
                else singleNodeToReturn = null;
            }
            finally
            {
                if (xReader != null) xReader.Close();
                cmd.Connection.Close();
            }

            return singleNodeToReturn;

        }

        /// <summary>
        /// Vrací typizovanou hodnotu z databázové hodnoty, nebo z defaultního parametru metody.
        /// </summary>
        public static T GetDBValue<T>(object dbData, T defaultValue)
        {
            lock (dbData ?? DBNull.Value)
            {
                // null and DBNull both give defaultValue.
                if (dbData == null || dbData == DBNull.Value)
                {
                    return defaultValue;
                }
                else
                {
                    // This is an unboxing cast, so T must match the stored type exactly. A boxed
                    // int cannot be read as long and throws InvalidCastException, but T may be the
                    // nullable form of the stored type.
                    return (T)dbData;
                }
            }
        }

        /// <summary>
        /// Vrací typizovanou hodnotu z databázové hodnoty, nebo z defaultní hodnoty daného typu.
        /// </summary>
        public static T GetDBValue<T>(object dbData)
        {
            // default(T) is null for reference and nullable types and 0 for int.
            return GetDBValue(dbData, default(T));
        }
        #endregion
    }
}

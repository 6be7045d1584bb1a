namespace ObreBex.Core.BusinessLogic.Helpers
{
    /// <summary>
    /// Holds a single DataContext that is shared by the whole process, so every business object
    /// tracks and submits its changes through the same unit of work.
    /// </summary>
    public static class DBContextHelper
    {
        public static DBDataContext DataContext
        {
            get
            {
                // Created lazily on first access, without any locking.
                if (dataContext == null)
                {
                    // The connection comes from the provider named in App.config (the SQL Server
                    // stand-in here, System.Data.SqlClient against a real SQL Server).
                    var setting = System.Configuration.ConfigurationManager.ConnectionStrings["ObreBex.Core.Properties.Settings.ObreBex"];
                    var connection = System.Data.Common.DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
                    connection.ConnectionString = setting.ConnectionString;
                    dataContext = new DBDataContext(connection);
                }

                return dataContext;
            }
        }

        private static DBDataContext dataContext = null;
    }
}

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
                    dataContext = new DBDataContext();
                }

                return dataContext;
            }
        }

        private static DBDataContext dataContext = null;
    }
}

namespace ObreBex.Core.BusinessLogic.Helpers
{
    public class LogHelper
    {
        /// <summary>
        /// Resolves the logger named "ObreBex" on each access.
        /// </summary>
        public static log4net.ILog Current
        {
            get { return log4net.LogManager.GetLogger("ObreBex"); }
        }
    }
}

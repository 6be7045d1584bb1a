using System.Diagnostics;
using System.Reflection;

namespace CoolFramework.Core.Helpers
{
    /// <summary>
    /// Pomocná třída, která sestavuje číslo verze aplikace
    /// </summary>
    public class AppVersionHelper
    {
        /// <summary>Vrací aktuální číslo verze programu. Note: is recommended to use format "v{0}.{1}.{2}.{3}". where 
        /// 0 = majorpart
        /// 1 = minorpart
        /// 2 = buildpart
        /// 3 = privatepart
        /// </summary>
        /// <param name="format">{0}.{1}.{2}.{3}</param>
        /// <returns>1.0.0.123</returns>        
        public static string GetCurrentVersion(string format)
        {
            // Reads the file version of the entry executable, not of this library.
            // GetEntryAssembly returns null when there is no managed entry point, as under some
            // hosts.
            FileVersionInfo vers = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);

            // format receives the four parts as {0} to {3}; for example, "v{0}.{1}" gives "v1.0".
            return string.Format(format, vers.FileMajorPart, vers.FileMinorPart, vers.FileBuildPart, vers.FilePrivatePart);
        }

        /// <summary>
        /// Vrací surovou verzi aplikace
        /// </summary>
        /// <returns>FileVersionInfo</returns>
        public static FileVersionInfo GetCurrentVersionRaw()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);
        }
    }
}

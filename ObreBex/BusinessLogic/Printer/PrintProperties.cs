using System;

namespace ObreBex.BusinessLogic.Printer
{
    /// <summary>
    /// Třída ukládá nastavení pro tisk
    /// </summary>
    public static class PrintProperties
    {
        #region Private Members
        private static bool? _EnableDebug;
        private static String _ApplicationPath;
        private static String _TemplateFolder;
        private static String _DocumentFolder;
        #endregion

        #region Public properties
        /// <summary>
        /// true - zobrazí se infromace, který element byl načten
        /// </summary>
        public static bool EnableDebug
        {
            // This getter always throws, after setting the field.
            get
            {
                _EnableDebug = false;
                throw new Exception("doresit EnableDebug");
            }
        }

        /// <summary>
        /// Adresář, cesta kde se nachází aplikace
        /// </summary>
        public static String ApplicationPath
        {
            get
            {
                // Each path is resolved on first read and cached; an empty value counts as unset
                // and is computed again.
                if (string.IsNullOrEmpty(_ApplicationPath))
                {
                    // The path comes from the executing assembly's location, not the current
                    // working directory.
                    _ApplicationPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                }
                
                return (_ApplicationPath);
            }
        }

        /// <summary>
        /// Nastavení adresáře templates, kde se nachází šablony
        /// </summary>
        public static String TemplateFolder
        {
            get
            {
                if (string.IsNullOrEmpty(_TemplateFolder))
                {
                    // Templates are read from a "Templates" folder next to the assembly.
                    _TemplateFolder = System.IO.Path.Combine(ApplicationPath, "Templates");
                }

                return (_TemplateFolder);
            }
        }

        /// <summary>
        /// Nastavení adresáře documents, kde se budou ukládat načtené šablony
        /// </summary>
        public static String DocumentFolder
        {
            get
            {
                if (string.IsNullOrEmpty(_DocumentFolder))
                {
                    // Saved documents go to a "Documents" folder next to the assembly.
                    _DocumentFolder = System.IO.Path.Combine(ApplicationPath, "Documents");
                }

                return (_DocumentFolder);
            }
        }
        #endregion
    }
}

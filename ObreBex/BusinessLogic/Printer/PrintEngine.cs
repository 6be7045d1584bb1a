/*
 * Loads an HTML print template from the PrintTemplates folder under the application base directory
 * into a PageCollection. It then writes the printable HTML to a uniquely named UTF-8 file in
 * PrintTMP. The constructor reads the template at once, so a missing template file throws there.
 * ClearTMP removes the whole temporary folder and swallows any error, for example from a file that
 * is still in use.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ObreBex.BusinessLogic.Printer
{
    public class PrintEngine
    {
        public string TemplatePath { get; private set; }
        public string RawContent { get; private set; }
        public PageCollection Pages { get; private set; }

        public PrintEngine(string templateName)
        {
            this.TemplatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintTemplates", templateName + ".htm");

            this.Pages = new PageCollection(File.ReadAllText(TemplatePath));
        }

        public string SaveDocument()
        {
            var xDIR = GetTMPDirecotryPath();
            // A GUID in "N" format is 32 hex digits with no dashes, so each saved document gets
            // its own file name.
            var xFileName = System.Guid.NewGuid().ToString("N").ToUpper() + ".html";
            var xPath = Path.Combine(xDIR, xFileName);

            var xTMPDirInfo = new DirectoryInfo(xDIR);

            // The folder is created on demand because ClearTMP may have deleted it.
            if (!xTMPDirInfo.Exists)
            {
                Directory.CreateDirectory(xDIR);
            }

            File.WriteAllText(xPath, this.Pages.GetPrintableHTML(), Encoding.UTF8);
           
            return xPath;
        }

        public static void ClearTMP()
        {
            var xDIR = new DirectoryInfo(GetTMPDirecotryPath());

            try
            {
                if (xDIR.Exists)
                {
                    xDIR.Delete(true);
                }
            }
            catch
            {
            }
        }

        static string GetTMPDirecotryPath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintTMP");
        }
    }
}

using System;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData;
using System.Xml.XPath;
using System.IO;
using System.Xml.Xsl;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using System.Xml.Linq;
using System.Threading;

namespace ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintObjects
{
    /// <summary>
    /// Print object for Advanced Print Object.
    /// Has XML data as print format.
    /// </summary>
    public abstract class PrintTo
    {
        protected SportsGameElement printData;

        public abstract string GetFileToPrint();

        public PrintTo(SportsGameElement printData)
        {
            this.printData = printData;
        }
    }

    /// <summary>
    /// Makes a PDF by saving the print data as XML and running the external FOP command with the
    /// XSLT template.
    /// </summary>
    public class PrintToPDF : PrintTo
    {
        public delegate void GetFileToPrintDelegate(string fileName);

        private string fopRoot;

        /// <summary>
        /// FOP root
        /// </summary>
        public string FOPRoot
        {
            get
            {
                // A path starting with "./" in the config is taken as relative to the application
                // folder, for example "./fop" becomes the program folder/fop.
                if (fopRoot != null && fopRoot.StartsWith("./"))
                {
                    return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fopRoot.Replace("./", ""));
                }

                return fopRoot;
            }
            private set
            {
                this.fopRoot = value;
            }
        }

        private string fopRun;

        /// <summary>
        /// FOP run file, ex fop.bat
        /// </summary>
        public string FOPRun
        {
            get { return fopRun; }
            private set { fopRun = value; }
        }

        private string fopConfig;

        /// <summary>
        /// FOP config
        /// </summary>
        public string FOPConfig
        {
            get { return fopConfig; }
            private set { fopConfig = value; }
        }

        private string xsltTemplatePath;

        /// <summary>
        /// XSLT Template Path
        /// </summary>
        public string XSLTTemplatePath
        {
            get { return xsltTemplatePath; }
            private set { xsltTemplatePath = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="printData"></param>
        public PrintToPDF(SportsGameElement printData)
            : base(printData)
        {
            // init stuff
            this.FOPRoot = ConfigurationManager.AppSettings["FOP_Root"];
            this.FOPRun = ConfigurationManager.AppSettings["FOP_Run"];
            this.FOPConfig = ConfigurationManager.AppSettings["FOP_Config"];
            this.XSLTTemplatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintTemplates", "XSLT", "Template1.xslt");
        }

        public event GetFileToPrintDelegate GetFileToPrintEvent;

        /// <summary>
        /// Get file to print using async thread
        /// </summary>
        public void GetFileToPrintAsync()
        {
            // Runs on a separate STA thread, so the event fires on that thread and not on the UI
            // thread. Handlers must marshal back before they touch controls.
            Thread t = new Thread(Run);
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        /// <summary>
        /// Runs GetFileToPrint and triggers GetFileToPrintEvent
        /// </summary>
        private void Run()
        {
            string tempFilePath = GetFileToPrint();

            if (GetFileToPrintEvent != null)
            {
                GetFileToPrintEvent(tempFilePath);
            }
        }

        /// <summary>
        /// Get the XML, transform it into FOP document (PDF).
        /// The file will be stored in the application's PrintTMP directory
        /// </summary>
        public override string GetFileToPrint()
        {
            string xmlFilePath, xsltFilePath, outputFilePath;

            // A new GUID for each call, so the XML and PDF of runs that overlap never share file
            // names. Both files share the same base name.
            string tempGUID = Guid.NewGuid().ToString("N").ToUpper();

            xmlFilePath = Path.Combine(GetTMPDirecotryPath(), tempGUID + ".xml");
            xsltFilePath = XSLTTemplatePath;
            outputFilePath = Path.Combine(GetTMPDirecotryPath(), tempGUID + ".pdf");

            XElement printXml = printData.GetXml();

            printXml.Save(xmlFilePath);

            Process process = new Process();
            process.StartInfo = new ProcessStartInfo(Path.Combine(FOPRoot, FOPRun), GetFOPCommand(xmlFilePath, xsltFilePath, outputFilePath));
            process.StartInfo.WorkingDirectory = FOPRoot;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;


            try
            {
                process.Start();
                // Blocks until FOP exits. A failed FOP run gives null, as a failed start does.
                process.WaitForExit();

                return process.ExitCode == 0 ? outputFilePath : null;
            }
            catch (Exception ex)
            {
                // Only start or wait failures reach this catch. The caller gets null. Errors while
                // saving the XML above are not caught here.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            finally
            {
                process.Dispose();
            }
        }

        /// <summary>
        /// Form FOP command arguments with given params
        /// </summary>
        /// <param name="xmlFile">Source XML file</param>
        /// <param name="xsltFile">XSLT template for source XML file</param>
        /// <param name="outputFile">Destination file (mostly PDF)</param>
        /// <returns></returns>
        private string GetFOPCommand(string xmlFile, string xsltFile, string outputFile)
        {
            // The config path has no separator added, so FOP_Config must start with one itself.
            return String.Format(
                   "-xml {0} -xsl {1} -pdf {2} -c {3}",
                   WrapPath(xmlFile),
                   WrapPath(xsltFile),
                   WrapPath(outputFile),
                   WrapPath(FOPRoot + FOPConfig)
                   );
        }

        /// <summary>
        /// Wraps the given path with " chars
        /// </summary>
        /// <param name="path">Path to wrap</param>
        /// <returns>Wrapped path</returns>
        private string WrapPath(string path)
        {
            // Quotes paths so spaces survive. A path that already contains a quote would break the
            // command.
            return "\"" + path + "\"";
        }

        /// <summary>
        /// Gets application temp directory
        /// </summary>
        /// <returns>Directory path</returns>
        private string GetTMPDirecotryPath()
        {
            // Temporary XML and PDF files collect here and are not deleted by this class.
            string tempDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintTMP");

            DirectoryInfo directoryInfo = new DirectoryInfo(tempDir);
            if (!directoryInfo.Exists)
            {
                Directory.CreateDirectory(tempDir);
            }

            return tempDir;
        }
    }
}

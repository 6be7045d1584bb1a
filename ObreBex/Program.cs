using System;
using System.Windows.Forms;

namespace ObreBex
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}

/*
 * Loads the file a print object produces into a read-only text box, then prints that file through
 * the shell or builds a PDF from the object's print element. Print must be called before either
 * button is used, because it sets the object and the file path that both handlers read. The PDF
 * result comes back through an event and is passed to the UI thread with BeginInvoke. ShowPdf then
 * opens the file or reports the failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CoolFramework.Core.Helpers;
using ObreBex.BusinessLogic.Helpers;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintObjects;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.Reports
{
    /// <summary>
    /// Shows the HTML a print object produced (as text: Mono's WebBrowser renders nothing), prints
    /// it, and makes the PDF through FOP for print objects with print data.
    /// </summary>
    public partial class frmPrinter : Form
    {
        private FormHelper _FormHelper;
        private IPrintObject _PrintObject;
        private string _FileName;

        public frmPrinter()
        {
            InitializeComponent();

            _FormHelper = new FormHelper(this);
        }

        public void Print(IPrintObject printObject)
        {
            _PrintObject = printObject;
            // tsbPdf_Click casts the stored object to IAdvancedPrintObjects without checking, so
            // the button must stay disabled for any other print object.
            tsbPdf.Enabled = printObject is IAdvancedPrintObjects;

            try
            {
                lblHeader.Text = printObject.FormHeader;
                _FormHelper.ComputeName(printObject.FormHeader);

                _FileName = printObject.GetFileToPrint();
                txtHtml.Text = File.ReadAllText(_FileName);
                lblStatus.Text = _FileName;
            }
            catch (Exception ex)
            {
                // After a failed load both buttons are disabled, so neither handler runs without a
                // loaded file.
                tsbPrint.Enabled = tsbPdf.Enabled = false;
                MsgHelper.ErrorMessage(ex);
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Printing goes to the program the system has for HTML files.
            try
            {
                Process.Start(new ProcessStartInfo(_FileName) { Verb = "print", UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // The message includes the path, so the file can still be printed by hand.
                MsgHelper.ErrorMessage("Tisk se nepodařil ({0}). Soubor k tisku: {1}", ex.Message, _FileName);
            }
        }

        private void tsbPdf_Click(object sender, EventArgs e)
        {
            // The button stays disabled until ShowPdf runs, so this form starts only one PDF job
            // at a time.
            tsbPdf.Enabled = false;
            lblStatus.Text = "Vytváří se PDF...";

            // The print data is read here, on the UI thread; only FOP runs on the other thread.
            PrintToPDF pdf = new PrintToPDF(((IAdvancedPrintObjects)_PrintObject).GetPrintElement());
            pdf.GetFileToPrintEvent += new PrintToPDF.GetFileToPrintDelegate(pdf_GetFileToPrintEvent);
            pdf.GetFileToPrintAsync();
        }

        private void pdf_GetFileToPrintEvent(string fileName)
        {
            // If the form was closed before the PDF finished, the result is dropped; otherwise it
            // is handed to the UI thread.
            if (!IsDisposed)
            {
                BeginInvoke(new PrintToPDF.GetFileToPrintDelegate(ShowPdf), fileName);
            }
        }

        private void ShowPdf(string fileName)
        {
            tsbPdf.Enabled = true;

            // A null name and a missing file both count as a failed PDF.
            if (fileName == null || !File.Exists(fileName))
            {
                lblStatus.Text = "PDF se nepodařilo vytvořit";
                MsgHelper.ErrorMessage("PDF se nepodařilo vytvořit.");
                return;
            }

            lblStatus.Text = "PDF: " + fileName;

            try
            {
                Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
            }
            catch (Exception)
            {
                // If no program can open the PDF, the user is told where it was saved instead.
                MsgHelper.InfoMessage("PDF bylo uloženo do souboru {0}", fileName);
            }
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

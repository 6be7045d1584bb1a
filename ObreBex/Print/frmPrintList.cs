/*
 * Shows every print list from PrintListBO in a grid and lets the user add, edit, delete or print
 * the selected one. ReadData binds the grid and enables the row buttons, then DataBindingComplete
 * fills the display cells of each row. Edit, delete and print all act on the single selected
 * PRINTLIST. Print turns it into an individual or expedition print object and hands it to
 * frmPrinter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CoolFramework.Core.Helpers;
using ObreBex.BusinessLogic.PrintObjects;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Reports;

namespace ObreBex.Print
{
    /// <summary>
    /// Lists the print lists of the current sports game; new and edit open frmPrintListEdit, which
    /// refreshes this list after each save.
    /// </summary>
    public partial class frmPrintList : Form, IRefreshableClient
    {
        public frmPrintList()
        {
            InitializeComponent();

            ReadData();
        }

        /// <summary>
        /// Rebinds the grid from a fresh list; the constructor, the refresh button and a successful
        /// delete all call it.
        /// </summary>
        public void ReadData()
        {
            dgData.DataSource = null;
            // Columns are not generated from PRINTLIST, so only the columns set up in the designer
            // are shown.
            dgData.AutoGenerateColumns = false;
            dgData.DataSource = PrintListBO.GetPrintList().ToList();

            // With an empty list, edit, delete and print are disabled, so they can only be clicked
            // when at least one row exists.
            bool hasRows = dgData.Rows.Count > 0;
            tsbEdit.Enabled = hasRows;
            tsbDelete.Enabled = hasRows;
            tsbPrint.Enabled = hasRows;
        }

        private void dgData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dgData.Rows)
            {
                PRINTLIST printList = row.DataBoundItem as PRINTLIST;
                if (printList != null)
                {
                    // Both cells are filled after binding from each row's PRINTLIST; an individual
                    // list leaves Evaluate empty, while an expedition list shows its translated
                    // Evaluate value.
                    row.Cells["Individual"].Value = printList.Individual ? "Jednotlivci" : "Výpravy";
                    row.Cells["Evaluate"].Value = printList.Individual ? "" : EnumHelper.TranslatePrintListEvaluate(printList.Evaluate);
                }
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            ReadData();
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            frmPrintListEdit frm = new frmPrintListEdit();
            frm.MdiParent = MdiParent;
            frm.Show();
            ObreBex.BusinessLogic.Helpers.FormHelper.SetAutoRefres(frm, this);
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                frmPrintListEdit frm = new frmPrintListEdit(GridHelper.GetSeletedDataObject<PRINTLIST>(dgData));
                frm.MdiParent = MdiParent;
                frm.Show();
                ObreBex.BusinessLogic.Helpers.FormHelper.SetAutoRefres(frm, this);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Deletion needs a single selected row and a confirmed prompt; if the delete throws,
            // the error is shown and the grid is not reloaded.
            if (!GridHelper.IsOneRowSelected(dgData, true)) return;

            if (!MsgHelper.ConfirmDelete()) return;

            try
            {
                PrintListBO.Delete(GridHelper.GetSeletedDataObject<PRINTLIST>(dgData));
                MsgHelper.DeletedMessage();
                ReadData();
            }
            catch (Exception ex)
            {
                MsgHelper.ErrorMessage(ex);
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                PRINTLIST printList = GridHelper.GetSeletedDataObject<PRINTLIST>(dgData);

                IPrintObject printObject;
                // The Individual flag chooses the print object type; frmPrinter only sees the
                // result through IPrintObject.
                if (printList.Individual)
                {
                    printObject = new PrintListIndividualPO(printList);
                }
                else
                {
                    printObject = new PrintListExpeditionPO(printList);
                }

                frmPrinter frm = new frmPrinter();
                // Print fills the form before Show, so a load error is reported before the window
                // appears.
                frm.Print(printObject);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }

        private void dgData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the edit handler, including its single-row check.
            tsbEdit_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

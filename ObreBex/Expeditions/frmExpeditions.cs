/*
 * Lists the expeditions of the sports game held in Credentials.CurrentSportsGame and lets the user
 * open, edit and delete them. ReadData binds the grid and enables Edit and Delete only when there
 * are rows; it runs from the constructor, after a delete and on Refresh. New and Edit open
 * frmExpeditionsEdit as a sibling MDI child and pass both forms to SetAutoRefres; the edit form
 * raises its RefreshForm event after a successful save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.Security;
using CoolFramework.Core.Helpers;

namespace ObreBex.Expeditions
{
    /// <summary>
    /// Výpravy aktuálních sportovních her
    /// </summary>
    public partial class frmExpeditions : Form, IRefreshableClient
    {
        public frmExpeditions()
        {
            InitializeComponent();
            GridHelper.ContextMenuOnRightClick(dgData, contextMenuStrip);
            lblSportsGameName.Text = Credentials.CurrentSportsGame.Name;
            ReadData();
        }

        public void ReadData()
        {
            // Clearing the source and turning off column generation before rebinding keeps only
            // the designer-defined columns in the grid.
            dgData.DataSource = null;
            dgData.AutoGenerateColumns = false;
            dgData.DataSource = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame);

            // The cast relies on GetExpedition returning an IQueryable of EXPEDITION; with zero
            // rows both buttons are disabled.
            bool hasRows = ((IQueryable<EXPEDITION>)dgData.DataSource).Count() > 0;
            toolStripButtonEdit.Enabled = hasRows;
            toolStripButtonDelete.Enabled = hasRows;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmExpeditionsEdit frm = new frmExpeditionsEdit();
            frm.MdiParent = MdiParent;
            frm.Show();
            ObreBex.BusinessLogic.Helpers.FormHelper.SetAutoRefres(frm, this);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                frmExpeditionsEdit frm = new frmExpeditionsEdit(GridHelper.GetSeletedDataObject<EXPEDITION>(dgData)) { MdiParent = MdiParent };
                frm.Show();
                ObreBex.BusinessLogic.Helpers.FormHelper.SetAutoRefres(frm, this);
            }
        }

        private void dgData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the edit handler, so the same one-row check applies.
            btnEdit_Click(sender, e);
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (!GridHelper.IsOneRowSelected(dgData, true)) return;

            // The stored procedure deletes the expedition together with its sportsmen and teams.
            if (!MsgHelper.ConfirmDelete("Opravdu smazat výpravu včetně jejích sportovců a družstev ?")) return;

            try
            {
                ExpeditionBO.Delete(GridHelper.GetSeletedDataObject<EXPEDITION>(dgData));
                MsgHelper.DeletedMessage();
                // The grid is reloaded only after a successful delete; on an exception the message
                // is shown and the grid keeps its old rows.
                ReadData();
            }
            catch (Exception ex)
            {
                MsgHelper.ErrorMessage(ex);
            }
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            ReadData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgData_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            GridHelper.ContextMenuNeeded(dgData, contextMenuStrip, e);
        }

        private void contextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Detaches the menu once it closes, so the grid holds no menu of its own until one is
            // set again.
            this.dgData.ContextMenuStrip = null;
        }
    }
}

/*
 * Lists sportsmen in a grid and opens edit forms to add or change them. ReadData first rebuilds
 * the expedition ID-to-name map for the current sports game, then binds sportsmen sorted by
 * surname and then by name. DataBindingComplete fills the Expedition and Category cells from that
 * map, so the map must be loaded before binding. New and edit forms are passed to SetAutoRefres
 * with this form as the target. Delete asks for confirmation, deletes the row and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.Security;
using CoolFramework.Core.Helpers;

namespace ObreBex.SportsMens
{
    /// <summary>
    /// Sportovci aktuálních sportovních her
    /// </summary>
    public partial class frmSportsmens : Form, IRefreshableClient
    {
        /// <summary>
        /// Rebuilt on every ReadData from the current game's expeditions. ToDictionary throws if
        /// two expeditions share an ID.
        /// </summary>
        private Dictionary<int, string> _Expeditions;

        public frmSportsmens()
        {
            InitializeComponent();
            GridHelper.ContextMenuOnRightClick(dgData, contextMenuStrip);
            lblSportsGameName.Text = Credentials.CurrentSportsGame.Name;
            ReadData();
        }

        public void ReadData()
        {
            _Expeditions = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame).ToDictionary(ex => ex.ID, ex => ex.Name);
            // The grid is unbound first, and AutoGenerateColumns is turned off before rebinding,
            // so only the designer-defined columns show the new list.
            dgData.DataSource = null;
            dgData.AutoGenerateColumns = false;
            dgData.DataSource = SportsmanBO.GetAllSportsmansRaw().OrderBy(s => s.Surname).ThenBy(s => s.Name).ToList();

            // With an empty list, edit and delete stay disabled.
            bool hasRows = dgData.Rows.Count > 0;
            toolStripButtonEdit.Enabled = hasRows;
            toolStripButtonDelete.Enabled = hasRows;
        }

        private void dgData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dgData.Rows)
            {
                SPORTSMAN sportsman = row.DataBoundItem as SPORTSMAN;
                if (sportsman != null)
                {
                    string expedition;
                    // If the sportsman's EXPEDITION_ID is not among the current game's
                    // expeditions, TryGetValue leaves expedition null and the cell stays blank.
                    _Expeditions.TryGetValue(sportsman.EXPEDITION_ID, out expedition);
                    row.Cells["Expedition"].Value = expedition;
                    // A sportsman without a category shows an empty string rather than failing on
                    // .Code.
                    row.Cells["Category"].Value = sportsman.CATEGORY == null ? "" : sportsman.CATEGORY.Code;
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmSportsmensEdit frm = new frmSportsmensEdit();
            frm.MdiParent = MdiParent;
            frm.Show();
            ObreBex.BusinessLogic.Helpers.FormHelper.SetAutoRefres(frm, this);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                frmSportsmensEdit frm = new frmSportsmensEdit(GridHelper.GetSeletedDataObject<SPORTSMAN>(dgData)) { MdiParent = MdiParent };
                frm.Show();
                ObreBex.BusinessLogic.Helpers.FormHelper.SetAutoRefres(frm, this);
            }
        }

        private void dgData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the edit path, including its single-row check.
            btnEdit_Click(sender, e);
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (!GridHelper.IsOneRowSelected(dgData, true)) return;

            if (!MsgHelper.ConfirmDelete()) return;

            // If Delete throws, the error is shown and the grid is not reloaded.
            try
            {
                SportsmanBO.Delete(GridHelper.GetSeletedDataObject<SPORTSMAN>(dgData));
                MsgHelper.DeletedMessage();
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
            // Sets the grid's ContextMenuStrip back to null each time the menu closes.
            this.dgData.ContextMenuStrip = null;
        }
    }
}

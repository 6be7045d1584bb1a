/*
 * Shows the teams entered in one discipline in a grid and lets the user add, edit or delete them.
 * ReadData rebinds the grid from TeamBO and enables Edit and Delete only when there are rows. The
 * binding-complete handler then fills the expedition name and member count cells, which the bound
 * list does not supply. New and edit forms open as MDI children of this form's parent and are
 * passed to FormHelper.SetAutoRefres together with this form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CoolFramework.Core.Helpers;
using ObreBex.BusinessLogic.Helpers;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.Discipline
{
    /// <summary>
    /// Družstva přihlášená do disciplíny
    /// </summary>
    public partial class frmDisciplineMembersTeam : Form, IRefreshableClient
    {
        private DISCIPLINE _Discipline;

        public frmDisciplineMembersTeam(DISCIPLINE discipline)
        {
            _Discipline = discipline;
            InitializeComponent();
            new FormHelper(this).ComputeName(_Discipline.Name);
            lblHeader.Text = "Družstva disciplíny " + _Discipline.Name;
            ReadData();
        }

        public void ReadData()
        {
            // Clearing the source first makes the next assignment a full reset, which raises
            // DataBindingComplete with Reset and refills the computed cells; with
            // AutoGenerateColumns off, only the designer's columns appear.
            dgData.DataSource = null;
            dgData.AutoGenerateColumns = false;
            dgData.DataSource = TeamBO.GetAllTeams(_Discipline).ToList();

            bool any = dgData.Rows.Count > 0;
            toolStripButtonEdit.Enabled = any;
            toolStripButtonDelete.Enabled = any;
        }

        private void dgData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only the reset from ReadData triggers the refill. Each row costs one member query
            // through TeamMembersBO.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow row in dgData.Rows)
                {
                    TEAM team = (TEAM)row.DataBoundItem;
                    row.Cells[Expedition.Name].Value = team.EXPEDITION.Name;
                    row.Cells[MembersCount.Name].Value = TeamMembersBO.GetTeamMembers(team).Count();
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmDisciplineMembersTeamEdit frm = new frmDisciplineMembersTeamEdit(_Discipline);
            FormHelper.SetAutoRefres(frm, this);
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                frmDisciplineMembersTeamEdit frm = new frmDisciplineMembersTeamEdit(_Discipline, GridHelper.GetSeletedDataObject<TEAM>(dgData));
                FormHelper.SetAutoRefres(frm, this);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }

        private void dgData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click goes through the edit handler, so the same one-row check applies.
            btnEdit_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Because of short-circuit evaluation, the delete confirmation appears only when
            // exactly one row is selected.
            if (GridHelper.IsOneRowSelected(dgData, true) && MsgHelper.ConfirmDelete())
            {
                try
                {
                    TeamBO.Delete(GridHelper.GetSeletedDataObject<TEAM>(dgData));
                    MsgHelper.DeletedMessage();
                    // The grid reloads only after a successful delete, which also updates the
                    // button states. If the delete throws, the list is left as it was.
                    ReadData();
                }
                catch (Exception ex)
                {
                    MsgHelper.ErrorMessage(ex);
                }
            }
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            ReadData();
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

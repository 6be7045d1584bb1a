/*
 * Lists the sportsmen returned by fce_GetAllSportsmanForDiscipline for one discipline and lets the
 * user register or unregister them; a row counts as registered when its DiscMembId has a value.
 * Every change goes through DisciplineMembersBO and is followed by ReadData, which rebinds the
 * grid and recounts registrations. The registration column is unbound and is filled after each
 * rebind in dgData_DataBindingComplete.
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

namespace ObreBex.Discipline
{
    /// <summary>
    /// Sportovci, kteří mohou startovat v disciplíně, a jejich přihlášení
    /// </summary>
    public partial class frmDisciplineMembersPerson : Form
    {
        private DISCIPLINE _Discipline;

        public frmDisciplineMembersPerson(DISCIPLINE discipline)
        {
            _Discipline = discipline;
            // Must come before ReadData, which reads chkOnlyMembers and binds dgData.
            InitializeComponent();
            new FormHelper(this).ComputeName(_Discipline.Name);
            ReadData();
        }

        public void ReadData()
        {
            var sportsmen = DBContextHelper.DataContext.fce_GetAllSportsmanForDiscipline(_Discipline.ID);
            if (chkOnlyMembers.Checked)
            {
                sportsmen = sportsmen.Where(s => s.DiscMembId.HasValue);
            }

            // Clearing the source first and turning off column generation keeps only the designer
            // columns; the new binding raises DataBindingComplete with a Reset, which fills the
            // Přihlášen column.
            dgData.DataSource = null;
            dgData.AutoGenerateColumns = false;
            dgData.DataSource = sportsmen.OrderBy(s => s.Surname).ThenBy(s => s.Name).ToList();

            // Queried again without the checkbox filter, so the header always shows all
            // registrations: with 10 eligible and 3 registered, the grid shows 3 or 10 rows but
            // the header says 3 either way.
            int members = DBContextHelper.DataContext.fce_GetAllSportsmanForDiscipline(_Discipline.ID).Count(s => s.DiscMembId.HasValue);
            lblHeader.Text = string.Format("Disciplína {0}: přihlášeno sportovců {1}", _Discipline.Name, members);
        }

        private void dgData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow row in dgData.Rows)
                {
                    // IsMember has no DataPropertyName, so it is set here per row; registered rows
                    // get "Ano", others stay empty.
                    row.Cells[IsMember.Name].Value = ((fce_GetAllSportsmanForDisciplineResult)row.DataBoundItem).DiscMembId.HasValue ? "Ano" : "";
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsRowsSelected(dgData, true))
            {
                // An exception stops the loop at the failing row and is shown; the grid is
                // reloaded in both cases.
                try
                {
                    foreach (DataGridViewRow row in dgData.SelectedRows)
                    {
                        DisciplineMembersBO.Add(_Discipline, (fce_GetAllSportsmanForDisciplineResult)row.DataBoundItem);
                    }
                }
                catch (Exception ex)
                {
                    MsgHelper.ErrorMessage(ex);
                }
                ReadData();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsRowsSelected(dgData, true) && MsgHelper.Confirmation("Opravdu odhlásit vybrané sportovce z disciplíny?"))
            {
                try
                {
                    foreach (DataGridViewRow row in dgData.SelectedRows)
                    {
                        fce_GetAllSportsmanForDisciplineResult sportsman = (fce_GetAllSportsmanForDisciplineResult)row.DataBoundItem;
                        // Rows that are not registered have no member record and are skipped.
                        if (sportsman.DiscMembId.HasValue)
                        {
                            DisciplineMembersBO.Delete(DisciplineMembersBO.GetDisciplineMember(sportsman.DiscMembId.Value));
                        }
                    }
                }
                catch (Exception ex)
                {
                    MsgHelper.ErrorMessage(ex);
                }
                ReadData();
            }
        }

        private void dgData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, false))
            {
                // Toggles the one selected row: a registered row goes to removal, with its
                // confirmation, and an unregistered row goes to add.
                if (GridHelper.GetSeletedDataObject<fce_GetAllSportsmanForDisciplineResult>(dgData).DiscMembId.HasValue)
                    btnRemove_Click(sender, e);
                else
                    btnAdd_Click(sender, e);
            }
        }

        private void chkOnlyMembers_CheckedChanged(object sender, EventArgs e)
        {
            ReadData();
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

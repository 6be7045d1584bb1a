/*
 * Shows one team's name, expedition and company in read-only boxes. For disciplines whose member
 * type is not Team, it also fills a grid with each member's first name, surname and discipline
 * category. The grid columns are not bound to properties. Their cells are filled in
 * DataBindingComplete from each row's TEAM_MEMBER. The edit button opens a member-editing MDI
 * child form, and that form's RefreshForm event reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Discipline;

namespace ObreBex.Score
{
    /// <summary>
    /// UC for viewing members and their categories
    /// </summary>
    public partial class ucMembersTeam : UserControl
    {
        #region  fields
        private TEAM _Team;
        #endregion

        #region constructor
        public ucMembersTeam(TEAM team)
        {
            _Team = team;
            InitializeComponent();

            InitForm();
        }
        #endregion

        #region  initializations
        private void InitForm()
        {
            txtTeamName.Text = _Team.Name;
            txtExpeditionName.Text = _Team.EXPEDITION.Name;
            txtCompanyName.Text = _Team.EXPEDITION.Company;

            ReadData();
        }
        #endregion

        #region Getting and Saving data
        private void ReadData()
        {
            // Clearing the source first makes the later assignment a fresh binding, which raises
            // the Reset completion that fills the cells.
            dgSportsman.DataSource = null;
            // For disciplines whose member type is Team, the member grid is hidden and left
            // unbound.
            if (_Team.DISCIPLINE.DISCIPLINE_TYPE.Members.Value != (int)DisciplineMembersEnum.Team)
            {
                dgSportsman.AutoGenerateColumns = false;

                dgSportsman.DataSource = TeamMembersBO.GetTeamMembers(_Team);

            }
            else
            {
                dgSportsman.Visible=false;
            }
        }
        #endregion

        private void dgSportsmanList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Cells are filled only after a full rebind. Other list changes leave the rows as they
            // are.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                foreach (DataGridViewRow row in dgSportsman.Rows)
                {
                    TEAM_MEMBER teamMember = row.DataBoundItem as TEAM_MEMBER;
                    if (teamMember != null)
                    {
                        row.Cells[MemberFirstName.Name].Value = teamMember.SPORTSMAN.Name;
                        row.Cells[MemberSurname.Name].Value = teamMember.SPORTSMAN.Surname;
                        // The category is worked out per discipline, so the same sportsman can
                        // show a different code in different teams.
                        row.Cells[MemberCategory.Name].Value = SportsmanCategoryBO.GetCategoryForDiscipline(teamMember.SPORTSMAN, _Team.DISCIPLINE).Code;
                    }
                }
            }
        }

        private void btnEditMembers_Click(object sender, EventArgs e)
        {
            frmDisciplineMembersTeamEdit lFrmMembersEdit = new frmDisciplineMembersTeamEdit(_Team.DISCIPLINE, _Team);

            // Every click subscribes to a new edit form, so each open edit form can trigger a
            // reload of this control.
            lFrmMembersEdit.RefreshForm +=new Refreshable.RefresFormDelegate(lFrmMembersEdit_RefreshForm);
            lFrmMembersEdit.MdiParent = this.FindForm().MdiParent;
            lFrmMembersEdit.Show();
        }

        void lFrmMembersEdit_RefreshForm()
        {
            ReadData();
        }
    }
}

/*
 * A window that creates or edits one team for a fixed discipline: the user picks an expedition,
 * types the team name and moves active sportsmen from the source grid into the member grid. The
 * chosen members live in _TeamMemberList, which is the data source of dgSportsman and is rebound
 * through RefreshTeamMemberList after every add, remove or clear. The source grid shows active
 * sportsmen of the selected expedition, or of all expeditions when the checkbox is ticked, and
 * both grids fill their category column after each binding. Save validates the name and
 * expedition, writes the team and its members inside one transaction and then raises RefreshForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.Security;
using static ObreBex.Core.BusinessLogic.Interfaces.Refreshable;
using CoolFramework.Core.Helpers;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.BusinessLogic.Helpers;

namespace ObreBex.Discipline
{
    public partial class frmDisciplineMembersTeamEdit : Form, IRefreshableMaster
    {
        #region Members
        /// <summary>
        /// Null and empty both mean "no members": ReadData stores null when the team has none, and
        /// AddSportmanToList creates a new list when it finds null.
        /// </summary>
        private List<ObreBex.Core.TEAM_MEMBER> _TeamMemberList = new List<ObreBex.Core.TEAM_MEMBER>();
        /// <summary>
        /// Created in InitForm; ReadData and ClearForm call it, so neither may run before InitForm.
        /// </summary>
        private FormHelper _FormHelper;
        #endregion

        #region Constructors
        /// <summary>
        /// Nové družstvo pro zadanou disciplínu
        /// </summary>
        /// <param name="discipline"></param>
        public frmDisciplineMembersTeamEdit(DISCIPLINE discipline)
        {
            // Must be set before InitForm, which reads the discipline's name and type; the binding
            // handlers also use it to look up categories.
            _Discipline = discipline;
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// Editace družstva pro zadanou disciplínu
        /// </summary>
        /// <param name="discipline"></param>
        /// <param name="team"></param>
        public frmDisciplineMembersTeamEdit(DISCIPLINE discipline, TEAM team)
        {
            _Discipline = discipline;
            _Team = team;
            InitializeComponent();
            InitForm();
            // Runs after InitForm because it uses _FormHelper and sets SelectedValue on the combo
            // whose data source InitForm assigns.
            ReadData();
        }
        #endregion

        #region Form private methods
        private void ReadData()
        {
            
            _FormHelper.ComputeName(_Team.Name);
            txtDiscipline.Text = _Team.DISCIPLINE.Name;
            txtName.Text = _Team.Name;
            // Selecting the team's expedition raises SelectedIndexChanged, which reloads the
            // source grid for that expedition.
            cmbExpedition.SelectedValue = _Team.EXPEDITION.ID;

            List<TEAM_MEMBER> lTeamMembers = TeamMembersBO.GetTeamMembers(_Team).ToList();
            // An empty result is stored as null, so RefreshTeamMemberList unbinds the member grid
            // instead of binding an empty list.
            if (lTeamMembers.Count > 0) _TeamMemberList = lTeamMembers; else _TeamMemberList = null;
            RefreshTeamMemberList();
        }
        
        private void InitForm()
        {
            _FormHelper = new FormHelper(this);
            txtDiscipline.Text = _Discipline.Name;

            cmbExpedition.DataSource = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame);
            // The cast assumes GetExpedition returns an IQueryable. With no expeditions the form
            // still opens, but both save buttons stay disabled.
            if (cmbExpedition.DataSource == null || ((IQueryable<EXPEDITION>)cmbExpedition.DataSource).Count() == 0)
            {
                btnSave.Enabled = false;
                btnSaveAndInsertNext.Enabled = false;
                MsgHelper.ErrorMessage("Není definována žádná úprava.\nNelze pokračovat ve skládání týmu.");
            }

            _FormHelper.ComputeName("Nový tým");
            // A Members value of Team means the discipline takes no named members, so all
            // member-selection controls are disabled. Reading .Value throws if Members is null.
            if (_Discipline.DISCIPLINE_TYPE.Members.Value == (int)DisciplineMembersEnum.Team)
            {
                btnAddSportsman.Enabled = false;
                btnRemoveSportsman.Enabled = false;
                dgSportsman.Enabled = false;
                dgSportsmanSource.Enabled = false;
                chkShowAllSportsman.Enabled = false;
                lblGridMembersHeader.Enabled = false;
                lblMembers.Enabled = false;
            }

            dgSportsman.AutoGenerateColumns = false;
        }

        private void cmbExpedition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An unchecked box means the list is limited to the selected expedition.
            ReadActualSportsmans(!chkShowAllSportsman.Checked);
        }
        
        private void ReadActualSportsmans(bool forExpedition)
        {
            // Only the designer columns are shown. Name and Surname bind by DataPropertyName, and
            // the category column has no property, so dgSportsmanList_DataBindingComplete fills
            // it.
            dgSportsmanSource.AutoGenerateColumns = false;
            if (forExpedition)
            {
                // SelectedItem is null when SelectedIndex is -1, for example after ClearForm, so
                // the grid is left empty.
                if (cmbExpedition.SelectedItem == null)
                {
                    dgSportsmanSource.DataSource = null;
                }
                else
                {
                    // Clearing first makes the grid rebind, and each new binding raises
                    // DataBindingComplete, which fills in the categories.
                    dgSportsmanSource.DataSource = null;
                    dgSportsmanSource.DataSource = SportsmanBO.GetAllSportsman((EXPEDITION)cmbExpedition.SelectedItem).Where(s => s.IsActive == true);
                }
            }
            else
            {
                dgSportsmanSource.DataSource = null;
                dgSportsmanSource.DataSource = SportsmanBO.GetAllSportsman(null).Where(s => s.IsActive == true);
            }
        }

        private void btnAddSportsman_Click(object sender, EventArgs e)
        {
            AddSportsmanToTeam();
        }

        /// <summary>
        /// Adds every selected source row in turn. The size limit is checked before each add, and
        /// the loop stops at the first overflow with one message. Example: MembersCount 3, two
        /// members present, three rows selected: the first row is added, which makes the count 3,
        /// then the second row shows the message and the loop ends. The grid is rebound once after
        /// the loop.
        /// </summary>
        private void AddSportsmanToTeam()
        {
            if (GridHelper.IsRowsSelected(dgSportsmanSource, true))
            {
                SPORTSMAN lSportSman;
                foreach (DataGridViewRow dgRow in dgSportsmanSource.SelectedRows)
                {
                    lSportSman = (SPORTSMAN)dgRow.DataBoundItem;

                    // Kontrola na maximální povolený počet členů
                    if (_TeamMemberList != null && _TeamMemberList.Count >= _Discipline.DISCIPLINE_TYPE.MembersCount)
                    {
                        MsgHelper.ErrorMessage("Překročen maximální počet členů družstva");
                        break;
                    }

                    AddSportmanToList(lSportSman);
                }
                RefreshTeamMemberList();
            }
        }

        private void AddSportmanToList(SPORTSMAN lSportsMan)
        {
            // A sportsman who is already a member is skipped without a message.
            if (!ExistsSportsmanInSelectionList(lSportsMan))
            {
                TEAM_MEMBER lTeamMember = new TEAM_MEMBER();
                lTeamMember.SPORTSMAN = lSportsMan;
                // Tsakt is stamped with the current time when the member is added.
                lTeamMember.Tsakt = DateTime.Now;

                if (_TeamMemberList == null) _TeamMemberList = new List<TEAM_MEMBER>();
                _TeamMemberList.Add(lTeamMember);
            }
        }

        private void btnRemoveSportsman_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsRowsSelected(dgSportsman, true))
            {
                foreach (DataGridViewRow dgRow in dgSportsman.SelectedRows)
                {
                    // Each row's bound item is an element of _TeamMemberList, so Remove finds it.
                    // The grid is rebound only after the loop, so the selected rows stay valid
                    // while the loop runs.
                    _TeamMemberList.Remove((TEAM_MEMBER)dgRow.DataBoundItem);
                }
                RefreshTeamMemberList();
            }
        }

        /// <summary>
        /// ExistsSportsmanInSelectionList
        /// </summary>
        /// <param name="sportsMan"></param>
        /// <returns></returns>
        private bool ExistsSportsmanInSelectionList(SPORTSMAN sportsMan)
        {
            bool lExists = false;

            // Matches by SPORTSMAN.ID against the rows currently bound in the member grid. Because
            // AllowUserToAddRows is false, the grid has no placeholder row, so every row has a
            // TEAM_MEMBER behind it.
            foreach (DataGridViewRow dgRow in dgSportsman.Rows)
            {
                if (((TEAM_MEMBER)dgRow.DataBoundItem).SPORTSMAN.ID == sportsMan.ID)
                {
                    lExists = true; break;
                }
            }
            return lExists;
        }

        private void RefreshTeamMemberList()
        {
            if (_TeamMemberList != null)
            {
                // List<T> raises no change notifications, and assigning the same list instance
                // again would not rebind. Setting null first makes the grid pick up adds and
                // removes. The list's CurrencyManager still holds the old position, which is past
                // the end after the last row is removed; Refresh brings it back into the list.
                dgSportsman.DataSource = null;
                ((CurrencyManager)dgSportsman.BindingContext[_TeamMemberList]).Refresh();
                dgSportsman.DataSource = _TeamMemberList;
            }
            else
            {
                dgSportsman.DataSource = null;
            }
        }
       
        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// dgSportsmanList_DataBindingComplete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgSportsmanList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SPORTSMAN lSportsMan;

            foreach (DataGridViewRow dgr in dgSportsmanSource.Rows)
            {
                lSportsMan = dgr.DataBoundItem as SPORTSMAN;
                if (lSportsMan != null)
                {
                    // One category lookup runs per row on every rebinding. Only the Code of the
                    // category for this discipline is shown.
                    dgr.Cells["CategoryList"].Value = SportsmanCategoryBO.GetCategoryForDiscipline(lSportsMan, _Discipline).Code;
                }
            }
        }
        #endregion
       
        private void dgSportsman_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            TEAM_MEMBER lTeamMember;
            foreach (DataGridViewRow dgr in dgSportsman.Rows)
            {
                lTeamMember = dgr.DataBoundItem as TEAM_MEMBER;
                if (lTeamMember != null)
                {
                    // The member grid's columns have no DataPropertyName, so all three cells are
                    // filled here from the member's sportsman.
                    dgr.Cells["MemberFirstName"].Value = lTeamMember.SPORTSMAN.Name;
                    dgr.Cells["MemberSurname"].Value = lTeamMember.SPORTSMAN.Surname;
                    dgr.Cells["MemberCategory"].Value = SportsmanCategoryBO.GetCategoryForDiscipline(lTeamMember.SPORTSMAN, _Discipline).Code;
                }
            }
        }
       
        private void chkShowAllSportsman_CheckedChanged(object sender, EventArgs e)
        {
            ReadActualSportsmans(!chkShowAllSportsman.Checked);
        }
       
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        
        /// <summary>
        /// Returns true only when both validators pass and the transaction completes. Because
        /// &amp;&amp; short-circuits, an invalid name means ExpeditionValidator does not run, and
        /// the combo's error icon is not updated.
        /// </summary>
        private bool Save()
        {
            bool lSaveOK = false;

            if (NameValidator() && ExpeditionValidator())
            {
                using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope())
                {
                    // _Team is null for a new team and holds the previously saved team otherwise.
                    // Both cases go through GetForSave.
                    TEAM lTeam = BaseBO.GetForSave<TEAM>(_Team);
                    lTeam.DISCIPLINE = _Discipline;
                    lTeam.EXPEDITION = (EXPEDITION)cmbExpedition.SelectedItem;
                    lTeam.Name = txtName.Text;
                    lTeam.Tsakt = DateTime.Now;
                    TeamBO.Save(lTeam);
                    // The saved object is kept so that later saves from this window pass it to
                    // GetForSave again.
                    _Team = lTeam;

                    // If this call or TeamBO.Save throws, Complete is never reached and disposing
                    // the scope rolls back both writes.
                    TeamMembersBO.SaveTeamMembers(lTeam, _TeamMemberList);

                    transaction.Complete(); transaction.Dispose();

                    MsgHelper.SaveOKMessage();
                    lSaveOK = true;
                }

                if (lSaveOK)
                {
                    // Raised only after the transaction scope has ended. If no listener is
                    // attached, the event is null and nothing is raised.
                    if (RefreshForm != null) RefreshForm();
                }
            }
            else
            {
                MsgHelper.WarningMessage("Nelze uložit.\nNejsou splněny všechny podmínky nutné pro uložení.");
            }
            
            return lSaveOK;
        }
        
        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            NameValidator();
        }
        
        private bool NameValidator()
        {
            return Core.BusinessLogic.Helpers.ValidatorHelper.RequiredField(txtName, errorProvider1, "Zadejte název družstva");
        }
        
        private bool ExpeditionValidator()
        {
            // The index is -1 after ClearForm, or when the combo has no items.
            if (cmbExpedition.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbExpedition, "Zvolte expedici");
                return false;
            }
            else
            {
                // Setting an empty string clears the error icon beside the combo.
                errorProvider1.SetError(cmbExpedition, "");
                return true;
            }
        }

        #region Events
        private void dgSportsmanList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AddSportsmanToTeam();
        }
        
        private void dgSportsman_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking removes only when exactly one member row is selected.
            if (GridHelper.IsOneRowSelected(dgSportsman, true))
            {
                _TeamMemberList.Remove(GridHelper.GetSeletedDataObject<TEAM_MEMBER>(dgSportsman));
                RefreshTeamMemberList();
            }
        }


        #endregion

        private void dgSportsman_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void btnSaveAndInsertNext_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ClearForm();
            }
        }

        /// <summary>
        /// Unchecking the box and then setting SelectedIndex to -1 leaves the source grid empty
        /// until an expedition is chosen. The discipline stays as it was.
        /// </summary>
        private void ClearForm()
        {
            chkShowAllSportsman.Checked = false;
            cmbExpedition.SelectedIndex = -1;
            txtName.Text = "";
            // With _Team null, the next Save builds a new team instead of reusing the one just
            // saved.
            _Team = null;
            _FormHelper.ComputeName("Nový tým");
            // The member list is cleared in place, so the same list object is rebound.
            if (_TeamMemberList != null) _TeamMemberList.Clear();
            RefreshTeamMemberList();
        }
    
        #region IRefreshableMaster Members

        /// <summary>
        /// Raised by Save after each successful save.
        /// </summary>
        public event RefresFormDelegate RefreshForm;

        #endregion

        /// <summary>
        /// Set only in the constructors and never changes for the life of the window.
        /// </summary>
        public DISCIPLINE _Discipline { get; private set; }

        /// <summary>
        /// Null while a new team is unsaved and again after ClearForm; it holds the saved team
        /// after each Save.
        /// </summary>
        public Core.TEAM _Team { get; private set; }
    }
}

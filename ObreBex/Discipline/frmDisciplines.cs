/*
 * Lists the disciplines of one sports game in a read-only grid and runs actions on the selected
 * row. ReadData binds the grid to DisciplineBO.GetDisciplines for the stored game, and
 * dgData_DataBindingComplete then fills the columns that have no data property from each row's
 * DISCIPLINE, its DISCIPLINE_TYPE and that type's CATEGORY_GROUP. Footer buttons, toolbar buttons,
 * context menu items, double click and Enter all lead to a few shared handlers. Most handlers
 * first check GridHelper.IsOneRowSelected and read the bound DISCIPLINE through
 * GridHelper.GetSeletedDataObject. Every child form opens under this form's MdiParent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ObreBex.Core;
using ObreBex.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Enums;
using CoolFramework.Core.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.BusinessLogic.PrintObjects;
using ObreBex.Reports;
using ObreBex.Score;
using ObreBex.Core.Security;
using ObreBex.SportsGame;

namespace ObreBex.Discipline
{
    public partial class frmDisciplines : Form, IRefreshableClient
    {
        /// <summary>
        /// The game whose disciplines are listed and edited. ReadData queries by it, and the new
        /// and edit forms receive it.
        /// </summary>
        private SPORTSGAME sportsGame;

        #region Controls
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.TableLayoutPanel layoutMain;
        private System.Windows.Forms.DataGridView dgData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFooter;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Panel panelFooterLeft;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDisciplineMembers;
        #endregion

        #region Construktor
        /// <summary>
        /// sportsGame must be assigned before InitForm, because the first ReadData call queries by
        /// it.
        /// </summary>
        public frmDisciplines(SPORTSGAME sportsGame)
        {
            InitializeComponent();
            GridHelper.ContextMenuOnRightClick(dgData, contextMenuStrip);
            this.sportsGame = sportsGame;
            InitForm();
        }
        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonNew;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonMembers;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonDelete;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem smazatDisciplínuToolStripMenuItem;
        private ToolStripMenuItem členovéToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem editujDisciplínuToolStripMenuItem;
        private DataGridViewTextBoxColumn DisciplineName;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn DisciplineType;
        private DataGridViewTextBoxColumn CategoryGroupName;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn MemberShip;
        private ToolStripButton toolStripButtonRefresh;
        private DataGridViewTextBoxColumn Tsakt;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem tiskStartovniListinyToolStripMenuItem;
        private ToolStripMenuItem tiskVysledkoveListinyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem vysledkyToolStripMenuItem;
        private ToolStripMenuItem typDisciplínyToolStripMenuItem;
        private ToolStripMenuItem přepočítatVýsledkyToolStripMenuItem;

        #region Funkce
        private void InitForm()
        {
            ReadData();
        }

        /// <summary>
        /// Public so it can be called from outside to reload the grid. Each call rebinds the grid
        /// from a fresh query and updates which toolbar buttons are enabled.
        /// </summary>
        public void ReadData()
        {
            // Clearing the source first makes the next assignment a full rebind. The Reset it
            // raises is what dgData_DataBindingComplete waits for before it fills the computed
            // columns.
            dgData.DataSource = null;
            // Keeps only the designer's seven columns. With auto generation on, the grid would add
            // a column for every public property of DISCIPLINE.
            dgData.AutoGenerateColumns = false;
            dgData.DataSource = DisciplineBO.GetDisciplines(sportsGame);

            // Assumes GetDisciplines returns an IQueryable<DISCIPLINE>. Count() runs the query
            // again just to test for rows. With no rows, edit, delete and members are disabled on
            // the toolbar, while Refresh and New stay usable.
            if (dgData.DataSource == null || !(((IQueryable<DISCIPLINE>)dgData.DataSource).Count() > 0))
            {
                this.toolStripButtonEdit.Enabled = false;
                toolStripButtonDelete.Enabled = false;
                toolStripButtonMembers.Enabled = false;
            }
            else
            {
                this.toolStripButtonEdit.Enabled = true;
                toolStripButtonDelete.Enabled = true;
                toolStripButtonMembers.Enabled = true;
            }
        }

        #endregion
        private void dgData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditDiscipline();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditDiscipline();
        }

        /// <summary>
        /// Shared by double click, the Enter key, the edit button, the toolbar edit button and the
        /// context menu edit item. Nothing opens unless exactly one row passes IsOneRowSelected.
        /// </summary>
        private void EditDiscipline()
        {

            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                frmDisciplinesEdit_ver02 frm = new frmDisciplinesEdit_ver02(sportsGame, GridHelper.GetSeletedDataObject<DISCIPLINE>(dgData));
                // Registers the editor with this form through FormHelper.SetAutoRefres.
                // btnNew_Click makes the same call, but only after Show.
                FormHelper.SetAutoRefres(frm, this);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Built without a discipline, unlike EditDiscipline, so the editor receives only the
            // game.
            frmDisciplinesEdit_ver02 frm = new frmDisciplinesEdit_ver02(sportsGame);
            frm.MdiParent = MdiParent;
            frm.Show();
            FormHelper.SetAutoRefres(frm, this);
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reached from the footer button, the toolbar Members button and the context menu. The
        /// form to open is left to DisciplineHelper.
        /// </summary>
        private void btnDisciplineMembers_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                DISCIPLINE discipline = GridHelper.GetSeletedDataObject<DISCIPLINE>(dgData);

                DisciplineHelper.ShowDisciplineMembersForm(discipline);
            }
        }

        /// <summary>
        /// Runs only on a Reset, which ReadData's rebind raises. Status, MemberShip, DisciplineType
        /// and CategoryGroupName have no DataPropertyName, so their text is written here row by
        /// row.
        /// </summary>
        private void dgData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                
                foreach (DataGridViewRow row in dgData.Rows)
                {
                    DISCIPLINE discipline = (DISCIPLINE)row.DataBoundItem;
                    // Any Status other than 0 reads as active: for example, 0 shows "Neaktivní"
                    // and 2 shows "Aktivní". Reading .Value requires Status, and the type's
                    // Members, to hold a value.
                    row.Cells["Status"].Value = discipline.Status.Value == 0 ? "Neaktivní" : "Aktivní";
                    row.Cells["MemberShip"].Value = EnumHelper.TranslateDisciplineMemberShip(discipline.DISCIPLINE_TYPE.Members.Value);
                    // Each row's discipline needs a DISCIPLINE_TYPE, and that type needs a
                    // CATEGORY_GROUP, for these lookups to succeed.
                    row.Cells["DisciplineType"].Value = discipline.DISCIPLINE_TYPE.Name;
                    row.Cells["CategoryGroupName"].Value = discipline.DISCIPLINE_TYPE.CATEGORY_GROUP.Name;
                }
            }
        }

        private void dgData_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            GridHelper.ContextMenuNeeded(dgData, contextMenuStrip, e);
        }

        /// <summary>
        /// The delete confirmation comes before the selection check, so the user can confirm and
        /// then be stopped by IsOneRowSelected. After a successful delete the grid is reloaded. Any
        /// exception is shown by MsgHelper and the list is left as it was.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MsgHelper.ConfirmDelete())
            {
                if (GridHelper.IsOneRowSelected(dgData, true))
                {
                    try
                    {
                        DisciplineBO.Delete(GridHelper.GetSeletedDataObject<DISCIPLINE>(dgData));
                        MsgHelper.DeletedMessage();
                        ReadData();
                    }
                    catch (Exception ex)
                    {
                        MsgHelper.ErrorMessage(ex);
                    }
                }
            }
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            ReadData();
        }

        /// <summary>
        /// Detaches the menu from the grid once it closes. It appears again only if it is assigned
        /// once more, through the right-click wiring set up in the constructor or through
        /// ContextMenuNeeded.
        /// </summary>
        private void contextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            dgData.ContextMenuStrip = null;
        }

        /// <summary>
        /// Chooses a start-list print object from the discipline type's Members value. The report
        /// form receives it through Print before it is shown.
        /// </summary>
        private void tiskStartovniListinyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                DISCIPLINE discipline = GridHelper.GetSeletedDataObject<DISCIPLINE>(dgData);

                IPrintObject printobject = null;
                // Members must hold a value for the cast. Team and PersonTeam share the team start
                // list, and any other value prints nothing.
                switch ((DisciplineMembersEnum)discipline.DISCIPLINE_TYPE.Members)
                {
                    case DisciplineMembersEnum.Person:
                        printobject = new StartListPersonsPO(discipline);
                        break;
                    case DisciplineMembersEnum.Team:
                    case DisciplineMembersEnum.PersonTeam:
                        printobject = new StartListTeamPO(discipline);
                        break;
                    default:
                        printobject = null;
                        break;
                }

                if (printobject != null)
                {
                    frmPrinter frm = new frmPrinter();
                    frm.Print(printobject);
                    frm.MdiParent = MdiParent;
                    frm.Show();


                }
            }
        }

        /// <summary>
        /// Same branching as the start list, with the result-list print objects. Team and
        /// PersonTeam share the team list, and any other Members value prints nothing.
        /// </summary>
        private void tiskVysledkoveListinyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                DISCIPLINE discipline = GridHelper.GetSeletedDataObject<DISCIPLINE>(dgData);

                IPrintObject printobject = null;
                switch ((DisciplineMembersEnum)discipline.DISCIPLINE_TYPE.Members)
                {
                    case DisciplineMembersEnum.Person:
                        printobject = new ResultListPersonsPO(discipline);
                        break;
                    case DisciplineMembersEnum.Team:
                    case DisciplineMembersEnum.PersonTeam:
                        printobject = new ResultListTeamPO(discipline);
                        break;
                    default:
                        printobject = null;
                        break;
                }

                


                if (printobject != null)
                {
                    frmPrinter frm = new frmPrinter();
                    frm.Print(printobject);

                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Opens the score form with the list that matches the discipline's members. Person
        /// disciplines get the sportsmen returned by fce_GetAllSportsmanForDiscipline, keeping only
        /// rows where DiscMembId has a value; for example, a sportsman whose DiscMembId is null is
        /// left out. Any other Members value opens nothing.
        /// </summary>
        private void vysledkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                DISCIPLINE discipline = GridHelper.GetSeletedDataObject<DISCIPLINE>(dgData);

                frmScore frm = null;
                switch ((DisciplineMembersEnum)discipline.DISCIPLINE_TYPE.Members)
                {
                    case DisciplineMembersEnum.Person:
                        frm = new frmScore(discipline, DBContextHelper.DataContext.fce_GetAllSportsmanForDiscipline(discipline.ID).Where(c => c.DiscMembId.HasValue).ToList());
                        break;
                    case DisciplineMembersEnum.PersonTeam:
                    case DisciplineMembersEnum.Team:
                        // PersonTeam disciplines are scored per team, the same as Team.
                        frm = new frmScore(discipline, TeamBO.GetAllTeams(discipline).ToList());
                        break;
                    default:
                        break;
                }

                if (frm != null)
                {
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Enter opens the editor for the current row.
        /// </summary>
        private void dgData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                EditDiscipline();
                // Stops the grid's own Enter handling, which would otherwise move the selection to
                // the next row.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Opens the type editor for the selected discipline's DISCIPLINE_TYPE. It passes
        /// Credentials.CurrentSportsGame, not this form's sportsGame field.
        /// </summary>
        private void typDisciplinyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                DISCIPLINE discipline = GridHelper.GetSeletedDataObject<DISCIPLINE>(dgData);

                frmDisciplineTypesEdit frmDTEdit = new frmDisciplineTypesEdit(discipline.DISCIPLINE_TYPE, Credentials.CurrentSportsGame);
                frmDTEdit.MdiParent = this.MdiParent;
                frmDTEdit.Show();

            }
        }

        /// <summary>
        /// Asks for confirmation only after one row is selected. ScoreBO.RecalculatePoints then
        /// recalculates that discipline's points, and an info message confirms the recalculation.
        /// </summary>
        private void prepocitatVysledkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GridHelper.IsOneRowSelected(dgData, true))
            {
                if (MsgHelper.Confirmation("Opravdu přepočítat výsledky?"))
                {
                    DISCIPLINE discipline = GridHelper.GetSeletedDataObject<DISCIPLINE>(dgData);
                    ScoreBO.RecalculatePoints(discipline);
                    MsgHelper.InfoMessage("Přepočítáno");
                }

            }
        }
    }
}

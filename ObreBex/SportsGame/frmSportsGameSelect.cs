/*
 * Lists every sports game that the business object returns in a read-only, single-row grid and
 * lets the user pick one. The OK button and a double-click on a data row share one path: it stores
 * the row's bound item in SelectedSportsGame and sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using CoolFramework.Core.Helpers;

namespace ObreBex.SportsGame
{
    /// <summary>
    /// Výběr sportovních her, se kterými se bude pracovat
    /// </summary>
    public partial class frmSportsGameSelect : Form
    {
        public SPORTSGAME SelectedSportsGame { get; private set; }

        public frmSportsGameSelect()
        {
            InitializeComponent();
            SportsGameBO sbo = new SportsGameBO(DBContextHelper.DataContext);
            // The columns are declared in the designer and bind by DataPropertyName. Without this
            // line the grid would also add a column of its own for every property.
            dgSportGames.AutoGenerateColumns = false;
            dgSportGames.DataSource = sbo.FindAllSportsGames();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgSportGames.SelectedRows.Count == 0)
            {
                MsgHelper.WarningMessage("Nejsou vybrány hry");
                return;
            }
            // The cast holds because the grid's DataSource is the list of SPORTSGAME objects set
            // in the constructor.
            SelectedSportsGame = (SPORTSGAME)dgSportGames.SelectedRows[0].DataBoundItem;
            DialogResult = DialogResult.OK;
        }

        private void dgSportGames_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was double-clicked, so no selection is
            // attempted.
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }
    }
}

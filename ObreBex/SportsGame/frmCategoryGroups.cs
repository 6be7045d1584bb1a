/*
 * Lists the category groups of one sports game in a grid sorted by name, and lets the user open an
 * editor for a new or the selected group, or delete a group. Each editor is opened under the same
 * MDI parent and tied to this form through FormHelper.SetAutoRefres; ReadData is the public reload
 * that rebinds the grid and enables Edit and Delete only when rows exist. Deleting refuses the
 * default group and any group still referenced by discipline types or print lists. Otherwise it
 * removes the group's sportsman-category links, its categories and the group in one transaction,
 * then reloads the grid.
 */
using System;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.BusinessLogic.Helpers;
using CoolFramework.Core.Helpers;

namespace ObreBex.SportsGame {
    /// <summary>
    /// Seznam skupin kategorií sportovních her
    /// </summary>
    public partial class frmCategoryGroups : Form, IRefreshableClient {
        /// <summary>
        /// The game whose groups are listed; set once here and passed to every editor opened from
        /// this form.
        /// </summary>
        private SPORTSGAME sportsGame;

        public frmCategoryGroups(SPORTSGAME sportsGame) {
            InitializeComponent();
            this.sportsGame = sportsGame;
            lblSportsGameName.Text = sportsGame.Name;
            // Only the columns defined in the designer are shown.
            dgData.AutoGenerateColumns = false;
            ReadData();
        }

        public void ReadData() {
            dgData.DataSource = null;
            // The query result is copied into a list, so the grid binds to a fixed snapshot until
            // the next ReadData.
            dgData.DataSource = CategoryGroupBO.GetCategoryGroups(sportsGame).OrderBy(cg => cg.Name).ToList();

            // Edit and Delete are disabled on an empty list; their handlers still check for
            // exactly one selected row.
            bool any = dgData.Rows.Count > 0;
            toolStripButtonEdit.Enabled = any;
            toolStripButtonDelete.Enabled = any;
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e) {
            ReadData();
        }

        private void toolStripButtonNew_Click(object sender, EventArgs e) {
            frmCategoryGroupsEdit frm = new frmCategoryGroupsEdit(sportsGame);
            frm.MdiParent = MdiParent;
            FormHelper.SetAutoRefres(frm, this);
            frm.Show();
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e) {
            if (GridHelper.IsOneRowSelected(dgData, true)) {
                frmCategoryGroupsEdit frm = new frmCategoryGroupsEdit(sportsGame, GridHelper.GetSeletedDataObject<CATEGORY_GROUP>(dgData));
                frm.MdiParent = MdiParent;
                FormHelper.SetAutoRefres(frm, this);
                frm.Show();
            }
        }

        private void dgData_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // RowIndex is -1 for a header cell, so double-clicking a column header does not open
            // the editor.
            if (e.RowIndex >= 0) toolStripButtonEdit_Click(sender, e);
        }

        /// <summary>
        /// Smaže skupinu i s jejími kategoriemi; výchozí a používanou skupinu smazat nelze
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e) {
            if (!GridHelper.IsOneRowSelected(dgData, true)) return;

            CATEGORY_GROUP categoryGroup = GridHelper.GetSeletedDataObject<CATEGORY_GROUP>(dgData);
            if (categoryGroup.IsDefault) {
                MsgHelper.WarningMessage("Výchozí skupinu kategorií nelze smazat");
                return;
            }
            // Read from the database: the cached sets of a group made in this run are empty.
            ObreBex.Core.DBDataContext dc = DBContextHelper.DataContext;
            // Either kind of reference blocks deletion, and the check runs before the confirmation
            // dialog, so the user is never asked to confirm a delete that would be refused.
            if (dc.DISCIPLINE_TYPEs.Any(dt => dt.CATEGORY_GROUP_ID == categoryGroup.ID) || dc.PRINTLISTs.Any(pl => pl.CATEGORY_GROUP_ID == categoryGroup.ID)) {
                MsgHelper.WarningMessage("Skupinu kategorií používají typy disciplín nebo výsledkové listiny, nelze ji smazat");
                return;
            }
            if (!MsgHelper.ConfirmDelete()) return;

            try {
                // If SubmitChanges throws, Complete is never reached and the scope rolls back all
                // the queued deletes; the catch below then shows the error.
                using (TransactionScope transaction = new TransactionScope()) {
                    var categories = CategoryBO.GetCategories(categoryGroup).ToList();
                    // Each category's sportsman links are queued for deletion alongside the
                    // categories and the group, and all of them go in the single SubmitChanges.
                    foreach (CATEGORY category in categories)
                        dc.SPORTSMAN_CATEGORies.DeleteAllOnSubmit(dc.SPORTSMAN_CATEGORies.Where(sc => sc.CATEGORY_ID == category.ID));
                    dc.CATEGORies.DeleteAllOnSubmit(categories);
                    dc.CATEGORY_GROUPs.DeleteOnSubmit(categoryGroup);
                    dc.SubmitChanges();
                    transaction.Complete();
                }
                MsgHelper.DeletedMessage();
            }
            catch (Exception ex) {
                MsgHelper.ErrorMessage(ex);
            }
            // Runs after both success and failure, so the grid reflects what the database now
            // holds.
            ReadData();
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }
    }
}

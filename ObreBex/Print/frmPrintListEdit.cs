/*
 * Lets the user create or edit a print report definition (PRINTLIST): its name, text,
 * individual-versus-expedition mode, number of positions, evaluation options, category group and a
 * flat checklist of disciplines. The constructor with a PRINTLIST fills the controls from it
 * through ReadData. The parameterless constructor leaves _PrintList null until the first save. The
 * discipline tree is rebuilt whenever category, gender or mode options change, and
 * checkedDisciplineCache carries checked discipline IDs across those rebuilds. Save writes the
 * report and replaces its discipline rows inside one TransactionScope, then notifies the master
 * form through RefreshForm and reloads the controls from the saved object.
 */
using ObreBex.BusinessLogic.Helpers;
using ObreBex.BusinessLogic.PrintObjects;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ObreBex.Core.BusinessLogic.Interfaces;
using CoolFramework.Core.Helpers;
using ObreBex.Core.Security;
using System.Transactions;
using ObreBex.Reports;


namespace ObreBex.Print
{
    public partial class frmPrintListEdit : Form, IRefreshableMaster
    {
        /// <summary>
        /// Per-node payload for treeView1: the discipline shown by the node and, once
        /// MarkSavedDisciplinesInTree has matched it, the stored PRINTLIST_DISCIPLINE row for that
        /// discipline.
        /// </summary>
        public class TagBag
        {
            private DISCIPLINE discipline;

            public DISCIPLINE Discipline
            {
                get { return discipline; }
                set { discipline = value; }
            }
        private PRINTLIST_DISCIPLINE printListDiscipline;

            public PRINTLIST_DISCIPLINE PrintListDiscipline
            {
                get { return printListDiscipline; }
                set { printListDiscipline = value; }
            }
        }

        #region Main
        #region FormHelper
        private FormHelper _FormHelper;
        #endregion FormHelper
        #region IRefreshable
        /// <summary>
        /// Raised after a successful save so the listing form can reload; it is skipped when no
        /// handler is attached.
        /// </summary>
        public event ObreBex.Core.BusinessLogic.Interfaces.Refreshable.RefresFormDelegate RefreshForm;
        #endregion IRefreshable

        /// <summary>
        /// The report being edited; it stays null for a new report until Save assigns the freshly
        /// saved object.
        /// </summary>
        private PRINTLIST _PrintList;
        private List<PRINTLIST_DISCIPLINE> _DeletedDisciplines = new List<PRINTLIST_DISCIPLINE>();

        /// <summary>
        /// IDs of disciplines the user has checked. ReadEmptyDisciplinesToTree re-checks matching
        /// nodes from this list after each rebuild. An ID stays here even when its discipline drops
        /// out of the current tree, but only nodes actually in the tree get saved.
        /// </summary>
        private List<int> checkedDisciplineCache = new List<int>();
        #endregion Main


        #region Constructors
        /// <summary>
        /// New-report path: _PrintList stays null and btnPrint keeps its designer state (disabled),
        /// so printing is possible only after the first save calls ReadData.
        /// </summary>
        public frmPrintListEdit()
        {
            InitializeComponent();

            _FormHelper = new FormHelper(this);

            InitData();
        }

        /// <summary>
        /// _PrintList is assigned before InitializeComponent and InitData, so ReadData can copy it
        /// into the controls right after the defaults are set.
        /// </summary>
        public frmPrintListEdit(PRINTLIST printList)
        {
            _PrintList = printList;

            InitializeComponent();

            _FormHelper = new FormHelper(this);

            InitData();
            ReadData();

        }
        #endregion Constructors

        #region Init Data
        /// <summary>
        /// Sets the defaults shared by both modes. Setting SelectedIndex to 0 on the combos raises
        /// their SelectedIndexChanged handlers, which set the enabled state of the groups and
        /// rebuild the tree.
        /// </summary>
        private void InitData()
        {
            _FormHelper.ComputeName("Nová sestava");

            cmbCategories.DataSource = CategoryGroupBO.GetCategoryGroups(Credentials.CurrentSportsGame);
            cmbEvaluate.SelectedIndex = 0;
            cmbIndividual.SelectedIndex = 0;
            cmbExpedtionCountType.SelectedIndex = 0;

            ReadEmptyDisciplinesToTree();
        }

        /// <summary>
        /// Clearing the nodes drops any PrintListDiscipline attached to them, so
        /// MarkSavedDisciplinesInTree must run after the last rebuild.
        /// </summary>
        private void ReadEmptyDisciplinesToTree()
        {
            treeView1.Nodes.Clear();

            IQueryable<DISCIPLINE> disciplines;
            // chkEvaluateGenderOnly is enabled only in individual mode. There, "gender only" loads
            // every discipline of the sports game; otherwise the list is limited to the selected
            // category group.
            if (chkEvaluateGenderOnly.Enabled)
            {
                if (chkEvaluateGenderOnly.Checked)
                {
                    disciplines = DisciplineBO.GetDisciplines(Credentials.CurrentSportsGame);
                }
                else
                {
                    disciplines = DisciplineBO.GetDisciplines(Credentials.CurrentSportsGame, (CATEGORY_GROUP)cmbCategories.SelectedItem);
                }
            }
            else
            {
                // Expedition mode: the list is filtered by category group only when category
                // evaluation is ticked; otherwise all disciplines of the sports game are shown.
                if (chkEvaluateCategory.Checked || cmbIndividual.SelectedIndex == 0)
                {
                    disciplines = DisciplineBO.GetDisciplines(Credentials.CurrentSportsGame, (CATEGORY_GROUP)cmbCategories.SelectedItem);
                }
                else
                {
                    disciplines = DisciplineBO.GetDisciplines(Credentials.CurrentSportsGame);
                }
            }
            foreach (DISCIPLINE d in disciplines)
            {
                TreeNode node = new TreeNode();
                node.Text = d.Name;
                node.Tag = new TagBag() { Discipline = d };
                // Restores the user's earlier choice; for example, a checked discipline with ID 5
                // stays checked after switching category group, as long as ID 5 is still listed.
                if (checkedDisciplineCache.Contains(d.ID))
                {
                    node.Checked = true;
                }
                treeView1.Nodes.Add(node);
            }
        }




        /// <summary>
        /// Copies the stored report into the controls. Several assignments raise change handlers
        /// that rebuild the tree, which is why the saved disciplines are marked only at the end.
        /// </summary>
        private void ReadData()
        {
            // Printing uses the stored _PrintList, so it is enabled only once a saved report is
            // loaded.
            btnPrint.Enabled = true;

            _FormHelper.ComputeName(_PrintList.Name);

            _DeletedDisciplines.Clear();

            // Clears the checks of the previously shown report so they are not carried into this
            // one.
            checkedDisciplineCache.Clear();

            this.txtName.Text = _PrintList.Name;
            this.txtDescription.Text = _PrintList.Description;
            cmbIndividual.SelectedIndex = (_PrintList.Individual ? 0 : 1);
            ntxtPositions.Value = _PrintList.FirstPositions;
            // Each radio button is set from a comparison with the stored value. When
            // AllDisciplineType has no value, all three end up unchecked.
            rbDiscAtleastOne.Checked = (_PrintList.AllDisciplineType.HasValue && _PrintList.AllDisciplineType.Value == (int)PrintListAllDisciplineTypeEnum.RequiredAtLeastOne);
            rbDiscAllDisciplines.Checked = (_PrintList.AllDisciplineType.HasValue && _PrintList.AllDisciplineType.Value == (int)PrintListAllDisciplineTypeEnum.RequiredAllDisciplines);
            rbDiscAllTypeDisciplines.Checked = (_PrintList.AllDisciplineType.HasValue && _PrintList.AllDisciplineType.Value == (int)PrintListAllDisciplineTypeEnum.RequiredAllDisciplineTypes);
            chkEvaluateGenderOnly.Checked = (_PrintList.EvaluateGenderOnly.HasValue && _PrintList.EvaluateGenderOnly.Value == true);
            cmbEvaluate.SelectedIndex = _PrintList.Evaluate;
            cmbExpedtionCountType.SelectedIndex = (_PrintList.AverageType.HasValue ? _PrintList.AverageType.Value : 0);
            txtNumExpeditionCount.Value = (_PrintList.AverageNum.HasValue ? _PrintList.AverageNum.Value : 0);
            // A null or 0 EvaluateCategory gives an unchecked box; any other value, such as 1,
            // checks it. This runs after cmbIndividual is set, overriding the value forced by
            // SetVisibilityForDisciplineType.
            chkEvaluateCategory.Checked = ((_PrintList.EvaluateCategory.HasValue ? _PrintList.EvaluateCategory.Value == 0 ? false : true : false));
            cmbCategories.SelectedValue = _PrintList.CATEGORY_GROUP_ID;
            // This call rebuilds the tree for the final option state. The marking that follows
            // then attaches the stored rows to the nodes that remain.
            SetVisibilityForGenderEvaluate();
            MarkSavedDisciplinesInTree(_PrintList);
        }

        /// <summary>
        /// For every node, looks up the stored rows with the same DISCIPLINE_ID, checks the node,
        /// keeps the first matching row in its TagBag and records the ID in the cache.
        /// </summary>
        private void MarkSavedDisciplinesInTree(PRINTLIST printList)
        {
            var savedDisciplines = PrintListDisciplinesBO.GetPrintListDisciplines(printList);

            foreach (TreeNode node in treeView1.Nodes)
            {
                var lDiscipline = ((TagBag)node.Tag).Discipline;
                var findedDisciplines = savedDisciplines.Where(s => s.DISCIPLINE_ID == lDiscipline.ID);

                if (findedDisciplines.Count() > 0)
                {
                    // oznacit uzel jako checknuty
                    node.Checked = true;

                    ((TagBag)node.Tag).PrintListDiscipline = findedDisciplines.First();

                    // Checking the node already raises AfterCheck, which may have added the ID;
                    // this guard keeps the cache free of duplicates.
                    if (!checkedDisciplineCache.Contains(lDiscipline.ID))
                        checkedDisciplineCache.Add(lDiscipline.ID);
                }

            }
        }
        #endregion Init Data

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Runs only when the name passes validation. ValidateEvaluate returns true, so the name is
        /// the only gate.
        /// </summary>
        private void Save()
        {
            if (ValidateName() && ValidateEvaluate())
            {
                // Without ts.Complete below, the transaction rolls back on dispose. An exception
                // anywhere inside therefore discards both the report and discipline changes and
                // leaves _PrintList untouched.
                using (TransactionScope ts = new TransactionScope())
                {
                    PRINTLIST save = BaseBO.GetForSave(_PrintList);

                    save.SPORTSGAME_ID = Credentials.CurrentSportsGame.ID;
                    save.CATEGORY_GROUP_ID = (int)cmbCategories.SelectedValue;
                    save.Name = txtName.Text;
                    save.Description = txtDescription.Text;
                    save.Individual = (cmbIndividual.SelectedIndex == 0 ? true : false);
                    save.Evaluate = cmbEvaluate.SelectedIndex;
                    save.EvaluateCategory = (chkEvaluateCategory.Checked ? 1 : 0);
                    save.FirstPositions = (int)ntxtPositions.Value;
                    save.AverageType = cmbExpedtionCountType.SelectedIndex;
                    save.AverageNum = ((int)txtNumExpeditionCount.Value);
                    // At most one radio button is checked. If none is, AllDisciplineType keeps
                    // whatever value the object from GetForSave carries.
                    if (rbDiscAtleastOne.Checked) save.AllDisciplineType = (int)PrintListAllDisciplineTypeEnum.RequiredAtLeastOne;
                    if (rbDiscAllDisciplines.Checked) save.AllDisciplineType = (int)PrintListAllDisciplineTypeEnum.RequiredAllDisciplines;
                    if (rbDiscAllTypeDisciplines.Checked) save.AllDisciplineType = (int)PrintListAllDisciplineTypeEnum.RequiredAllDisciplineTypes;
                    save.EvaluateGenderOnly = chkEvaluateGenderOnly.Checked;

                    save.Tsakt = DateTime.Now;

                    PrintListBO.Save(save);

                    // The discipline set is replaced as a whole rather than diffed: stored rows
                    // are removed, then every node checked in the tree is added again.
                    PrintListDisciplinesBO.RemovePrintListDisciplines(save);
                    PrintListDisciplinesBO.AddPrintListDisciplines(save, GetNewDisciplines());


                    ts.Complete();
                    _PrintList = save;
                }


                // Znovunacti data pri ulozeni (fatalni chyba v _PrintList)
                if (RefreshForm != null) RefreshForm();

                // InitData resets the combos and tree before ReadData reloads them from the saved
                // object, which also enables btnPrint for a new report.
                InitData();
                ReadData();

                MsgHelper.SaveOKMessage();
            }
        }

        /// <summary>
        /// Collects the discipline of each checked root node. The tree has no child nodes, so this
        /// covers every listed discipline.
        /// </summary>
        private List<DISCIPLINE> GetNewDisciplines()
        {
            List<DISCIPLINE> returnedDisciplines = new List<DISCIPLINE>();
            foreach (TreeNode node in treeView1.Nodes)
            {
                if (node.Checked && ((TagBag)node.Tag).Discipline != null)
                {
                    returnedDisciplines.Add(((TagBag)node.Tag).Discipline);
                }
            }

            return returnedDisciplines;
        }


        #region Validace
        private bool ValidateName()
        {
            return ValidatorHelper.RequiredField(txtName, errorProvider, "Zadejte název sestavy");
        }
        private bool ValidateEvaluate()
        {
            return true;
        }

        #endregion Validace

        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            ValidateName();
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps checkedDisciplineCache in step with the user's (or TreeViewMarkItems') checks so
        /// they survive tree rebuilds.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            DISCIPLINE selectedDiscipline = ((TagBag)e.Node.Tag).Discipline;

            if (e.Node.Checked)
            {
                if (!checkedDisciplineCache.Contains(selectedDiscipline.ID)) checkedDisciplineCache.Add(selectedDiscipline.ID);
            }
            else
            {
                if (checkedDisciplineCache.Contains(selectedDiscipline.ID)) checkedDisciplineCache.Remove(selectedDiscipline.ID);
            }
        }

        private void frmPrintListEdit_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Chooses the print object from the saved Individual flag, not from the current combo. The
        /// printer window opens as a child of this form's MDI parent.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (_PrintList.Individual)
            {
                // PrintObject
                PrintListIndividualPO printObject = new PrintListIndividualPO(_PrintList);
                // PrintForm
                frmPrinter frm = new frmPrinter();
                frm.Print(printObject);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                // PrintObject
                PrintListExpeditionPO printObject = new PrintListExpeditionPO(_PrintList);
                // PrintForm
                frmPrinter frm = new frmPrinter();
                frm.Print(printObject);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        private void cmbIndividual_Validating(object sender, CancelEventArgs e)
        {
            ValidateEvaluate();
        }

        private void cmbEvaluate_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void cmbCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReadEmptyDisciplinesToTree();
        }

        private void chkEvaluateCategory_CheckedChanged(object sender, EventArgs e)
        {
            SetVisibilityForEvaluateCategories(chkEvaluateCategory.Checked);

            ReadEmptyDisciplinesToTree();
        }

        private void SetVisibilityForEvaluateCategories(bool enableCategories)
        {
            cmbCategories.Enabled = enableCategories;
        }

        /// <summary>
        /// Index 0 (individuals) enables the individual options, forces and locks category
        /// evaluation and allows gender-only filtering. Expeditions do the reverse. Changing
        /// chkEvaluateCategory.Checked here raises its handler, which also rebuilds the tree.
        /// </summary>
        private void SetVisibilityForDisciplineType()
        {
            if (cmbIndividual.SelectedIndex == 0)
            {
                gbSportsman.Enabled = true;
                gbExpeditions.Enabled = false;
                chkEvaluateCategory.Enabled = false;
                chkEvaluateCategory.Checked = true;
                chkEvaluateGenderOnly.Enabled = true;
                SetVisibilityForEvaluateCategories(true);
            }
            else
            {
                gbSportsman.Enabled = false;
                gbExpeditions.Enabled = true;
                chkEvaluateCategory.Enabled = true;
                chkEvaluateCategory.Checked = false;
                chkEvaluateGenderOnly.Enabled = false;
                SetVisibilityForEvaluateCategories(false);
            }
        }

        /// <summary>
        /// Order matters: SetVisibilityForGenderEvaluate reads chkEvaluateGenderOnly.Enabled, which
        /// SetVisibilityForDisciplineType has just set.
        /// </summary>
        private void cmbIndividual_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetVisibilityForDisciplineType();
            SetVisibilityForGenderEvaluate();
        }

        private void cmbExpedtionCountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same condition as in cmbEvaluate_SelectedIndexChanged: the fixed member count is
            // editable only for the MinimumMembersFixed count type while evaluating by average,
            // not total points.
            txtNumExpeditionCount.Enabled = cmbExpedtionCountType.SelectedIndex == (int)PrintListAverageTypeEnum.MinimumMembersFixed && cmbEvaluate.SelectedIndex != (int)PrintListEvaluateEnum.TotalPoits;
        }

        private void cmbEvaluate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Total points need no member count, so both the count type and the count are
            // disabled.
            var disabled = cmbEvaluate.SelectedIndex == (int)PrintListEvaluateEnum.TotalPoits;
            cmbExpedtionCountType.Enabled = !disabled;
            txtNumExpeditionCount.Enabled = !disabled && cmbExpedtionCountType.SelectedIndex == (int)PrintListAverageTypeEnum.MinimumMembersFixed;
        }

        private void btnTreeSelectAll_Click(object sender, EventArgs e)
        {
            TreeViewMarkItems(true);
        }

        private void btnTreeUnselectAll_Click(object sender, EventArgs e)
        {
            TreeViewMarkItems(false);
        }

        /// <summary>
        /// Setting Checked on each node raises AfterCheck, so the cache is updated along with the
        /// tree.
        /// </summary>
        private void TreeViewMarkItems(bool markAsChecked)
        {
            foreach (TreeNode node in treeView1.Nodes)
            {
                node.Checked = markAsChecked;
            }
        }

        private void chkEvaluateGenderOnly_CheckedChanged(object sender, EventArgs e)
        {
            SetVisibilityForGenderEvaluate();
        }

        /// <summary>
        /// In individual mode, a ticked "gender only" disables the category combo, because the tree
        /// then lists all disciplines. The tree is rebuilt in every mode.
        /// </summary>
        private void SetVisibilityForGenderEvaluate()
        {
            if (chkEvaluateGenderOnly.Enabled)
            {
                SetVisibilityForEvaluateCategories(!chkEvaluateGenderOnly.Checked);
            }

            ReadEmptyDisciplinesToTree();
        }
    }
}

/*
 * Creates or edits a discipline of a sports game: its name, description, status, type and, through
 * ucCategories, its categories. While InitForm and ReadData fill the controls, _Loading keeps the
 * type combo handler from acting. A type change first detaches unsaved category objects built by
 * the control. For an existing discipline, DisciplineBO is then asked whether the change is
 * allowed, and the form either restores the old type or shows the chosen type's categories. Save
 * validates the input, checks the category rules for person types, refuses to switch off
 * categories that have entrants, and writes through the shared data context. Closing the form
 * detaches new categories and reverts unsaved category edits, and a successful save raises
 * RefreshForm.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using CoolFramework.Core.Helpers;
using CoolFramework.Core.Results;
using ObreBex.BusinessLogic.Helpers;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Discipline.Controls;

namespace ObreBex.Discipline
{
    public partial class frmDisciplinesEdit_ver02 : Form, IRefreshableMaster
    {
        private SPORTSGAME _SportsGame;
        private DISCIPLINE _Discipline;
        /// <summary>
        /// Kept so that ReadData can retitle the window after each save.
        /// </summary>
        private FormHelper _FormHelper;
        // Set while the form fills its controls, so the type combo does not rebuild categories.
        private bool _Loading;
        // The saved categories were unlocked for editing ("Upravit kategorie").
        private bool _CategoriesChanged;
        /// <summary>
        /// Holds the category IDs that were enabled at the last ReadData. Save compares against
        /// this list to find categories that were just switched off.
        /// </summary>
        private List<int> _EnabledBefore = new List<int>();

        #region Constructors
        /// <summary>
        /// Nová disciplína
        /// </summary>
        public frmDisciplinesEdit_ver02(SPORTSGAME sportsGame)
        {
            // _Discipline stays null here, and later code reads that as a new discipline: the type
            // always counts as changed and no change-of-type check is made.
            _SportsGame = sportsGame;
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// Editace disciplíny
        /// </summary>
        public frmDisciplinesEdit_ver02(SPORTSGAME sportsGame, DISCIPLINE discipline)
        {
            _SportsGame = sportsGame;
            _Discipline = discipline;
            InitializeComponent();
            InitForm();
            // ReadData must run after InitForm, because it selects from the combo list that
            // InitForm binds and uses _FormHelper.
            ReadData();
        }
        #endregion

        private void InitForm()
        {
            _Loading = true;
            _FormHelper = new FormHelper(this);
            _FormHelper.ComputeName("Nová disciplína");
            // Index 1 is "Aktivní" in the designer's item list, so new disciplines default to
            // active.
            cmbStatus.SelectedIndex = 1;
            cmbDisciplineType.DisplayMember = "Name";
            cmbDisciplineType.DataSource = new DisciplineTypeBO().GetDisciplineTypes(_SportsGame).ToList();
            // No type is preselected, so ValidateForm forces the user to choose one.
            cmbDisciplineType.SelectedIndex = -1;
            btnChangeCategories.Visible = false;
            _Loading = false;
        }

        private void ReadData()
        {
            _Loading = true;
            _FormHelper.ComputeName(_Discipline.Name);
            txtName.Text = _Discipline.Name;
            txtDescription.Text = _Discipline.Description;
            // Status 0 maps to index 0, and any other value maps to 1. Save writes the index back,
            // so a stored 2 becomes 1 after a save.
            cmbStatus.SelectedIndex = _Discipline.Status == 0 ? 0 : 1;
            cmbDisciplineType.SelectedItem = _Discipline.DISCIPLINE_TYPE;
            ucCategories.SetDisciplineType(_Discipline);
            // Categories can be unlocked for editing only when the type's members are persons.
            btnChangeCategories.Visible = _Discipline.DISCIPLINE_TYPE.Members.Value == (int)DisciplineMembersEnum.Person;
            _CategoriesChanged = false;
            _EnabledBefore = _Discipline.DISCIPLINE_CATEGORies.Where(c => c.Enabled).Select(c => c.CATEGORY_ID).ToList();
            _Loading = false;
        }

        private void cmbDisciplineType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Loading || cmbDisciplineType.SelectedItem == null)
                return;

            DISCIPLINE_TYPE type = (DISCIPLINE_TYPE)cmbDisciplineType.SelectedItem;
            // Unsaved category objects are detached before every branch, including when the change
            // is then refused.
            DetachNewCategories();
            if (_Discipline == null)
            {
                ucCategories.SetDisciplineType(type);
                return;
            }

            Result result = DisciplineBO.IsPossibleToChangeDisciplineType(_Discipline, type);
            if (!result.Status)
            {
                MsgHelper.WarningMessage(result.Description);
                // The old type is restored with _Loading set, so this handler does not run again
                // for the restore.
                _Loading = true;
                cmbDisciplineType.SelectedItem = _Discipline.DISCIPLINE_TYPE;
                _Loading = false;
            }
            else if (type == _Discipline.DISCIPLINE_TYPE)
            {
                // Going back to the saved type discards unlocked edits and shows the discipline's
                // stored categories again.
                RevertCategories();
                ucCategories.SetDisciplineType(_Discipline);
            }
            else
            {
                RevertCategories();
                ucCategories.SetDisciplineType(type);
            }
        }

        /// <summary>
        /// Unlocks the saved categories: the checkboxes then write straight into the discipline's
        /// DISCIPLINE_CATEGORy rows, which Save checks and Storno reverts.
        /// </summary>
        private void btnChangeCategories_Click(object sender, EventArgs e)
        {
            // Unlocking applies only while the combo shows the saved type.
            if (((DISCIPLINE_TYPE)cmbDisciplineType.SelectedItem) != _Discipline.DISCIPLINE_TYPE)
                return;

            _CategoriesChanged = true;
            ucCategories.EnableCategoryEditing();
        }

        /// <summary>
        /// The categories the control creates for a type hang on their CATEGORY, so the shared
        /// context would insert them at its next submit; unsaved ones are taken off.
        /// </summary>
        private void DetachNewCategories()
        {
            foreach (DisciplineCategoryWrapper wrapper in ucCategories.CategoryWrappers)
            {
                // A row with ID 0 and no DISCIPLINE was built by the control and never attached.
                // Saved rows, and rows already given a discipline, keep their CATEGORY.
                if (wrapper.DisciplineCategory.ID == 0 && wrapper.DisciplineCategory.DISCIPLINE == null)
                    wrapper.DisciplineCategory.CATEGORY = null;
            }
        }

        private void RevertCategories()
        {
            if (_Discipline != null && _CategoriesChanged)
            {
                // Reloads the database values for the discipline's category rows, which undoes the
                // checkbox changes. Clearing the flag makes a repeated call do nothing.
                DBContextHelper.DataContext.Refresh(RefreshMode.OverwriteCurrentValues, _Discipline.DISCIPLINE_CATEGORies);
                _CategoriesChanged = false;
            }
        }

        private bool ValidateForm()
        {
            // Both fields are always checked, so both errors can be shown at once.
            bool ok = ValidatorHelper.RequiredField(txtName, errorProvider1, "Zadejte název disciplíny");
            if (cmbDisciplineType.SelectedItem == null)
            {
                errorProvider1.SetError(cmbDisciplineType, "Zvolte typ disciplíny");
                ok = false;
            }
            else
            {
                errorProvider1.SetError(cmbDisciplineType, "");
            }
            return ok;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
            {
                MsgHelper.WarningMessage("Nelze uložit.\nNejsou splněny všechny podmínky nutné pro uložení.");
                return;
            }

            DISCIPLINE_TYPE type = (DISCIPLINE_TYPE)cmbDisciplineType.SelectedItem;
            bool typeChanged = _Discipline == null || _Discipline.DISCIPLINE_TYPE_ID != type.ID;

            // The category rules apply only to person types, and only when the categories were
            // rebuilt by a type change or unlocked for editing.
            if (type.Members.Value == (int)DisciplineMembersEnum.Person && (typeChanged || _CategoriesChanged))
            {
                if (!ucCategories.IsAtLeastOneSelected())
                {
                    MsgHelper.WarningMessage("Zvolte alespoň jednu kategorii.");
                    return;
                }
                if (!ucCategories.CheckMergedCategories())
                {
                    MsgHelper.WarningMessage("S jednou kategorií lze sloučit pouze jednu další kategorii.");
                    return;
                }
            }

            if (!typeChanged && _CategoriesChanged)
            {
                // If _EnabledBefore is {3, 5} and the user unchecks category 5, disabled becomes
                // {5}.
                int[] disabled = _EnabledBefore.Where(id => !_Discipline.DISCIPLINE_CATEGORies.First(c => c.CATEGORY_ID == id).Enabled).ToArray();
                if (!DisciplineCategoryBO.CheckDisciplineCategories(_Discipline, disabled).Status)
                {
                    MsgHelper.ErrorMessage("Nelze vypnout kategorii, ve které jsou přihlášeni sportovci.\nNejprve je z disciplíny odhlaste.");
                    // The rejected edits are undone and the saved categories are shown again.
                    RevertCategories();
                    ucCategories.SetDisciplineType(_Discipline);
                    return;
                }
            }

            try
            {
                DISCIPLINE discipline = BaseBO.GetForSave<DISCIPLINE>(_Discipline);
                discipline.Name = txtName.Text;
                discipline.Description = txtDescription.Text;
                discipline.Status = cmbStatus.SelectedIndex;
                discipline.SPORTSGAME_ID = _SportsGame.ID;
                discipline.Tsakt = DateTime.Now;
                if (typeChanged)
                {
                    if (_Discipline != null)
                    {
                        // When an existing discipline changes type, all of its old category rows
                        // are queued for deletion before the control attaches its new rows to the
                        // discipline.
                        DBContextHelper.DataContext.DISCIPLINE_CATEGORies.DeleteAllOnSubmit(_Discipline.DISCIPLINE_CATEGORies.ToList());
                    }
                    discipline.DISCIPLINE_TYPE = type;
                    ucCategories.SetDisciplineToDisciplineCategory(discipline);
                }
                // Merging is stored only for person types and is false for every other type.
                discipline.GroupSelectedCategories = type.Members.Value == (int)DisciplineMembersEnum.Person && ucCategories.IsSelectedCategoriesMerged;

                DisciplineBO.Save(discipline);
                // Later saves edit this object. ReadData resets _CategoriesChanged and
                // _EnabledBefore to the saved state.
                _Discipline = discipline;
                ReadData();
                MsgHelper.SaveOKMessage();
                if (RefreshForm != null) RefreshForm();
            }
            catch (Exception ex)
            {
                MsgHelper.ErrorMessage(ex);
            }
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDisciplinesEdit_ver02_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after a save. Detaching comes first so that a later
            // submit does not insert the control's unsaved rows, then any unlocked edits are
            // reverted.
            DetachNewCategories();
            RevertCategories();
        }

        #region IRefreshableMaster Members

        public event Refreshable.RefresFormDelegate RefreshForm;

        #endregion
    }
}

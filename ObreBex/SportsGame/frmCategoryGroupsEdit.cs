/*
 * Edits the category group of one sports game in eight fixed CategoryUC slots, each holding a sex,
 * an age range, a code and a name. The one-argument constructor leaves the slots editable for a
 * new group. The two-argument constructor loads an existing group and locks the slots, so saving
 * it writes only the group's own fields. Slots can be filled from app settings by
 * SetDefaultCategory or cleared by ResetCategory, and ValidateCategories checks them before
 * SaveCategory writes anything. A new group is inserted with its categories and the sportsmen's
 * assignments in one transaction, after which the form switches to the locked editing state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Interfaces;
using static ObreBex.Core.BusinessLogic.Interfaces.Refreshable;
using ObreBex.Core.BusinessLogic.Helpers;
using CoolFramework.Core.Helpers;
using CoolFramework.Core.Validation;
using System.Configuration;
using System.Transactions;

namespace ObreBex.SportsGame {
    /// <summary>
    /// Formulář pro editaci či vkládání kategorie skupiny
    /// </summary>
    public partial class frmCategoryGroupsEdit : Form, IRefreshableMaster {
        /// <summary>
        /// Raised after every successful save, in insert and edit mode alike, so a subscribed form
        /// can reload. It is null when nobody subscribed, hence the check before it fires.
        /// </summary>
        public event RefresFormDelegate RefreshForm;

        /// <summary>
        /// Game the new group is attached to when it is inserted; it is not read in edit mode.
        /// </summary>
        private SPORTSGAME sportsGame;
        /// <summary>
        /// The eight slots in display order; ShowData and SetDefaultCategoryEx fill them by index,
        /// so this order decides which slot gets which category.
        /// </summary>
        private CategoryUC[] categoryUC;
        /// <summary>
        /// Null while a new group is being created. SaveCategory tests it to choose insert or
        /// update, and sets it once an insert has committed.
        /// </summary>
        private CATEGORY_GROUP categoryGroup;

        /// <summary>
        /// Konstruktor pro vkládání nové kategorie skupiny
        /// </summary>
        /// <param name="sportsGame">aktuální sportovní hra</param>
        public frmCategoryGroupsEdit(SPORTSGAME sportsGame) {
            // Must run before FillUCCategoryArray, which builds the array from the designer
            // fields; they are null until InitializeComponent has run.
            InitializeComponent();
            this.sportsGame = sportsGame;

            FillUCCategoryArray(true);
        }
        
        /// <summary>
        /// Konstruktor pro editaci již existující kategorie skupiny dané sportovní hry
        /// </summary>
        /// <param name="sportsGame">aktuální sportovní hra</param>
        /// <param name="categoryGroup">editovaná skupina kategorií</param>
        public frmCategoryGroupsEdit(SPORTSGAME sportsGame, CATEGORY_GROUP categoryGroup) {
            InitializeComponent();
            this.sportsGame = sportsGame;
            this.categoryGroup = categoryGroup;

            // OverwriteCurrentValues reloads the group's row into the shared DataContext and drops
            // unsaved in-memory changes on that entity, so the form starts from the stored values.
            DBContextHelper.DataContext.Refresh(RefreshMode.OverwriteCurrentValues, categoryGroup);

            // Passing false locks the slots and the Reset and default buttons, because categories
            // of an existing group are not edited in this form.
            FillUCCategoryArray(false);
            ShowData();
        }
                
        /// <summary>
        /// Zobrazení dat zvolené kategorie skupiny
        /// </summary>
        private void ShowData() {
            txtCategoryName.Text = categoryGroup.Name;
            chkDefault.Checked = categoryGroup.IsDefault;
            chkDefault.Enabled = false;

            // Categories fill the slots from index 0 in the order GetCategories returns them.
            // Slots past the last category keep the state left by the designer and
            // FillUCCategoryArray. A ninth category would index past the end of the array.
            Int32 i = 0;
            DBContextHelper.DataContext.Refresh(RefreshMode.OverwriteCurrentValues, categoryGroup);
            foreach (CATEGORY cat in CategoryBO.GetCategories(categoryGroup)) {
                categoryUC[i].InitData(cat);
                i++;
            }
        }

        /// <summary>
        /// Nastaví UC kategorie do pole
        /// </summary>
        /// <param name="enabled">příznak enabled kategorie</param>
        private void FillUCCategoryArray(Boolean enabled) {
            // Rebuilt on every call, so calling it again after an insert only re-applies the
            // enabled flag to the same eight controls.
            categoryUC = new CategoryUC[] { categoryUC1, categoryUC2, categoryUC3, categoryUC4, 
                                            categoryUC5, categoryUC6, categoryUC7, categoryUC8 };

            foreach (CategoryUC c in this.categoryUC) {
                c.IsEnabled = enabled;
                // Each control receives the whole array, itself included.
                c.SetOtherCategories(categoryUC);

                c.Name = "";
                this.btnReset.Enabled = enabled;
                this.btnSetDefault.Enabled = enabled;
            }
        }

        #region --== Storno a reset ==-------
        /// <summary>
        /// Zrušení editace a zavření formuláře
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Tlačítko výchozí nastavení kategorií
        /// </summary>
        private void btnSetDefault_Click(object sender, EventArgs e) {
            if (MsgHelper.Confirmation("Opravdu nastavit výchozí hodnoty všech položek?")) {
                SetDefaultCategory();
            }
        }

        /// <summary>
        /// Nastaví výchozí stav kategorií
        /// </summary>
        private void SetDefaultCategory() {
            // Reset comes first, so slots that the defaults do not cover end up cleared and
            // unselected.
            ResetCategory();
            try {
                // Years settings are ';'-separated age boundaries. Text settings are "code;name":
                // code takes {0} as the ordinal of the category, and name takes {0} as FromAge and
                // {1} as ToAge.
                string txtDefaultM_Years = ConfigurationManager.AppSettings["DEFAULT_CATEGORY_M_Years"];
                string txtDefaultM_CodeName = ConfigurationManager.AppSettings["DEFAULT_CATEGORY_M_Text"];
                string txtDefaultW_Years = ConfigurationManager.AppSettings["DEFAULT_CATEGORY_W_Years"];
                string txtDefaultW_CodeName = ConfigurationManager.AppSettings["DEFAULT_CATEGORY_W_Text"];

                string[] txtDefaultM_Years_arr;
                string txtDefaultM_Text_arr_code = "", txtDefaultM_Text_arr_name = "";
                // A missing or blank setting falls back to the built-in boundaries and formats
                // below.
                if (txtDefaultM_Years != null && txtDefaultM_Years.Trim() != "") {
                    txtDefaultM_Years_arr = txtDefaultM_Years.Trim().Split(';');
                }
                else {
                    txtDefaultM_Years_arr = new string[] { "0", "35", "45", "100" };
                }

                if (txtDefaultM_CodeName != null && txtDefaultM_CodeName.Trim() != "") {
                    // A Text setting without a ';' throws at index 1, which lands in the catch
                    // below.
                    txtDefaultM_Text_arr_code = txtDefaultM_CodeName.Trim().Split(';')[0];
                    txtDefaultM_Text_arr_name = txtDefaultM_CodeName.Trim().Split(';')[1];
                }
                else {
                    txtDefaultM_Text_arr_code = "M{0}";
                    txtDefaultM_Text_arr_name = "Muži: {0} - {1}";
                }
                // Male categories start at slot 0.
                SetDefaultCategoryEx(Sex.Male, txtDefaultM_Years_arr, 0, txtDefaultM_Text_arr_code, txtDefaultM_Text_arr_name);

                string[] txtDefaultW_Years_arr;
                string txtDefaultW_Text_arr_code = "", txtDefaultW_Text_arr_name = "";
                if (txtDefaultW_Years != null && txtDefaultW_Years.Trim() != "") {
                    txtDefaultW_Years_arr = txtDefaultW_Years.Trim().Split(';');
                }
                else {
                    txtDefaultW_Years_arr = new string[] { "0", "30", "40", "100" };
                }

                if (txtDefaultW_CodeName != null && txtDefaultW_CodeName.Trim() != "") {
                    txtDefaultW_Text_arr_code = txtDefaultW_CodeName.Trim().Split(';')[0];
                    txtDefaultW_Text_arr_name = txtDefaultW_CodeName.Trim().Split(';')[1];
                }
                else {
                    txtDefaultW_Text_arr_code = "Z{0}";
                    txtDefaultW_Text_arr_name = "Ženy: {0} - {1}";
                }
                // Women start right after the men: N male boundaries give N-1 male slots. With the
                // built-in four male boundaries, women go into slots 3, 4 and 5.
                SetDefaultCategoryEx(Sex.Female, txtDefaultW_Years_arr, txtDefaultM_Years_arr.Length - 1, txtDefaultW_Text_arr_code, txtDefaultW_Text_arr_name);

                if (txtDefaultM_Years_arr.Length == 0 && txtDefaultW_Years_arr.Length == 0) {
                    MsgHelper.WarningMessage("Výchozí konfigurace nebyla nalezena");
                }
            }
            catch (Exception ex) {
                // Any failure, such as a non-numeric boundary or more slots than the eight
                // available, leaves no half-filled defaults, because the slots are reset again.
                MsgHelper.ErrorMessage("Chyba při načítání výchozí konfigurace.\n({0})", ex.Message);
                ResetCategory();
            }
        }

        /// <summary>
        /// Nastaví výchozí stav kategorií
        /// </summary>
        private void SetDefaultCategoryEx(Sex sex, String[] years, int position, String code, String name) {
            // Each consecutive pair of boundaries makes one slot, and j (from 1) doubles as the
            // code number. For 0;35;45;100 with M{0}: j=1 gives 0-34 and M1, j=2 gives 35-44 and
            // M2, j=3 gives 45-100 and M3. A boundary of exactly 100 is kept as it is; any other
            // upper boundary is lowered by 1, so adjacent ranges do not overlap.
            for (int i = position, j = 1; j < years.Length; i++, j++) {
                categoryUC[i].IsEnabled = true;
                categoryUC[i].IsSelected = true;
                categoryUC[i].ForSex = sex;
                categoryUC[i].FromAge = int.Parse(years[j - 1]);
                categoryUC[i].ToAge = (int.Parse(years[j]) == 100) ? 100 : int.Parse(years[j]) - 1;
                categoryUC[i].Name = String.Format(name, categoryUC[i].FromAge, categoryUC[i].ToAge);
                categoryUC[i].Code = String.Format(code, j.ToString());
            }
        }

        /// <summary>
        /// Tlačítko reset kategorií
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            if (MsgHelper.Confirmation("Opravdu provést reset všech položek?")) {
                ResetCategory();
            }
        }

        /// <summary>
        /// Provede reset kategorií, uakce
        /// </summary>
        private void ResetCategory() {
            // Unselecting matters as well as Reset: unselected slots are skipped by validation and
            // by GetCategoriesForInsert.
            foreach (CategoryUC c in categoryUC) {
                c.Reset();
                c.IsSelected = false;
            }
        }
        #endregion

        #region --== Uložení ==--------
        /// <summary>
        /// Uložení kategorie
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            // The extra warning appears only when creating a group, since the categories of a
            // saved group are locked afterwards.
            if (MsgHelper.Confirmation("Opravdu uložit kategorie?" +
                                        ((categoryGroup == null)
                                        ? "\nNastavení kategorií již nepůjde změnit!" : ""))) {
                SaveCategory();
            }
        }

        /// <summary>
        /// Uložení kategorií
        /// </summary>
        private void SaveCategory() {
            try {
                // Both checks are called before the &&, so the name and the slot errors are all
                // marked in one pass.
                bool validOK1 = ValidateName();
                bool validOK2 = ValidateCategories();

                if (validOK1 && validOK2) {
                    if (categoryGroup == null) {
                        // The new group goes into the field only once it is saved with its
                        // categories and sportsmen, so a save that fails is repeated as an insert.
                        CATEGORY_GROUP newGroup = new CATEGORY_GROUP();

                        newGroup.SPORTSGAME = sportsGame;
                        newGroup.Name = txtCategoryName.Text;
                        newGroup.IsDefault = chkDefault.Checked;
                        newGroup.Tsakt = DateTime.Now;

                        using (TransactionScope transaction = new TransactionScope()) {
                            // Vložení skupiny kategorií
                            DBContextHelper.DataContext.CATEGORY_GROUPs.InsertOnSubmit(newGroup);
                            // This first submit gives newGroup.ID its stored value before
                            // GetCategoriesForInsert copies that ID into each category.
                            DBContextHelper.DataContext.SubmitChanges();
                            // Vložení kategorií
                            DBContextHelper.DataContext.CATEGORies.InsertAllOnSubmit(GetCategoriesForInsert(newGroup));
                            DBContextHelper.DataContext.SubmitChanges();

                            // Zařazení sportovců do kategorie, in the same transaction, so a failure
                            // leaves neither the group nor its assignments.
                            foreach (SPORTSMAN sp in SportsmanBO.GetAllSportsmans()) {
                                SportsmanBO.AddToNewCategory(sp, newGroup);
                            }
                            DBContextHelper.DataContext.SubmitChanges();
                            // Complete lets the scope commit on dispose. Leaving the using block
                            // without it, for example through an exception, rolls back the group,
                            // the categories and the assignments together.
                            transaction.Complete();
                        }
                        // Only after the commit does the form switch to edit mode. It then locks
                        // the slots and reloads them from the database, so they show what was
                        // actually stored.
                        categoryGroup = newGroup;

                        FillUCCategoryArray(false);
                        ShowData();
                    }
                    else {
                        // In edit mode only the group's fields are written; the slot contents are
                        // not saved.
                        using (TransactionScope transaction = new TransactionScope()) {
                            // Update skupiny kategorií
                            categoryGroup.Name = txtCategoryName.Text;
                            categoryGroup.IsDefault = chkDefault.Checked;
                            categoryGroup.Tsakt = DateTime.Now;

                            DBContextHelper.DataContext.SubmitChanges();

                            transaction.Complete();
                        }
                    }
                    if (RefreshForm != null) RefreshForm();
                    MsgHelper.SaveOKMessage();
                }
                else {
                    // The message lists every check that failed; the individual controls are
                    // already marked by errorProvider.
                    String msg = "Chyba při ukládání";
                    if (!validOK1)
                        msg += "\n - Nezadáno jméno kategorie";
                    if (!validOK2)
                        msg += "\n - Chyba hodnot kategorií";

                    MsgHelper.WarningMessage(msg);
                }
            }
            catch (Exception ex) {
                MsgHelper.ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Vrací kategorie získané z UC, které je nutné aktualizovat
        /// </summary>
        /// <returns></returns>
        private List<CATEGORY> GetCategoriesForUpdate() {
            // Collects the categories built by GetCategory from the selected slots, without
            // setting a group ID on them.
            List<CATEGORY> categoriesForUpdate = new List<CATEGORY>();
            CATEGORY category;

            foreach (CategoryUC c in categoryUC) {
                if (c.IsSelected) {
                    category = c.GetCategory();
                    categoriesForUpdate.Add(category);
                }
            }
            return categoriesForUpdate;
        }

        /// <summary>
        /// Vrací kategorie získané z UC, které je nutné vložit
        /// </summary>
        /// <returns></returns>
        private List<CATEGORY> GetCategoriesForInsert(CATEGORY_GROUP categoryGroup) {
            List<CATEGORY> categoriesForInsert = new List<CATEGORY>();
            
            CATEGORY category;

            foreach (CategoryUC c in categoryUC) {
                if (c.IsSelected) {
                    category = c.GetCategory();
                    // Ties each new category to the group whose ID was assigned by the earlier
                    // submit.
                    category.CATEGORYGROUP_ID = categoryGroup.ID;                        
                    categoriesForInsert.Add(category);
                }
            }
            return categoriesForInsert;
        }
        #endregion

        #region --== Validace ==--------
        /// <summary>
        /// Validace jména "skupiny kategorií", musí být nějaké zadáno (nelze nechat prázdné)
        /// </summary>
        /// <returns>výsledek validace</returns>
        private bool ValidateName() {
            return ValidatorHelper.RequiredField(txtCategoryName, errorProvider, "Zadejte jméno kategorie");
        }

        /// <summary>
        /// Validace nastavení kategorií 
        /// - v seznamu kategorií nesmi být žádná mezera (přeskočení rozmezí věku)
        /// </summary>
        /// <returns></returns>
        private bool ValidateCategories() {
            // Checks run in order: at least one slot selected, each selected slot's own
            // ValidateControl, then for each sex a gapless chain starting at 0 and a total span
            // from 0 to 100. Unselected slots are ignored whatever their sex, and a sex with no
            // selected slots passes.
            bool vysl = true;

            if (this.categoryUC.Where(c => c.IsSelected == true).Count() == 0) {
                // The error is marked on the first slot only.
                errorProvider.SetError(categoryUC1, "Není zvolena žádná kategorie");
                vysl = false;
            }
            else {
                foreach (CategoryUC categoryUC in this.categoryUC) {
                    // continue keeps the failed slot's mark. Every other slot is cleared here,
                    // including a mark left on the first slot by an earlier no-selection error.
                    if (categoryUC.IsSelected && categoryUC.ValidateControl() == false) {
                        errorProvider.SetError(categoryUC, "Neprošlo validací");
                        vysl = false;
                        continue;
                    }
                    else
                        errorProvider.SetError(categoryUC, "");
                }

                // Sorted by FromAge, each slot must start at the previous ToAge+1, beginning at 0.
                // Example: 0-34, 35-44, 45-100 passes; 0-34 followed by 36-44 stops at the second
                // slot.
                int fAge = 0;
                foreach (CategoryUC categoryUC in this.categoryUC.
                            Where(c => c.IsSelected == true && c.ForSex == Sex.Male).
                            OrderBy(c => c.FromAge)) {
                    if (fAge != categoryUC.FromAge) {
                        errorProvider.SetError(categoryUC, "Nesouvisející řada věku u mužů");
                        vysl = false;
                        break;
                    }
                    else {
                        errorProvider.SetError(categoryUC, "");
                        fAge = categoryUC.ToAge + 1;
                    }
                }

                // pokud je zadaná první hodnota 0 and poslední 100 --> pak je dolní i horní mez pokryta
                if (vysl && this.categoryUC.Where(cat => cat.ForSex == Sex.Male && cat.IsSelected == true).Count() > 0) {
                    // pom1 is the lowest FromAge and pom2 the highest ToAge of the selected male
                    // slots. The filter leaves a single ForSex group, so First takes it. This
                    // block runs only while vysl is still true, so marks from earlier failures are
                    // kept.
                    int pom1 = this.categoryUC.Where(cat => cat.ForSex == Sex.Male && cat.IsSelected == true).
                                                GroupBy(cat => cat.ForSex).
                                                Select(gr => new { val = gr.Min(c => c.FromAge) }).First().val;
                    int pom2 = this.categoryUC.Where(cat => cat.ForSex == Sex.Male && cat.IsSelected == true).
                                                GroupBy(cat => cat.ForSex).
                                                Select(gr => new { val = gr.Max(c => c.ToAge) }).First().val;
                    // Success clears the marks on all selected male slots; failure marks every one
                    // of them.
                    if (pom1 == 0 && pom2 == 100) {
                        vysl = true;
                        foreach (CategoryUC categoryUC in this.categoryUC.
                                    Where(c => c.IsSelected == true && c.ForSex == Sex.Male).
                                    OrderBy(c => c.FromAge)) {
                            errorProvider.SetError(categoryUC, "");
                        }
                    }
                    else {
                        vysl = false;
                        foreach (CategoryUC categoryUC in this.categoryUC.
                                    Where(c => c.IsSelected == true && c.ForSex == Sex.Male).
                                    OrderBy(c => c.FromAge)) {
                            errorProvider.SetError(categoryUC, "Celkové věkové rozmezí mužů musí být od 1 do 100 let");
                        }
                    }
                }

                // fAge starts again at 0 so the female chain is checked on its own. This loop runs
                // even after a male failure, so both sexes can show marks at once.
                fAge = 0;
                foreach (CategoryUC categoryUC in this.categoryUC.
                                            Where(c => c.IsSelected == true && c.ForSex == Sex.Female).
                                            OrderBy(c => c.FromAge)) {
                    if (fAge != categoryUC.FromAge) {
                        errorProvider.SetError(categoryUC, "Nesouvisející řada věku žen");
                        vysl = false;
                        break;
                    }
                    else {
                        errorProvider.SetError(categoryUC, "");
                        fAge = categoryUC.ToAge + 1;
                    }
                }

                // pokud je zadaná první hodnota 0 and poslední 100 --> pak je dolní i horní mez pokryta
                if (vysl && this.categoryUC.Where(cat => cat.ForSex == Sex.Female && cat.IsSelected == true).Count() > 0) {
                    // The same span check for women. It is reached only while vysl is still true,
                    // so any earlier failure, male or female, skips it.
                    int pom1 = this.categoryUC.Where(cat => cat.ForSex == Sex.Female && cat.IsSelected == true).
                                                GroupBy(cat => cat.ForSex).
                                                Select(gr => new { val = gr.Min(c => c.FromAge) }).First().val;
                    int pom2 = this.categoryUC.Where(cat => cat.ForSex == Sex.Female && cat.IsSelected == true).
                                                GroupBy(cat => cat.ForSex).
                                                Select(gr => new { val = gr.Max(c => c.ToAge) }).First().val;
                    if (pom1 == 0 && pom2 == 100) {
                        vysl = true;
                        foreach (CategoryUC categoryUC in this.categoryUC.
                                    Where(c => c.IsSelected == true && c.ForSex == Sex.Female).
                                    OrderBy(c => c.FromAge)) {
                            errorProvider.SetError(categoryUC, "");
                        }
                    }
                    else {
                        vysl = false;
                        foreach (CategoryUC categoryUC in this.categoryUC.
                            Where(c => c.IsSelected == true && c.ForSex == Sex.Female).
                            OrderBy(c => c.FromAge)) {
                            errorProvider.SetError(categoryUC, "Celkové věkové rozmezí žen musí být od 1 do 100 let");
                        }
                    }
                }            
            }
            // True only if none of the checks above set vysl to false.
            return vysl;
        }
        #endregion
    }
}

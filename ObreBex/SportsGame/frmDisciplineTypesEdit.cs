/*
 * Edits one discipline type of a sports game: its name, description, category group, metric and
 * format, scale, evaluation mode, membership kind with member count, and a list of named tries.
 * The one-argument constructor starts with defaults. The other reloads the given entity from the
 * database and then calls ShowData, which needs InitForm to have filled the combo boxes first.
 * Changing the metric reloads the format list, and changing the try count adds or trims rows in
 * the tries grid. Saving validates the form, copies the controls into the entity, matches its try
 * records to the grid by position, stores everything through DisciplineTypeBO and then raises
 * RefreshForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.BusinessLogic.Helpers;
using CoolFramework.Core.Helpers;

namespace ObreBex.SportsGame {
    /// <summary>
    /// Nový typ disciplíny nebo editace existujícího (metrika, pokusy, členové)
    /// </summary>
    public partial class frmDisciplineTypesEdit : Form, IRefreshableMaster {
        /// <summary>
        /// Raised only after a successful save; it stays null when nothing listens.
        /// </summary>
        public event Refreshable.RefresFormDelegate RefreshForm;

        /// <summary>
        /// Number of entries in each enum combo; an item's index is the stored integer code, so
        /// items are added in code order and Save writes SelectedIndex directly.
        /// </summary>
        private const int MetricsCount = 3, EvaluateCount = 5, MembersKindCount = 3;
        private SPORTSGAME sportsGame;
        private DISCIPLINE_TYPE disciplineType;
        private FormHelper formHelper;

        /// <summary>
        /// Nový typ disciplíny
        /// </summary>
        public frmDisciplineTypesEdit(SPORTSGAME sportsGame) {
            InitializeComponent();
            this.sportsGame = sportsGame;
            InitForm();
            formHelper.ComputeName("Nový typ disciplíny");
        }

        /// <summary>
        /// Editace typu disciplíny
        /// </summary>
        public frmDisciplineTypesEdit(DISCIPLINE_TYPE disciplineType, SPORTSGAME sportsGame) {
            InitializeComponent();
            this.sportsGame = sportsGame;
            this.disciplineType = disciplineType;
            // Overwrites the shared context's cached copy with the database values, discarding any
            // unsaved changes held on that object.
            DBContextHelper.DataContext.Refresh(RefreshMode.OverwriteCurrentValues, disciplineType);
            InitForm();
            ShowData();
        }

        private void InitForm() {
            formHelper = new FormHelper(this);

            for (int i = 0; i < MetricsCount; i++) cmbMetric.Items.Add(EnumHelper.TranslateDisciplineMetrics(i));
            for (int i = 0; i < EvaluateCount; i++) cmbEvaluate.Items.Add(EnumHelper.TranslateDisciplineEvaluate(i));
            for (int i = 0; i < MembersKindCount; i++) cmbMembers.Items.Add(EnumHelper.TranslateDisciplineMemberShip(i));

            List<CATEGORY_GROUP> groups = CategoryGroupBO.GetCategoryGroups(sportsGame).OrderBy(cg => cg.Name).ToList();
            cmbCategoryGroup.DisplayMember = "Name";
            cmbCategoryGroup.ValueMember = "ID";
            cmbCategoryGroup.DataSource = groups;
            // Preselects the default group, or leaves no selection when no group is marked
            // default.
            cmbCategoryGroup.SelectedItem = groups.FirstOrDefault(cg => cg.IsDefault);

            // The format combo gets its DataSource only in cmbMetric_SelectedIndexChanged; these
            // members are set now so names show and SelectedValue matches by ID.
            cmbMetricFormat.DisplayMember = "Name";
            cmbMetricFormat.ValueMember = "ID";
            // The combo starts at -1, so this fires cmbMetric_SelectedIndexChanged and loads the
            // formats for metric 0.
            cmbMetric.SelectedIndex = 0;
            cmbEvaluate.SelectedIndex = 0;
            // Fires cmbMembers_SelectedIndexChanged, which disables the member count and sets it
            // to 1.
            cmbMembers.SelectedIndex = (int)DisciplineMembersEnum.Person;
            // Builds the single row that matches numTries' initial value of 1.
            SetTriesRows();
        }

        private void ShowData() {
            formHelper.ComputeName(disciplineType.Name);
            txtName.Text = disciplineType.Name;
            txtDescription.Text = disciplineType.Description;
            cmbCategoryGroup.SelectedValue = disciplineType.CATEGORY_GROUP_ID;
            // Must come before the format line: changing the metric rebinds the format list, which
            // would drop a format selected earlier.
            cmbMetric.SelectedIndex = disciplineType.Metric.GetValueOrDefault(0);
            if (disciplineType.METRIC_FORMAT_ID.HasValue) cmbMetricFormat.SelectedValue = disciplineType.METRIC_FORMAT_ID.Value;
            numScale.Value = disciplineType.Scale.GetValueOrDefault(0);
            cmbEvaluate.SelectedIndex = disciplineType.Evaluate.GetValueOrDefault(0);
            cmbMembers.SelectedIndex = disciplineType.Members.GetValueOrDefault((int)DisciplineMembersEnum.Person);
            // Clamped below at 1, the control's minimum.
            numMembersCount.Value = Math.Max(1, disciplineType.MembersCount.GetValueOrDefault(1));

            List<DISCIPLINE_TRy> tries = DisciplineTriesBO.GetTries(disciplineType).ToList();
            // A null Tries falls back to the number of stored try records, at least 1. Setting the
            // value fires SetTriesRows, so with three stored tries the grid has three rows before
            // their names are copied in.
            numTries.Value = Math.Max(1, disciplineType.Tries.GetValueOrDefault(tries.Count));
            // Stored tries beyond the grid's row count are not shown.
            for (int i = 0; i < tries.Count && i < dgTries.Rows.Count; i++)
                dgTries.Rows[i].Cells["TryName"].Value = tries[i].Name;
        }

        #region --== Události ==--------
        private void cmbMetric_SelectedIndexChanged(object sender, EventArgs e) {
            cmbMetricFormat.DataSource = MetricFormatBO.GetFormatsForMetrics(cmbMetric.SelectedIndex).ToList();
        }

        private void cmbMembers_SelectedIndexChanged(object sender, EventArgs e) {
            // Jednotlivci mají vždy jednoho člena
            bool team = cmbMembers.SelectedIndex != (int)ObreBex.Core.BusinessLogic.Enums.DisciplineMembersEnum.Person;
            // The count is editable only for non-person membership kinds.
            numMembersCount.Enabled = team;
            if (!team) numMembersCount.Value = 1;
        }

        private void numTries_ValueChanged(object sender, EventArgs e) {
            SetTriesRows();
        }

        /// <summary>
        /// Počet řádků názvů pokusů podle počtu pokusů; nové řádky dostanou název "N. pokus"
        /// </summary>
        private void SetTriesRows() {
            while (dgTries.Rows.Count > numTries.Value) dgTries.Rows.RemoveAt(dgTries.Rows.Count - 1);
            // Rows are removed from the end first, so lowering the count discards the last names.
            // Raising it from 2 to 4 adds rows numbered 3 and 4 with names "3. pokus" and "4.
            // pokus".
            while (dgTries.Rows.Count < numTries.Value) {
                int num = dgTries.Rows.Count + 1;
                dgTries.Rows.Add(num, num + ". pokus");
            }
        }

        private void btnStorno_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // Commits the cell being edited, so validation and Save see the text the user just
            // typed.
            dgTries.EndEdit();
            if (!ValidateForm()) {
                MsgHelper.WarningMessage("Chyba při ukládání, zkontrolujte označené položky");
                return;
            }
            try {
                Save();
                // Any exception in Save skips the refresh and the close, leaving the form open
                // with its values.
                if (RefreshForm != null) RefreshForm();
                MsgHelper.SaveOKMessage();
                Close();
            }
            catch (Exception ex) {
                MsgHelper.ErrorMessage(ex);
            }
        }
        #endregion

        #region --== Uložení ==--------
        private bool ValidateForm() {
            // The &= operator does not short-circuit, so every required field is checked and
            // marked at once.
            bool ok = ValidatorHelper.RequiredField(txtName, errorProvider, "Zadejte název typu disciplíny");
            ok &= ValidatorHelper.RequiredField(cmbCategoryGroup, errorProvider, "Zvolte skupinu kategorií");
            ok &= ValidatorHelper.RequiredField(cmbMetricFormat, errorProvider, "Zvolte formát metriky");

            // Convert.ToString turns a null cell into an empty string, so a blank or never-set
            // name fails; the error is shown on the whole grid.
            bool triesOK = dgTries.Rows.Cast<DataGridViewRow>().All(r => Convert.ToString(r.Cells["TryName"].Value).Trim() != "");
            errorProvider.SetError(dgTries, triesOK ? "" : "Zadejte názvy všech pokusů");
            return ok && triesOK;
        }

        private void Save() {
            if (disciplineType == null) {
                disciplineType = new DISCIPLINE_TYPE();
                disciplineType.SPORTSGAME_ID = sportsGame.ID;
            }
            disciplineType.Name = txtName.Text.Trim();
            disciplineType.Description = txtDescription.Text.Trim();
            // Assigning the related objects lets the data context set the foreign keys.
            disciplineType.CATEGORY_GROUP = (CATEGORY_GROUP)cmbCategoryGroup.SelectedItem;
            disciplineType.Metric = cmbMetric.SelectedIndex;
            disciplineType.METRIC_FORMAT = (METRIC_FORMAT)cmbMetricFormat.SelectedItem;
            disciplineType.Scale = (int)numScale.Value;
            disciplineType.Evaluate = cmbEvaluate.SelectedIndex;
            disciplineType.Members = cmbMembers.SelectedIndex;
            disciplineType.MembersCount = (int)numMembersCount.Value;
            // The row count equals numTries.Value, since SetTriesRows keeps the two in step.
            disciplineType.Tries = dgTries.Rows.Count;

            // Pokusy: existující se přejmenují, chybějící přidají, přebývající smažou
            List<DISCIPLINE_TRy> tries = disciplineType.ID == 0 ? new List<DISCIPLINE_TRy>() : DisciplineTriesBO.GetTries(disciplineType).ToList();
            for (int i = 0; i < dgTries.Rows.Count; i++) {
                string name = Convert.ToString(dgTries.Rows[i].Cells["TryName"].Value).Trim();
                if (i < tries.Count)
                    tries[i].Name = name;
                else
                    disciplineType.DISCIPLINE_TRies.Add(new DISCIPLINE_TRy { TryNum = i + 1, Name = name, Tsakt = DateTime.Now });
            }
            // Skip yields only records beyond the grid's count, so nothing is deleted when the
            // count stays the same or grows.
            DBContextHelper.DataContext.DISCIPLINE_TRies.DeleteAllOnSubmit(tries.Skip(dgTries.Rows.Count));

            // The try deletions above are queued on the shared DBContextHelper context, separately
            // from this call.
            new DisciplineTypeBO().Save(disciplineType);
        }
        #endregion
    }
}

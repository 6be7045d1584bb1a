/*
 * Creates a new sportsman or edits a given one. The parameterless constructor leaves the controls
 * empty, while the other stores the entity and fills the controls from it. Both fill the
 * expedition combo first. On save, the required fields are checked first, then the birth number.
 * The entity from BaseBO.GetForSave is then filled from the controls, its categories are set and
 * it is saved, and RefreshForm subscribers are told before the form closes. An exception while
 * saving is shown as an error message and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.Security;
using CoolFramework.Core.Helpers;
using CoolFramework.Core.Results;
using CoolFramework.Core.Validation;
using ObreBex.BusinessLogic.Helpers;

namespace ObreBex.SportsMens
{
    public partial class frmSportsmensEdit : Form, IRefreshableMaster
    {
        /// <summary>
        /// Null when the form was opened for a new sportsman, so ReadData must not run then; after
        /// a successful save it holds the saved entity.
        /// </summary>
        private SPORTSMAN _Sportsman;

        /// <summary>
        /// Nový sportovec
        /// </summary>
        public frmSportsmensEdit()
        {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// Editace sportovce
        /// </summary>
        public frmSportsmensEdit(SPORTSMAN sportsman)
        {
            _Sportsman = sportsman;
            InitializeComponent();
            InitForm();
            // ReadData runs after InitForm because setting cmbExpedition.SelectedValue can only
            // pick an item once the combo is bound to the expedition list.
            ReadData();
        }

        private void InitForm()
        {
            cmbExpedition.DisplayMember = "Name";
            cmbExpedition.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource, so the combo shows Name and
            // SelectedValue yields the ID that save casts to int; only expeditions of
            // Credentials.CurrentSportsGame are offered.
            cmbExpedition.DataSource = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame);
        }

        private void ReadData()
        {
            Text = "Editace sportovce";
            new FormHelper(this).ComputeName(_Sportsman.Surname + " " + _Sportsman.Name);
            txtName.Text = _Sportsman.Name;
            txtSurname.Text = _Sportsman.Surname;
            txtBirthNumber.Text = _Sportsman.BirthNumber;
            cmbExpedition.SelectedValue = _Sportsman.EXPEDITION_ID;
            txtCardNumber.Text = _Sportsman.CardNumber;
            txtStartNumber.Text = _Sportsman.StartNumber;
            txtPhone.Text = _Sportsman.Phone;
            txtMail.Text = _Sportsman.Mail;
            txtDescription.Text = _Sportsman.Description;
            chkActive.Checked = _Sportsman.IsActive;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & runs all three validators, so every empty field gets its
            // error mark at once, not just the first one.
            if (!(NameValidator() & SurnameValidator() & ExpeditionValidator()))
            {
                MsgHelper.WarningMessage("Nelze uložit.\nNejsou splněny všechny podmínky nutné pro uložení.");
                return;
            }

            if (!BirthNumberCheck().Status)
            {
                // The message shows whatever error errorProvider1 holds for txtBirthNumber after
                // BirthNumberCheck has run.
                MsgHelper.WarningMessage("Rodné číslo není platné: {0}", errorProvider1.GetError(txtBirthNumber));
                return;
            }

            try
            {
                // _Sportsman is passed as it stands, which is null for a new sportsman.
                SPORTSMAN sportsman = BaseBO.GetForSave<SPORTSMAN>(_Sportsman);
                sportsman.Name = txtName.Text.Trim();
                sportsman.Surname = txtSurname.Text.Trim();
                sportsman.BirthNumber = txtBirthNumber.Text.Trim();
                // With nothing selected SelectedValue is null and the cast throws, which the catch
                // below turns into an error message.
                sportsman.EXPEDITION_ID = (int)cmbExpedition.SelectedValue;
                sportsman.CardNumber = txtCardNumber.Text.Trim();
                sportsman.StartNumber = txtStartNumber.Text.Trim();
                sportsman.Phone = txtPhone.Text.Trim();
                sportsman.Mail = txtMail.Text.Trim();
                // Description is the only text stored untrimmed.
                sportsman.Description = txtDescription.Text;
                sportsman.IsActive = chkActive.Checked;
                sportsman.Tsakt = DateTime.Now;

                // Same order as the import: the default category first, then all groups.
                SportsmanBO.SetDefaultCategory(sportsman);
                SportsmanBO.ResetAllCategories(sportsman);
                // Save comes after both category steps, so the stored record carries the
                // categories they set.
                SportsmanBO.Save(sportsman);
                _Sportsman = sportsman;

                MsgHelper.SaveOKMessage();
                // RefreshForm is null when nobody subscribed, hence the check; the master is
                // refreshed before this form closes.
                if (RefreshForm != null) RefreshForm();
                this.Close();
            }
            catch (Exception ex)
            {
                MsgHelper.ErrorMessage(ex);
            }
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// e.Cancel is never set, so an invalid value only gets an error mark and focus can still
        /// leave the field.
        /// </summary>
        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            NameValidator();
        }

        private void txtSurname_Validating(object sender, CancelEventArgs e)
        {
            SurnameValidator();
        }

        private void txtBirthNumber_Validating(object sender, CancelEventArgs e)
        {
            BirthNumberCheck();
        }

        private bool NameValidator()
        {
            return ValidatorHelper.RequiredField(txtName, errorProvider1, "Zadejte jméno");
        }

        private bool SurnameValidator()
        {
            return ValidatorHelper.RequiredField(txtSurname, errorProvider1, "Zadejte příjmení");
        }

        private bool ExpeditionValidator()
        {
            return ValidatorHelper.RequiredField(cmbExpedition, errorProvider1, "Zvolte výpravu");
        }

        private Result<BirthNumber> BirthNumberCheck()
        {
            // The trimmed text is written back into the box, so the user sees the same value that
            // the validator checks.
            txtBirthNumber.Text = txtBirthNumber.Text.Trim();
            return ValidatorHelper.BirthNumber(txtBirthNumber, errorProvider1, "");
        }

        #region IRefreshableMaster Members

        public event Refreshable.RefresFormDelegate RefreshForm;

        #endregion
    }
}

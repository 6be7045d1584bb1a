/*
 * Creates or edits one expedition. With no argument, _Expedition stays null and a new record is
 * made; the other constructor loads the given expedition into the text boxes. Saving validates the
 * name and limit, gets the object to fill from ExpeditionBO.GetForSave, copies the trimmed fields
 * into it, saves it, raises RefreshForm and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using CoolFramework.Core.Helpers;
using ObreBex.BusinessLogic.Helpers;

namespace ObreBex.Expeditions
{
    public partial class frmExpeditionsEdit : Form, IRefreshableMaster
    {
        private EXPEDITION _Expedition;

        /// <summary>
        /// Nová výprava aktuálních sportovních her
        /// </summary>
        public frmExpeditionsEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Editace výpravy
        /// </summary>
        public frmExpeditionsEdit(EXPEDITION expedition)
        {
            // Holds the record being edited; on the new-record path it stays null until a save.
            _Expedition = expedition;
            InitializeComponent();
            Text = "Editace výpravy";
            new FormHelper(this).ComputeName(expedition.Name);
            txtName.Text = expedition.Name;
            txtShortCut.Text = expedition.ShortCut;
            txtCompany.Text = expedition.Company;
            txtLimit.Text = expedition.Limit.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & runs both validators, so an empty name and a limit of "abc"
            // are both marked at once instead of only the first.
            if (NameValidator() & LimitValidator())
            {
                try
                {
                    ExpeditionBO expeditionBO = new ExpeditionBO();
                    // GetForSave ties a new expedition to Credentials.CurrentSportsGame.
                    EXPEDITION expedition = expeditionBO.GetForSave(_Expedition);
                    expedition.Name = txtName.Text.Trim();
                    expedition.ShortCut = txtShortCut.Text.Trim();
                    expedition.Company = txtCompany.Text.Trim();
                    // Parse runs only after LimitValidator has passed; any exception it still
                    // throws is caught below and shown.
                    expedition.Limit = Int32.Parse(txtLimit.Text);
                    expeditionBO.Save(expedition);
                    // Keeps the saved object, so if a later step throws and the user saves again,
                    // GetForSave receives it instead of null.
                    _Expedition = expedition;

                    MsgHelper.SaveOKMessage();
                    if (RefreshForm != null) RefreshForm();
                    this.Close();
                }
                catch (Exception ex)
                {
                    MsgHelper.ErrorMessage(ex);
                }
            }
            else
            {
                MsgHelper.WarningMessage("Nelze uložit.\nNejsou splněny všechny podmínky nutné pro uložení.");
            }
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            // btnStorno has CausesValidation turned off, so closing skips the field checks.
            this.Close();
        }

        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            // The result is ignored and e.Cancel is never set, so focus can leave an invalid field
            // and only the error mark is shown.
            NameValidator();
        }

        private void txtLimit_Validating(object sender, CancelEventArgs e)
        {
            LimitValidator();
        }

        private bool NameValidator()
        {
            return ValidatorHelper.RequiredField(txtName, errorProvider1, "Zadejte název výpravy");
        }

        private bool LimitValidator()
        {
            return ValidatorHelper.Int32Validator(txtLimit, errorProvider1, "Zadejte limit členů výpravy (celé číslo)");
        }

        #region IRefreshableMaster Members

        public event Refreshable.RefresFormDelegate RefreshForm;

        #endregion
    }
}

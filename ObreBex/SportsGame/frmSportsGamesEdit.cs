/*
 * Creates or edits one sports game record and saves it through the shared data context. The
 * parameterless constructor leaves the fields empty, while the editing constructor keeps the
 * passed record and fills the controls from it. Saving first checks that a name is entered. It
 * then copies every field onto the object from BaseBO.GetForSave, inserts that object only when
 * its ID is 0, and submits the changes. Afterwards it keeps the saved object, so a later save
 * updates it instead of inserting again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using CoolFramework.Core.Helpers;

namespace ObreBex.SportsGame
{
    /// <summary>
    /// Formulář pro vytvoření či editaci sportovních her
    /// </summary>
    public partial class frmSportsGamesEdit : Form
    {
        /// <summary>
        /// Null when the form creates a new record; after a successful save it holds the saved
        /// record.
        /// </summary>
        private SPORTSGAME sportsGame;

        /// <summary>
        /// Konstruktor pro vytvoření nových sportovních her
        /// </summary>
        public frmSportsGamesEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor pro editaci sportovních her
        /// </summary>
        /// <param name="sportsGame">editované sportovní hry</param>
        public frmSportsGamesEdit(SPORTSGAME sportsGame)
        {
            InitializeComponent();
            this.sportsGame = sportsGame;
            ShowData();
        }

        private void ShowData()
        {
            txtName.Text = sportsGame.Name;
            txtDescription.Text = sportsGame.Description;
            txtPlace.Text = sportsGame.Place;
            // When a nullable date is empty, the picker keeps its default date, and Save then
            // stores that date.
            if (sportsGame.DoingFrom.HasValue) dtpFrom.Value = sportsGame.DoingFrom.Value;
            if (sportsGame.DoingTo.HasValue) dtpTo.Value = sportsGame.DoingTo.Value;
            if (sportsGame.CategoryDate.HasValue) dtpCategoryDate.Value = sportsGame.CategoryDate.Value;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private bool Save()
        {
            if (!NameValidator())
            {
                MsgHelper.WarningMessage("Nelze uložit.\nNejsou splněny všechny podmínky nutné pro uložení.");
                return false;
            }

            SPORTSGAME save = BaseBO.GetForSave<SPORTSGAME>(sportsGame);
            save.Name = txtName.Text;
            save.Description = txtDescription.Text;
            save.Place = txtPlace.Text;
            // Only the date part is stored, so the time of day the picker carries is dropped.
            save.DoingFrom = dtpFrom.Value.Date;
            save.DoingTo = dtpTo.Value.Date;
            save.CategoryDate = dtpCategoryDate.Value.Date;
            save.Tsakt = DateTime.Now;
            if (save.ID == 0)
            {
                DBContextHelper.DataContext.SPORTSGAMEs.InsertOnSubmit(save);
            }
            DBContextHelper.DataContext.SubmitChanges();
            sportsGame = save;
            return true;
        }

        private bool NameValidator()
        {
            return ValidatorHelper.RequiredField(txtName, errorProvider, "Zadejte název sportovních her");
        }

        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            // The result is ignored and e.Cancel is never set. The check only shows or clears the
            // error icon, and focus can still leave the box.
            NameValidator();
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

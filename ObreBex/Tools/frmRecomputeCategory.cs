/*
 * Runs every sportsman from GetAllSportsmansRaw through SportsmanBO.RecomputeBirthNumber,
 * optionally deactivating those whose birth number fails, lists each failure and reports the
 * totals.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using CoolFramework.Core.Helpers;

namespace ObreBex.Tools
{
    /// <summary>
    /// Přepočet kategorií všech sportovců aktuálních her podle rodného čísla
    /// </summary>
    public partial class frmRecomputeCategory : Form
    {
        public frmRecomputeCategory()
        {
            InitializeComponent();
        }

        private void btnRecompute_Click(object sender, EventArgs e)
        {
            // Cleared on each run, so Items.Count at the end counts failures of this run only.
            lstWrong.Items.Clear();
            int count = 0;
            try
            {
                // ToList reads the whole sequence before any sportsman is recomputed.
                foreach (SPORTSMAN sportsman in SportsmanBO.GetAllSportsmansRaw().ToList())
                {
                    count++;
                    if (!SportsmanBO.RecomputeBirthNumber(sportsman, chkDisable.Checked, true).Status)
                    {
                        lstWrong.Items.Add(string.Format("{0} {1}, {2}", sportsman.Surname, sportsman.Name, sportsman.BirthNumber));
                    }
                }
                MsgHelper.InfoMessage("Přepočteno sportovců: {0}, chybných rodných čísel: {1}", count, lstWrong.Items.Count);
            }
            catch (Exception ex)
            {
                // After an exception, the list keeps the failures found so far and no totals are
                // shown.
                MsgHelper.ErrorMessage(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

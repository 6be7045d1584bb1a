/*
 * Acts as the application's MDI shell. Most menu handlers create a form, make it a child of this
 * window and show it; the print entries first hand a report object to a printer form. On load the
 * status bar shows the server and database from the configured connection string. The user then
 * picks a sports game, and on OK it is stored in Credentials.CurrentSportsGame, the menus the
 * designer leaves disabled are enabled and open child windows are closed. Many child forms take
 * the current game in their constructor, so they capture whichever game is current when they are
 * opened.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObreBex.BusinessLogic.Helpers;
using ObreBex.BusinessLogic.Printer;
using ObreBex.BusinessLogic.PrintObjects;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using CoolFramework.Core.Helpers;
using ObreBex.Core.Security;

namespace ObreBex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Created in frmMain_Load, so it is null until the form has loaded; the game-selection
        /// handler relies on Load having run first.
        /// </summary>
        BusinessLogic.Helpers.FormHelper formHelper;
        public frmMain()
        {
            InitializeComponent();
            // Publishes this instance through the shared Credentials class as the root MDI form,
            // right after the controls exist.
            ObreBex.Core.Security.Credentials.RootMDIForm = this;
        }
        

        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void konfiguraceSportovníchHerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsGame.frmSportsGames frm = new SportsGame.frmSportsGames();
            frm.MdiParent = this;
            frm.Show();

        }

        /// <summary>
        /// Lets the user switch games later with the same steps frmMain_Load uses at startup.
        /// </summary>
        private void vybratSportovníHryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsGame.frmSportsGameSelect frmSports = new SportsGame.frmSportsGameSelect();
            if (frmSports.ShowDialog() == DialogResult.OK)
            {
                // The game-dependent menus start disabled in the designer; this unlocks them once
                // a game has been chosen.
                SetVisibilityForActions(true);
                Credentials.CurrentSportsGame = frmSports.SelectedSportsGame;
                formHelper.ComputeName(Credentials.CurrentSportsGame.Name);

                // Open child windows were built against the previous game, so they are closed to
                // keep them from working with the old game object.
                foreach (Form frm in this.MdiChildren)
                {
                    frm.Close();
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // whether or not the user confirmed.
            frmSports.Dispose();
        }

        /// <summary>
        /// Toggles the Enabled state of the six game-dependent menus together. Both callers pass
        /// true, so once a game is chosen these menus stay enabled for the rest of the session.
        /// </summary>
        private void SetVisibilityForActions(bool enabled)
        {
            vypravyToolStripMenuItem.Enabled = enabled;
            disciplinyToolStripMenuItem.Enabled = enabled;
            tiskoveSestavyToolStripMenuItem.Enabled = enabled;
            sportovciToolStripMenuItem.Enabled = enabled;
            zvoleneSportovniHryToolStripMenuItem.Enabled = enabled;
            podpurneNastrojeToolStripMenuItem.Enabled = enabled;
        }

        private void vypravyToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void správaVýpravToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The expeditions window opens only when Credentials.CheckSportsGame returns true.
            if (Credentials.CheckSportsGame())
            {
                Expeditions.frmExpeditions frm = new Expeditions.frmExpeditions();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void správaSportovcůToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate as the expeditions window: nothing opens unless CheckSportsGame returns
            // true.
            if (Credentials.CheckSportsGame())
            {

                SportsMens.frmSportsmens frm = new SportsMens.frmSportsmens();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void novýSportovecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsMens.frmSportsmensEdit frmSpEdit = new SportsMens.frmSportsmensEdit();
            frmSpEdit.MdiParent = this;
            frmSpEdit.Show();
        }

        private void konfiguraceDisciplínToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void seznamDisciplinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The discipline list is built for the game current at this moment; switching games
            // later closes this window.
            Discipline.frmDisciplines frmDisciplines = new Discipline.frmDisciplines(Credentials.CurrentSportsGame);
            frmDisciplines.MdiParent = this;
            frmDisciplines.Show();
        }

        private void novaDisciplinaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Discipline.frmDisciplinesEdit_ver02 frmDisciplineEdit = new Discipline.frmDisciplinesEdit_ver02(Credentials.CurrentSportsGame);
            frmDisciplineEdit.MdiParent = this;
            frmDisciplineEdit.Show();
        }

        /// <summary>
        /// Startup order matters: formHelper is created before anything can use it, and the status
        /// bar is filled before the modal game dialog blocks the form.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            formHelper = new FormHelper(this);
            SetToolStrip();
            SportsGame.frmSportsGameSelect frmSports = new SportsGame.frmSportsGameSelect();
            if (frmSports.ShowDialog() == DialogResult.OK)
            {
                SetVisibilityForActions(true);
                Credentials.CurrentSportsGame = frmSports.SelectedSportsGame;
                foreach (Form frm in this.MdiChildren)
                {
                    frm.Close();
                }
                // Guards the title update in case the dialog returned OK without a selected game.
                if (Credentials.CurrentSportsGame != null)
                {
                    formHelper.ComputeName(Credentials.CurrentSportsGame.Name);
                }
            }

            // Runs whether or not the user picked a game, so temporary print files are cleared on
            // every start.
            PrintEngine.ClearTMP();
        }

        /// <summary>
        /// Parses the connection string itself instead of opening a connection, so the label shows
        /// the target even if the server cannot be reached.
        /// </summary>
        private void SetToolStrip()
        {
            try
            {
                // ConnectionStrings returns null for an unknown name, so a missing entry throws
                // here and goes to the catch below.
                string connString = System.Configuration.ConfigurationManager.ConnectionStrings["ObreBex.Core.Properties.Settings.ObreBex"].ConnectionString;
                // Each value runs to the next ';' or to the end of the string. A missing key leaves
                // the group's Value empty, and the label then shows an empty name with no error.
                string servername = System.Text.RegularExpressions.Regex.Match(connString, @"Data\s+Source=(?<Source>[^;]+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups["Source"].Value;
                string databasename = System.Text.RegularExpressions.Regex.Match(connString, @"Initial\s+Catalog=(?<DB>[^;]+)", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups["DB"].Value;

                // For example, "Data Source=srv1;Initial Catalog=games" gives "DB Server: srv1,
                // Databáze: games".
                toolStripStatusLabelDatabase.Text = string.Format("DB Server: {0}, Databáze: {1}", servername, databasename);
            }
            catch (Exception ex)
            {
                // The failure is only logged; the label keeps its designer text "Databáze" and
                // startup continues.
                LogHelper.Current.Fatal("SetToolStrip", ex);
            }
        }

        private void novaVypravaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Expeditions.frmExpeditionsEdit frmExpEdit = new Expeditions.frmExpeditionsEdit();
            frmExpEdit.MdiParent = this;
            frmExpEdit.Show();
        }

        /// <summary>
        /// Edits the currently selected game; the menu holding this item is enabled only after a
        /// selection.
        /// </summary>
        private void editaceSportovnichHerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsGame.frmSportsGamesEdit frmSport = new SportsGame.frmSportsGamesEdit(Credentials.CurrentSportsGame);
            frmSport.MdiParent = this;
            frmSport.Show();
        }

        private void vytvoritNoveSportovniHryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The parameterless constructor is the create-new path, while editaceSportovnichHer
            // passes the current game to edit it.
            SportsGame.frmSportsGamesEdit frmSport = new SportsGame.frmSportsGamesEdit();
            frmSport.MdiParent = this;
            frmSport.Show();
        }

        private void seznamTypůDisciplínToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsGame.frmDisciplineTypes frm = new SportsGame.frmDisciplineTypes(Credentials.CurrentSportsGame);
            frm.MdiParent = this;
            frm.Show();
        }

        private void novýTypDisciplínyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsGame.frmDisciplineTypesEdit frm = new SportsGame.frmDisciplineTypesEdit(Credentials.CurrentSportsGame);
            frm.MdiParent = this;
            frm.Show();
        }

        private void konfiguraceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsGame.frmSportsGames frm = new SportsGame.frmSportsGames();
            frm.MdiParent = this;
            frm.Show();
        }

        private void generatorRodnychCíselToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tools.frmBirthNumberTools frm = new Tools.frmBirthNumberTools();
            frm.MdiParent = this;
            frm.Show();
        }

        private void tiskSportovcůToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LINQ OrderBy is a stable sort, so sorting by Name and then by Surname gives a list
            // ordered by surname, with name breaking ties. For example, Nová Eva, Adam Jan and
            // Nová Anna come out as Adam Jan, Nová Anna, Nová Eva.
            SportsmanPO lpo = new SportsmanPO(SportsmanBO.GetAllSportsmans()
                    .OrderBy(s => s.Name)
                    .OrderBy(s => s.Surname));
            Reports.frmPrinter frm = new Reports.frmPrinter();
            // The report object is passed to the printer form before the form is shown as a child
            // window.
            frm.Print(lpo);

            frm.MdiParent = this;
            frm.Show();

        }

        /// <summary>
        /// Unlike the athlete list, this report gets no data from here; the report object is built
        /// with no arguments.
        /// </summary>
        private void nejlepsiSportovciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsmanBestListPO lpo = new SportsmanBestListPO();
            Reports.frmPrinter frm = new Reports.frmPrinter();
            frm.Print(lpo);
            frm.MdiParent = this;
            frm.Show();
        }

        private void celkovaVysledkovaListinaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExpeditionBestListPO lpo = new ExpeditionBestListPO();
            Reports.frmPrinter frm = new Reports.frmPrinter();
            frm.Print(lpo);
            frm.MdiParent = this;
            frm.Show();
        }

        private void seznamSestavToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Print.frmPrintList frmPrint = new Print.frmPrintList();
            frmPrint.MdiParent = this;
            frmPrint.Show();
        }

        private void prepocetKategoriíToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tools.frmRecomputeCategory frm = new Tools.frmRecomputeCategory();
            frm.MdiParent = this;
            frm.Show();
        }

        private void tiskClenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsmanExpeditionListPO lpo = new SportsmanExpeditionListPO();
            Reports.frmPrinter frm = new Reports.frmPrinter();
            frm.Print(lpo);
            frm.MdiParent = this;
            frm.Show();
        }

        private void zalohovaniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Backup.frmBackup frm = new Backup.frmBackup();
            frm.MdiParent = this;
            frm.Show();
        }

        private void prepocitatVysledkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first because the recalculation covers results of every
            // discipline, not just one.
            if (MsgHelper.Confirmation("Opravdu přepočítat výsledky všech disciplín ?"))
            {
                ScoreBO.RecalculatePoints();
                // Shown only after RecalculatePoints returns; if it throws, this message is
                // skipped.
                MsgHelper.InfoMessage("V pořádku přepočítáno");
            }
        }

        private void kategorieSkupinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The category groups window is opened for the game that is current right now.
            SportsGame.frmCategoryGroups frm = new SportsGame.frmCategoryGroups(Credentials.CurrentSportsGame);
            frm.MdiParent = this;
            frm.Show();
        }

        private void importSportovcuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsMans.frmImportSportsMan frm = new SportsMans.frmImportSportsMan();
            frm.MdiParent = this;
            frm.Show();
        }

        private void nápovědaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Help.frmHelp frm = new Help.frmHelp();
            frm.MdiParent = this;
            frm.Show();

        }

        private void oAplikaciToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SportsGame.frmAbout frm = new SportsGame.frmAbout();
            // About box is shown modally, so it is not made an MDI child; a form with an MDI
            // parent cannot be shown with ShowDialog.
            frm.ShowDialog();
        }

        private void vytvořitNovéSportovníHryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SportsGame.frmSportsGamesEdit frm = new SportsGame.frmSportsGamesEdit();
            frm.MdiParent = this;
            frm.Show();
        }

        private void seznamSportovníchHerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lists all sports games, which is why it takes no current game and sits in the menu
            // that is enabled before any selection.
            SportsGame.frmSportsGames frm = new SportsGame.frmSportsGames();
            frm.MdiParent = this;
            frm.Show();
        }


    }
}

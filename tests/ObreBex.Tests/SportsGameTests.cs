/*
 * Drives the games forms through the UI. A timer answers frmMain's modal choice of games,
 * frmSportsGamesEdit saves a new games, and frmBackup writes a backup file or fails on a folder
 * that cannot be written. Outcomes are checked on Credentials.CurrentSportsGame, the main window's
 * title, rows read back through NewContext() and the file's text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using ObreBex.SportsGame;
using Xunit;

namespace ObreBex.Tests
{
    /// <summary>
    /// Choosing, creating and backing up sports games through the program's forms.
    /// </summary>
    public class SportsGameTests : DatabaseFixture
    {
        static SPORTSGAME NewSportsGame(string name)
        {
            var game = new SPORTSGAME { Name = name, Place = "Brno" };
            DBContextHelper.DataContext.SPORTSGAMEs.InsertOnSubmit(game);
            DBContextHelper.DataContext.SubmitChanges();
            return game;
        }

        [Fact]
        public void ChoosingGamesAtStartSetsCurrentSportsGame()
        {
            NewSportsGame("Hry A");
            SPORTSGAME game = NewSportsGame("Hry B");
            // frmMain shows frmSportsGameSelect modally while it loads; the timer picks the games in it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var select = Application.OpenForms.OfType<frmSportsGameSelect>().FirstOrDefault();
                if (select == null || !select.Visible) return;
                // Stopped first so it cannot fire again while OK is handled.
                timer.Stop();
                DataGridView grid = Find<DataGridView>(select, "dgSportGames");
                // The games is found by the ID of its bound item, not by row position.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((SPORTSGAME)r.DataBoundItem).ID == game.ID);
                grid.CurrentCell = row.Cells[0];
                Find<Button>(select, "btnOK").PerformClick();
            };
            timer.Start();
            using (var main = new frmMain())
            {
                // Show runs the load and returns only after the dialog has been closed by the
                // timer.
                main.Show();
                Assert.Equal(game.ID, Credentials.CurrentSportsGame.ID);
                // The title is the program name followed by the chosen games' name.
                Assert.Equal("ObreBex: Hry B", main.Text);
            }
        }

        [Fact]
        public void NewGamesAreSavedWithTheirFields()
        {
            using (var form = new frmSportsGamesEdit())
            {
                form.Show();
                Find<TextBox>(form, "txtName").Text = "Letní hry";
                Find<TextBox>(form, "txtDescription").Text = "Popis her";
                Find<TextBox>(form, "txtPlace").Text = "Olomouc";
                Find<DateTimePicker>(form, "dtpFrom").Value = new DateTime(2024, 7, 1);
                Find<DateTimePicker>(form, "dtpTo").Value = new DateTime(2024, 7, 5);
                Find<DateTimePicker>(form, "dtpCategoryDate").Value = new DateTime(2024, 12, 31);
                Find<Button>(form, "btnSave").PerformClick();
                // OK means the save went through; the fields are then read back through a new
                // context.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            SPORTSGAME saved = NewContext().SPORTSGAMEs.Single(g => g.Name == "Letní hry");
            Assert.Equal("Popis her", saved.Description);
            Assert.Equal("Olomouc", saved.Place);
            Assert.Equal(new DateTime(2024, 7, 1), saved.DoingFrom);
            Assert.Equal(new DateTime(2024, 7, 5), saved.DoingTo);
            Assert.Equal(new DateTime(2024, 12, 31), saved.CategoryDate);
        }

        [Fact]
        public void BackupWritesTheDataIntoTheFile()
        {
            NewSportsGame("Zálohované hry");
            // A GUID in the N format keeps the file name unique, so runs do not clash.
            string file = Path.Combine(Path.GetTempPath(), "obrebex_test_" + Guid.NewGuid().ToString("N") + ".bak");
            try
            {
                Backup.frmBackup.BackupDatabase(file);
                // The games' name must appear as plain text in the backup.
                Assert.Contains("Zálohované hry", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void BackupIntoAnUnwritableFolderFails()
        {
            // No file can be created under /proc, and any exception type passes.
            Assert.ThrowsAny<Exception>(() => Backup.frmBackup.BackupDatabase("/proc/obrebex/zaloha.bak"));
        }
    }
}

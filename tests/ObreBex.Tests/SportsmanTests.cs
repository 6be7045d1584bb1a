/*
 * Integration tests for sportsmen against the database from DatabaseFixture. They check
 * birth-number generation, category assignment, category recomputation, row import, copying from
 * the import grid and deleting an expedition. Most tests first call NewGamesWithExpedition, which
 * builds a fresh sports game with categories and sets it as Credentials.CurrentSportsGame.
 * SaveSportsman must therefore run after it, and the recompute test changes that shared game's
 * CategoryDate.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CoolFramework.Core.Validation;
using ObreBex.BusinessLogic.Import;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using ObreBex.SportsMans;
using ObreBex.Tools;
using Xunit;

namespace ObreBex.Tests
{
    public class SportsmanTests : DatabaseFixture
    {
        [Theory]
        [InlineData(1950, 3, 15)]
        [InlineData(1985, 7, 9)]
        [InlineData(2010, 12, 31)]
        public void GeneratedBirthNumbersPassTheValidatorForBothSexes(int year, int month, int day)
        {
            DateTime date = new DateTime(year, month, day);
            foreach (Sex sex in new[] { Sex.Male, Sex.Female })
            {
                // Each date is checked for 2 sexes with 20 serials each, so 40 generated numbers
                // per date and 120 across the three cases.
                for (int serial = 0; serial < 20; serial++)
                {
                    // Each generated number must validate and decode back to the same date and sex
                    // it was built from.
                    var result = BirthNumberValidator.Validate(frmBirthNumberTools.GenerateBirthNumber(date, sex, serial));
                    Assert.True(result.Status);
                    Assert.Equal(date, result.Data.Date);
                    Assert.Equal(sex, result.Data.Sex);
                }
            }
        }

        [Fact]
        public void SavingSportsmanSetsHisCategoriesByAgeAndSex()
        {
            EXPEDITION expedition = NewGamesWithExpedition(10);
            // category date 1.6.2025: a boy of 15, a woman of 35, a man of 45 (also a senior)
            string[][] cases = { new[] { "100305/0004", "MJ" }, new[] { "905520/0000", "Z" }, new[] { "800101/1238", "M,S" } };
            foreach (string[] c in cases)
            {
                SPORTSMAN sportsman = SaveSportsman(expedition, c[0]);
                // The first code in the expected list is the default category, so "M,S" expects
                // CATEGORY to be "M".
                Assert.Equal(c[1].Split(',')[0], sportsman.CATEGORY.Code);
                // All categories of the sportsman are joined in code order, so each expected
                // string must be written sorted, as "M,S" is.
                Assert.Equal(c[1], string.Join(",", DBContextHelper.DataContext.SPORTSMAN_CATEGORies
                    .Where(sc => sc.SPORTSMAN_ID == sportsman.ID).Select(sc => sc.CATEGORY.Code).OrderBy(code => code)));
            }
        }

        [Fact]
        public void RecomputeDeactivatesWrongBirthNumbersAndRecomputesTheOthers()
        {
            EXPEDITION expedition = NewGamesWithExpedition(10);
            SPORTSMAN wrong = new SPORTSMAN { EXPEDITION_ID = expedition.ID, Name = "Jan", Surname = "Chybný", BirthNumber = "800101/1234", IsActive = true };
            // An invalid birth number makes SetDefaultCategory return false and leaves CATEGORY
            // unset. The sportsman is still saved active, so the recompute has something to
            // deactivate.
            Assert.False(SportsmanBO.SetDefaultCategory(wrong));
            Assert.Null(wrong.CATEGORY);
            SportsmanBO.Save(wrong);
            SPORTSMAN boy = SaveSportsman(expedition, "100305/0004");
            // 18 on the new category date
            Credentials.CurrentSportsGame.CategoryDate = new DateTime(2028, 6, 1);

            // The private checkbox is reached by reflection, and checking it makes the recompute
            // deactivate sportsmen whose birth numbers are wrong.
            using (frmRecomputeCategory form = new frmRecomputeCategory())
            {
                ((CheckBox)typeof(frmRecomputeCategory).GetField("chkDisable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Checked = true;
                // Exactly one message box is expected, answered with OK and recorded as "Info".
                Assert.Equal(new[] { "Info" }, AnswerMessageBoxes(DialogResult.OK, () => Invoke(form, "btnRecompute_Click")));
            }
            // Results are read through a context from NewContext rather than the shared
            // DataContext.
            DBDataContext db = NewContext();
            Assert.False(db.SPORTSMANs.Single(s => s.ID == wrong.ID).IsActive);
            // With the category date moved to 2028 the boy falls into "M" (18 to 99) instead of
            // "MJ" (0 to 17).
            Assert.Equal("M", db.SPORTSMANs.Single(s => s.ID == boy.ID).CATEGORY.Code);
        }

        [Fact]
        public void ImportOfARow()
        {
            EXPEDITION expedition = NewGamesWithExpedition(10);
            ImportSportsmanItem item = new ImportSportsmanItem();
            item.SportsmanData = new ImportSportsmanItemDO { Name = "Eva", Surname = "Nová", BirthNumber = "905520/0000", Expedition = expedition.Name };
            Assert.True(item.Save());
            SPORTSMAN saved = SportsmanBO.GetAllSportsman(expedition).Single();
            Assert.Equal("Z", saved.CATEGORY.Code);

            // the same birth number without its slash updates her
            item.SportsmanData = new ImportSportsmanItemDO { Name = "Eva", Surname = "Nováková", BirthNumber = "9055200000", Expedition = expedition.Name };
            Assert.True(item.Save());
            // Single proves the second save updated the existing row instead of adding one.
            Assert.Equal("Nováková", SportsmanBO.GetAllSportsman(expedition).Single().Surname);

            item.SportsmanData.BirthNumber = null;
            Assert.False(item.Validate());
            Assert.Equal("Rodné číslo není platné", item.Message);
            // The birth number is still null here, yet the expected message is the expedition one,
            // so the unknown expedition's message takes precedence.
            item.SportsmanData.Expedition = "Neznámá";
            Assert.False(item.Validate());
            Assert.Equal("Nexistující výprava", item.Message);
        }

        [Fact]
        public void CopiedCellsOfTheImportGridKeepTheirColumns()
        {
            using (frmImportSportsMan form = new frmImportSportsMan())
            {
                form.Show();
                DataGridView grid = (DataGridView)form.GetType().GetField("dbData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                grid.Rows.Add("", "Eva", "Nová");
                grid.Rows.Add("Jan", "", "Novák");
                grid.ClearSelection();
                for (int row = 0; row < 2; row++)
                    for (int column = 0; column < 3; column++)
                        grid.Rows[row].Cells[column].Selected = true;
                form.GetType().GetMethod("CopyCellValues", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { false });
                // Cells are joined by tabs and rows by CRLF, with no trailing line break. Empty
                // cells stay as empty fields, so "Jan" keeps its column after the blank second
                // cell.
                Assert.Equal("\tEva\tNová\r\nJan\t\tNovák", Clipboard.GetText());
            }
        }

        [Fact]
        public void DeletingAnExpeditionDeletesItsSportsmen()
        {
            EXPEDITION expedition = NewGamesWithExpedition(10);
            SaveSportsman(expedition, "800101/1238");
            ExpeditionBO.Delete(expedition);
            Assert.Equal(0, DBContextHelper.DataContext.EXPEDITIONs.Count(e => e.ID == expedition.ID));
            // Deleting the expedition must also remove its sportsmen, checked by EXPEDITION_ID.
            Assert.Equal(0, DBContextHelper.DataContext.SPORTSMANs.Count(s => s.EXPEDITION_ID == expedition.ID));
        }

        // The edit form's save path.
        private static SPORTSMAN SaveSportsman(EXPEDITION expedition, string birthNumber)
        {
            // The surname is set to the birth number, so each test sportsman gets a different
            // surname.
            SPORTSMAN sportsman = new SPORTSMAN { EXPEDITION_ID = expedition.ID, Name = "Test", Surname = birthNumber, BirthNumber = birthNumber, IsActive = true };
            // The return value is ignored here. ResetAllCategories runs after it and fills the
            // SPORTSMAN_CATEGORies rows that the category test reads.
            SportsmanBO.SetDefaultCategory(sportsman);
            SportsmanBO.ResetAllCategories(sportsman);
            SportsmanBO.Save(sportsman);
            return sportsman;
        }

        private static EXPEDITION NewGamesWithExpedition(int limit)
        {
            var db = DBContextHelper.DataContext;
            // A random suffix keeps the game name unique across runs. The category date of 1 June
            // 2025 is the date ages are counted against.
            SPORTSGAME games = new SPORTSGAME { Name = "Hry " + Guid.NewGuid().ToString("N").Substring(0, 8), CategoryDate = new DateTime(2025, 6, 1) };
            db.SPORTSGAMEs.InsertOnSubmit(games);
            db.SubmitChanges();
            // Later calls in these tests work against this game, and the recompute test changes
            // its CategoryDate.
            Credentials.CurrentSportsGame = games;
            // Groups as "Kategorie skupin" makes them, none marked default: the first is the main one.
            CATEGORY_GROUP main = new CATEGORY_GROUP { SPORTSGAME_ID = games.ID, Name = "Hlavní" };
            // Each group is submitted on its own so the main group is inserted before the seniors
            // group.
            db.CATEGORY_GROUPs.InsertOnSubmit(main);
            db.SubmitChanges();
            CATEGORY_GROUP seniors = new CATEGORY_GROUP { SPORTSGAME_ID = games.ID, Name = "Senioři" };
            db.CATEGORY_GROUPs.InsertOnSubmit(seniors);
            db.SubmitChanges();
            // renamed later: the main group stays the first
            main.Name = "Základní";
            db.SubmitChanges();
            // Male ages split into MJ (0 to 17) and M (18 to 99), while women all get Z. A man of
            // 45 also matches S (40 to 99) in the seniors group, so he ends with "M,S".
            db.CATEGORies.InsertAllOnSubmit(new[] {
                new CATEGORY { CATEGORYGROUP_ID = main.ID, Code = "MJ", AgeFrom = 0, AgeTo = 17, Sex = (int)Sex.Male },
                new CATEGORY { CATEGORYGROUP_ID = main.ID, Code = "M", AgeFrom = 18, AgeTo = 99, Sex = (int)Sex.Male },
                new CATEGORY { CATEGORYGROUP_ID = main.ID, Code = "Z", AgeFrom = 0, AgeTo = 99, Sex = (int)Sex.Female },
                new CATEGORY { CATEGORYGROUP_ID = seniors.ID, Code = "S", AgeFrom = 40, AgeTo = 99, Sex = (int)Sex.Male } });
            // The limit is stored on the expedition; every test here passes 10.
            EXPEDITION expedition = new EXPEDITION { SPORTSGAME_ID = games.ID, Name = "CZE", Limit = limit };
            db.EXPEDITIONs.InsertOnSubmit(expedition);
            db.SubmitChanges();
            return expedition;
        }
    }
}

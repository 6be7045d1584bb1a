/*
 * Tests two rules of ObreBex.Core on the database. ScoreBO.RecalculatePoints gives points by place
 * within each discipline category, with merged categories ranked together.
 * SportsmanBO.SetDefaultCategory and ResetAllCategories derive the category, age and sex from the
 * birth number as of the games' category date. NewGames stores games and makes them current, since
 * the business objects read the current games from Credentials. Category only attaches a new
 * category to its group, and the category is inserted with whatever else is submitted.
 */
using System;
using System.Linq;
using CoolFramework.Core.Validation;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using Xunit;

namespace ObreBex.Tests
{
    /// <summary>
    /// Rules of ObreBex.Core the jobs rest on: points by place per category, categories from the birth number.
    /// </summary>
    public class CoreRulesTests : DatabaseFixture
    {
        /// <summary>
        /// Shorthand for the shared context, which DatabaseFixture replaces before each test.
        /// </summary>
        private static DBDataContext Db { get { return DBContextHelper.DataContext; } }

        private static SPORTSGAME NewGames(DateTime categoryDate)
        {
            var game = new SPORTSGAME { Name = "Hry", CategoryDate = categoryDate };
            Db.SPORTSGAMEs.InsertOnSubmit(game);
            Db.SubmitChanges();
            Credentials.CurrentSportsGame = game;
            return game;
        }

        private static CATEGORY Category(CATEGORY_GROUP group, string code, Sex sex, int from, int to)
        {
            // Nothing is inserted here. Setting CATEGORY_GROUP attaches the category, so it is
            // stored with the next SubmitChanges that inserts the group's graph.
            return new CATEGORY { CATEGORY_GROUP = group, Code = code, Name = code, Sex = (int)sex, AgeFrom = from, AgeTo = to };
        }

        [Fact]
        public void PointsGoByPlaceWithinEachCategoryAndMergedCategoriesRankTogether()
        {
            var game = NewGames(new DateTime(2024, 6, 1));
            var group = new CATEGORY_GROUP { SPORTSGAME = game, Name = "Skupina", IsDefault = true };
            CATEGORY a = Category(group, "A", Sex.Male, 0, 100), b = Category(group, "B", Sex.Female, 0, 100), c = Category(group, "C", Sex.Male, 0, 100);
            var expedition = new EXPEDITION { SPORTSGAME = game, Name = "Výprava", Limit = 10 };
            var type = new DISCIPLINE_TYPE { SPORTSGAME = game, CATEGORY_GROUP = group, Name = "Skok", Members = (int)DisciplineMembersEnum.Person,
                Metric = (int)DisciplineMetricsEnum.LengthInCentimetres, Tries = 1, Evaluate = (int)DisciplineEvaluateEnum.Best };
            var discipline = new DISCIPLINE { SPORTSGAME = game, DISCIPLINE_TYPE = type, Name = "Skok daleký", GroupSelectedCategories = false };
            // Each DISCIPLINE_CATEGORy is kept only through its DISCIPLINE association and is
            // inserted with the discipline.
            new DISCIPLINE_CATEGORy { DISCIPLINE = discipline, CATEGORY = a, CATEGORY1 = b, Enabled = true };
            new DISCIPLINE_CATEGORy { DISCIPLINE = discipline, CATEGORY = b, Enabled = true };
            new DISCIPLINE_CATEGORy { DISCIPLINE = discipline, CATEGORY = c, Enabled = true };
            Db.DISCIPLINEs.InsertOnSubmit(discipline);

            // category, place, best: A and B (merged into A) rank together, C on its own with a tie
            var entries = new[] { Tuple.Create(a, 1, 500m), Tuple.Create(b, 2, 400m), Tuple.Create(c, 1, 300m), Tuple.Create(c, 1, 300m), Tuple.Create(c, 3, 200m) };
            SCORE[] scores = entries.Select(e => new SCORE { DISCIPLINE = discipline, Sequence = e.Item2, Best = e.Item3,
                DISCIPLINE_MEMBER = new DISCIPLINE_MEMBER { DISCIPLINE = discipline, CATEGORY = e.Item1, EXPEDITION = expedition,
                    SPORTSMAN = new SPORTSMAN { EXPEDITION = expedition, CATEGORY = e.Item1, Name = "S", Surname = e.Item1.Code, IsActive = true } } }).ToArray();
            Db.SubmitChanges();

            // Points are recalculated and stored in the database, then read back through a fresh
            // context.
            ScoreBO.RecalculatePoints(discipline);

            var read = NewContext().SCOREs.Where(s => s.DISCIPLINE_ID == discipline.ID).ToDictionary(s => s.ID);
            // Traced through the entries: A is first in the A and B ranking and gets 10 points,
            // while B is second and gets 7. In C, two entries tie at place 1 and each gets 10, and
            // the entry at place 3 gets 5.
            Assert.Equal(new int?[] { 10, 7, 10, 10, 5 }, scores.Select(s => read[s.ID].Spots).ToArray());
            // The result list for A's discipline category holds the scores of A and of B, merged
            // into it, in this order.
            Assert.Equal(new[] { scores[0].ID, scores[1].ID }, ScoreBO.GetResultListForDisciplineMember(discipline, discipline.DISCIPLINE_CATEGORies.First(dc => dc.CATEGORY == a)).Select(s => s.ID).ToArray());
        }

        [Fact]
        public void CategoriesFollowTheBirthNumberAtTheGamesCategoryDate()
        {
            // born 1.1.2000: 17 on the category date, 18 a day later
            var game = NewGames(new DateTime(2017, 12, 31));
            var main = CategoryGroupBO.GetDefaultCategoryGroup(game);
            var seniors = new CATEGORY_GROUP { SPORTSGAME = game, Name = "Senioři", IsDefault = false };
            CATEGORY junior = Category(main, "MJ", Sex.Male, 0, 17), men = Category(main, "M", Sex.Male, 18, 100);
            Category(main, "Z", Sex.Female, 0, 100);
            Category(seniors, "S", Sex.Male, 50, 100);
            var expedition = new EXPEDITION { SPORTSGAME = game, Name = "Výprava", Limit = 10 };
            var sportsman = new SPORTSMAN { EXPEDITION = expedition, Name = "Jan", Surname = "Novák", BirthNumber = "000101/0009", IsActive = true };
            Db.SPORTSMANs.InsertOnSubmit(sportsman);
            Db.CATEGORY_GROUPs.InsertOnSubmit(seniors);
            Db.SubmitChanges();

            // Both calls must report success, and SubmitChanges stores the category links they
            // produce.
            Assert.True(SportsmanBO.SetDefaultCategory(sportsman));
            Assert.True(SportsmanBO.ResetAllCategories(sportsman));
            Db.SubmitChanges();
            Assert.Equal(new object[] { "MJ", 17, (int)Sex.Male }, new object[] { sportsman.CATEGORY.Code, sportsman.Age, sportsman.Sex });

            // Moving the category date one day later makes the sportsman 18, so men replaces
            // junior.
            game.CategoryDate = new DateTime(2018, 1, 1);
            Assert.True(SportsmanBO.SetDefaultCategory(sportsman));
            Assert.True(SportsmanBO.ResetAllCategories(sportsman));
            Db.SubmitChanges();
            // the links are replaced, and the seniors group has no category for an 18 year old
            Assert.Equal(new[] { men.ID }, NewContext().SPORTSMAN_CATEGORies.Where(sc => sc.SPORTSMAN_ID == sportsman.ID).Select(sc => sc.CATEGORY_ID.Value).ToArray());
            Assert.Equal("M", sportsman.CATEGORY.Code);
        }
    }
}

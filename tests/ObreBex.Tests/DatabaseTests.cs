/*
 * Database tests of ExpeditionBO saving and deleting, of which sportsmen a discipline accepts, and
 * of the individual and expedition results from fce_GetIndividualResult and
 * fce_GetExpeditionResult. Games builds one scene in instance fields: a default group with M1 and
 * Z1, two one-person disciplines open to M1, and two expeditions. Sportsman, Score and PrintList
 * then add sportsmen, entries with points, and result lists on top of that scene, each stored at
 * once through Add. xUnit makes a new class instance for every test, so the fields are never
 * shared between tests.
 */
using System;
using System.Linq;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using Xunit;

namespace ObreBex.Tests
{
    public class DatabaseTests : DatabaseFixture
    {
        /// <summary>
        /// Stores the games and makes them current, because ExpeditionBO and SportsmanBO take the
        /// current games from Credentials.
        /// </summary>
        private static SPORTSGAME NewSportsGame()
        {
            var game = new SPORTSGAME { Name = "Hry", Place = "Brno", DoingFrom = new DateTime(2024, 6, 1), DoingTo = new DateTime(2024, 6, 3), CategoryDate = new DateTime(2024, 6, 1) };
            DBContextHelper.DataContext.SPORTSGAMEs.InsertOnSubmit(game);
            DBContextHelper.DataContext.SubmitChanges();
            Credentials.CurrentSportsGame = game;
            return game;
        }

        [Fact]
        public void ExpeditionIsSavedReadAndDeletedThroughTheStoredProcedure()
        {
            var game = NewSportsGame();
            var bo = new ExpeditionBO();
            var expedition = bo.GetForSave(null);
            expedition.Name = "Výprava Morava";
            expedition.ShortCut = "MOR";
            expedition.Limit = 5;
            expedition.Tsakt = DateTime.Now;
            Assert.True(bo.Save(expedition));
            Assert.NotEqual(0, expedition.ID);

            // Reading through a separate context proves the row is really in the database and not
            // just cached.
            var other = NewContext();
            var read = other.EXPEDITIONs.Single(e => e.ID == expedition.ID);
            Assert.Equal("Výprava Morava", read.Name);
            Assert.Equal(game.ID, read.SPORTSGAME_ID);
            Assert.Equal("Hry", other.SPORTSGAMEs.First(g => g.ID == game.ID).Name);

            // A second Save on the same object must update the row rather than add a new one.
            expedition.Company = "Firma";
            bo.Save(expedition);
            Assert.Equal("Firma", NewContext().EXPEDITIONs.Single(e => e.ID == expedition.ID).Company);

            ExpeditionBO.Delete(expedition);
            Assert.Empty(NewContext().EXPEDITIONs.Where(e => e.ID == expedition.ID));
        }

        /// <summary>
        /// Submits each entity at once, so its generated ID is available for the foreign keys of
        /// the next entity.
        /// </summary>
        private static T Add<T>(T entity) where T : class
        {
            DBContextHelper.DataContext.GetTable<T>().InsertOnSubmit(entity);
            DBContextHelper.DataContext.SubmitChanges();
            return entity;
        }

        private CATEGORY men, women;
        private DISCIPLINE run, jump;
        private EXPEDITION north, south;

        /// <summary>Games with categories M1 (men) and Z1 (women), two individual disciplines open to M1, two expeditions.</summary>
        private SPORTSGAME Games()
        {
            var game = NewSportsGame();
            var group = CategoryGroupBO.GetDefaultCategoryGroup(game);
            men = Add(new CATEGORY { CATEGORYGROUP_ID = group.ID, Code = "M1", Name = "Muži", AgeFrom = 0, AgeTo = 100, Sex = 1 });
            women = Add(new CATEGORY { CATEGORYGROUP_ID = group.ID, Code = "Z1", Name = "Ženy", AgeFrom = 0, AgeTo = 100, Sex = 2 });
            var type = Add(new DISCIPLINE_TYPE { SPORTSGAME_ID = game.ID, CATEGORY_GROUP_ID = group.ID, Name = "Běh", Metric = 0, Members = 1, Tries = 1, Evaluate = 0 });
            run = Add(new DISCIPLINE { SPORTSGAME_ID = game.ID, DISCIPLINE_TYPE_ID = type.ID, Name = "Běh 100 m", GroupSelectedCategories = false });
            jump = Add(new DISCIPLINE { SPORTSGAME_ID = game.ID, DISCIPLINE_TYPE_ID = type.ID, Name = "Běh 200 m", GroupSelectedCategories = false });
            // Only the men's category is enabled in the two disciplines, so women are not accepted
            // until a merge is added.
            foreach (var d in new[] { run, jump })
                Add(new DISCIPLINE_CATEGORy { DISCIPLINE_ID = d.ID, CATEGORY_ID = men.ID, Enabled = true, Count = 0 });
            north = Add(new EXPEDITION { SPORTSGAME_ID = game.ID, Name = "Sever", Limit = 4 });
            south = Add(new EXPEDITION { SPORTSGAME_ID = game.ID, Name = "Jih", Limit = 1 });
            return game;
        }

        private SPORTSMAN Sportsman(EXPEDITION expedition, CATEGORY category, string name)
        {
            return Add(new SPORTSMAN { EXPEDITION_ID = expedition.ID, CATEGORY_ID = category.ID, Name = name, Surname = "S", Sex = category.Sex, IsActive = true });
        }

        private void Score(DISCIPLINE discipline, SPORTSMAN sportsman, int spots)
        {
            // The sportsman must be among those the discipline accepts, or Single throws. The
            // entry is made through DisciplineMembersBO.Add, and the score goes on the member row
            // that Add created.
            DisciplineMembersBO.Add(discipline, SportsmanBO.GetAllSportsmanForDiscipline(discipline).Single(s => s.ID == sportsman.ID));
            var member = DBContextHelper.DataContext.DISCIPLINE_MEMBERs.Single(m => m.DISCIPLINE_ID == discipline.ID && m.SPORTSMAN_ID == sportsman.ID);
            Add(new SCORE { DISCIPLINE_ID = discipline.ID, DISCIPLINE_MEMBERS_ID = member.ID, Spots = spots, Sequence = 1 });
        }

        private PRINTLIST PrintList(bool individual, int allDisciplineType)
        {
            // The list uses the men's group and, with AverageNum 3, averages over at least three
            // members. AllDisciplineType chooses between sportsmen in all listed disciplines and
            // those in at least one.
            var list = Add(new PRINTLIST { SPORTSGAME_ID = Credentials.CurrentSportsGame.ID, CATEGORY_GROUP_ID = men.CATEGORYGROUP_ID, Name = "Celkově",
                Individual = individual, Evaluate = 0, EvaluateCategory = individual ? 1 : 0, FirstPositions = 10, AverageType = 0, AverageNum = 3,
                AllDisciplineType = allDisciplineType, EvaluateGenderOnly = false });
            PrintListDisciplinesBO.AddPrintListDisciplines(list, new[] { run, jump }.ToList());
            return list;
        }

        [Fact]
        public void SportsmenForDisciplineAreThoseOfEnabledOrMergedCategories()
        {
            Games();
            var adam = Sportsman(north, men, "Adam");
            var eva = Sportsman(north, women, "Eva");
            Assert.Equal(new[] { adam.ID }, SportsmanBO.GetAllSportsmanForDiscipline(run).Select(s => s.ID).ToArray());

            // The women's row is merged into the men's row, so Eva is accepted. She keeps her own
            // category as CatDiscId and starts for the men's as CatDiscIdStartFor.
            Add(new DISCIPLINE_CATEGORy { DISCIPLINE_ID = run.ID, CATEGORY_ID = women.ID, MERGED_CATEGORY_ID = men.ID, Enabled = true, Count = 0 });
            var forEva = SportsmanBO.GetAllSportsmanForDiscipline(run).Single(s => s.ID == eva.ID);
            Assert.Equal(women.ID, forEva.CatDiscId);
            Assert.Equal(men.ID, forEva.CatDiscIdStartFor);
            Assert.Null(forEva.DiscMembId);

            DisciplineMembersBO.Add(run, forEva);
            var entered = SportsmanBO.GetAllSportsmanForDiscipline(run).Where(s => s.DiscMembId.HasValue).Single();
            Assert.Equal(eva.ID, entered.ID);
            // The member row stores the sportsman's own category, not the one she starts for.
            Assert.Equal(women.ID, DisciplineMembersBO.GetDisciplineMember(entered.DiscMembId.Value).CATEGORY_ID);
        }

        [Fact]
        public void IndividualResultSumsPointsOfThoseInAllDisciplines()
        {
            Games();
            var adam = Sportsman(north, men, "Adam");
            var bob = Sportsman(south, men, "Bob");
            Score(run, adam, 10);
            Score(jump, adam, 7);
            Score(run, bob, 5);

            // With AllDisciplineType 1, only Adam, who is in both disciplines, is counted: 10 + 7
            // = 17. Bob ran only one discipline and is left out.
            var all = PrintList(true, 1);
            var result = DBContextHelper.DataContext.fce_GetIndividualResult(all.ID).ToList();
            Assert.Equal(adam.ID, result.Single().SPORTSMAN_ID);
            Assert.Equal(17, result.Single().TotalPoints);
            Assert.Equal("M1", result.Single().CategoryCode);

            // With AllDisciplineType 0, Bob's single result of 5 is listed too.
            var atLeastOne = PrintList(true, 0);
            Assert.Equal(new[] { 17, 5 }, DBContextHelper.DataContext.fce_GetIndividualResult(atLeastOne.ID)
                .OrderByDescending(r => r.TotalPoints).Select(r => r.TotalPoints.Value).ToArray());
        }

        [Fact]
        public void ExpeditionResultAveragesOverAtLeastTheMinimumMembers()
        {
            Games();
            var adam = Sportsman(north, men, "Adam");
            var petr = Sportsman(north, men, "Petr");
            var bob = Sportsman(south, men, "Bob");
            Score(run, adam, 10);
            Score(jump, petr, 5);
            Score(run, bob, 7);

            var list = PrintList(false, 0);
            var result = DBContextHelper.DataContext.fce_GetExpeditionResult(list.ID).OrderByDescending(r => r.AveragePoints).ToList();
            Assert.Equal(new[] { north.ID, south.ID }, result.Select(r => r.ID.Value).ToArray());
            // North scores 10 + 5 = 15 from two sportsmen, but the average divides by the minimum
            // of 3: 15 / 3 = 5. South gets 7 / 3, shown as 2.3333.
            Assert.Equal(15, result[0].TotalPoits);
            Assert.Equal(2, result[0].Sportsmans);
            Assert.Equal(5m, result[0].AveragePoints);
            Assert.Equal(2.3333m, result[1].AveragePoints);

            // With AverageType 2, North's 15 is divided by its two scoring members, giving 7.5.
            list.AverageType = 2;
            PrintListBO.Save(list);
            Assert.Equal(7.5m, DBContextHelper.DataContext.fce_GetExpeditionResult(list.ID).Single(r => r.ID == north.ID).AveragePoints);
        }
    }
}

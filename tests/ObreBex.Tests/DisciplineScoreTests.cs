/*
 * Tests scoring and entering sportsmen in disciplines. NewDiscipline stores a games with one
 * expedition, two categories and a discipline through Db, and it sets the _Expedition, _CatA and
 * _CatB fields, so it must run before NewMemberScore. Each test then calls the business objects
 * and reads the outcome back through NewContext(). Two tests reach private controls or handlers by
 * their names.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using ObreBex.Discipline;
using ObreBex.Score;
using Xunit;

namespace ObreBex.Tests
{
    public class DisciplineScoreTests : DatabaseFixture
    {
        private static ObreBex.Core.DBDataContext Db { get { return DBContextHelper.DataContext; } }

        /// <summary>
        /// These hold the objects of the last NewDiscipline call, and NewMemberScore attaches its
        /// sportsmen to them.
        /// </summary>
        private EXPEDITION _Expedition;
        private CATEGORY _CatA, _CatB;

        /// <summary>Games with one expedition and a category group of two categories, and a
        /// discipline of a new type; categoryB says whether category B starts in it.</summary>
        private DISCIPLINE NewDiscipline(DisciplineMembersEnum members, DisciplineMetricsEnum metric, bool categoryB)
        {
            // Only the discipline is inserted below. The games, group, categories, expedition and
            // type are new objects reached through its associations, so SubmitChanges stores them
            // with it.
            var game = new SPORTSGAME { Name = "Hry" };
            var group = new CATEGORY_GROUP { SPORTSGAME = game, Name = "Skupina" };
            _CatA = new CATEGORY { CATEGORY_GROUP = group, Code = "A", Name = "Kat A", Sex = 0 };
            _CatB = new CATEGORY { CATEGORY_GROUP = group, Code = "B", Name = "Kat B", Sex = 0 };
            _Expedition = new EXPEDITION { SPORTSGAME = game, Name = "Výprava", Limit = 5 };
            // First throws if the database holds no METRIC_FORMAT row for this metric.
            var type = new DISCIPLINE_TYPE { CATEGORY_GROUP = group, Name = "Typ", Members = (int)members, Metric = (int)metric,
                METRIC_FORMAT = Db.METRIC_FORMATs.First(f => f.METRIC_ID == (int)metric), Tries = 1, Evaluate = (int)DisciplineEvaluateEnum.Best };
            var discipline = new DISCIPLINE { DISCIPLINE_TYPE = type, SPORTSGAME = game, Name = "Disciplína", Status = 1, GroupSelectedCategories = false };
            // Assigning DISCIPLINE adds each link to the discipline's categories, so the objects
            // need no variable. Category B's Enabled flag is the categoryB argument.
            new DISCIPLINE_CATEGORy { DISCIPLINE = discipline, CATEGORY = _CatA, Enabled = true };
            new DISCIPLINE_CATEGORy { DISCIPLINE = discipline, CATEGORY = _CatB, Enabled = categoryB };
            Db.DISCIPLINEs.InsertOnSubmit(discipline);
            Db.SubmitChanges();
            return discipline;
        }

        /// <summary>
        /// Enters a new sportsman of category A and returns the score GetScore gives for that
        /// entry. The surname is the best value as text, which keeps the entrants apart.
        /// </summary>
        private SCORE NewMemberScore(DISCIPLINE discipline, decimal best)
        {
            var sportsman = new SPORTSMAN { EXPEDITION = _Expedition, CATEGORY = _CatA, Name = "S", Surname = best.ToString(), IsActive = true };
            var member = new DISCIPLINE_MEMBER { DISCIPLINE = discipline, SPORTSMAN = sportsman, CATEGORY = _CatA, EXPEDITION = _Expedition };
            Db.DISCIPLINE_MEMBERs.InsertOnSubmit(member);
            Db.SubmitChanges();
            SCORE score = ScoreBO.GetScore(member);
            // Best is only set on the tracked object; nothing in this helper submits it.
            score.Best = best;
            return score;
        }

        [Fact]
        public void PointsGoByOrderAndTiesShareTheirPlace()
        {
            DISCIPLINE discipline = NewDiscipline(DisciplineMembersEnum.Person, DisciplineMetricsEnum.LengthInCentimetres, false);
            // More length is better. 50 is first, the two 40s share second, 30 is fourth because
            // the tie used up third, and 0 gets no place. The points are 10, 7 and 3 by place, and
            // none for the unranked score.
            SCORE[] scores = new[] { 30m, 50m, 40m, 40m, 0m }.Select(b => NewMemberScore(discipline, b)).ToArray();

            ScoreBO.RecalculatePoints(discipline);

            var read = NewContext().SCOREs.Where(s => s.DISCIPLINE_ID == discipline.ID).ToDictionary(s => s.ID);
            Assert.Equal(new int?[] { 4, 1, 2, 2, null }, scores.Select(s => read[s.ID].Sequence).ToArray());
            Assert.Equal(new int?[] { 3, 10, 7, 7, null }, scores.Select(s => read[s.ID].Spots).ToArray());
        }

        [Theory]
        [InlineData(DisciplineEvaluateEnum.Best, 7)]
        [InlineData(DisciplineEvaluateEnum.Worst, 3)]
        [InlineData(DisciplineEvaluateEnum.Average, 5)]
        public void BestTryFollowsTheTypesEvaluation(DisciplineEvaluateEnum evaluate, int expected)
        {
            // Only the type's Evaluate is set, so ComputeBestTry runs here without the database.
            var score = new SCORE { DISCIPLINE = new DISCIPLINE { DISCIPLINE_TYPE = new DISCIPLINE_TYPE { Evaluate = (int)evaluate } } };
            // the second try has no value entered yet
            var tries = new decimal?[] { 3m, null, 7m, 5m }.Select(v => new SCORE_TRy { Value = v }).ToArray();

            // With tries 3, empty, 7 and 5, best is 7 and worst is 3. The average is 5 = (3 + 7 +
            // 5) / 3, so the empty try is skipped, not counted as zero, which would give 15 / 4.
            Assert.Equal(expected, ScoreTriesBO.ComputeBestTry(tries, score));
        }

        [Fact]
        public void TimeTryFractionIsAPartOfASecond()
        {
            // The text box is private, so it is fetched by reflection under the name txtValue. If
            // the field is renamed, GetField returns null and the next line throws.
            using (var uc = new ucTimePart())
            {
                ((Control)typeof(ucTimePart).GetField("txtValue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(uc)).Text = "01:03,5";
                // One minute and 3.5 seconds is 63.5 s, so TryValue is in milliseconds and the
                // digit after the comma is tenths: 63500, not 63005.
                Assert.Equal(63500m, uc.TryValue);
            }
        }

        [Fact]
        public void SportsmanIsEnteredInHisCategoryOfTheDiscipline()
        {
            DISCIPLINE discipline = NewDiscipline(DisciplineMembersEnum.Person, DisciplineMetricsEnum.LengthInCentimetres, true);
            var sportsman = new SPORTSMAN { EXPEDITION = _Expedition, CATEGORY = _CatB, Name = "Jan", Surname = "Novák", IsActive = true };
            Db.SPORTSMANs.InsertOnSubmit(sportsman);
            Db.SubmitChanges();

            // Single fails if the function's rows for this discipline miss the sportsman or list
            // him twice.
            var offered = Db.fce_GetAllSportsmanForDiscipline(discipline.ID).Single(s => s.ID == sportsman.ID);
            DisciplineMembersBO.Add(discipline, offered);

            var member = NewContext().DISCIPLINE_MEMBERs.Single(m => m.DISCIPLINE_ID == discipline.ID);
            Assert.Equal(sportsman.ID, member.SPORTSMAN_ID);
            Assert.Equal(_CatB.ID, member.CATEGORY_ID);

            // turning category B off is refused, and the refusal names who is entered in it
            var check = DisciplineCategoryBO.CheckDisciplineCategories(discipline, new[] { _CatB.ID });
            Assert.False(check.Status);
            Assert.Equal(new[] { "Novák" }, check.Data.Select(s => s.Surname).ToArray());
            // a type change between two types that both lack Members goes by the teams
            discipline.DISCIPLINE_TYPE.Members = null;
            // The Members change is not submitted, and the target type with ID -1 exists only in
            // memory.
            Assert.True(DisciplineBO.IsPossibleToChangeDisciplineType(discipline, new DISCIPLINE_TYPE { ID = -1 }).Status);
        }

        [Fact]
        public void TeamScoreTakesTheBestTryAndTheFastestTeamWins()
        {
            // Lower time wins. One try per team is entered: 60000 for the fast team and 65000 for
            // the slow one.
            DISCIPLINE discipline = NewDiscipline(DisciplineMembersEnum.PersonTeam, DisciplineMetricsEnum.TimeInSeconds, true);
            // The type's single try definition is added before any score is made; tries[0] below
            // is expected to be it.
            Db.DISCIPLINE_TRies.InsertOnSubmit(new DISCIPLINE_TRy { DISCIPLINE_TYPE = discipline.DISCIPLINE_TYPE, TryNum = 1, Name = "1. pokus" });
            var slow = new TEAM { DISCIPLINE = discipline, EXPEDITION = _Expedition, Name = "Pomalí" };
            var fast = new TEAM { DISCIPLINE = discipline, EXPEDITION = _Expedition, Name = "Rychlí" };
            Db.SubmitChanges();

            foreach (var team in new[] { slow, fast })
            {
                SCORE score = ScoreBO.GetScore(team);
                SCORE_TRy[] tries = ScoreTriesBO.GetScoreTryes(score).ToArray();
                tries[0].Value = team == fast ? 60000 : 65000;
                // With Evaluate Best and one try, Best is that try's value.
                score.Best = ScoreTriesBO.ComputeBestTry(tries, score);
            }
            Db.SubmitChanges();
            ScoreBO.RecalculatePoints(discipline);

            var read = NewContext().SCOREs.Where(s => s.DISCIPLINE_ID == discipline.ID).ToList();
            Assert.Equal(60000m, read.Single(s => s.TEAM_ID == fast.ID).Best);
            Assert.Equal(10, read.Single(s => s.TEAM_ID == fast.ID).Spots);
            Assert.Equal(7, read.Single(s => s.TEAM_ID == slow.ID).Spots);
        }

        [Fact]
        public void TeamEditorRemovesTheLastMemberAndKeepsTheOthers()
        {
            DISCIPLINE discipline = NewDiscipline(DisciplineMembersEnum.PersonTeam, DisciplineMetricsEnum.TimeInSeconds, true);
            foreach (string surname in new[] { "Novák", "Dvořák" })
                Db.SPORTSMANs.InsertOnSubmit(new SPORTSMAN { EXPEDITION = _Expedition, CATEGORY = _CatA, Name = "S", Surname = surname, IsActive = true });
            Db.SubmitChanges();
            Credentials.CurrentSportsGame = discipline.SPORTSGAME;

            using (var form = new frmDisciplineMembersTeamEdit(discipline))
            {
                // Shown so the grids are created and bound before their rows are read.
                form.Show();
                var source = Find<DataGridView>(form, "dgSportsmanSource");
                var members = Find<DataGridView>(form, "dgSportsman");
                source.SelectAll();
                // Handlers are called by name. With both source rows selected, both sportsmen
                // become members.
                Invoke(form, "btnAddSportsman_Click");
                Assert.Equal(2, members.Rows.Count);

                // the last row is the current one when the user clicks it before removing it
                members.CurrentCell = members.Rows[1].Cells[0];
                string kept = ((TEAM_MEMBER)members.Rows[0].DataBoundItem).SPORTSMAN.Surname;
                Invoke(form, "btnRemoveSportsman_Click");

                // Only the first row's sportsman is left, so removal acted on the current, last
                // row.
                Assert.Equal(new[] { kept }, members.Rows.Cast<DataGridViewRow>().Select(r => ((TEAM_MEMBER)r.DataBoundItem).SPORTSMAN.Surname).ToArray());
            }
        }
    }
}

using System;
using System.Linq;
using ObreBex.Core.BusinessLogic.DataObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    public partial class ScoreBO
    {
        /// <summary>
        /// Gets the discipline member score from DB
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public static SCORE GetScore(DISCIPLINE_MEMBER member)
        {
            // When no record exists yet, an empty one is created and saved at once, so a later
            // call for the same member finds it rather than adding another.
            if (DBContextHelper.DataContext.SCOREs.Where(s => s.DISCIPLINE_MEMBERS_ID == member.ID).Count() == 0)
            {
                SCORE s = new SCORE();
                s.DISCIPLINE_MEMBERS_ID = member.ID;
                s.DISCIPLINE_ID = member.DISCIPLINE_ID;
                DBContextHelper.DataContext.SCOREs.InsertOnSubmit(s);
                DBContextHelper.DataContext.SubmitChanges();
                return GetFullScore(s);
            }
            else
            {
                return GetFullScore(DBContextHelper.DataContext.SCOREs.Where(s => s.DISCIPLINE_MEMBERS_ID == member.ID).First());
            }
        }

        /// <summary>
        /// Gets the team score from DB
        /// </summary>
        /// <param name="team"></param>
        /// <returns></returns>
        public static SCORE GetScore(TEAM team)
        {
            // Same create-on-first-access rule as for members, keyed by TEAM_ID.
            if (DBContextHelper.DataContext.SCOREs.Where(s => s.TEAM_ID == team.ID).Count() == 0)
            {
                SCORE s = new SCORE();
                s.TEAM_ID = team.ID;
                s.DISCIPLINE_ID = team.DISCIPLINE_ID;
                DBContextHelper.DataContext.SCOREs.InsertOnSubmit(s);
                DBContextHelper.DataContext.SubmitChanges();
                return GetFullScore(s);
            }
            else
            {
                return GetFullScore(DBContextHelper.DataContext.SCOREs.Where(s => s.TEAM_ID == team.ID).First());
            }
        }

        /// <summary>
        /// Recalculates actual points in Championship
        /// </summary>
        public static void RecalculatePoints()
        {
            // Only the disciplines of the current sports game are recalculated.
            var discList = DisciplineBO.GetDisciplines(Credentials.CurrentSportsGame);
            foreach (var discipline in discList)
            {
                RecalculatePoints(discipline);
            }
        }

        /// <summary>
        /// Returns the score with its discipline and its tries; the tries are created at the first
        /// opening, one per try of the discipline type.
        /// </summary>
        public static SCORE GetFullScore(SCORE score)
        {
            if (score.DISCIPLINE == null && score.DISCIPLINE_ID.HasValue)
            {
                score.DISCIPLINE = DisciplineBO.GetDisciplne(score.DISCIPLINE_ID.Value);
            }
            ScoreTriesBO.GetScoreTryes(score);
            return score;
        }

        /// <summary>
        /// Recalculates places (Sequence) and points of the discipline: places 1 to 6 get points, per category
        /// unless the discipline groups its categories; the other scores lose their points.
        /// </summary>
        public static void RecalculatePoints(DISCIPLINE discipline)
        {
            foreach (SCORE score in GetScoresForDiscipline(discipline))
            {
                score.Spots = null;
                score.Sequence = null;
            }

            if (discipline.DISCIPLINE_TYPE.Members != (int)DisciplineMembersEnum.Person)
            {
                ComputeOrderAndPoints(discipline, GetResultListForTeams(discipline));
            }
            else if (discipline.GroupSelectedCategories == true)
            {
                ComputeOrderAndPoints(discipline, GetResultListForDisciplineMember(discipline, null));
            }
            else
            {
                // A category merged into another enabled one is ranked together with it.
                var categories = DisciplineCategoryBO.GetCategories(discipline).Where(c => c.Enabled).ToList();
                foreach (DISCIPLINE_CATEGORy category in categories.Where(first => !categories.Any(second => second.MERGED_CATEGORY_ID == first.CATEGORY_ID)))
                {
                    ComputeOrderAndPoints(discipline, GetResultListForDisciplineMember(discipline, category));
                }
            }

            DBContextHelper.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Places (Sequence) by Best, equal values share a place (1, 2, 2, 4); a Best of 0 or none
        /// means no result and no place. Time is won by the lowest value, length and score by the
        /// highest.
        /// </summary>
        private static void ComputeOrderAndPoints(DISCIPLINE discipline, IQueryable<SCORE> scores)
        {
            bool lowerWins = discipline.DISCIPLINE_TYPE.Metric == (int)DisciplineMetricsEnum.TimeInSeconds;
            var ranked = scores.Where(s => s.Best > 0).ToList().OrderBy(s => lowerWins ? s.Best : -s.Best).ToList();
            for (int i = 0; i < ranked.Count; i++)
            {
                ranked[i].Sequence = i > 0 && ranked[i].Best == ranked[i - 1].Best ? ranked[i - 1].Sequence : i + 1;
            }
            DBContextHelper.DataContext.SubmitChanges();

            ComputePointsForSelectedScores(GetTopPlaces(scores));
        }

        private static IQueryable<SCORE> GetTopPlaces(IQueryable<SCORE> scores)
        {
            return scores.Where(s => s.Sequence.HasValue && s.Sequence <= 6);
        }

        /// <summary>
        /// Scores of the discipline's members in the category (null = all members), by place
        /// </summary>
        public static IQueryable<SCORE> GetResultListForDisciplineMember(DISCIPLINE discipline, DISCIPLINE_CATEGORy category)
        {
            IQueryable<DISCIPLINE_MEMBER> members = category == null ? DisciplineMembersBO.GetDisciplineMembers(discipline) : DisciplineMembersBO.GetDisciplineMembers(discipline, category);
            return from s in DBContextHelper.DataContext.SCOREs
                   join dm in members on s.DISCIPLINE_MEMBERS_ID equals (int?)dm.ID
                   orderby s.Sequence
                   select s;
        }

        /// <summary>
        /// Scores of the discipline's teams, by place
        /// </summary>
        public static IQueryable<SCORE> GetResultListForTeams(DISCIPLINE discipline)
        {
            return from s in DBContextHelper.DataContext.SCOREs
                   join t in DBContextHelper.DataContext.TEAMs on s.TEAM_ID equals (int?)t.ID
                   where t.DISCIPLINE_ID == discipline.ID
                   orderby s.Sequence
                   select s;
        }

        private static void ComputePointsForSelectedScores(IQueryable<SCORE> scoresTop6)
        {
            // Points by placement, 1st to 6th. Seven or more entries, or ties that push the index
            // past the sixth value, would read past the end of this array, so the caller has to
            // limit the set to the top six.
            int[] points = new int[] { 10, 7, 5, 3, 2, 1 };

            // The query is read into an array once, so neighbours can be compared and the tracked
            // SCORE objects changed before one SubmitChanges.
            var scoresToWorkWith = scoresTop6.ToArray();
            int pointsIndex = 0;
            int countEqualToOne = 1;
            for (int index = 0; index < scoresToWorkWith.Length; index++)
            {
                // Tied entries share one value: the index only jumps after a run of equal Sequence
                // ends. With Sequences 1,2,2,4 the spots are 10,7,7,3, so the entry after a
                // two-way tie skips the next value.
                scoresToWorkWith[index].Spots = points[pointsIndex];
                if ((index + 1) < scoresToWorkWith.Length)
                {
                    if (scoresToWorkWith[index].Sequence == (scoresToWorkWith[index + 1].Sequence))
                    {
                        countEqualToOne++;
                    }
                    else
                    {
                        // Skipping by the size of the run keeps later ranks aligned, so a two-way
                        // tie for first gives 10,10 and the next entry gets 5.
                        pointsIndex += countEqualToOne;
                        countEqualToOne = 1;
                    }
                }
            }

            DBContextHelper.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Gets all discipline scores
        /// </summary>
        /// <param name="discipline">required discipline</param>
        /// <returns></returns>
        public static IQueryable<SCORE> GetScoresForDiscipline(DISCIPLINE discipline)
        {
            return DBContextHelper.DataContext.SCOREs.Where(s => s.DISCIPLINE_ID == discipline.ID);
        }

        /// <summary>
        /// Returns person scores of the specified category ordered by points
        /// </summary>
        /// <param name="category">category to get scores for</param>
        /// <returns></returns>
        public static IQueryable<SportsmanBestListDO> GetBestSportsmanScore(CATEGORY category)
        {
            return
               from s in DBContextHelper.DataContext.SCOREs
               join dm in DBContextHelper.DataContext.DISCIPLINE_MEMBERs on s.DISCIPLINE_MEMBERS_ID equals dm.ID
               where dm.CATEGORY_ID == category.ID && s.Spots != null
               select s
               into selectedScore
               join disciplineMember in DBContextHelper.DataContext.DISCIPLINE_MEMBERs on selectedScore.DISCIPLINE_MEMBERS_ID equals disciplineMember.ID
               group selectedScore by selectedScore.DISCIPLINE_MEMBER.SPORTSMAN_ID into g_s               
               select new
                      {
                          // The grouping key is the nullable SPORTSMAN_ID, and Value throws if a
                          // member has none.
                          SportsmanId = g_s.Key.Value,
                          TotalSpots = g_s.Sum(y => y.Spots).Value
                      } into groupedValue
               join sportsman in DBContextHelper.DataContext.SPORTSMANs on groupedValue.SportsmanId equals sportsman.ID

               join exp in DBContextHelper.DataContext.EXPEDITIONs on sportsman.EXPEDITION_ID equals exp.ID
               select new SportsmanBestListDO
                      {
                          TotalPoints = groupedValue.TotalSpots,
                          FirstName = sportsman.Name,
                          Surname = sportsman.Surname,
                          SportsmanId = sportsman.ID,
                          Expedition = exp.ShortCut
                      } into c
               orderby c.TotalPoints descending
               select c;
        }
    }
}

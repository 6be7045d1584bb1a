/*
 * Manages the per-attempt result rows of a score and reduces them to one value. GetScoreTryes
 * returns a score's attempts ordered by TryNum. The first time it finds none, it creates one empty
 * attempt row per DISCIPLINE_TRies template of the discipline's type. ComputeBestTry reduces an
 * array of attempts according to the discipline type's Evaluate setting, picking the highest, the
 * lowest or the mean of the filled values.
 */
using System;
using System.Data.Linq.SqlClient;
using System.Linq;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
	public class ScoreTriesBO
	{
		public static System.Linq.IQueryable<SCORE_TRy> GetScoreTryes(SCORE score)
		{
			var scoreTry = from sc in DBContextHelper.DataContext.SCORE_TRies
						   join dtry in DBContextHelper.DataContext.DISCIPLINE_TRies on sc.DISCIPLINE_TRIES_ID equals dtry.ID
						   where sc.SCORE_ID==score.ID
						   orderby dtry.TryNum
						   select sc;

			// On the first request for a score no attempts exist yet, so they are created from the
			// templates and submitted before the query is built again.
			if (scoreTry.Count() == 0)
			{
				var triesTemplate = from tr in DBContextHelper.DataContext.DISCIPLINE_TRies
									where tr.DISCIPLINE_TYPE_ID == score.DISCIPLINE.DISCIPLINE_TYPE_ID
									select tr;
				foreach(var t in triesTemplate)
				{
					var sc = new SCORE_TRy();
					sc.SCORE_ID = score.ID;
					sc.DISCIPLINE_TRIES_ID = t.ID;
					sc.Tsakt = DateTime.Now;
					DBContextHelper.DataContext.SCORE_TRies.InsertOnSubmit(sc);
				}
				DBContextHelper.DataContext.SubmitChanges();
				
				scoreTry = from sc in DBContextHelper.DataContext.SCORE_TRies
						   join dtry in DBContextHelper.DataContext.DISCIPLINE_TRies on sc.DISCIPLINE_TRIES_ID equals dtry.ID
						   where sc.SCORE_ID == score.ID
						   orderby dtry.TryNum
						   select sc;

			}
			return scoreTry;
		}

		public static decimal ComputeBestTry(SCORE_TRy[] scoreTries, SCORE score)
		{
			// Returned unchanged when no attempt has a value, and for Manual or None, which no
			// case handles.
			decimal bestValue=0;

			// Evaluate.Value throws InvalidOperationException when the discipline type has no
			// Evaluate set.
			switch ((DisciplineEvaluateEnum)score.DISCIPLINE.DISCIPLINE_TYPE.Evaluate.Value)
			{ 
				case DisciplineEvaluateEnum.Best:
					foreach (var scoreTry in scoreTries)
					{
						if (scoreTry.Value.HasValue && scoreTry.Value.Value > bestValue)
						{
							bestValue = scoreTry.Value.Value;
						}
					}
					break;

				case DisciplineEvaluateEnum.Worst:
					if (scoreTries != null && scoreTries.Any(t => t.Value.HasValue))
					{
						// Like Best, Worst and Average pass over attempts that have no value yet.
						bestValue = scoreTries.First(t => t.Value.HasValue).Value.Value;

						foreach (var scoreTry in scoreTries)
						{
							if (scoreTry.Value.HasValue && scoreTry.Value.Value < bestValue)
							{
								bestValue = scoreTry.Value.Value;							
							}
						}
					}
					break;

				case DisciplineEvaluateEnum.Average:
					decimal soucet=0;
					int pocet=0;

					foreach (var scoreTry in scoreTries.Where(t => t.Value.HasValue))
					{
						soucet += scoreTry.Value.Value;
						pocet++;
					}
					if (pocet > 0)
					{
						// Example: values 10, 12 and one empty attempt give 22 / 2 = 11.
						bestValue = soucet / pocet;
					}
					break;
			}

			return bestValue;
		}
	}
}

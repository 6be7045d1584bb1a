/*
 * Static queries and changes on discipline membership rows through the shared
 * DBContextHelper.DataContext. It looks up one member, lists a discipline's members with an
 * optional category filter, adds a sportsman at most once per discipline, and deletes a member
 * before recalculating the discipline's scores.
 */
using System;
using System.Linq;
using ObreBex.Core.BusinessLogic.Helpers;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
	public partial class DisciplineMembersBO
	{
		public static DISCIPLINE_MEMBER GetDisciplineMember(int disciplineMemberId)
		{
			// First throws InvalidOperationException when no row has this ID.
			return DBContextHelper.DataContext.DISCIPLINE_MEMBERs.Where(dm => dm.ID == disciplineMemberId).First();
		}

		public static IQueryable<DISCIPLINE_MEMBER> GetDisciplineMembers(DISCIPLINE discipline)
		{
			return DBContextHelper.DataContext.DISCIPLINE_MEMBERs.Where(dm => dm.DISCIPLINE_ID == discipline.ID);
		}

		public static IQueryable<DISCIPLINE_MEMBER> GetDisciplineMembers(DISCIPLINE discipline, DISCIPLINE_CATEGORy category)
		{
			IQueryable<DISCIPLINE_MEMBER> members = GetDisciplineMembers(discipline);

			// When GroupSelectedCategories is true, the category is ignored and every member of
			// the discipline is returned.
			if (discipline.GroupSelectedCategories.HasValue && discipline.GroupSelectedCategories.Value==true)
			{
				return members;
			}
			else
			{
				// A merged category widens the match: with CATEGORY_ID 3 and MERGED_CATEGORY_ID 5,
				// members in category 3 or 5 are returned.
				return members.Where(dm => category.MERGED_CATEGORY_ID.HasValue ? dm.CATEGORY_ID == category.CATEGORY_ID || dm.CATEGORY_ID == category.MERGED_CATEGORY_ID
																				: dm.CATEGORY_ID == category.CATEGORY_ID);
			}
		}

		public static void Add(DISCIPLINE discipline, fce_GetAllSportsmanForDisciplineResult sportsman)
		{
			var disciplineMembers = DBContextHelper.DataContext.DISCIPLINE_MEMBERs.Where(dm => dm.DISCIPLINE_ID == discipline.ID && dm.SPORTSMAN_ID == sportsman.ID);
			// A sportsman who is already in the discipline is skipped without error, so repeated
			// calls leave a single row.
			if (disciplineMembers.Count() == 0)
			{
				var disciplineMember = new DISCIPLINE_MEMBER();
				disciplineMember.SPORTSMAN_ID = sportsman.ID;
				disciplineMember.DISCIPLINE_ID = discipline.ID;
				disciplineMember.CATEGORY_ID = sportsman.CatDiscId;
				disciplineMember.EXPEDITION_ID = sportsman.EXPEDITION_ID;
				disciplineMember.Tsakt = DateTime.Now;

				DBContextHelper.DataContext.DISCIPLINE_MEMBERs.InsertOnSubmit(disciplineMember);
				DBContextHelper.DataContext.SubmitChanges();
			}


		}

		public static void Delete(DISCIPLINE_MEMBER member)
		{
			DBContextHelper.DataContext.DisciplineMember_Delete(member.ID);
			// Points for the member's discipline are recomputed after the removal.
			ScoreBO.RecalculatePoints(member.DISCIPLINE);
		}
	}
}

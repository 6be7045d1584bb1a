/*
 * Reads and prepares the links between a discipline and its categories, all through the shared
 * DBContextHelper.DataContext. GetCategories lists a discipline's stored links. CreateCategories
 * builds unsaved, disabled links for every category in a discipline type's category group.
 * CheckDisciplineCategories runs raw SQL to find sportsmen entered in a discipline under the
 * categories about to be disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ObreBex.Core.BusinessLogic.Helpers;
using CoolFramework.Core.Results;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    public class DisciplineCategoryBO
    {
        /// <summary>
        /// Joins to CATEGORY only to sort the links by the category's Sex, then AgeFrom; the query
        /// is returned without being run.
        /// </summary>
        public static IQueryable<DISCIPLINE_CATEGORy> GetCategories(DISCIPLINE discipline)
        {
            return from dc in DBContextHelper.DataContext.DISCIPLINE_CATEGORies
                     join c in DBContextHelper.DataContext.CATEGORies on dc.CATEGORY_ID equals c.ID
                     where dc.DISCIPLINE_ID == discipline.ID
                   orderby c.Sex, c.AgeFrom
                   select dc;
        }

        /// <summary>
        /// The rows are new and are not added to the context or tied to a discipline; each starts
        /// with Enabled false and Count 0, one row per category returned.
        /// </summary>
        public static List<DISCIPLINE_CATEGORy> CreateCategories(DISCIPLINE_TYPE disciplineType)
        {
            var categories = CategoryBO.GetCategories(disciplineType.CATEGORY_GROUP);

            List<DISCIPLINE_CATEGORy> dcs = new List<DISCIPLINE_CATEGORy>();
            DISCIPLINE_CATEGORy laDc;
            foreach (var lCategory in categories)
            {
                laDc = new DISCIPLINE_CATEGORy();
                laDc.CATEGORY = lCategory;
                laDc.Enabled = false;
                laDc.Count = 0;
                dcs.Add(laDc);
            }

            return dcs;
        }

        public static Result<IQueryable<SPORTSMAN>> CheckDisciplineCategories(DISCIPLINE discipline, int[] disabledCategoryId)
        {
            Result<IQueryable<SPORTSMAN>> res = new Result<IQueryable<SPORTSMAN>>();
            if (discipline != null)
            {
                List<object> lParams = new List<object>();
                lParams.Add(discipline.ID);
                StringBuilder sb = new StringBuilder();
                // Placeholders start at {1} because {0} holds the discipline ID; ids [4, 7] give
                // "{1},{2}" with parameters [discipline.ID, 4, 7].
                for(int i = 0; i < disabledCategoryId.Length; i++)
                {
                    sb.Append("{" + (i + 1).ToString() + "}");
                    lParams.Add(disabledCategoryId[i]);
                    if (i < disabledCategoryId.Length - 1)
                        sb.Append(",");
                }

                // An empty id array would leave "IN ()", which is invalid SQL, so a fixed literal
                // fills the list.
                if (sb.Length == 0)
                    sb.Append("-13");


                string lSql = "\r\n                SELECT\r\n                        S.*\r\n                    FROM\r\n                        DISCIPLINE_MEMBERS DM\r\n                        JOIN SPORTSMAN S ON S.ID = DM.SPORTSMAN_ID\r\n                    WHERE\r\n                        DM.DISCIPLINE_ID = {0} \r\n                        AND DM.CATEGORY_ID IN (" + sb.ToString() + ")";

                // ExecuteQuery returns a sequence that can be read only once, so it is read into a
                // list and Data can be enumerated again after Count().
                res.Data = DBContextHelper.DataContext.ExecuteQuery<SPORTSMAN>(lSql, lParams.ToArray()).ToList().AsQueryable<SPORTSMAN>();
                // Status is true only when no sportsman is entered under any of the listed
                // categories.
                res.Status = res.Data.Count() == 0;
            }
            else
            {
                // A null discipline passes the check, and Data is left unset.
                res.Status = true;
            }

            return res;
        }
    }
}

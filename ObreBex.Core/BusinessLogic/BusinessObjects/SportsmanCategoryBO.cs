/*
 * Reads, queues and deletes the links between sportsmen and categories on the shared data context.
 * Save and DeleleAll can skip SubmitChanges, so SportsmanBO can queue deletion of old links and
 * insertion of new ones and commit them together. GetCategoryForDiscipline picks the linked
 * category in the discipline type's category group.
 */
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using CoolFramework.Core.Results;
using CoolFramework.Core.Helpers;
using System.Linq;
using System.Data.Linq;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    public class SportsmanCategoryBO : BaseBO
    {
        public SportsmanCategoryBO()
            : base(DBContextHelper.DataContext)
        {

        }

        public SportsmanCategoryBO(DBDataContext context)
            : base(context)
        {
        }

        /// <summary>
        /// SAVE
        /// </summary>
        /// <param name="sportsmanCategory"></param>
        public static bool Save(SPORTSMAN_CATEGORY sportsmanCategory, bool submitChange)
        {
            // An ID of 0 marks a new link to insert; any other link is assumed to be already
            // tracked, and only a submit writes its changes.
            if (sportsmanCategory.ID == 0)
            {
                DBContextHelper.DataContext.SPORTSMAN_CATEGORies.InsertOnSubmit(sportsmanCategory);
            }

            // Passing false leaves the insert queued for the caller's later SubmitChanges.
            if (submitChange)
            {
                DBContextHelper.DataContext.SubmitChanges();
            }

            return true;
        }

        /// <summary>
        /// Kategorie sportovce ve skupine kategorii typu discipliny, jinak jeho vychozi kategorie
        /// </summary>
        public static CATEGORY GetCategoryForDiscipline(SPORTSMAN sportsman, DISCIPLINE discipline)
        {
            // Yields null when the sportsman has no link in that group; with several matches, no
            // ordering decides which is returned.
            CATEGORY category = (from sc in DBContextHelper.DataContext.SPORTSMAN_CATEGORies
                                 where sc.SPORTSMAN_ID == sportsman.ID && sc.CATEGORY.CATEGORYGROUP_ID == discipline.DISCIPLINE_TYPE.CATEGORY_GROUP_ID
                                 select sc.CATEGORY).FirstOrDefault();
            // Falls back to the default category that SetDefaultCategory stores on the sportsman.
            return category ?? sportsman.CATEGORY;
        }

        /// <summary>
        /// Smaze vsechny kategorie
        /// </summary>
        /// <param name="sportsman"></param>
        public static void DeleleAll(SPORTSMAN sportsman, bool submitChange)
        {
            // Selects by entity reference, so the sportsman must be the same instance tracked by
            // the shared context.
            DBContextHelper.DataContext.SPORTSMAN_CATEGORies.DeleteAllOnSubmit(from c in DBContextHelper.DataContext.SPORTSMAN_CATEGORies
                                                                               where c.SPORTSMAN == sportsman
                                                                               select c);
            if (submitChange)
            {
                DBContextHelper.DataContext.SubmitChanges();
            }
        }
    }
}

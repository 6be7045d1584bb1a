using System;
using System.Collections.Generic;
using System.Linq;
using ObreBex.Core.BusinessLogic.Helpers;
using CoolFramework.Core.Validation;
using ObreBex.Core.BusinessLogic.Enums;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    /// <summary>
    /// Třída pro práci s objekty Categorie
    /// </summary>
    public class CategoryBO
    {
        #region Constructors

        public CategoryBO() { }

        #endregion

        #region Public methods

        /// <summary>
        /// Vrací kategorii podle Id
        /// </summary>
        /// <param name="categoryId">Id kategorie</param>
        /// <returns>Kategorie</returns>
        public static CATEGORY GetCategory(int categoryId)
        {
            // First throws InvalidOperationException when no category has this Id, so callers must
            // pass an existing Id.
            return DBContextHelper.DataContext.CATEGORies.Where(cat => cat.ID == categoryId).First();
        }

        /// <summary>
        /// Vybere kategorii podle věku
        /// </summary>
        /// <param name="age"></param>
        /// <param name="sex"></param>
        /// <returns></returns>
        public static CATEGORY SelectByAge(int age, Sex sex, CATEGORY_GROUP categoryGroup)
        {
            // A category matches when age lies inside AgeFrom..AgeTo with both ends inclusive, so
            // age 15 fits a range of 15 to 17.
            IQueryable<CATEGORY> result = DBContextHelper.DataContext.CATEGORies.Where(cat => cat.AgeFrom <= age && cat.AgeTo >= age && cat.Sex == (int)sex && cat.CATEGORYGROUP_ID==categoryGroup.ID);

            // Count and First each run a separate query; when ranges overlap, the row First
            // returns is not defined because no order is applied.
            if (result.Count() > 0)
                return result.First();
            else
                return null;
        }

        /// <summary>
        /// Vrací kategorie v rámci pohlaví a věkové skupiny
        /// </summary>
        /// <returns></returns>
        public static IQueryable<CATEGORY> GetCategories(Sex sex,CATEGORY_GROUP categoryGroup)
        {
            // Sorting by AgeFrom lists the youngest categories first for one sex within one group.
            return DBContextHelper.DataContext.CATEGORies.Where(c => c.Sex == (int)sex && c.CATEGORYGROUP_ID==categoryGroup.ID).OrderBy(c => c.AgeFrom);
        }
        /// <summary>
        /// Vrací kategorie přiřazené discipline
        /// </summary>
        /// <param name="discipline"></param>
        /// <returns></returns>
        public static IQueryable<CATEGORY> GetCategories(DISCIPLINE discipline)
        {
            // Only links marked Enabled count, so a category that was switched off for the
            // discipline drops out without its link row being deleted.
            return from disciplineCategory in
                       DBContextHelper.DataContext.DISCIPLINE_CATEGORies
                   join cat in DBContextHelper.DataContext.CATEGORies on
                       disciplineCategory.CATEGORY_ID equals cat.ID
                   where disciplineCategory.DISCIPLINE_ID == discipline.ID && disciplineCategory.Enabled
                   orderby cat.Code
                   select cat;
        }

        /// <summary>
        /// Vrací kategorie v rámci věkové skupiny
        /// </summary>
        /// <returns></returns>
        public static IQueryable<CATEGORY> GetCategories(CATEGORY_GROUP categoryGroup)
        {
            // The second OrderBy replaces the first instead of refining it, so the rows end up
            // sorted by Sex alone and AgeFrom does not act as a tiebreak.
            return DBContextHelper.DataContext.CATEGORies.Where(c => c.CATEGORYGROUP_ID == categoryGroup.ID).OrderBy(c=>c.AgeFrom).OrderBy(c=>c.Sex);
        }

        /// <summary>
        /// Vrací kategorie v rámci věkové skupiny
        /// </summary>
        /// <returns></returns>
        public static IQueryable<CATEGORY> GetCategories(int categoryGroupId)
        {
            return DBContextHelper.DataContext.CATEGORies.Where(c => c.CATEGORYGROUP_ID == categoryGroupId).OrderBy(c => c.AgeFrom).OrderBy(c => c.Sex);
        }

        /// <summary>
        /// Vrací kolekci kategorií bez kategorie s zadaným kódem
        /// </summary>
        /// <param name="category"></param>
        /// <param name="excludedCode"></param>
        /// <returns></returns>
        public static IQueryable<CATEGORY> GetCategoriesWithoutCode(IQueryable<CATEGORY> category, string excludedCode)
        {
            // The filter is added to the caller's query, and the same OrderBy pair means Sex alone
            // decides the order.
            return category.Where(cat => cat.Code != excludedCode).OrderBy(cat => cat.AgeFrom).OrderBy(cat => cat.Sex);
        }

        /// <summary>
        /// Vrací seznam kategorií s prvkem s empty hodnotou na začátku
        /// </summary>
        /// <param name="category"></param>
        /// <param name="emptyText"></param>
        /// <returns></returns>
        public static List<CATEGORY> GetCategoryWithEmptyValue(IQueryable<CATEGORY> category, string emptyText)
        {
            // ToList runs the query at this point, so the placeholder row is added only in memory
            // and is never sent to the database.
            List<CATEGORY> cat = category.ToList<CATEGORY>();

            CATEGORY empty = new CATEGORY();

            empty.Code = emptyText;
            empty.Name = emptyText;
            // The value -1 marks the placeholder so callers can tell it apart from stored
            // categories, since those are not expected to hold a negative ID.
            empty.ID = -1;

            // Inserting at index 0 makes the placeholder the first item in a bound list.
            cat.Insert(0, empty);

            return cat;
        }

        #endregion
    }
}

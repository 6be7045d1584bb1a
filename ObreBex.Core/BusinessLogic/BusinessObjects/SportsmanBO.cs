/*
 * Reads sportsmen of the current sports game and derives their age, sex and categories from the
 * birth number. It also saves and deletes sportsmen. Credentials.CurrentSportsGame supplies both
 * the game filter and the CategoryDate that ages are measured against. RecomputeBirthNumber chains
 * SetDefaultCategory, which fills Age and Sex, into ResetAllCategories, which reads them, and then
 * submits. AddToNewCategory and ResetAllCategories only queue changes. Delete removes category
 * links and the sportsman and then recalculates points, all inside one transaction.
 */
using System;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using System.Data.Linq.SqlClient;
using CoolFramework.Core.Results;
using CoolFramework.Core.Helpers;
using ObreBex.Core.Security;
using System.Transactions;
using System.Linq;
using System.Data.Linq;
using CoolFramework.Core.Validation;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    /// <summary>
    /// Every method shown is static and works on DBContextHelper.DataContext, so the context given
    /// to a constructor is not used by them.
    /// </summary>
    public class SportsmanBO : BaseBO
    {
        public SportsmanBO()
            : base(DBContextHelper.DataContext)
        {

        }

        public SportsmanBO(DBDataContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Vraci objekt sportovce
        /// </summary>
        /// <param name="sportsmanId"></param>
        /// <returns></returns>
        public static SPORTSMAN GetSportsman(int sportsmanId)
        {
            // Runs immediately. First throws InvalidOperationException when no sportsman has this
            // ID.
            return (from s in DBContextHelper.DataContext.SPORTSMANs
                    where s.ID == sportsmanId
                    select s).First<SPORTSMAN>();
        }

        /// <summary>
        /// Vraci pouze zakladni informace
        /// </summary>
        /// <returns></returns>
        public static IQueryable<SPORTSMAN> GetAllSportsmansRaw()
        {
            // The inner join drops sportsmen whose EXPEDITION_ID has no matching expedition. The
            // game filter requires Credentials.CurrentSportsGame to be set when the query is
            // enumerated.
            return from sp in DBContextHelper.DataContext.SPORTSMANs
                   join ex in DBContextHelper.DataContext.EXPEDITIONs on sp.EXPEDITION_ID equals ex.ID
                   where ex.SPORTSGAME_ID == Credentials.CurrentSportsGame.ID
                   orderby sp.Name
                   select sp;
        }

        /// <summary>
        /// Vraci sportovce sportovnich her
        /// </summary>
        public static IQueryable<SPORTSMAN> GetAllSportsmans()
        {
            // Null selects the whole current sports game instead of one expedition.
            return GetAllSportsman(null);
        }

        /// <summary>
        /// Vraci sportovce vypravy, pro null vsechny sportovce sportovnich her
        /// </summary>
        public static IQueryable<SPORTSMAN> GetAllSportsman(EXPEDITION expedition)
        {
            // With an expedition given, the filter is on the expedition ID alone, with no join and
            // no check of the current sports game.
            IQueryable<SPORTSMAN> sportsmans = expedition == null ? GetAllSportsmansRaw() : DBContextHelper.DataContext.SPORTSMANs.Where(sp => sp.EXPEDITION_ID == expedition.ID);
            // Both branches end up sorted by Surname and then Name, regardless of the Name
            // ordering in GetAllSportsmansRaw.
            return sportsmans.OrderBy(sp => sp.Surname).ThenBy(sp => sp.Name);
        }

        /// <summary>
        /// Return all sportsman for discipline
        /// </summary>
        /// <param name="discipline"></param>
        /// <returns></returns>
        public static IQueryable<fce_GetAllSportsmanForDisciplineResult> GetAllSportsmanForDiscipline(DISCIPLINE discipline)
        {
            // Returns the composable result of the database function for this discipline's ID.
            // Nothing runs until it is enumerated.
            return DBContextHelper.DataContext.fce_GetAllSportsmanForDiscipline(discipline.ID);
        }

        /// <summary>
        /// Nastaveni kategorie pouze na zacatku
        /// </summary>
        /// <param name="sportsman"></param>
        /// <returns></returns>
        public static bool SetDefaultCategory(SPORTSMAN sportsman)
        {
            // Returns false instead of throwing. Errors such as a null BirthNumber or a game
            // without a CategoryDate are caught and logged.
            bool result;
            try
            {
                // Slashes are removed before validation, so a birth number written with a
                // separator is accepted.
                Result<BirthNumber> birthNumberResult = BirthNumberValidator.Validate(sportsman.BirthNumber.Replace("/", ""));
                if (birthNumberResult.Status)
                {
                    result = true;
                    // Age is counted up to the game's CategoryDate, not to today, so it stays
                    // fixed for the whole game.
                    int age = AgeHelper.GetPersonAge(birthNumberResult.Data.Date, Credentials.CurrentSportsGame.CategoryDate.Value);
                    // CATEGORY, Age and Sex are changed only in memory, and nothing is submitted
                    // here. ResetAllCategories depends on the Age and Sex set here.
                    sportsman.CATEGORY = CategoryBO.SelectByAge(age, birthNumberResult.Data.Sex, CategoryGroupBO.GetDefaultCategoryGroup(Credentials.CurrentSportsGame));
                    sportsman.Age = age;
                    sportsman.Sex = (int)birthNumberResult.Data.Sex;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                result = false;
                LogHelper.Current.Fatal("Nastavení kategorie", ex);
            }


            return result;
        }

        /// <summary>
        /// Prida sportovce do nove kategorie
        /// </summary>
        /// <param name="sportsman"></param>
        /// <param name="categoryGroup"></param>
        public static void AddToNewCategory(SPORTSMAN sportsman, CATEGORY_GROUP categoryGroup)
        {
            // There is no try/catch, so exceptions from validation or from a null Age or Sex reach
            // the caller.
            Result<BirthNumber> birthNumberResult = BirthNumberValidator.Validate(sportsman.BirthNumber.Replace("/", ""));
            if (birthNumberResult.Status)
            {
                // Uses the stored Age and Sex. The birth number only decides whether anything is
                // added.
                CATEGORY category = CategoryBO.SelectByAge(sportsman.Age.Value, (Sex)sportsman.Sex.Value, categoryGroup);
                // Queued without submitting; the caller must call SubmitChanges. A sportsman whose
                // age and sex match no category of the group gets no link, as in ResetAllCategories.
                if (category != null)
                    SportsmanCategoryBO.Save(new SPORTSMAN_CATEGORY { CATEGORY = category, SPORTSMAN = sportsman }, false);
            }
        }

        /// <summary>
        /// Nastaveni vsech kategorii
        /// </summary>
        /// <param name="sportsman"></param>
        /// <returns></returns>
        public static bool ResetAllCategories(SPORTSMAN sportsman)
        {
            bool result = true;
            try
            {
                // Validation only gates the update; the categories come from the Age and Sex
                // already on the entity.
                Result<BirthNumber> birthNumberResult = BirthNumberValidator.Validate(sportsman.BirthNumber.Replace("/", ""));
                if (birthNumberResult.Status)
                {
                    IQueryable<CATEGORY_GROUP> categoryGroups = CategoryGroupBO.GetCategoryGroups(Credentials.CurrentSportsGame);
                    // Existing links are removed first, so the loop leaves at most one new link
                    // per category group of the current game.
                    SportsmanCategoryBO.DeleleAll(sportsman, false);
                    foreach (CATEGORY_GROUP categoryGroup in categoryGroups)
                    {
                        CATEGORY category = CategoryBO.SelectByAge(sportsman.Age.Value, (Sex)sportsman.Sex.Value, categoryGroup);

                        // A group with no category for this age and sex is skipped, so the
                        // sportsman is simply left out of that group.
                        if (category != null)
                        {
                            SportsmanCategoryBO.Save(new SPORTSMAN_CATEGORY { CATEGORY = category, SPORTSMAN = sportsman }, false);
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                result = false;
                LogHelper.Current.Fatal("Nastavení kategorie", ex);
            }


            return result;
        }

        /// <summary>
        /// Get age from birthnumber
        /// </summary>
        /// <param name="sportsman"></param>
        /// <returns></returns>
        public static int GetAge(SPORTSMAN sportsman)
        {
            // Unlike the other methods, the birth number is passed here with its slashes.
            DateTime? birthDate = BirthNumberValidator.GetBirthDate(sportsman.BirthNumber);
            // Returns -1 when no birth date can be derived, so callers must treat negative ages as
            // unknown.
            if (birthDate != null)
                return AgeHelper.GetPersonAge(birthDate.Value, Credentials.CurrentSportsGame.CategoryDate.Value);
            else
                return -1;
        }


        /// <summary>
        /// SAVE
        /// </summary>
        /// <param name="sportsman"></param>
        /// <returns></returns>
        public static bool Save(SPORTSMAN sportsman)
        {
            // ID 0 marks a new sportsman. An existing one must already be tracked by the shared
            // context for its edits to be saved.
            if (sportsman.ID == 0)
            {
                DBContextHelper.DataContext.SPORTSMANs.InsertOnSubmit(sportsman);
            }

            DBContextHelper.DataContext.SubmitChanges();

            // Always returns true; a failing SubmitChanges throws instead.
            return true;
        }

        /// <summary>
        /// DELETE
        /// </summary>
        /// <param name="sportsman"></param>
        public static void Delete(SPORTSMAN sportsman)
        {
            // ToList captures the disciplines before anything is deleted. Otherwise a later
            // enumeration would run after the sportsman is gone and could miss disciplines whose
            // points must be recalculated.
            var disciplines = DisciplineBO.GetDisciplines(sportsman).ToList();

            // If any step throws, Complete is never reached and every deletion and recalculation
            // is rolled back together.
            using (TransactionScope ts = new TransactionScope())
            {
                IQueryable<SPORTSMAN_CATEGORY> categories = from c in DBContextHelper.DataContext.SPORTSMAN_CATEGORies
                                                            where c.SPORTSMAN_ID == sportsman.ID
                                                            select c;

                DBContextHelper.DataContext.SPORTSMAN_CATEGORies.DeleteAllOnSubmit(categories);

                // The category links are submitted before the stored procedure runs, so they are
                // already gone when it deletes the sportsman.
                DBContextHelper.DataContext.SubmitChanges();

                DBContextHelper.DataContext.Sportsman_Delete(sportsman.ID);

                DBContextHelper.DataContext.SubmitChanges();

                foreach (DISCIPLINE discipline in disciplines)
                {
                    // Each discipline the sportsman took part in is recalculated without the
                    // deleted sportsman.
                    ScoreBO.RecalculatePoints(discipline);
                }

                DBContextHelper.DataContext.SubmitChanges();

                ts.Complete();
            }

        }

        /// <summary>
        /// Recomputes sportsman category
        /// </summary>
        /// <param name="sportsman"></param>
        /// <param name="disableSportsman"></param>
        /// <returns></returns>
        public static Result RecomputeBirthNumber(SPORTSMAN sportsman, bool disableSportsman, bool forceRecompute)
        {
            // Success requires both steps: SetDefaultCategory fills Age and Sex, which
            // ResetAllCategories then reads. If the first step fails, the second is never tried.
            Result result = new Result();

            if (SetDefaultCategory(sportsman))
            {
                if (ResetAllCategories(sportsman))
                {
                    sportsman.IsActive = true;
                    DBContextHelper.DataContext.SubmitChanges();
                    result.Status = true;
                    return result;
                }
            }

            // On failure without disableSportsman, changes already made in memory stay pending on
            // the shared context unsubmitted, and Status is false.
            if (disableSportsman)
            {
                sportsman.IsActive = false;
                // Replaces any category set by SetDefaultCategory with the first category of the
                // default group. First throws if that group has no categories.
                sportsman.CATEGORY = CategoryBO.GetCategories(CategoryGroupBO.GetDefaultCategoryGroup(Credentials.CurrentSportsGame)).First();
                DBContextHelper.DataContext.SubmitChanges();
            }

            result.Status = false;

            return result;
        }
    }

    
}

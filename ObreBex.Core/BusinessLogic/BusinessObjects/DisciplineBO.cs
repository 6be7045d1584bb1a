using System;
using ObreBex.Core.BusinessLogic.Helpers;
using CoolFramework.Core.Results;
using System.Windows.Forms;
using ObreBex.Core.BusinessLogic.Enums;
using System.Linq;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    /// <summary>
    /// Třída pro práci s objekty discipliny
    /// </summary>
    public class DisciplineBO
    {
        #region Public methods

        /// <summary>
        /// Provádí kontrolu zda je možno změnit typ disciplíny, není možno zaměňovat skupinový a individuální typ disciplín
        /// </summary>
        /// <param name="discipline"></param>
        /// <param name="newDisciplineType"></param>
        /// <returns></returns>
        public static Result IsPossibleToChangeDisciplineType(DISCIPLINE discipline, DISCIPLINE_TYPE newDisciplineType)
        {
            Result result = new Result();
            result.Status = true;

            // Keeping the same type always succeeds, and this return skips the checks for members
            // and teams.
            if (discipline.DISCIPLINE_TYPE_ID == newDisciplineType.ID)
            {
                result.Status = true;
                return result;
            }

            // Members is compared as a nullable value, so two types that both lack a value count
            // as equal and are checked as a group discipline below.
            if (discipline.DISCIPLINE_TYPE.Members == newDisciplineType.Members)
            {
                // A Members value of 1 means an individual discipline, and its type cannot change
                // once members are assigned.
                if (discipline.DISCIPLINE_TYPE.Members == (int)DisciplineMembersEnum.Person)
                {
                    IQueryable<DISCIPLINE_MEMBER> disciplineMembers = DBContextHelper.DataContext.DISCIPLINE_MEMBERs.Where(dm => dm.DISCIPLINE_ID == discipline.ID);

                    if (disciplineMembers.Count() > 0)
                    {
                        result.Status = false;
                        result.Description = "Již existují přiřazení členové.";
                    }
                }
                // Any value other than 1 means a group discipline, and its type cannot change once
                // teams exist.
                if (discipline.DISCIPLINE_TYPE.Members != (int)DisciplineMembersEnum.Person)
                {
                    IQueryable<TEAM> disciplineTeams = DBContextHelper.DataContext.TEAMs.Where(t => t.DISCIPLINE_ID == discipline.ID);

                    if (disciplineTeams.Count() > 0)
                    {
                        result.Status = false;
                        result.Description = "Již existují přiřazené týmy.";
                    }
                }
            }
            else
            {
                result.Status = false;
                result.Description = "Nelze zaměnit skupinový a individuální typ disciplíny.";
            }

            return result;
        }

        /// <summary>
        /// Vrací disciplínu podle Id
        /// </summary>
        /// <param name="disciplineId">Id disciplíny</param>
        /// <returns>Disciplína</returns>
        public static DISCIPLINE GetDisciplne(int disciplineId)
        {
            // First throws when no discipline has this Id.
            return DBContextHelper.DataContext.DISCIPLINEs.Where(d => d.ID == disciplineId).First();
        }

        /// <summary>
        /// Vrací disciplíny sportovních her
        /// </summary>
        public static IQueryable<DISCIPLINE> GetDisciplines(SPORTSGAME sportsGame)
        {
            return DBContextHelper.DataContext.DISCIPLINEs.Where(d => d.SPORTSGAME_ID == sportsGame.ID).OrderBy(d => d.Name);
        }

        /// <summary>
        /// Vrací disciplíny sportovních her, jejichž typ patří do dané skupiny kategorií
        /// </summary>
        public static IQueryable<DISCIPLINE> GetDisciplines(SPORTSGAME sportsGame, CATEGORY_GROUP categoryGroup)
        {
            return DBContextHelper.DataContext.DISCIPLINEs.Where(d => d.SPORTSGAME_ID == sportsGame.ID && d.DISCIPLINE_TYPE.CATEGORY_GROUP_ID == categoryGroup.ID).OrderBy(d => d.Name);
        }

        /// <summary>
        /// Vrací disciplíny, do kterých je sportovec přihlášen
        /// </summary>
        public static IQueryable<DISCIPLINE> GetDisciplines(SPORTSMAN sportsman)
        {
            return DBContextHelper.DataContext.DISCIPLINEs.Where(d => d.DISCIPLINE_MEMBERs.Any(dm => dm.SPORTSMAN_ID == sportsman.ID));
        }

        /// <summary>
        /// Uloží danou disciplínu
        /// </summary>
        /// <param name="discipline"></param>
        /// <returns></returns>
        public static bool Save(DISCIPLINE discipline)
        {
            // An ID of 0 marks a new discipline that must be inserted; edits to a tracked
            // discipline are saved by SubmitChanges alone.
            if (discipline.ID == 0)
            {
                DBContextHelper.DataContext.DISCIPLINEs.InsertOnSubmit(discipline);
            }

            DBContextHelper.DataContext.SubmitChanges();

            return true;
        }

        /// <summary>
        /// Smaže danou disciplinu
        /// </summary>
        /// <param name="discipline"></param>
        public static void Delete(DISCIPLINE discipline)
        {
            // The delete goes through a database procedure and runs at once, without waiting for
            // SubmitChanges.
            DBContextHelper.DataContext.Discipline_Delete(discipline.ID);
        }

        #endregion
    }
}

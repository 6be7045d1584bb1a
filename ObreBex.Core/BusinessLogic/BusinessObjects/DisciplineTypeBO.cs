using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using System.Data.Linq.SqlClient;
using CoolFramework.Core.Results;
using CoolFramework.Core.Helpers;
using ObreBex.Core.Security;
using System.Linq;
using System.Data.Linq;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    public class DisciplineTypeBO : BaseBO
    {
        public DisciplineTypeBO()
            : base(DBContextHelper.DataContext)
        {

        }

        /// <summary>
        /// Ziskej disciplinu pro sportovni hru
        /// </summary>
        /// <param name="sportsGame"></param>
        /// <returns></returns>
        public IQueryable<DISCIPLINE_TYPE> GetDisciplineTypes(SPORTSGAME sportsGame)
        {
            // The inner join on METRIC_FORMAT drops any discipline type whose METRIC_FORMAT_ID has
            // no matching row, so such types never appear in this list.
            // The query is deferred and runs against the shared context only when enumerated, not
            // here.
            return from dt in DataContext.DISCIPLINE_TYPEs
                   join mf in DataContext.METRIC_FORMATs on dt.METRIC_FORMAT_ID equals mf.ID
                   where dt.SPORTSGAME_ID == sportsGame.ID
                   orderby dt.Name
                   select dt;
        }

        /// <summary>
        /// SAVE
        /// </summary>
        /// <param name="disciplineType"></param>
        public bool Save(DISCIPLINE_TYPE disciplineType)
        {
            // An ID of 0 marks a new entity; any other ID is assumed to be already tracked by the
            // context, so its changes are written by the submit below.
            if (disciplineType.ID == 0)
            {
                DataContext.DISCIPLINE_TYPEs.InsertOnSubmit(disciplineType);
            }

            DataContext.SubmitChanges();
            // Always true; failures surface as exceptions from SubmitChanges.
            return true;
        }

        /// <summary>
        /// DELETE
        /// </summary>
        /// <param name="disciplineType"></param>
        public static void Delete(DISCIPLINE_TYPE disciplineType)
        {
            // Deletion goes through a stored procedure, so the context does not track it and any
            // loaded entity stays in memory.
            DBContextHelper.DataContext.DisciplineType_Delete(disciplineType.ID);
        }

    }




}

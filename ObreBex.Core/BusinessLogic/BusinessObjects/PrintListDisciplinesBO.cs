/*
 * Manages the link rows between a print list and its disciplines through static methods on the
 * shared DBContextHelper.DataContext. The per-list delete reuses the query method. Each add or
 * remove calls SubmitChanges at once, so any other changes pending on the shared context are saved
 * along with it.
 */
using System;
using System.Collections.Generic;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using System.Data.Linq.SqlClient;
using CoolFramework.Core.Results;
using CoolFramework.Core.Helpers;
using ObreBex.Core.Security;
using System.Transactions;
using System.Linq;
using System.Data.Linq;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    public class PrintListDisciplinesBO
    {
        /// <summary>
        /// Ziskani seznamu
        /// </summary>
        /// <param name="printList"></param>
        /// <returns></returns>
        public static IQueryable<PRINTLIST_DISCIPLINE> GetPrintListDisciplines(PRINTLIST printList)
        {
            // Deferred and unordered. It runs each time it is enumerated, so it reflects the rows
            // present at that moment.
            return from pld in DBContextHelper.DataContext.PRINTLIST_DISCIPLINEs
                   where pld.PRINTLIST_ID == printList.ID
                   select pld; 
        }

        /// <summary>
        /// Odstraneni discipliny ze seznamu
        /// </summary>
        /// <param name="disciplines"></param>
        public static void RemovePrintListDisciplines(List<PRINTLIST_DISCIPLINE> disciplines)
        {
            // The rows must be tracked by this same shared context, because DeleteAllOnSubmit only
            // marks entities it can attach.
            DBContextHelper.DataContext.PRINTLIST_DISCIPLINEs.DeleteAllOnSubmit(disciplines);

            DBContextHelper.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Odstraneni discipliny ze seznamu
        /// </summary>
        /// <param name="printList"></param>
        public static void RemovePrintListDisciplines(PRINTLIST printList)
        {
            // A print list with ID 0 has not been inserted yet, so it cannot own link rows and the
            // database is not queried.
            if (printList.ID > 0)
            {
                IQueryable<PRINTLIST_DISCIPLINE> printListDisciplines = GetPrintListDisciplines(printList);

                // Count() runs one query, and DeleteAllOnSubmit enumerates the same deferred query
                // again. When there are no rows, SubmitChanges is skipped.
                if (printListDisciplines != null && printListDisciplines.Count() > 0)
                {
                    DBContextHelper.DataContext.PRINTLIST_DISCIPLINEs.DeleteAllOnSubmit(printListDisciplines);

                    DBContextHelper.DataContext.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Add printlist discipline
        /// </summary>
        /// <param name="printList"></param>
        /// <param name="disciplines"></param>
        public static void AddPrintListDisciplines(PRINTLIST printList, List<DISCIPLINE> disciplines)
        {

            // Navigation properties are set rather than IDs, so LINQ to SQL fills in the foreign
            // keys on submit, even for a print list that is inserted in the same SubmitChanges.
            // Disciplines repeated in the list produce repeated rows, since nothing here checks
            // for duplicates.
            PRINTLIST_DISCIPLINE printListDiscipline;

            foreach (DISCIPLINE discipline in disciplines)
            {
                printListDiscipline = new PRINTLIST_DISCIPLINE();
                printListDiscipline.PRINTLIST = printList;
                printListDiscipline.DISCIPLINE = discipline;

                // Each row is stamped with local time as it is created, so rows in one call can
                // differ slightly.
                printListDiscipline.Tsakt = DateTime.Now;

                DBContextHelper.DataContext.PRINTLIST_DISCIPLINEs.InsertOnSubmit(printListDiscipline);
            }

            // One SubmitChanges saves all queued rows together. With an empty list it still
            // submits whatever else is pending on the shared context.
            DBContextHelper.DataContext.SubmitChanges();
        }
    }
}

/*
 * Lists, saves and deletes print lists through the shared DataContext from DBContextHelper, and
 * lists only those of the sports game held in Credentials. Save and Delete both end in
 * SubmitChanges, so any other pending changes in that shared context are written too.
 */
using System.Linq;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    /// <summary>
    /// Třída pro práci s tisknutelnými sestavami
    /// </summary>
    public class PrintListBO
    {
        /// <summary>
        /// Vrací tisknutelné sestavy
        /// </summary>
        public static IQueryable<PRINTLIST> GetPrintList()
        {
            // Credentials.CurrentSportsGame must be set before this is called, as
            // Credentials.CheckSportsGame verifies.
            return DBContextHelper.DataContext.PRINTLISTs.Where(pl => pl.SPORTSGAME_ID == Credentials.CurrentSportsGame.ID).OrderBy(pl=>pl.Name);
        }

        /// <summary>
        /// Ukládá záznam
        /// </summary>
        public static bool Save(PRINTLIST printList)
        {
            // ID 0 marks a record not yet stored; other records are only submitted, which writes
            // the changes the context tracks for them.
            if (printList.ID == 0)
            {
                DBContextHelper.DataContext.PRINTLISTs.InsertOnSubmit(printList);
            }
            DBContextHelper.DataContext.SubmitChanges();
            return true;
        }

        /// <summary>
        /// Metoda smaže danou tisknutelnou sestavu
        /// </summary>
        /// <param name="printList"></param>
        public static void Delete(PRINTLIST printList)
        {
            // The list's PRINTLIST_DISCIPLINE rows are queued for deletion with the list itself,
            // so the single SubmitChanges below removes both.
            DBContextHelper.DataContext.PRINTLIST_DISCIPLINEs.DeleteAllOnSubmit(PrintListDisciplinesBO.GetPrintListDisciplines(printList));
            DBContextHelper.DataContext.PRINTLISTs.DeleteOnSubmit(printList);

            DBContextHelper.DataContext.SubmitChanges();
        }
    }
}

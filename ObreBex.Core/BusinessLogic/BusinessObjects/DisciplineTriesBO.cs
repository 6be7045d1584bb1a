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
    public class DisciplineTriesBO : BaseBO
    {
        public DisciplineTriesBO()
            : base(DBContextHelper.DataContext)
        {

        }

        /// <summary>
        /// Ziskej pokusy disciplin
        /// </summary>
        /// <param name="disciplineType"></param>
        /// <returns></returns>
        public static IQueryable<DISCIPLINE_TRy> GetTries(DISCIPLINE_TYPE disciplineType)
        {
            // Tries are ordered by TryNum so callers see them in attempt order.
            // Deferred query on the shared context; it is evaluated on each enumeration.
            return from t in DBContextHelper.DataContext.DISCIPLINE_TRies
                   where t.DISCIPLINE_TYPE_ID == disciplineType.ID
                   orderby t.TryNum
                   select t;
        }
    }
}

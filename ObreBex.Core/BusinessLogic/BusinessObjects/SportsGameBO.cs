/*
 * Returns all sports game records from the shared data context as a query sorted by name.
 */
using System.Linq;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    public class SportsGameBO : BaseBO
    {
        public SportsGameBO(DBDataContext context) : base(context) { }

        public IQueryable<SPORTSGAME> FindAllSportsGames()
        {
            // Deferred query: nothing runs until enumerated, so callers can still add filters or
            // paging.
            return DataContext.SPORTSGAMEs.OrderBy(sg => sg.Name);
        }
    }
}

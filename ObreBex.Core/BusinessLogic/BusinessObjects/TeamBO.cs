using System.Linq;
using ObreBex.Core.BusinessLogic.Helpers;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    /// <summary>
    /// Třída pro práci s týmy
    /// </summary>
    public class TeamBO : BaseBO
    {
        #region Constructors

        public TeamBO() : base(DBContextHelper.DataContext) { }

        #endregion

        #region Public methods

        /// <summary>
        /// Vrací všechny týmy v rámci dané discipliny
        /// </summary>
        /// <param name="discipline"></param>
        /// <returns></returns>
        public static IQueryable<TEAM> GetAllTeams(DISCIPLINE discipline)
        {
            // The inner join means a team with no matching EXPEDITION row is left out, even when
            // its discipline matches.
            var teamsWithExpedition = from t in DBContextHelper.DataContext.TEAMs
                                      join e in DBContextHelper.DataContext.EXPEDITIONs on
                                          t.EXPEDITION_ID equals e.ID
                                      select new { t, e };
            return from h in teamsWithExpedition
                   where h.t.DISCIPLINE_ID == discipline.ID
                   orderby h.t.Name
                   select h.t;

        }

        /// <summary>
        /// Uloží daný tým
        /// </summary>
        /// <param name="team"></param>
        /// <returns></returns>
        public static bool Save(TEAM team)
        {
            // An ID of 0 marks a new team that must be inserted; an existing team is saved by
            // SubmitChanges alone.
            if (team.ID == 0)
            {
                DBContextHelper.DataContext.TEAMs.InsertOnSubmit(team);
            }

            DBContextHelper.DataContext.SubmitChanges();

            return true;
        }

        /// <summary>
        /// Smaže daný tým
        /// </summary>
        /// <param name="team"></param>
        public static void Delete(TEAM team)
        {
            // The delete runs through a database procedure right away, outside SubmitChanges, so
            // changes still pending in the context are not part of it.
            DBContextHelper.DataContext.Team_Delete(team.ID);
        }

        #endregion
    }
}

/*
 * Keeps a team's stored TEAM_MEMBER rows in step with a given list, matching rows by SPORTSMAN_ID
 * through the shared DBContextHelper.DataContext. SaveTeamMembers queues deletes, then inserts,
 * then submits them all in one SubmitChanges call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.DataObjects;


namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    public class TeamMembersBO : BaseBO
    {
        public TeamMembersBO() : base(DBContextHelper.DataContext)
        {

        }

        public static IQueryable<TEAM_MEMBER> GetTeamMembers(TEAM team)
        {
            return DBContextHelper.DataContext.TEAM_MEMBERs.Where(tm => tm.TEAM_ID == team.ID);
        }

        public static void SaveTeamMembers(TEAM team, List<TEAM_MEMBER> teamMembers)
        {
            // A null list leaves the team untouched instead of deleting every member.
            if (teamMembers == null)
                return;

            // This query is deferred, so each later enumeration, Where and Count sends a fresh
            // query to the database.
            var lMembers = from tm in DBContextHelper.DataContext.TEAM_MEMBERs
                where tm.TEAM_ID == team.ID
                select tm;

            foreach (var lMember in lMembers)
            {
                if (teamMembers.Find(m => m.SPORTSMAN_ID == lMember.SPORTSMAN_ID) == null)
                {
                    DBContextHelper.DataContext.TEAM_MEMBERs.DeleteOnSubmit(lMember);
                }
            }


            foreach (var lMember in teamMembers)
            {
                var lLMembers = lMembers.Where(x => x.SPORTSMAN_ID == lMember.SPORTSMAN_ID);
                if (lLMembers.Count() == 0)
                {
                    lMember.TEAM_ID = team.ID;
                    // Only entries with no stored ID are inserted; any other entry just has its
                    // TEAM_ID set.
                    if (lMember.ID <= 0)
                    {
                        DBContextHelper.DataContext.TEAM_MEMBERs.InsertOnSubmit(lMember);
                    }
                }
            }

            DBContextHelper.DataContext.SubmitChanges();
        }
    }
}

/*
 * Loads, prepares, saves and deletes expeditions, and ranks the current sports game's expeditions
 * by average score per member. To store an expedition, call GetForSave first and then Save.
 * GetForSave supplies a new expedition tied to the current sports game when none is given. Save
 * inserts the expedition if it is unsaved and then submits. Save uses this instance's data
 * context, while the static queries and Delete use DBContextHelper.DataContext.
 */
using System;

using System.Linq;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using ObreBex.Core.BusinessLogic.DataObjects;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{ 	
	///<summary>
	/// Logic for Expedition business object
	///<summary>
	public class ExpeditionBO : BaseBO
	{
        public ExpeditionBO()
            : base(DBContextHelper.DataContext) { }

        public ExpeditionBO(DBDataContext context)
            : base(context) { }

        /// <summary>
        /// An ID of zero marks an expedition that is not yet stored, so only those get the current
        /// sports game; stored ones keep theirs.
        /// </summary>
        public EXPEDITION GetForSave(EXPEDITION expedition)
        {
            EXPEDITION expeditionSave = BaseBO.GetForSave<EXPEDITION>(expedition);

            if (expeditionSave.ID == 0)
            {              
                expeditionSave.SPORTSGAME_ID = Credentials.CurrentSportsGame.ID;            
            }

            return expeditionSave;
            
        }

        /// <summary>
        /// Inserts the expedition only when its ID is zero. SubmitChanges then writes every pending
        /// change in this instance's context, not just this expedition. The method returns true
        /// whenever no exception is thrown.
        /// </summary>
        public bool Save(EXPEDITION expedion){

            if (expedion.ID == 0)
            {
                DataContext.EXPEDITIONs.InsertOnSubmit(expedion);
            }

            DataContext.SubmitChanges();
            return true;
        }

        public static IQueryable<EXPEDITION> GetExpedition(SPORTSGAME sportsGame)
        {
            return DBContextHelper.DataContext.EXPEDITIONs.Where(ex => ex.SPORTSGAME_ID == sportsGame.ID).OrderBy(ex => ex.Name);
         }


         public static void Delete(EXPEDITION expedition)
        {
            DBContextHelper.DataContext.Expedition_Delete(expedition.ID);
                  
        }

         public static IQueryable<ExpeditionBestListDO> GetExpeditionBestList() {
             

             // Groups scores by their member's expedition, sums Spots and counts distinct
             // sportsmen. For example, scores of 10 and 20 from two sportsmen give 30 points and 2
             // members.
             var tempResults = from tabScore in DBContextHelper.DataContext.SCOREs
                           join tabMembers in DBContextHelper.DataContext.DISCIPLINE_MEMBERs on tabScore.DISCIPLINE_MEMBERS_ID equals tabMembers.ID
                           group tabScore by tabScore.DISCIPLINE_MEMBER.EXPEDITION_ID into g
                           select new { ExpeditionId = g.Key, TotalPoints = g.Sum(s => s.Spots), Members = (from c in g group c by c.DISCIPLINE_MEMBER.SPORTSMAN_ID).Count()};


             // The left join keeps the current games' expeditions that have no scores, and they
             // get zero points, members and average.
             var expedition = from tabExpedition in DBContextHelper.DataContext.EXPEDITIONs
                              where tabExpedition.SPORTSGAME_ID == Credentials.CurrentSportsGame.ID
                              join tabResults in tempResults on tabExpedition.ID equals tabResults.ExpeditionId into tbExpedition
                              from tabEmptyResult in tbExpedition.DefaultIfEmpty()
                              select new ExpeditionBestListDO
                              {
                                  // The average is zero when there are no members, or when points
                                  // are missing or not positive. Otherwise 30 points over 2
                                  // members gives 15.
                                  TotalPoints = (tabEmptyResult.TotalPoints.HasValue) ? tabEmptyResult.TotalPoints.Value : 0,
                                  TotalMembers = (tabEmptyResult.Members == null) ? 0 : tabEmptyResult.Members,
                                  Expedition = tabExpedition.Name,
                                  AveragePoints = (tabEmptyResult.Members == 0 || !(tabEmptyResult.TotalPoints.HasValue && tabEmptyResult.TotalPoints.Value > 0)) ? 0 : (decimal)tabEmptyResult.TotalPoints / tabEmptyResult.Members
                              };

             return expedition.OrderByDescending(c => c.AveragePoints);
         }
    }
}

using System;

using System.Linq;
using ObreBex.Core.BusinessLogic.Helpers;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{ 	
	///<summary>
	/// Logic for CategoryGroup business object
	///<summary>
	public class CategoryGroupBO
	{
		public static CATEGORY_GROUP GetCategoryGroup(int categoryGroupId)
		{            
            // First throws InvalidOperationException when no group has this id, so callers must
            // pass an existing id.
            return DBContextHelper.DataContext.CATEGORY_GROUPs.Where(catGroup => catGroup.ID == categoryGroupId).First();
        }

        public static IQueryable<CATEGORY_GROUP> GetCategoryGroups(SPORTSGAME sportsGame)
        {
            return DBContextHelper.DataContext.CATEGORY_GROUPs.Where(catGroup => catGroup.SPORTSGAME_ID == sportsGame.ID);
        }

        public static CATEGORY_GROUP GetDefaultCategoryGroup(SPORTSGAME sportsGame) 
        {
            // A default group is inserted and submitted right away only when this sports game has
            // no group marked default, so the query below finds at least one group. The games'
            // first group (by ID, the order SQL Server returns) is the default one.
            if(  DBContextHelper.DataContext.CATEGORY_GROUPs.Where(catGroup => catGroup.SPORTSGAME_ID == sportsGame.ID && catGroup.IsDefault == true).Count() == 0)
            {
                CATEGORY_GROUP defaultGroup = new CATEGORY_GROUP();
                defaultGroup.SPORTSGAME_ID = sportsGame.ID;
                defaultGroup.IsDefault = true;
                defaultGroup.Name = "Default";
                defaultGroup.Tsakt = DateTime.Now;

                DBContextHelper.DataContext.CATEGORY_GROUPs.InsertOnSubmit(defaultGroup);
                DBContextHelper.DataContext.SubmitChanges();
            }

            return DBContextHelper.DataContext.CATEGORY_GROUPs.Where(catGroup => catGroup.SPORTSGAME_ID == sportsGame.ID).OrderBy(catGroup => catGroup.ID).First();
        }


    }
}

/*
 * Holds one expedition's row in a best list: its total and average points and how many members it
 * has.
 */
namespace ObreBex.Core.BusinessLogic.DataObjects
{
    public class ExpeditionBestListDO
    {
        public string Expedition
        {
            get;
            set;
        }

        public decimal AveragePoints
        {
            get;
            set;
        }

        public int TotalPoints
        {
            get;
            set;
        }

        public int TotalMembers
        {
            get;
            set;
        }
    }
}

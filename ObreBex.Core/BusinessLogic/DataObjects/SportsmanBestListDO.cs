/*
 * Holds one sportsman's row in a best list: the sportsman's id, surname and first name, expedition
 * and total points.
 */
namespace ObreBex.Core.BusinessLogic.DataObjects
{
    public class SportsmanBestListDO
    {
        public int TotalPoints
        {
            get; set;
        }

        public int SportsmanId
        {
            get;
            set;
        }

        public string Surname
        {
            get;
            set;
        }

        public string FirstName
        {
            get;
            set;
        }

        public string Expedition
        {
            get;
            set;
        }
    }
}

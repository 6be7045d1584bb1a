/*
 * Fills the "Sportsman" print template with one page: a header section with the current sports
 * game's name, place, dates, the print time and the number of sportsmen, then one repeated
 * subsection per sportsman in query order. GetFileToPrint does all the work and returns the string
 * that PrintEngine.SaveDocument gives back.
 */
using System;
using System.Linq;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.Security;
using ObreBex.BusinessLogic.Printer;

namespace ObreBex.BusinessLogic.PrintObjects
{
    /// <summary>
    /// Prints the given sportsmen, in the order of the query, on one page from the "Sportsman"
    /// template.
    /// </summary>
    public class SportsmanPO : IPrintObject
    {
        private IQueryable<SPORTSMAN> _Sportsmans;

        /// <summary>
        /// Only stores the query; it is not run until GetFileToPrint.
        /// </summary>
        public SportsmanPO(IQueryable<SPORTSMAN> sportsmans)
        {
            _Sportsmans = sportsmans;
        }

        public string GetFileToPrint()
        {
            PrintEngine pe = new PrintEngine("Sportsman");

            pe.Pages.SetValue("Page.Title", FormHeader);

            Section section = pe.Pages.CreatePage().Section;

            section.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
            section.SetValue("Const.DateTime", DateTime.Now.ToString());
            section.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
            // DoingFrom and DoingTo must both have values, since .Value throws on null; dates
            // print as day.month.year with leading zeros.
            section.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
            section.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));
            // Count() and the foreach below each enumerate the query, so a database-backed
            // IQueryable is executed twice.
            section.SetValue("Sportsman.Count", _Sportsmans.Count().ToString());

            foreach (SPORTSMAN sportsman in _Sportsmans)
            {
                Section subSection = section.Repeater.CreateSection();

                subSection.SetValue("Sportsman.Surname", sportsman.Surname);
                subSection.SetValue("Sportsman.Name", sportsman.Name);
                // EXPEDITION must not be null for any sportsman, or this line throws.
                subSection.SetValue("Expedition.Name", sportsman.EXPEDITION.Name);
                // A sportsman without a category (no birth number yet) gets an empty cell.
                subSection.SetValue("Sportsman.Category", sportsman.CATEGORY == null ? null : sportsman.CATEGORY.Code);
                subSection.SetValue("Sportsman.StartNumber", sportsman.StartNumber);
                subSection.SetValue("Sportsman.BirthNumber", sportsman.BirthNumber);
                subSection.SetValue("Sportsman.CardNumber", sportsman.CardNumber);
            }

            return pe.SaveDocument();
        }

        #region Implementace IPrintObject
        public string FormHeader
        {
            get { return "Tisk sportovců"; }
        }
        #endregion
    }
}

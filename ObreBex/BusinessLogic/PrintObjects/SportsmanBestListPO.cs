/*
 * Produces the best-sportsmen printout for the current sports game. It walks each category group
 * and each of its categories and asks ScoreBO for that category's best sportsman scores; a
 * category with rows gets its own page. Each page carries the sports game header and one repeated
 * row per sportsman with place, name, expedition and total points, and every returned row is
 * printed with no place limit. The document is titled with FormHeader and saved through
 * PrintEngine.
 */
using System;
using System.Linq;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.DataObjects;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.Security;
using ObreBex.BusinessLogic.Printer;

namespace ObreBex.BusinessLogic.PrintObjects
{
    /// <summary>
    /// Best sportsmen by their total points, one page per category of the current sports game;
    /// categories without points get no page.
    /// </summary>
    public class SportsmanBestListPO : IPrintObject
    {
        public string GetFileToPrint()
        {
            PrintEngine printEngine = new PrintEngine("SportsmanBestList");

            printEngine.Pages.SetValue("Page.Title", FormHeader);

            foreach (CATEGORY_GROUP categoryGroup in CategoryGroupBO.GetCategoryGroups(Credentials.CurrentSportsGame))
            {
                foreach (CATEGORY category in CategoryBO.GetCategories(categoryGroup))
                {
                    var data = ScoreBO.GetBestSportsmanScore(category).ToList();

                    if (data.Count == 0) continue;

                    Section section = printEngine.Pages.CreatePage().Section;

                    section.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
                    section.SetValue("Const.DateTime", DateTime.Now.ToString());
                    section.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
                    section.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
                    section.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));
                    // The label joins code and name with " - ", so code A1 and name Men give "A1 -
                    // Men".
                    section.SetValue("Category.Name", category.Code + " - " + category.Name);

                    // Rows come sorted by total points, best first; equal points share a place
                    // (dense ranking, as in ExpeditionBestListPO).
                    int counter = 0;
                    int last = 0;

                    foreach (SportsmanBestListDO item in data)
                    {
                        // The counter == 0 test forces place 1 on the first row even when its
                        // points equal the starting last value of 0; after that, the place
                        // advances only when the points change, so 30, 30, 25 give 1, 1, 2.
                        if (counter == 0 || item.TotalPoints != last)
                            counter++;

                        Section repeater = section.Repeater.CreateSection();

                        repeater.SetValue("Sportsman.Position", counter.ToString());
                        repeater.SetValue("Sportsman.Name", item.Surname + " " + item.FirstName);
                        repeater.SetValue("Expedition.Name", item.Expedition);
                        repeater.SetValue("Sportsman.Points", item.TotalPoints.ToString());

                        // Set only after the row is written, so the next row is compared against
                        // this row's points.
                        last = item.TotalPoints;
                    }
                }
            }

            return printEngine.SaveDocument();
        }

        #region IPrintObject Members

        public string FormHeader
        {
            get
            {
                return "Nejlepší sportovci";
            }
        }

        #endregion
    }
}

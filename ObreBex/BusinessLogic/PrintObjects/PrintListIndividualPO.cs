/*
 * Builds a printout of individual results for one print list. Rows from fce_GetIndividualResult
 * are grouped by category code, or by the translated sex name when EvaluateGenderOnly is true, and
 * each group becomes one page, with the pages ordered by key. Each page gets the current sports
 * game's header values and the list's description, followed by ranked rows that are cut off after
 * FirstPositions places.
 */
using System.Linq;
using ObreBex.Core;
using ObreBex.Core.Security;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.BusinessLogic.Printer;
using CoolFramework.Core.Validation;

namespace ObreBex.BusinessLogic.PrintObjects
{
	/// <summary>
	/// Objekt pro tisk sestav jednotlivců
	/// </summary>
    public class PrintListIndividualPO : IPrintObject
    {
        private PRINTLIST _PrintList;

        public PrintListIndividualPO(PRINTLIST printList)
        {
            _PrintList = printList;
        }

        #region IPrintObject Members
        /// <summary>
        /// One page per category, or per sex when the list tells only men and women apart.
        /// </summary>
        public string GetFileToPrint()
        {
            PrintEngine engine = new PrintEngine("PrintListIndividual");
            engine.Pages.SetValue("Page.Title", _PrintList.Name);

            bool genderOnly = _PrintList.EvaluateGenderOnly == true;
            // ToList materializes the function's rows first, so grouping and sorting run in
            // memory; with genderOnly, a null CategoryGender becomes 0 before the cast to Sex.
            var groups = DBContextHelper.DataContext.fce_GetIndividualResult(_PrintList.ID).ToList()
                .GroupBy(r => genderOnly ? EnumHelper.TranslateSex((Sex)r.CategoryGender.GetValueOrDefault()) : r.CategoryCode)
                .OrderBy(g => g.Key);

            foreach (var group in groups)
            {
                var section = engine.Pages.CreatePage().Section;
                section.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
                section.SetValue("Const.DateTime", System.DateTime.Now.ToString());
                section.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
                section.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
                section.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));
                section.SetValue("SportsGame.Cup", _PrintList.Description);
                section.SetValue("Category.Name", group.Key);

                // Same dense ranking and place cut as PrintListExpeditionPO.
                int position = 0;
                int? oldPoints = null;
                foreach (var item in group.OrderByDescending(r => r.TotalPoints).ThenBy(r => r.Surname).ThenBy(r => r.Name))
                {
                    // Dense ranking: the place rises only when the points differ from the previous
                    // row, so points 50, 50, 40 give places 1, 1, 2.
                    if (position == 0 || oldPoints != item.TotalPoints)
                    {
                        position++;
                    }
                    // Because the cut is on places rather than rows, all ties at the last allowed
                    // place still print; with FirstPositions 2, the points 50, 50, 40, 30 print as
                    // 1, 1, 2, and 30 (place 3) ends the group.
                    if (position > _PrintList.FirstPositions) break;

                    var line = section.Repeater.CreateSection();
                    line.SetValue("Result.Position", position.ToString());
                    line.SetValue("Result.Sportsman", item.Surname + " " + item.Name);
                    line.SetValue("Result.Points", item.TotalPoints.ToString());
                    oldPoints = item.TotalPoints;
                }
            }

            return engine.SaveDocument();
        }

        public string FormHeader
        {
            get { return _PrintList.Name; }
        }
        #endregion
    }
}

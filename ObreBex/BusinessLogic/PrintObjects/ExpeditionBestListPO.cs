/*
 * Builds a one-page print document that ranks expeditions. The page header is filled from the
 * current sports game in Credentials. Each row from ExpeditionBO.GetExpeditionBestList then
 * becomes a repeater section, in the order the query returns it. The method returns the string
 * given by SaveDocument.
 */
using System;
using System.Linq;
using ObreBex.BusinessLogic.Printer;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.Security;
using ObreBex.Core.BusinessLogic.DataObjects;

namespace ObreBex.BusinessLogic.PrintObjects
{
    public class ExpeditionBestListPO : IPrintObject
    {
        public string GetFileToPrint()
        {
            PrintEngine printEngine = new PrintEngine("ExpeditionBestList");

            printEngine.Pages.SetValue("Page.Title", "Nejlepší výprava");

            PageSection pageSection = printEngine.Pages.CreatePage();
            


            Section section = pageSection.Section;

            section.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
            section.SetValue("Const.DateTime", DateTime.Now.ToString());
            section.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
            // DoingFrom and DoingTo must both be set, because .Value on an empty nullable throws.
            section.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
            section.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));

            IQueryable<ExpeditionBestListDO> data = ExpeditionBO.GetExpeditionBestList();

            int counter = 0;

            decimal last = 0;

            foreach (ExpeditionBestListDO item in data)
            {
               

                Section repeater = section.Repeater.CreateSection();

                // Dense ranking on averages rounded to two places: tied rows share a position, and
                // the next distinct average takes the next number. For example, averages 8.456,
                // 8.46 and 7.1 give positions 1, 1 and 2. This relies on the query already being
                // sorted. The counter == 0 test gives the first row position 1 even when its
                // average rounds to 0, which would otherwise match the initial last.
                if(counter == 0 || Math.Round(item.AveragePoints, 2) != Math.Round(last,2))
                    counter++;

                repeater.SetValue("Expedition.Position", counter.ToString());

                repeater.SetValue("Expedition.Name", item.Expedition);


                repeater.SetValue("Expedition.TotalMembers", item.TotalMembers.ToString());
                repeater.SetValue("Expedition.TotalPoints", item.TotalPoints.ToString());
                repeater.SetValue("Expedition.Points", Math.Round(item.AveragePoints, 2).ToString());

                // Stores the unrounded average, because the comparison rounds both sides again on
                // the next row.
                last = item.AveragePoints;
            }

            return printEngine.SaveDocument();
        }

        #region IPrintObject Members

        public string FormHeader
        {
            get
            {
                return "Celková výsledková listina";
            }
        }

        #endregion
    }
}

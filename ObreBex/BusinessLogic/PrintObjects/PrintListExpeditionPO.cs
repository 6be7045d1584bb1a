/*
 * Builds a ranked list of expeditions for the current sports game in two forms: a template-filled
 * document file from GetFileToPrint, and an element tree for the advanced print engine from
 * GetPrintElement. Both fetch rows from fce_GetExpeditionResult for the print list ID, sort them
 * with OrderValues, read each score through GetValue, give equal scores the same position and stop
 * once the position passes FirstPositions. The print list given to the constructor is the only
 * state and picks the scoring mode, total or average points. Header fields come from
 * Credentials.CurrentSportsGame.
 */
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core;
using ObreBex.BusinessLogic.Printer;
using System.Linq;
using ObreBex.Core.Security;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintObjects;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
namespace ObreBex.BusinessLogic.PrintObjects
{
	/// <summary>
	/// Objekt pro tisk sestav výpravy
	/// </summary>
    public class PrintListExpeditionPO : IPrintObject, IAdvancedPrintObjects
    {
        private PRINTLIST _PrintList;
        /// <summary>
        /// Stores the print list that every member reads, so it must be non-null before any method
        /// is called.
        /// </summary>
        public PrintListExpeditionPO(PRINTLIST printList)
        {
            _PrintList = printList;
        }
        #region IPrintObject Members
        /// <summary>
        /// Ziskani nazvu generovaneho souboru
        /// </summary>
        /// <returns></returns>
        public string GetFileToPrint()
        {
            PrintEngine engine = new PrintEngine("PrintListExpedition");
            engine.Pages.SetValue("Page.Title", _PrintList.Name);
            var page = engine.Pages.CreatePage();
            var section = page.Section;
            section.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
            // Uses the current culture's default date and time format, unlike the fixed dd.MM.yyyy
            // dates below.
            section.SetValue("Const.DateTime", System.DateTime.Now.ToString());
            section.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
            // Reading Value on DoingFrom and DoingTo requires the current sports game to have both
            // dates set.
            section.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
            section.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));
            section.SetValue("SportsGame.Cup", _PrintList.Description);
            //Results
            section.SetValue("Result.ComputeName", GetPrintListEvaluateText(_PrintList));
            var results = OrderValues(DBContextHelper.DataContext.fce_GetExpeditionResult(_PrintList.ID));
            int position = 0;
            // Starts as null so the first row always differs from it and gets position 1.
            decimal? oldOrderingValue = null;
            foreach (var item in results)
            {
                // Dense ranking: the position only rises when the score changes. Scores 10, 10 and
                // 8 get positions 1, 1 and 2.
                if (oldOrderingValue != GetValue(item))
                {
                    position++;
                }
                // Rows tied at the last allowed position are all printed. With FirstPositions 2
                // and scores 10, 10, 8, 5, the positions are 1, 1, 2, 3, so three rows print and
                // the loop stops at 5.
                if (position > _PrintList.FirstPositions) break;
                //row
                var line = section.Repeater.CreateSection();
                line.SetValue("Result.Position", position.ToString());
                line.SetValue("Result.Expedition", item.Name);
                line.SetValue("Result.Company", item.Company);
                line.SetValue("Result.Points", GetValue(item).ToString("0.00"));
                oldOrderingValue = GetValue(item);
            }
            //save
            return engine.SaveDocument();
        }

        /// <summary>
        /// Returns the score that matches the print list's evaluate mode, or -1 for any other mode.
        /// The chosen column must be non-null because its Value is read.
        /// </summary>
        public decimal GetValue(ObreBex.Core.fce_GetExpeditionResultResult result)
        {
            decimal value;
            switch ((PrintListEvaluateEnum)_PrintList.Evaluate)
            {
                case PrintListEvaluateEnum.TotalPoits:
                    value = result.TotalPoits.Value;
                    break;
                case PrintListEvaluateEnum.AveragePoints:
                    value = result.AveragePoints.Value;
                    break;
                default:
                    value = -1;
                    break;
            }
            // Math.Round with two digits uses banker's rounding, so 2.345 becomes 2.34. Because
            // sorting uses the unrounded column, scores of 10.004 and 10.001 both become 10.00 and
            // share a position.
            return System.Math.Round(value ,2);
        }
        /// <summary>
        /// radi prvky na sestave
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public System.Linq.IQueryable<ObreBex.Core.fce_GetExpeditionResultResult> OrderValues(IQueryable<ObreBex.Core.fce_GetExpeditionResultResult> value)
        {
            IQueryable<ObreBex.Core.fce_GetExpeditionResultResult> result;
            switch ((PrintListEvaluateEnum)_PrintList.Evaluate)
            {
                case PrintListEvaluateEnum.TotalPoits:
                    result = value.OrderByDescending(c => c.TotalPoits);
                    break;
                case PrintListEvaluateEnum.AveragePoints:
                    result = value.OrderByDescending(c => c.AveragePoints);
                    break;
                default:
                    result = null;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Returns the print list name, the same text that GetFileToPrint uses as the page title.
        /// </summary>
        public string FormHeader
        {
            get { return _PrintList.Name; }
        }

        #endregion
        /// <summary>
        /// Builds the result caption from the evaluate mode, and in average mode adds the average
        /// type and AverageNum. AverageType must then be non-null.
        /// </summary>
        private string GetPrintListEvaluateText(PRINTLIST printList)
        {
            string value = EnumHelper.TranslatePrintListEvaluate(printList.Evaluate);
            if (printList.Evaluate == (int)PrintListEvaluateEnum.AveragePoints)
                value += "<br/>" + EnumHelper.TranslatePrintListAverageTypeEnum(printList.AverageType.Value,
                    printList.AverageNum);
            return value;
        }
        #region IAdvancedPrintObjects Members

        public SportsGameElement GetPrintElement()
        {
            SportsGameElement sportsGame = new SportsGameElement();
            // Shows the date range as two dd.MM.yyyy dates joined by a dash.
            sportsGame.HeaderDate = Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy") + " - " + Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy");
            sportsGame.HeaderName = Credentials.CurrentSportsGame.Name + " - " + Credentials.CurrentSportsGame.Place;
            sportsGame.HeaderTitle = _PrintList.Description;
            var dataElement = new DataElement();
            sportsGame.DataCollection.Add(dataElement);
            // The four column widths add up to 100 percent.
            dataElement.DataHeader.Add(new HeaderColumnElement()
            { Value = "Pořadí", Width = "10%" });
            dataElement.DataHeader.Add(new HeaderColumnElement()
            { Value = "Výprava", Width = "40%" });
            dataElement.DataHeader.Add(new HeaderColumnElement()
            { Value = "Firma", Width = "30%" });
            // Unlike the caption in GetFileToPrint, this header names only the evaluate mode, with
            // no average-type detail.
            dataElement.DataHeader.Add(new HeaderColumnElement()
            { Value = GetResultHeaderColumn(_PrintList), Width = "20%" });
            //Results
            var results = OrderValues(DBContextHelper.DataContext.fce_GetExpeditionResult(_PrintList.ID));
            int position = 0;
            decimal? oldOrderingValue = null;
            foreach (var item in results)
            {
                if (oldOrderingValue != GetValue(item))
                {
                    position++;
                }
                // Uses the same cut-off as GetFileToPrint, so both outputs list the same rows.
                if (position > _PrintList.FirstPositions) break;
                //row
                var dataItem = new DataItemElement();
                dataElement.DataItems.Add(dataItem);

                // Each row adds its values in the same order as the header columns: position,
                // expedition, company, score.
                dataItem.Values.Add(new ValueItemElement()
                {
                    Value = position.ToString(),
                    FontWeight = "bold",
                    TextAlign = "center"
                });
                dataItem.Values.Add(new ValueItemElement()
                {
                    Value = item.Name
                });
                dataItem.Values.Add(new ValueItemElement()
                {
                    Value = item.Company
                });
                dataItem.Values.Add(new ValueItemElement()
                {
                    Value = GetValue(item).ToString("0.00"),
                    TextAlign = "center"
                });
                // Stores the rounded score, so ties are compared exactly as they are printed.
                oldOrderingValue = GetValue(item);
            }
            return sportsGame;
        }
        /// <summary>
        /// Returns the translated evaluate mode, which labels the score column.
        /// </summary>
        private string GetResultHeaderColumn(PRINTLIST printList)
        {
            return EnumHelper.TranslatePrintListEvaluate(printList.Evaluate);
        }
        #endregion
    }
}

/*
 * Builds try tables for score sheets in two forms. One form is HTML strings with up to three try
 * cells per table row. The other is a ValueTableElement with one row per try, for the advanced
 * print data. The empty variants lay out a blank cell for every try of the discipline type, named
 * by try number from lDisciplineTry. The result variants list the recorded tries of one score,
 * with each value formatted by ScoreHelper.FormatScoreValue.
 */
using System;
using System.Linq;
using System.Text;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData;

namespace ObreBex.BusinessLogic.PrintObjects
{
    public class ScorePO
    {
        /// <summary>
        /// The number of cells comes from DISCIPLINE_TYPE.Tries. The GetTries list only decides
        /// whether a table is drawn at all. lDisciplineTry must contain a TryNum for each of 1
        /// through Tries, or First() throws. With no tries configured, the method returns just a
        /// non-breaking space.
        /// </summary>
        public static StringBuilder RenderEmptyResultTable(DISCIPLINE discipline, IQueryable<DISCIPLINE_TRy> lDisciplineTry)
        {
            
            StringBuilder xResult = new StringBuilder();
            var Tryes = DisciplineTriesBO.GetTries(discipline.DISCIPLINE_TYPE);

            if (Tryes.Count() > 0)
            {
                xResult.Append("<table cellpadding='0' cellspacing='2' style='width:100%;'>");

                for (int i = 0; i < discipline.DISCIPLINE_TYPE.Tries; i++)
                {
                    // A new row opens at indexes 0, 3, 6, and so on.
                    if (i % 3 == 0)
                    {
                        xResult.Append("    <tr style='height:40pt;'>");
                    }

                    // Try numbers are 1-based, while the loop index is 0-based.
                    var xTry = lDisciplineTry.Where(c => c.TryNum == i + 1).First();

                    xResult.Append("        <td  class='TableBorder' style='width:33%; heigth:40pt; padding:2pt; vertical-align: top; text-align: left; border-color: gray;'><span style='font-size:8pt; font-weight:bold;'>" + xTry.Name + ":<br/>&nbsp;</span></td>");

                    // A row closes after every third cell or after the last try. For example, with
                    // Tries = 5 the rows hold 3 and 2 cells, and the second row closes at i = 4
                    // because 5 >= 5.
                    if ((i + 1) % 3 == 0 ||
                         (i + 1) >= discipline.DISCIPLINE_TYPE.Tries)
                    {
                        xResult.Append("    </tr>");
                    }
                }

                xResult.Append("</table>");
            }
            else
            {
                xResult.Append("&nbsp;");
            }

            return xResult;
        }

        /// <summary>
        /// Cells follow the order returned by GetScoreTryes. A score with no tries yields an empty
        /// table element.
        /// </summary>
        public static StringBuilder RenderResultTable(SCORE score)
        {
            StringBuilder xResult = new StringBuilder();

            var ScoreTryes = ScoreTriesBO.GetScoreTryes(score).ToList();

            xResult.Append("<table style='width:100%' cellpadding='0' cellspacing='0'>");

            for (int i = 0; i < ScoreTryes.Count; i++)
            {
                if (((i) % 3) == 0)
                {
                    xResult.Append("    <tr style='height:40pt;'>");
                }

                xResult.Append("        <td class='TableBorder' style='width:33%; heigth:40pt; padding:2pt; vertical-align: top; text-align: left; border-color: gray;'><span style='font-size:8pt; font-weight:bold;'>" + ScoreTryes[i].DISCIPLINE_TRy.Name + ":<br/></span>" + BusinessLogic.Helpers.ScoreHelper.FormatScoreValue(score.DISCIPLINE, ScoreTryes[i].Value) + "</td>");
                
                // Same three-per-row grouping as the empty table, but the last row is judged by
                // the number of recorded tries.
                if (((i + 1) % 3) == 0 ||
                     ((i + 1 >= ScoreTryes.Count)))
                {
                    xResult.Append("    </tr>");
                }
            }

            xResult.Append("</table>");

            return xResult;
        }

        /// <summary>
        /// Each try gets its own row with two cells: a bold "name : " label and an empty value
        /// cell. Rows have a fixed 25px height. As in the HTML variant, every TryNum from 1 to
        /// Tries must exist in lDisciplineTry.
        /// </summary>
        public static ValueTableElement GetValueTableElement(DISCIPLINE discipline, IQueryable<DISCIPLINE_TRy> lDisciplineTry)
        {
            ValueTableElement xTable = new ValueTableElement();

            var xTryes = DisciplineTriesBO.GetTries(discipline.DISCIPLINE_TYPE);

            if (xTryes.Count() > 0)
            {
                for (int i = 0; i < discipline.DISCIPLINE_TYPE.Tries; i++)
                {
                    var xTry = lDisciplineTry.Where(c => c.TryNum == i + 1).First();
                    var xRow = new ValueTableRowElement() { Height = "25px" };
                    xTable.Rows.Add(xRow);

                    xRow.Cells.Add(new ValueTableCellElement() { Value = xTry.Name + " : ", FontBold = true });
                    xRow.Cells.Add(new ValueTableCellElement() { Value = "" });
                }
            }

            return xTable;
        }

        /// <summary>
        /// Gives one row per recorded try, with an empty Height string in place of the fixed 25px
        /// used for blank sheets.
        /// </summary>
        public static ValueTableElement GetResultTableElement(SCORE score)
        {
            ValueTableElement xTable = new ValueTableElement();

            var ScoreTryes = ScoreTriesBO.GetScoreTryes(score).ToList();

            for (int i = 0; i < ScoreTryes.Count; i++)
            {
                var xRow = new ValueTableRowElement() { Height = "" };
                xTable.Rows.Add(xRow);

                xRow.Cells.Add(new ValueTableCellElement() { FontBold = true, Value = ScoreTryes[i].DISCIPLINE_TRy.Name + " : " });
                xRow.Cells.Add(new ValueTableCellElement() { Value = BusinessLogic.Helpers.ScoreHelper.FormatScoreValue(score.DISCIPLINE, ScoreTryes[i].Value) });
            }

            return xTable;
        }
    }
}

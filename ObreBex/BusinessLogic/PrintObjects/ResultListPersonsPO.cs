/*
 * Builds a discipline's result list in two output forms: a template document through PrintEngine
 * (GetFileToPrint) and a SportsGameElement tree for the advanced print engine (GetPrintElement).
 * Both methods branch on the discipline's GroupSelectedCategories flag. When it is set, every
 * enabled category shares one page or table, labelled with a comma-joined list of codes, and
 * results are fetched with a null category. Otherwise each enabled category that no other enabled
 * category points to through MERGED_CATEGORY_ID gets its own page or table, and categories with no
 * ranked results are skipped. In both forms only scores with a Sequence appear, and the header
 * data comes from Credentials.CurrentSportsGame.
 */
using System;
using System.Linq;
using System.Text;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core;
using ObreBex.BusinessLogic.Printer;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using System.Data.Linq.SqlClient;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintObjects;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData;

namespace ObreBex.BusinessLogic.PrintObjects
{
    /// <summary>
    /// Turns one discipline into printable ranking output, both as a template-based file and as an
    /// advanced print element.
    /// </summary>
    public class ResultListPersonsPO : IPrintObject, IAdvancedPrintObjects
    {
        /// <summary>
        /// Discipline whose categories and scores are printed; it is set once in the constructor
        /// and read again on each call.
        /// </summary>
        private DISCIPLINE _Discipline;

        /// <summary>
        /// Only stores the discipline; the categories and scores are queried each time an output
        /// method runs, so repeated calls reflect the current data.
        /// </summary>
        public ResultListPersonsPO(DISCIPLINE discipline)
        {
            _Discipline = discipline;
        }

        #region Metoda GetFileToPrint
        /// <summary>
        /// Fills the "DisciplinePersonResultList" template page by page and returns whatever
        /// SaveDocument produces; the keys passed to SetValue must match that template's
        /// placeholders.
        /// </summary>
        public string GetFileToPrint()
        {
            PrintEngine printWriter = new PrintEngine("DisciplinePersonResultList");

            // The title is set once on the page collection, so every page created below shares the
            // FormHeader text.
            printWriter.Pages.SetValue("Page.Title", FormHeader);

            PageSection pageSection;
            Section innerSection;

            // A null flag is treated as false, so a discipline with no grouping setting is printed
            // one category per page.
            if (_Discipline.GroupSelectedCategories.HasValue && _Discipline.GroupSelectedCategories.Value)
            {
                pageSection = printWriter.Pages.CreatePage();
                innerSection = pageSection.Section;
                innerSection.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
                // DateTime.Now.ToString() uses the current culture, unlike the fixed dd.MM.yyyy
                // format of the begin and end dates.
                innerSection.SetValue("Const.DateTime", DateTime.Now.ToString());
                innerSection.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
                // Value throws InvalidOperationException if the sports game has no DoingFrom;
                // DoingTo on the next line behaves the same way.
                innerSection.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
                innerSection.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));

                innerSection.SetValue("Discipline.Name", _Discipline.Name);

                // Example: enabled categories ordered by Sex and then Code with codes "M1" and
                // "Z1" give "M1, Z1"; the separator is only added once the string is non-empty.
                string categoryCodes = "";
                foreach (DISCIPLINE_CATEGORy category in
                    from c in DisciplineCategoryBO.GetCategories(_Discipline)
                    where c.Enabled
                    orderby c.CATEGORY.Sex, c.CATEGORY.Code
                    select c)
                {
                    if (categoryCodes != "")
                        categoryCodes += ", ";
                    categoryCodes += category.CATEGORY.Code;
                }

                innerSection.SetValue("Category.Name", categoryCodes);

                // The query is deferred and runs inside the repeater loop; scores without a
                // Sequence, meaning no ranking position, are left out.
                var results = from c in ScoreBO.GetResultListForDisciplineMember(_Discipline, null) where c.Sequence.HasValue select c;


                // If the template has no repeater, the page holds only the header fields and the
                // results query is never enumerated.
                if (innerSection.ContainsRepeater)
                {
                    foreach (SCORE result in results)
                    {
                        Section repeatedSection = innerSection.Repeater.CreateSection();
                        repeatedSection.SetValue("Score.Position", result.Sequence.ToString());
                        repeatedSection.SetValue("Expedition.Name", result.DISCIPLINE_MEMBER.EXPEDITION.Name);
                        // The name is printed surname first, separated by one space.
                        repeatedSection.SetValue("Sportsman.Name", result.DISCIPLINE_MEMBER.SPORTSMAN.Surname + " " + result.DISCIPLINE_MEMBER.SPORTSMAN.Name);
                        // The attempts table is rendered by ScorePO as text and placed into the
                        // Sportsman.Tries placeholder as a single value.
                        StringBuilder tableOfResults = ScorePO.RenderResultTable(result);
                        repeatedSection.SetValue("Sportsman.Tries", tableOfResults.ToString());
                        // The best score is formatted according to the discipline, so the units
                        // and precision follow ScoreHelper's rules for that discipline.
                        repeatedSection.SetValue("Score.Best", ScoreHelper.FormatScoreValue(_Discipline, result.Best));
                        repeatedSection.SetValue("Score.Points", result.Spots.ToString());
                    }
                }
            }
            else
            {
                var lDisciplineCategory = from c in DisciplineCategoryBO.GetCategories(_Discipline) where c.Enabled == true select c;
                // Keeps a category only if no enabled category has a MERGED_CATEGORY_ID equal to
                // its CATEGORY_ID. Example: if B's MERGED_CATEGORY_ID is A's id, A gets no page of
                // its own and B is printed with a label naming both codes.
                foreach (var disciplineCategory in from first in lDisciplineCategory where lDisciplineCategory.Count(second => first.CATEGORY_ID == second.MERGED_CATEGORY_ID) == 0 select first)
                {
                    // Count() below and the later foreach each enumerate this filtered sequence
                    // separately.
                    var results = from c in ScoreBO.GetResultListForDisciplineMember(_Discipline, disciplineCategory) where c.Sequence.HasValue select c;
                    // A category with no ranked scores produces no page, so the document can end
                    // up with zero pages.
                    if (results.Count() > 0)
                    {
                        pageSection = printWriter.Pages.CreatePage();
                        innerSection = pageSection.Section;
                        innerSection.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
                        innerSection.SetValue("Const.DateTime", DateTime.Now.ToString());
                        innerSection.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
                        innerSection.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
                        innerSection.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));

                        innerSection.SetValue("Discipline.Name", _Discipline.Name);

                        string category = disciplineCategory.CATEGORY.Code;

                        // A merged category's label joins both codes. For example, CATEGORY code
                        // "M1" and CATEGORY1 code "M2" give "M1 a M2 (sloučení kategorií)".
                        if (disciplineCategory.MERGED_CATEGORY_ID.HasValue)
                        {
                            category += " a " + disciplineCategory.CATEGORY1.Code + " (sloučení kategorií)";
                        }

                        innerSection.SetValue("Category.Name", category);


                        if (innerSection.ContainsRepeater)
                        {
                            foreach (SCORE result in results)
                            {
                                Section repeatedSection = innerSection.Repeater.CreateSection();
                                repeatedSection.SetValue("Score.Position", result.Sequence.ToString());
                                repeatedSection.SetValue("Expedition.Name", result.DISCIPLINE_MEMBER.EXPEDITION.Name);
                                repeatedSection.SetValue("Sportsman.Name", result.DISCIPLINE_MEMBER.SPORTSMAN.Surname + " " + result.DISCIPLINE_MEMBER.SPORTSMAN.Name);
                                StringBuilder tableOfResults = ScorePO.RenderResultTable(result);
                                repeatedSection.SetValue("Sportsman.Tries", tableOfResults.ToString());
                                repeatedSection.SetValue("Score.Best", ScoreHelper.FormatScoreValue(_Discipline, result.Best));
                                repeatedSection.SetValue("Score.Points", result.Spots.ToString());
                            }
                        }
                    }

                }
            }

            // All pages are built before saving, so the document is written only once, after both
            // branches finish.
            return printWriter.SaveDocument();
        }
        #endregion
        #region Vlastnost FormHeader
        /// <summary>
        /// Used as the page title in GetFileToPrint and as the footer text in GetPrintElement, so
        /// changing it affects both outputs.
        /// </summary>
        public string FormHeader
        {
            get
            {
                return "Výsledková listina - " + _Discipline.Name;
            }
        }
        #endregion


        #region IAdvancedPrintObjects Members

        /// <summary>
        /// Builds the same ranking as GetFileToPrint, but as data elements: one DataElement per
        /// printed table, each with header items, six columns and one row per ranked score.
        /// </summary>
        public ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData.SportsGameElement GetPrintElement()
        {
            SportsGameElement sportsGameElement = new SportsGameElement();
            // The header date is the begin and end dates in dd.MM.yyyy joined by " - ". Both
            // nullable dates must have values or Value throws.
            sportsGameElement.HeaderDate = Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy") +
                    " - " + Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy");
            sportsGameElement.HeaderName = Credentials.CurrentSportsGame.Name + " - " + Credentials.CurrentSportsGame.Place;
            sportsGameElement.HeaderTitle = "Výsledková listina";
            sportsGameElement.HeaderFooter = FormHeader;

            // Same grouping test as in GetFileToPrint: null counts as false, which selects the
            // per-category branch.
            if (_Discipline.GroupSelectedCategories.HasValue && _Discipline.GroupSelectedCategories.Value)
            {
                var dataElement = new ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData.DataElement();
                
                sportsGameElement.DataCollection.Add(dataElement);

                // Builds the same comma-separated, Sex-then-Code ordered list as in
                // GetFileToPrint.
                string categoryCodes = "";
                foreach (DISCIPLINE_CATEGORy category in
                    from c in DisciplineCategoryBO.GetCategories(_Discipline)
                    where c.Enabled
                    orderby c.CATEGORY.Sex, c.CATEGORY.Code
                    select c)
                {
                    if (categoryCodes != "")
                        categoryCodes += ", ";
                    categoryCodes += category.CATEGORY.Code;
                }

                dataElement.DataSpecificHeader.Add(new HeaderItemElement() { Item = "Disciplína", Value = _Discipline.Name });
                dataElement.DataSpecificHeader.Add(new HeaderItemElement() { Item = "Kategorie", Value = categoryCodes });
                

                // The six column widths add up to 100%. Each row below must add exactly six values
                // in this order, or the cells will not line up with the columns.
                dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Pořadí", Width = "10%" });
                dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Výprava", Width = "20%" });
                dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Sportovec", Width = "20%" });
                dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Pokusy", Width = "20%" });
                dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Nejlepší", Width = "20%" });
                dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Body", Width = "10%" });

                
                // Unlike the per-category branch, an empty result here still leaves one table,
                // with its headers and no rows.
                var results = from c in ScoreBO.GetResultListForDisciplineMember(_Discipline, null) where c.Sequence.HasValue select c;
                foreach (SCORE result in results)
                {
                    var dataItemElement = new DataItemElement();
                    dataElement.DataItems.Add(dataItemElement);

                    // The position cell is centred and bold; it corresponds to the "Pořadí"
                    // column.
                    dataItemElement.Values.Add(new ValueItemElement()
                    {
                        Value = result.Sequence.ToString(),
                        TextAlign = "center",
                        FontWeight = "bold"}
                    );
                    dataItemElement.Values.Add(new ValueItemElement()
                    {
                        Value = result.DISCIPLINE_MEMBER.EXPEDITION.Name
                    });
                    dataItemElement.Values.Add(new ValueItemElement()
                    {
                        Value = result.DISCIPLINE_MEMBER.SPORTSMAN.Surname + " " + result.DISCIPLINE_MEMBER.SPORTSMAN.Name
                    });
                    // The attempts cell is a ready-made element from ScorePO rather than a plain
                    // text value, and it fills the "Pokusy" column.
                    dataItemElement.Values.Add(ScorePO.GetResultTableElement(result));
                    dataItemElement.Values.Add(new ValueItemElement()
                    {
                        Value = ScoreHelper.FormatScoreValue(_Discipline, result.Best)
                    });
                    // The points cell is centred, matching the narrow "Body" column.
                    dataItemElement.Values.Add(new ValueItemElement()
                    {
                        Value = result.Spots.ToString(),
                        TextAlign = "center"
                    });
                }
            }
            else
            {
                var lDisciplineCategory = from c in DisciplineCategoryBO.GetCategories(_Discipline) where c.Enabled == true select c;
                // Same merge filter as in GetFileToPrint: a category that another enabled category
                // references through MERGED_CATEGORY_ID gets no table of its own.
                foreach (var disciplineCategory in from first in lDisciplineCategory where lDisciplineCategory.Count(second => first.CATEGORY_ID == second.MERGED_CATEGORY_ID) == 0 select first)
                {
                    var results = from c in ScoreBO.GetResultListForDisciplineMember(_Discipline, disciplineCategory) where c.Sequence.HasValue select c;
                    // As in GetFileToPrint, a category without ranked results gets no table.
                    if (results.Count() == 0)
                        continue;

                    // The element is added to the collection before its headers and rows are
                    // filled in.
                    var dataElement = new ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData.DataElement();
                    sportsGameElement.DataCollection.Add(dataElement);


                    // The column headers repeat the grouped branch's layout, so every table shares
                    // the same six columns.
                    dataElement.DataHeader.Add(new HeaderColumnElement() {Value = "Pořadí", Width="10%"});
                    dataElement.DataHeader.Add(new HeaderColumnElement() {Value = "Výprava", Width="20%"});
                    dataElement.DataHeader.Add(new HeaderColumnElement() {Value = "Sportovec", Width="20%"});
                    dataElement.DataHeader.Add(new HeaderColumnElement() {Value = "Pokusy", Width="20%"});
                    dataElement.DataHeader.Add(new HeaderColumnElement() {Value = "Nejlepší", Width="20%"});
                    dataElement.DataHeader.Add(new HeaderColumnElement() {Value = "Body", Width="10%"});

                    if (results.Count() > 0)
                    {
                        // The label is built the same way as the GetFileToPrint page label,
                        // appending CATEGORY1's code and the merge note when MERGED_CATEGORY_ID is
                        // set.
                        string category = disciplineCategory.CATEGORY.Code;

                        if (disciplineCategory.MERGED_CATEGORY_ID.HasValue)
                        {
                            category += " a " + disciplineCategory.CATEGORY1.Code + " (sloučení kategorií)";
                        }

                        // These header items identify each table by discipline and by category
                        // label.
                        dataElement.DataSpecificHeader.Add(new HeaderItemElement() { Item = "Disciplína", Value = _Discipline.Name });
                        dataElement.DataSpecificHeader.Add(new HeaderItemElement() { Item = "Kategorie", Value = category });

                        foreach (SCORE result in results)
                        {
                            var dataItemElement = new DataItemElement();
                            dataElement.DataItems.Add(dataItemElement);
                            // The row values follow the column order: position, expedition,
                            // sportsman, attempts, best, points.
                            dataItemElement.Values.Add(new ValueItemElement()
                            {
                                Value = result.Sequence.ToString(),
                                TextAlign = "center",
                                FontWeight = "bold"
                            });
                            dataItemElement.Values.Add(new ValueItemElement()
                            {
                                Value = result.DISCIPLINE_MEMBER.EXPEDITION.Name
                            });
                            dataItemElement.Values.Add(new ValueItemElement()
                            {
                                Value = result.DISCIPLINE_MEMBER.SPORTSMAN.Surname + " " + result.DISCIPLINE_MEMBER.SPORTSMAN.Name
                            });
                            dataItemElement.Values.Add(ScorePO.GetResultTableElement(result));
                            dataItemElement.Values.Add(new ValueItemElement()
                            {
                                Value = ScoreHelper.FormatScoreValue(_Discipline, result.Best)
                            });
                            dataItemElement.Values.Add(new ValueItemElement()
                            {
                                Value = result.Spots.ToString(),
                                TextAlign = "center"
                            });
                        }
                    }

                }
            }

            // The element is returned without being saved or rendered; the caller's print engine
            // is responsible for turning it into output.
            return sportsGameElement;
        }

        #endregion
    }

}

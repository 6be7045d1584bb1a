/*
 * Builds the start list for one discipline in two forms. GetFileToPrint fills a template-driven
 * PrintEngine document and returns what SaveDocument gives back. GetPrintElement builds a
 * SportsGameElement tree of headers, columns and value rows. Both methods read the current sports
 * game from Credentials, and the discipline's enabled categories, members and tries from the
 * business-object helpers. When the discipline groups its selected categories, all members go on
 * one page or into one table under the joined category codes. Otherwise each enabled category that
 * no other enabled category merges in gets its own page or table.
 */
using System;
using System.Linq;
using System.Text;
using ObreBex.Core;
using ObreBex.BusinessLogic;
using ObreBex.BusinessLogic.Printer;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.Security;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData;
using System.Data;

namespace ObreBex.BusinessLogic.PrintObjects
{
    /// <summary>
    /// Implements both print contracts over the same discipline, so the plain template print and
    /// the advanced print-data path can each be served by one object.
    /// </summary>
    public class StartListPersonsPO : IPrintObject, Printer.AdvancedPrintEngine.AdvancedPrintObjects.IAdvancedPrintObjects
    {
        /// <summary>
        /// Set only by the constructor and read by every member. No null check is made, so a null
        /// discipline fails at the first member that dereferences it.
        /// </summary>
        private DISCIPLINE _Discipline;

        public StartListPersonsPO(DISCIPLINE discipline)
        {
            _Discipline = discipline;
        }

        /// <summary>
        /// Used as the page title in GetFileToPrint and as the footer in GetPrintElement. For
        /// example, a discipline named "Skok" gives "Startovní listina - Skok".
        /// </summary>
        public string FormHeader
        {
            get
            {
                return "Startovní listina - " + _Discipline.Name;
            }
        }

        public string GetFileToPrint()
        {
            // The keys passed to SetValue below, such as "SportsGame.Name" and "Sportsman.Tries",
            // are expected to match placeholders in the template this engine loads.
            PrintEngine engine = new PrintEngine("DisciplinePersonStartList");

            engine.Pages.SetValue("Page.Title", FormHeader);

            PageSection page;

            Section section;
            StringBuilder catList;
            IQueryable<DISCIPLINE_CATEGORy> lDisciplineCategory;

            IQueryable<DISCIPLINE_MEMBER> lDisciplineMember;
            IQueryable<DISCIPLINE_TRy> lDisciplineTry;
            Section line;
            StringBuilder cellContent;
            // Compared with == true, so if the property is a nullable bool, a null value takes the
            // per-category branch.
            if (_Discipline.GroupSelectedCategories == true)
            {

                // In the grouped case this one page holds every member of the discipline.
                page = engine.Pages.CreatePage();
                section = page.Section;

                section.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
                // Formatted with the current culture's default date and time pattern, unlike the
                // fixed day.month.year pattern used for the game dates.
                section.SetValue("Const.DateTime", DateTime.Now.ToString());
                section.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
                // DoingFrom and DoingTo are read through .Value, so a sports game missing either
                // date throws here before any member is written.
                section.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
                section.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));

                section.SetValue("Discipline.Name", _Discipline.Name);

                catList = new StringBuilder();
                // Sorted by sex and then code, so the joined list is stable, for example "M1, M2,
                // Z1". The per-category branch below iterates in whatever order GetCategories
                // returns.
                lDisciplineCategory = DisciplineCategoryBO.GetCategories(_Discipline).Where(c => c.Enabled == true).OrderBy(c => c.CATEGORY.Sex).ThenBy(c => c.CATEGORY.Code);
                foreach (DISCIPLINE_CATEGORy disciplineCategory in lDisciplineCategory)
                {
                    if (catList.Length > 0) catList.Append(", ");
                    catList.Append(disciplineCategory.CATEGORY.Code);
                }

                section.SetValue("Category.Name", catList.ToString());

                // Passes null for the category, where the per-category branch passes one category
                // per page.
                lDisciplineMember = DisciplineMembersBO.GetDisciplineMembers(_Discipline, null);

                // Count() runs its own query, and the foreach below enumerates the members again.
                if (lDisciplineMember.Count() > 0)
                {
                    // If the template section has no repeater, the page keeps only its header
                    // values and gets no member rows.
                    if (section.ContainsRepeater)
                    {
                        // Tries are fetched once and shared by every row on this page.
                        lDisciplineTry = DisciplineTriesBO.GetTries(_Discipline.DISCIPLINE_TYPE);

                        foreach (DISCIPLINE_MEMBER disciplineMember in lDisciplineMember)
                        {

                            // Each member gets a new repeated section, in the order the member
                            // query returns them.
                            line = section.Repeater.CreateSection();

                            line.SetValue("Expedition.Name", disciplineMember.EXPEDITION.Name);
                            // Written as surname, a space, then first name.
                            line.SetValue("Sportsman.Name", disciplineMember.SPORTSMAN.Surname + " " + disciplineMember.SPORTSMAN.Name);
                            line.SetValue("Sportsman.StartNumber", disciplineMember.SPORTSMAN.StartNumber);

                            // The tries cell is built by ScorePO from the discipline and its tries
                            // list, and its text is stored in the row as a string.
                            cellContent = ScorePO.RenderEmptyResultTable(_Discipline, lDisciplineTry);

                            line.SetValue("Sportsman.Tries", cellContent.ToString());
                        }
                    }
                }
            }
            else
            {
                // No ordering is applied here, so pages follow the query's order.
                lDisciplineCategory = DisciplineCategoryBO.GetCategories(_Discipline).Where(c => c.Enabled == true);

                // As in GetPrintElement, a category that another enabled category has merged in
                // gets no page of its own.
                foreach (DISCIPLINE_CATEGORy disciplineCategory in lDisciplineCategory.Where(first => lDisciplineCategory.Where(second => first.CATEGORY_ID == second.MERGED_CATEGORY_ID).Count() == 0))
                {
                    lDisciplineMember = DisciplineMembersBO.GetDisciplineMembers(_Discipline, disciplineCategory);

                    // A new page is created for each surviving category, even one with no members.
                    page = engine.Pages.CreatePage();
                    section = page.Section;

                    section.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
                    section.SetValue("Const.DateTime", DateTime.Now.ToString());
                    section.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
                    section.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
                    section.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));

                    section.SetValue("Discipline.Name", _Discipline.Name);
                    string catName = disciplineCategory.CATEGORY.Code;
                    // Same merged-category heading as the print-data path.
                    if (disciplineCategory.MERGED_CATEGORY_ID != null)
                        catName = catName + " a " + disciplineCategory.CATEGORY1.Code + " (sloučení kategorií)";


                    // Unlike the grouped branch, this heading names one category, or a merged
                    // pair.
                    section.SetValue("Category.Name", catName);

                    if (lDisciplineMember.Count() > 0)
                    {
                        if (section.ContainsRepeater)
                        {
                            lDisciplineTry = DisciplineTriesBO.GetTries(_Discipline.DISCIPLINE_TYPE);

                            foreach (DISCIPLINE_MEMBER disciplineMember in lDisciplineMember)
                            {

                                line = section.Repeater.CreateSection();

                                line.SetValue("Expedition.Name", disciplineMember.EXPEDITION.Name);
                                line.SetValue("Sportsman.Name", disciplineMember.SPORTSMAN.Surname + " " + disciplineMember.SPORTSMAN.Name);
                                line.SetValue("Sportsman.StartNumber", disciplineMember.SPORTSMAN.StartNumber);

                                cellContent = ScorePO.RenderEmptyResultTable(_Discipline, lDisciplineTry);

                                line.SetValue("Sportsman.Tries", cellContent.ToString());
                            }
                        }

                    }
                }
            }

            // The string SaveDocument returns is handed back unchanged as this method's result.
            return engine.SaveDocument();
        }

        /// <summary>
        /// Produces the same content as GetFileToPrint as a data tree instead of a template
        /// document.
        /// </summary>
        public SportsGameElement GetPrintElement()
        {
            SportsGameElement sportsGame = new SportsGameElement();

            // Example: a game held from the 5th to the 7th of a month gives "05.07… - 07.07…"
            // style day.month.year values joined by " - ".
            sportsGame.HeaderDate = Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy") + " - " + Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy");
            sportsGame.HeaderName = Credentials.CurrentSportsGame.Name + " - " + Credentials.CurrentSportsGame.Place;
            sportsGame.HeaderTitle = "Startovní listina";
            sportsGame.HeaderFooter = FormHeader;

            DataElement data;
            StringBuilder catList;

            IQueryable<DISCIPLINE_CATEGORy> lDisciplineCategory;
            IQueryable<DISCIPLINE_CATEGORy> lUnmergedCategory;

            IQueryable<DISCIPLINE_MEMBER> lDisciplineMember;
            IQueryable<DISCIPLINE_TRy> lDisciplineTry;
            DataItemElement dataItem;
            if (_Discipline.GroupSelectedCategories == true)
            {
                // The grouped branch always adds exactly one DataElement, even when the discipline
                // has no members.
                data = new DataElement();
                sportsGame.DataCollection.Add(data);
                catList = new StringBuilder();


                lDisciplineCategory = DisciplineCategoryBO.GetCategories(_Discipline).Where(c => c.Enabled == true).OrderBy(c => c.CATEGORY.Sex).ThenBy(c => c.CATEGORY.Code);
                foreach (DISCIPLINE_CATEGORy disciplineCategory in lDisciplineCategory)
                {
                    if (catList.Length > 0) catList.Append(", ");
                    catList.Append(disciplineCategory.CATEGORY.Code);
                }

                // Two header items per table: the discipline name and the category text.
                data.DataSpecificHeader.Add(new HeaderItemElement()
                {
                    Item = "Disciplína",
                    Value = _Discipline.Name
                });
                data.DataSpecificHeader.Add(new HeaderItemElement()
                {
                    Item = "Kategorie",
                    Value = catList.ToString()
                });

                // Seven columns whose widths sum to 100% (10+20+10+20+20+10+10). Each row below
                // must add its values in this same column order.
                data.DataHeader.Add(new HeaderColumnElement()
                {
                    Value = "Pořadí",
                    Width = "10%"

                });
                data.DataHeader.Add(new HeaderColumnElement()
                {
                    Value = "Sportovec",
                    Width = "20%"

                });
                data.DataHeader.Add(new HeaderColumnElement()
                {
                    Value = "Startovní číslo",
                    Width = "10%"

                });
                data.DataHeader.Add(new HeaderColumnElement()
                {
                    Value = "Výprava",
                    Width = "20%"

                });

                data.DataHeader.Add(new HeaderColumnElement()
                {
                    Value = "Pokusy",
                    Width = "20%"

                });
                data.DataHeader.Add(new HeaderColumnElement()
                {
                    Value = "Nejlepší",
                    Width = "10%"

                });
                data.DataHeader.Add(new HeaderColumnElement()
                {
                    Value = "Body",
                    Width = "10%"

                });

                // As in GetFileToPrint, null means no single category is selected.
                lDisciplineMember = DisciplineMembersBO.GetDisciplineMembers(_Discipline, null);

                // With no members the table keeps its headers and gets no rows. The per-category
                // branch skips such tables instead.
                if (lDisciplineMember.Count() > 0)
                {

                    // Fetched once for the whole grouped table.
                    lDisciplineTry = DisciplineTriesBO.GetTries(_Discipline.DISCIPLINE_TYPE);

                    foreach (DISCIPLINE_MEMBER disciplineMember in lDisciplineMember)
                    {

                        dataItem = new DataItemElement();
                        data.DataItems.Add(dataItem);

                        // The rank column is left blank.
                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = ""
                        });

                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = disciplineMember.SPORTSMAN.Surname + " " + disciplineMember.SPORTSMAN.Name
                        });

                        // The start number is passed through as stored. Its type is whatever
                        // ValueItemElement.Value accepts.
                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = disciplineMember.SPORTSMAN.StartNumber
                        });

                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = disciplineMember.EXPEDITION.Name
                        });


                        // This value sits in the tries column, fifth position, so it must stay
                        // between the expedition name and the two blank best-try and points values.
                        dataItem.Values.Add(ScorePO.GetValueTableElement(_Discipline, lDisciplineTry));

                        // Blank best-try value. The next value is a blank points value, completing
                        // the seven columns.
                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = ""
                        });

                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = ""
                        });
                    }
                }
            }
            else
            {
                // Unordered, as in GetFileToPrint.
                lDisciplineCategory = DisciplineCategoryBO.GetCategories(_Discipline).Where(c => c.Enabled == true);
                // Drops any category that another enabled category names in MERGED_CATEGORY_ID, so
                // a merged pair gets one table headed by the surviving category rather than two.
                lUnmergedCategory = lDisciplineCategory.Where(first => lDisciplineCategory.Where(second => first.CATEGORY_ID == second.MERGED_CATEGORY_ID).Count() == 0);

                // Example: if category A has MERGED_CATEGORY_ID equal to B's CATEGORY_ID and both
                // are enabled, B is dropped, and only A produces a table.
                foreach (DISCIPLINE_CATEGORy disciplineCategory in lUnmergedCategory)
                {
                    lDisciplineMember = DisciplineMembersBO.GetDisciplineMembers(_Discipline, disciplineCategory);

                    // Categories without members are skipped here, so no empty table is emitted.
                    // GetFileToPrint still creates a page with the header for an empty
                    // category.
                    if (lDisciplineMember.Count() == 0)
                    {
                        continue;
                    }

                    // Each category that has members gets its own DataElement, so DataCollection
                    // can end up empty if no category has members.
                    data = new DataElement();
                    sportsGame.DataCollection.Add(data);
                    // For a merged category, the heading becomes, for example, "M1 a M2 (sloučení
                    // kategorií)", with CATEGORY1 supplying the second code.
                    string catName = disciplineCategory.CATEGORY.Code;
                    if (disciplineCategory.MERGED_CATEGORY_ID != null)
                        catName = catName + " a " + disciplineCategory.CATEGORY1.Code + " (sloučení kategorií)";



                    data.DataSpecificHeader.Add(new HeaderItemElement()
                    {
                        Item = "Disciplína",
                        Value = _Discipline.Name
                    });
                    data.DataSpecificHeader.Add(new HeaderItemElement()
                    {
                        Item = "Kategorie",
                        Value = catName
                    });

                    // Same seven columns and widths as the grouped table, so both layouts print
                    // alike.
                    data.DataHeader.Add(new HeaderColumnElement()
                    {
                        Value = "Pořadí",
                        Width = "10%"

                    });
                    data.DataHeader.Add(new HeaderColumnElement()
                    {
                        Value = "Sportovec",
                        Width = "20%"

                    });
                    data.DataHeader.Add(new HeaderColumnElement()
                    {
                        Value = "Startovní číslo",
                        Width = "10%"

                    });
                    data.DataHeader.Add(new HeaderColumnElement()
                    {
                        Value = "Výprava",
                        Width = "20%"

                    });

                    data.DataHeader.Add(new HeaderColumnElement()
                    {
                        Value = "Pokusy",
                        Width = "20%"

                    });
                    data.DataHeader.Add(new HeaderColumnElement()
                    {
                        Value = "Nejlepší",
                        Width = "10%"

                    });
                    data.DataHeader.Add(new HeaderColumnElement()
                    {
                        Value = "Body",
                        Width = "10%"

                    });



                    // Fetched again for every category, although the discipline type does not
                    // change inside the loop.
                    lDisciplineTry = DisciplineTriesBO.GetTries(_Discipline.DISCIPLINE_TYPE);

                    foreach (DISCIPLINE_MEMBER disciplineMember in lDisciplineMember)
                    {

                        // Row order follows the member query for this category.
                        dataItem = new DataItemElement();
                        data.DataItems.Add(dataItem);

                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = ""
                        });

                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = disciplineMember.SPORTSMAN.Surname + " " + disciplineMember.SPORTSMAN.Name
                        });

                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = disciplineMember.SPORTSMAN.StartNumber
                        });

                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = disciplineMember.EXPEDITION.Name
                        });


                        // Fifth value, in the tries column. It must come after the expedition name
                        // and before the two blank values.
                        dataItem.Values.Add(ScorePO.GetValueTableElement(_Discipline, lDisciplineTry));

                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = ""
                        });

                        dataItem.Values.Add(new ValueItemElement()
                        {
                            Value = ""
                        });
                    }
                }
            }


            // The caller receives the headers set at the top together with one DataElement per
            // table built above.
            return sportsGame;
        }
    }
}

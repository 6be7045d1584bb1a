/*
 * Builds the start list for one team discipline in two forms. GetFileToPrint fills the
 * "DisciplineTeamStartList" template through PrintEngine and returns the path of the saved
 * document. GetPrintElement builds a SportsGameElement tree, the type PrintToPDF takes as its
 * print data. Both forms read the current sports game from Credentials and query the discipline's
 * tries and teams once. For each team they list its members sorted by surname and then first name,
 * numbered from 1, and attach an empty results table from ScorePO for hand entry. The only state
 * kept is the discipline passed to the constructor.
 */
using System;
using System.Linq;
using System.Text;
using ObreBex.BusinessLogic.Printer;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintObjects;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core;
using ObreBex.Core.Security;
using ObreBex.Core.BusinessLogic.BusinessObjects;

namespace ObreBex.BusinessLogic.PrintObjects
{
    public class StartListTeamPO : IPrintObject, IAdvancedPrintObjects
    {
        #region fields
        private DISCIPLINE _Discipline;
        #endregion

        #region constructor
        public StartListTeamPO(DISCIPLINE discipline)
        {
            _Discipline = discipline;
        }
        #endregion

        #region properties
        /// <summary>
        /// Used both as the page title of the template document and as the footer of the advanced
        /// print element.
        /// </summary>
        public string FormHeader
        {
            get
            {
                return "Startovní listina - " + _Discipline.Name;
            }
        }
        #endregion

        #region IPrintObject implementation

        /// <summary>
        /// Creates report and returns the file path
        /// </summary>
        /// <returns></returns>
        public string GetFileToPrint()
        {
            PrintEngine printEngine = new PrintEngine("DisciplineTeamStartList");
            printEngine.Pages.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
            printEngine.Pages.SetValue("Page.Title", FormHeader);

            PageSection page = printEngine.Pages.CreatePage();
            Section section = page.Section;

            section.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
            section.SetValue("Const.DateTime", DateTime.Now.ToString());
            section.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
            section.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
            section.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));
            section.SetValue("Discipline.Name", _Discipline.Name);


            // The tries depend only on the discipline type, so they are fetched once and reused to
            // draw every team's empty table.
            IQueryable<DISCIPLINE_TRy> tries = DisciplineTriesBO.GetTries(_Discipline.DISCIPLINE_TYPE);
            IQueryable<TEAM> teams = TeamBO.GetAllTeams(_Discipline);
            foreach (var team in teams)
            {
                // If the page template has no repeater, the teams are still enumerated but nothing
                // is written for them.
                if (section.ContainsRepeater)
                {
                    Section teamStart = section.Repeater.CreateSection();
                    teamStart.SetValue("Team.Name", team.Name);
                    teamStart.SetValue("Expedition.Name", team.EXPEDITION.Name);

                    // The member list is filled only when the team section has its own nested
                    // repeater. The tries table below is set either way.
                    if (teamStart.ContainsRepeater)
                    {
                        int i = 1;
                        foreach (var member in TeamMembersBO.GetTeamMembers(team).OrderBy(tm => tm.SPORTSMAN.Surname).ThenBy(tm => tm.SPORTSMAN.Name))
                        {
                            Section memberSection = teamStart.Repeater.CreateSection();
                            // The counter starts at 1 for each team, so positions read "1.", "2."
                            // and so on in surname order.
                            memberSection.SetValue("Team.Position", i + ".");
                            // The HTML non-breaking space keeps surname and first name together on
                            // one line.
                            memberSection.SetValue("Team.MemberName", member.SPORTSMAN.Surname + "&nbsp;" + member.SPORTSMAN.Name);
                            i++;
                        }
                    }

                    StringBuilder resultTable = ScorePO.RenderEmptyResultTable(_Discipline, tries);
                    teamStart.SetValue("Team.Tries", resultTable.ToString());
                }
            }

            return printEngine.SaveDocument();
        }
        #endregion

        #region IAdvancedPrintObjects Members

        /// <summary>
        /// Creates sportsgame element for advanced printing
        /// </summary>
        /// <returns>sportsgame element with assigned data</returns>
        public SportsGameElement GetPrintElement()
        {
            SportsGameElement result = new SportsGameElement();

            // Gives a range in the form "dd.MM.yyyy - dd.MM.yyyy" from the game's start and end
            // dates.
            result.HeaderDate = Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy") + " - " + Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy");
            result.HeaderName = Credentials.CurrentSportsGame.Name + " - " + Credentials.CurrentSportsGame.Place;
            result.HeaderTitle = "Startovní listina";

            result.HeaderFooter = FormHeader;

            DataElement dataElement = new DataElement();
            result.DataCollection.Add(dataElement);

            // informace o právě tisknuté disciplíně
            dataElement.DataSpecificHeader.Add(new HeaderItemElement() { Item = "Disciplína", Value = _Discipline.Name });

            // hlavička tabulky
            dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Pořadí", Width = "10%" });
            // There are six header columns. Each data row below adds exactly six values in this
            // same order, and the two must stay in step.
            dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Výprava", Width = "25%" });
            dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Družstvo", Width = "25%" });
            dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Pokusy", Width = "20%" });
            dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Nejlepší", Width = "10%" });
            dataElement.DataHeader.Add(new HeaderColumnElement() { Value = "Body", Width = "10%" });


            IQueryable<DISCIPLINE_TRy> tries = DisciplineTriesBO.GetTries(_Discipline.DISCIPLINE_TYPE);
            IQueryable<TEAM> teams = TeamBO.GetAllTeams(_Discipline);

            // postupné výpisy jednotlivých družstev
            foreach (var team in teams)
            {
                DataItemElement dataItem = new DataItemElement();
                dataElement.DataItems.Add(dataItem);

                // The "Pořadí" cell stays empty in the printed start list.
                dataItem.Values.Add(new ValueItemElement() { Value = "" });
                dataItem.Values.Add(new ValueItemElement() { Value = team.EXPEDITION.Name });

                // The team name is the bold heading of the list, and the numbered members go
                // beneath it.
                ValueListElement memberList = new ValueListElement() { HeaderText = team.Name, FontWeight = "bold" };
                dataItem.Values.Add(memberList);

                // výpis členů družstva
                int i = 1;
                foreach (var member in TeamMembersBO.GetTeamMembers(team).OrderBy(tm => tm.SPORTSMAN.Surname).ThenBy(tm => tm.SPORTSMAN.Name))
                {
                    // Produces lines such as "1. Surname Name", using the same surname-then-name
                    // order and numbering as the template version.
                    memberList.ListItems.Add(new ValueListItemElement() { Value = String.Format("{0}. {1} {2}", i, member.SPORTSMAN.Surname, member.SPORTSMAN.Name) });
                    i++;
                }

                dataItem.Values.Add(ScorePO.GetValueTableElement(_Discipline, tries));
                // The "Nejlepší" and "Body" cells are left blank to match the last two header
                // columns.
                dataItem.Values.Add(new ValueItemElement() { Value = "" });
                dataItem.Values.Add(new ValueItemElement() { Value = "" });
            }

            return result;
        }

        #endregion
    }
}

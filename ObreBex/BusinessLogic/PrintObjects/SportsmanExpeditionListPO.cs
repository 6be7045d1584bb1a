/*
 * Builds the printable list of active sportsmen grouped by expedition, in two forms.
 * GetFileToPrint fills the "SportmanExpeditionList" template through PrintEngine, with one page
 * per expedition and one repeated row per sportsman. GetPrintElement builds the same data as a
 * SportsGameElement tree of header items, columns and rows. Both read the current sports game from
 * Credentials and cover either every expedition of that game or only the one passed to the
 * constructor. The game's start and end dates must be set, because both methods read them through
 * Value.
 */
using System;
using System.Linq;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.Security;
using ObreBex.Core;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintObjects;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData;
using ObreBex.BusinessLogic.Printer;

namespace ObreBex.BusinessLogic.PrintObjects
{
    public class SportsmanExpeditionListPO : IPrintObject, IAdvancedPrintObjects
    {
        /// <summary>
        /// When null, the output covers every expedition of the current game; otherwise only this
        /// one, matched by ID rather than by reference.
        /// </summary>
        private EXPEDITION _Expedition;

        public SportsmanExpeditionListPO()
        {
            _Expedition = null;
        }

        public SportsmanExpeditionListPO(EXPEDITION expedition)
        {
            _Expedition = expedition;
        }

        public string GetFileToPrint()
        {
            PrintEngine pe = new PrintEngine("SportmanExpeditionList");

            pe.Pages.SetValue("Page.Title", FormHeader);

            IQueryable<EXPEDITION> expeditions;

            if (_Expedition == null)
            {
                expeditions = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame);
            }
            else
            {
                // Filtering the current game's expeditions by ID means that an expedition from
                // another game yields an empty query, and so no pages.
                expeditions = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame).Where(c => c.ID == _Expedition.ID);
            }

            foreach (EXPEDITION expedition in expeditions)
            {
                PageSection pageSection = pe.Pages.CreatePage();

                Section section = pageSection.Section;

                section.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
                // Stamps each page with the local time of printing, formatted by the current
                // culture.
                section.SetValue("Const.DateTime", DateTime.Now.ToString());
                section.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
                section.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
                section.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));
                section.SetValue("Expedition.Name", expedition.Name);

                // Only active sportsmen are listed, and MembersCount counts this same filtered
                // query, so the printed count matches the number of rows.
                IQueryable<SPORTSMAN> sportsmans = SportsmanBO.GetAllSportsman(expedition).Where(s => s.IsActive);

                section.SetValue("Expedition.MembersCount", sportsmans.Count().ToString());

                foreach (SPORTSMAN sportsman in sportsmans)
                {
                    // Each sportsman gets a fresh copy of the repeater's row template, so the
                    // values below fill only that row.
                    Section subSection = section.Repeater.CreateSection();

                    subSection.SetValue("Sportsman.Surname", sportsman.Surname);
                    subSection.SetValue("Sportsman.Name", sportsman.Name);
                    // This output prints the category code, while GetPrintElement shows the
                    // category name.
                    subSection.SetValue("Sportsman.Category", sportsman.CATEGORY.Code);
                    subSection.SetValue("Sportsman.StartNumber", sportsman.StartNumber);
                    subSection.SetValue("Sportsman.BirthNumber", sportsman.BirthNumber);
                    subSection.SetValue("Sportsman.CardNumber", sportsman.CardNumber);
                }
            }


            return pe.SaveDocument();
        }

        #region Implementace IPrintObject
        public string FormHeader
        {
            get { return "Seznam sportovců"; }
        }
        #endregion

        #region Implementace IAdvancedPrintObjects
        public SportsGameElement GetPrintElement()
        {
            SportsGameElement ret = new SportsGameElement();
            // Start and end are joined by " - ", each written as a two-digit day, a two-digit
            // month and a four-digit year separated by dots.
            ret.HeaderDate = Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy") + " - " + Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy");
            ret.HeaderName = Credentials.CurrentSportsGame.Name + " - " + Credentials.CurrentSportsGame.Place;
            ret.HeaderTitle = FormHeader;

            IQueryable<EXPEDITION> expeditions;

            if (_Expedition == null)
            {
                expeditions = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame);
            }
            else
            {
                expeditions = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame).Where(c => c.ID == _Expedition.ID);
            }

            foreach (EXPEDITION expedition in expeditions)
            {
                DataElement de = new DataElement();
                ret.DataCollection.Add(de);

                IQueryable<SPORTSMAN> sportsmans = SportsmanBO.GetAllSportsman(expedition).Where(s => s.IsActive);

                de.DataSpecificHeader.Add(new HeaderItemElement() { Item = "Výprava", Value = expedition.Name });
                de.DataSpecificHeader.Add(new HeaderItemElement() { Item = "Počet členů", Value = sportsmans.Count().ToString() });

                // The six widths add up to 100% (20 + 15 + 20 + 10 + 20 + 15), and their order
                // must match the order of the values added per sportsman below.
                de.DataHeader.Add(new HeaderColumnElement() { Value = "Příjmení", Width = "20%" });
                de.DataHeader.Add(new HeaderColumnElement() { Value = "Jméno", Width = "15%" });
                de.DataHeader.Add(new HeaderColumnElement() { Value = "Kategorie", Width = "20%" });
                de.DataHeader.Add(new HeaderColumnElement() { Value = "Startovní číslo", Width = "10%" });
                de.DataHeader.Add(new HeaderColumnElement() { Value = "RČ", Width = "20%" });
                de.DataHeader.Add(new HeaderColumnElement() { Value = "ČOP", Width = "15%" });

                foreach (SPORTSMAN sportsman in sportsmans)
                {
                    DataItemElement dte = new DataItemElement();
                    de.DataItems.Add(dte);

                    // Values are positional: the n-th value falls under the n-th column header, so
                    // adding or removing a column needs a matching change here.
                    dte.Values.Add(new ValueItemElement() { Value = sportsman.Surname });
                    dte.Values.Add(new ValueItemElement() { Value = sportsman.Name });
                    dte.Values.Add(new ValueItemElement() { Value = sportsman.CATEGORY.Name });
                    dte.Values.Add(new ValueItemElement() { Value = sportsman.StartNumber });
                    dte.Values.Add(new ValueItemElement() { Value = sportsman.BirthNumber });
                    dte.Values.Add(new ValueItemElement() { Value = sportsman.CardNumber });
                }

            }

            return ret;
        }
        #endregion
    }
}

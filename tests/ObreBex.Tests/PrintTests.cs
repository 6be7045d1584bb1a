/*
 * Print tests. MakeGames stores one games with two expeditions, two categories, a run for persons
 * and a relay for teams, all with fixed places and points. Each test prints them through a print
 * object, and Print checks that no $name; placeholder is left and that the given texts come in
 * order. MakePrintList needs MakeGames first, because it reads the group, the run and the current
 * games that MakeGames sets. The last tests cover the PDF output and the PageCollection template
 * parser.
 */
using System;
using System.IO;
using System.Linq;
using ObreBex.BusinessLogic.Printer;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintObjects;
using ObreBex.BusinessLogic.PrintObjects;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.Security;
using Xunit;

namespace ObreBex.Tests
{
    public class PrintTests : DatabaseFixture
    {
        DISCIPLINE run, relay;
        CATEGORY_GROUP group;

        /// <summary>
        /// Inserts and submits one entity at a time, so its generated ID is set before the next
        /// entity refers to it. MakeGames links rows by ID fields, not by associations.
        /// </summary>
        static T Add<T>(T entity) where T : class
        {
            DBContextHelper.DataContext.GetTable<T>().InsertOnSubmit(entity);
            DBContextHelper.DataContext.SubmitChanges();
            return entity;
        }

        /// <summary>
        /// Games with expeditions Alfa (Novák M1, Malá Z1) and Beta (Dvořák M1); a run (persons,
        /// time mm:ss,fff) won by Novák before Dvořák and by Malá; a relay won by Beta's team.
        /// </summary>
        void MakeGames()
        {
            var game = Add(new SPORTSGAME { Name = "Hry", Place = "Brno", DoingFrom = new DateTime(2024, 6, 1), DoingTo = new DateTime(2024, 6, 3) });
            Credentials.CurrentSportsGame = game;
            group = Add(new CATEGORY_GROUP { SPORTSGAME_ID = game.ID, Name = "Skupina", IsDefault = true });
            var m1 = Add(new CATEGORY { CATEGORYGROUP_ID = group.ID, Code = "M1", Name = "Muži", Sex = 1 });
            var z1 = Add(new CATEGORY { CATEGORYGROUP_ID = group.ID, Code = "Z1", Name = "Ženy", Sex = 2 });
            var alfa = Add(new EXPEDITION { SPORTSGAME_ID = game.ID, Name = "Alfa", ShortCut = "ALF", Company = "FirmaA", Limit = 5 });
            var beta = Add(new EXPEDITION { SPORTSGAME_ID = game.ID, Name = "Beta", ShortCut = "BET", Company = "FirmaB", Limit = 5 });
            // Start and birth numbers are "S" and "RC" followed by the surname, so the printed
            // lists show whose number each one is.
            Func<EXPEDITION, CATEGORY, string, string, SPORTSMAN> sportsman = (e, c, surname, name) => Add(new SPORTSMAN
                { EXPEDITION_ID = e.ID, CATEGORY_ID = c.ID, Surname = surname, Name = name, StartNumber = "S" + surname, BirthNumber = "RC" + surname, IsActive = true });
            var novak = sportsman(alfa, m1, "Novák", "Adam");
            var mala = sportsman(alfa, z1, "Malá", "Cecílie");
            var dvorak = sportsman(beta, m1, "Dvořák", "Bohuš");

            // Times use this format, so 12340 prints as 00:12,340 min:s. First throws if no such
            // format row exists.
            var format = DBContextHelper.DataContext.METRIC_FORMATs.First(f => f.FormatString == "mm:ss,fff");
            // Builds a type with one try definition and a discipline with both categories enabled.
            // The persons' discipline name appears in the start list heading.
            Func<DisciplineMembersEnum, DISCIPLINE> discipline = members =>
            {
                var type = Add(new DISCIPLINE_TYPE { SPORTSGAME_ID = game.ID, CATEGORY_GROUP_ID = group.ID, Name = "Typ" + members, Metric = (int)DisciplineMetricsEnum.TimeInSeconds,
                    METRIC_FORMAT_ID = format.ID, Tries = 1, Evaluate = (int)DisciplineEvaluateEnum.Best, Members = (int)members });
                Add(new DISCIPLINE_TRy { DISCIPLINE_TYPE_ID = type.ID, TryNum = 1, Name = "1. pokus" });
                var d = Add(new DISCIPLINE { DISCIPLINE_TYPE_ID = type.ID, SPORTSGAME_ID = game.ID, Name = members == DisciplineMembersEnum.Person ? "Běh" : "Štafeta", GroupSelectedCategories = false });
                Add(new DISCIPLINE_CATEGORy { DISCIPLINE_ID = d.ID, CATEGORY_ID = m1.ID, Enabled = true });
                Add(new DISCIPLINE_CATEGORy { DISCIPLINE_ID = d.ID, CATEGORY_ID = z1.ID, Enabled = true });
                return d;
            };
            // Saves a score and one try tied to the type's first try definition, with the score's
            // Best as the try's value.
            Action<SCORE> score = s =>
            {
                Add(s);
                Add(new SCORE_TRy { SCORE_ID = s.ID, DISCIPLINE_TRIES_ID = DisciplineTriesBO.GetTries(s.DISCIPLINE.DISCIPLINE_TYPE).First().ID, Value = s.Best });
            };
            run = discipline(DisciplineMembersEnum.Person);
            // Each tuple is sportsman, category, place, best time in milliseconds and points.
            // Places and points are stored as given, not computed by ScoreBO.
            foreach (var entry in new[] { Tuple.Create(novak, m1, 1, 12340, 10), Tuple.Create(dvorak, m1, 2, 13000, 8), Tuple.Create(mala, z1, 1, 15000, 10) })
            {
                var member = Add(new DISCIPLINE_MEMBER { DISCIPLINE_ID = run.ID, SPORTSMAN_ID = entry.Item1.ID, CATEGORY_ID = entry.Item2.ID, EXPEDITION_ID = entry.Item1.EXPEDITION_ID });
                score(new SCORE { DISCIPLINE_ID = run.ID, DISCIPLINE_MEMBERS_ID = member.ID, Sequence = entry.Item3, Best = entry.Item4, Spots = entry.Item5 });
            }
            relay = discipline(DisciplineMembersEnum.Team);
            var teamA = Add(new TEAM { DISCIPLINE_ID = relay.ID, EXPEDITION_ID = alfa.ID, Name = "Tým A" });
            var teamB = Add(new TEAM { DISCIPLINE_ID = relay.ID, EXPEDITION_ID = beta.ID, Name = "Tým B" });
            Add(new TEAM_MEMBER { TEAM_ID = teamA.ID, SPORTSMAN_ID = novak.ID, EXPEDITION_ID = alfa.ID });
            Add(new TEAM_MEMBER { TEAM_ID = teamA.ID, SPORTSMAN_ID = mala.ID, EXPEDITION_ID = alfa.ID });
            Add(new TEAM_MEMBER { TEAM_ID = teamB.ID, SPORTSMAN_ID = dvorak.ID, EXPEDITION_ID = beta.ID });
            score(new SCORE { DISCIPLINE_ID = relay.ID, TEAM_ID = teamB.ID, Sequence = 1, Best = 60000, Spots = 10 });
            score(new SCORE { DISCIPLINE_ID = relay.ID, TEAM_ID = teamA.ID, Sequence = 2, Best = 61000, Spots = 8 });
        }

        /// <summary>
        /// Builds a print list over the run alone. Individual lists evaluate per category, and
        /// firstPositions sets how many places of each ranking are printed.
        /// </summary>
        PRINTLIST MakePrintList(bool individual, int firstPositions)
        {
            var list = Add(new PRINTLIST { SPORTSGAME_ID = Credentials.CurrentSportsGame.ID, CATEGORY_GROUP_ID = group.ID, Name = "Pohár", Description = "Pohár města",
                Individual = individual, Evaluate = (int)PrintListEvaluateEnum.TotalPoits, EvaluateCategory = individual ? 1 : 0, FirstPositions = firstPositions, AverageType = 2, AllDisciplineType = 0 });
            Add(new PRINTLIST_DISCIPLINE { PRINTLIST_ID = list.ID, DISCIPLINE_ID = run.ID });
            return list;
        }

        /// <summary>Prints through the print object and checks every placeholder got a value and the texts come in the given order.</summary>
        static string Print(IPrintObject printObject, params string[] inOrder)
        {
            string html = File.ReadAllText(printObject.GetFileToPrint());
            // Fails if any placeholder such as $T; is left unfilled.
            Assert.DoesNotMatch(@"\$[\w.]+;", html);
            // Each text is searched from just after the start of the previous match. A missing
            // text gives -1, which is never greater than last, so the assertion catches both a
            // missing and a misplaced text.
            int last = -1;
            foreach (string text in inOrder)
            {
                int at = html.IndexOf(text, last + 1, StringComparison.Ordinal);
                Assert.True(at > last, "missing or out of order: " + text);
                last = at;
            }
            return html;
        }

        [Fact]
        public void StartListsListEntrantsPerCategoryAndTeamsWithMembers()
        {
            MakeGames();
            Print(new StartListPersonsPO(run), "Startovní listina - Běh", "M1", "SNovák", "Novák Adam", "Alfa", "1. pokus", "Dvořák Bohuš", "Z1", "Malá Cecílie");
            // Team members are joined with &nbsp; and are expected in surname order, the reverse
            // of how team A's members were added.
            Print(new StartListTeamPO(relay), "Tým A", "Malá&nbsp;Cecílie", "Novák&nbsp;Adam", "Alfa", "Tým B", "Dvořák&nbsp;Bohuš");

            // Z1 merged into M1: one page headed by both, none of Z1's own
            DBContextHelper.DataContext.DISCIPLINE_CATEGORies.Single(dc => dc.DISCIPLINE_ID == run.ID && dc.CATEGORY.Code == "M1").MERGED_CATEGORY_ID =
                DBContextHelper.DataContext.DISCIPLINE_CATEGORies.Single(dc => dc.DISCIPLINE_ID == run.ID && dc.CATEGORY.Code == "Z1").CATEGORY_ID;
            DBContextHelper.DataContext.SubmitChanges();
            // Pages are joined with a page-break div, so its absence means the merged category
            // fills a single page.
            Assert.DoesNotContain("page-break-before", Print(new StartListPersonsPO(run), "M1 a Z1 (sloučení kategorií)", "Novák Adam"));
        }

        [Fact]
        public void ResultListsShowRankedRowsWithFormattedValues()
        {
            MakeGames();
            // Points sit in their own cell: 12340 ms prints as 00:12,340 min:s, followed by 10.
            Print(new ResultListPersonsPO(run), "M1", "Novák Adam", "00:12,340 min:s", ">10<", "Dvořák Bohuš", "00:13,000 min:s", ">8<", "Z1", "Malá Cecílie");
            Print(new ResultListTeamPO(relay), "Tým B", "Dvořák&nbsp;Bohuš", "01:00,000 min:s", "Tým A", "Malá&nbsp;Cecílie", "Novák&nbsp;Adam");
        }

        [Fact]
        public void SportsmanListsPrintPeopleOfTheGames()
        {
            MakeGames();
            Print(new SportsmanPO(SportsmanBO.GetAllSportsmans().OrderBy(s => s.Surname)), "Počet sportovců: 3", "Dvořák", "Beta", "Malá", "Z1", "Novák", "RCNovák");
            Print(new SportsmanExpeditionListPO(), "Alfa", "počet členů: 2", "Beta", "Dvořák");
        }

        [Fact]
        public void BestListsRankSportsmenPerCategoryAndExpeditionsByAverage()
        {
            // Another games' expedition stays out of this games' overall table.
            Add(new EXPEDITION { SPORTSGAME_ID = Add(new SPORTSGAME { Name = "Jiné hry" }).ID, Name = "Gama", Limit = 5 });
            // Called after the other games exists, so the current games ends as the one built
            // here.
            MakeGames();
            // Sportsmen are ranked per category with place and expedition shortcut. In the
            // expedition table, the points match the run alone: 10 + 10 for Alfa and 8 for Beta.
            // The averages 20 / 2 and 8 / 1 print with two decimals.
            Print(new SportsmanBestListPO(), "M1 - Muži", ">1<", "Novák Adam", "ALF", ">10<", ">2<", "Dvořák Bohuš", "Z1 - Ženy", "Malá Cecílie");
            // Alfa: 20 points of 2 entrants, Beta: 8 of 1.
            Assert.DoesNotContain("Gama", Print(new ExpeditionBestListPO(), ">Alfa<", ">20<", ">10.00<", ">Beta<", ">8.00<"));
        }

        [Fact]
        public void PrintListsRankAndCutAtFirstPositions()
        {
            MakeGames();
            // FirstPositions 1 keeps only the first place in each category, so the second entrant
            // in M1 is cut.
            string html = Print(new PrintListIndividualPO(MakePrintList(true, 1)), "Pohár města", "M1", "Novák Adam", ">10<", "Z1", "Malá Cecílie");
            Assert.DoesNotContain("Dvořák", html);
            // With five positions nothing is cut. Alfa leads with 20 points, shown with its
            // company, before Beta with 8.
            Print(new PrintListExpeditionPO(MakePrintList(false, 5)), "Celkový počet bodů", ">Alfa<", "FirmaA", "20", ">Beta<", "8");
        }

        [Fact]
        public void PdfIsMadeByFopFromThePrintDataXml()
        {
            MakeGames();
            // PrintToPDF keeps the XML built from the print element next to the PDF, under the
            // same name with .xml.
            string pdf = new PrintToPDF(new StartListPersonsPO(run).GetPrintElement()).GetFileToPrint();
            Assert.Contains(">Novák Adam<", File.ReadAllText(Path.ChangeExtension(pdf, ".xml")));
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
        }

        [Fact]
        public void TemplateParserFillsPagesSectionsAndNestedRepeaters()
        {
            // $T; lies outside the page mark and is set on the collection. Each page's section has
            // $A; and a repeater whose rows hold $B; and a nested repeater of $C;.
            var pages = new PageCollection("<h>$T;</h><SportsGame:Page>[$A;<SportsGame:Repeater>($B;<SportsGame:Repeater>{$C;}</SportsGame:Repeater>)</SportsGame:Repeater>]</SportsGame:Page>");
            pages.SetValue("T", "title");
            var section = pages.CreatePage().Section;
            section.SetValue("A", "a");
            var row = section.Repeater.CreateSection();
            row.SetValue("B", "b1");
            row.Repeater.CreateSection().SetValue("C", "c1");
            row.Repeater.CreateSection().SetValue("C", null);
            // A row without nested rows prints its nested repeater as nothing, giving (b2); a null
            // value prints as &nbsp;.
            section.Repeater.CreateSection().SetValue("B", "b2");
            pages.CreatePage().Section.SetValue("A", "x");

            // The text outside the page mark is printed once, before the first page, and pages are
            // joined by a page-break div.
            Assert.Equal("<h>title</h>[a(b1{c1}{&nbsp;})(b2)]<div style=\"page-break-before: always\">&nbsp;</div>[x]", pages.GetPrintableHTML());
            // A section made from text with no repeater mark throws Exception when its Repeater is
            // read.
            Assert.Throws<Exception>(() => new Section("no repeater").Repeater);

            // a template without page marks: every page is the whole template
            var plain = new PageCollection("<p>$A;</p>");
            plain.CreatePage().Section.SetValue("A", "a");
            plain.CreatePage().Section.SetValue("A", "b");
            Assert.Equal("<p>a</p><div style=\"page-break-before: always\">&nbsp;</div><p>b</p>", plain.GetPrintableHTML());
        }
    }
}

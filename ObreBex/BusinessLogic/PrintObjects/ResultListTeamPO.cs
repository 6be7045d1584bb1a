/*
 * Builds a team result list for one discipline in two output forms: GetFileToPrint fills a
 * PrintEngine template and returns what SaveDocument returns, while GetPrintElement builds a
 * SportsGameElement tree. Both read the current sports game from Credentials and the discipline's
 * team scores from ScoreBO, and keep only scores that have a Sequence. For each score they emit
 * one entry holding the position, expedition, team, members sorted by surname then name, the tries
 * table from ScorePO, the best value and the points. The only shared state is the discipline given
 * to the constructor, so the two methods can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Interfaces;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.Security;
using ObreBex.BusinessLogic.Printer;
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintObjects;
using ObreBex.BusinessLogic.Helpers;

namespace ObreBex.BusinessLogic.PrintObjects
{
  /// <summary>
  /// Výsledková listina družstev
  /// </summary>
  public class ResultListTeamPO : IPrintObject, IAdvancedPrintObjects
  {
    /// <summary>
    /// Discipline whose team results are printed; set once by the constructor and read by every
    /// member.
    /// </summary>
    private DISCIPLINE _Discipline;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public ResultListTeamPO(DISCIPLINE discipline)
      : base()
    {
      _Discipline = discipline;
    }

    public string FormHeader
    {
      get
      {
        // Also used as the footer text of the advanced print element.
        return "Výsledková listina - " + _Discipline.Name;
      }
    }

    public string GetFileToPrint()
    {
      PrintEngine doc = new PrintEngine("DisciplineTeamResultList");
      doc.Pages.SetValue("Page.Title", "Výsledková listina: " + _Discipline.Name);

      PageSection page = doc.Pages.CreatePage();
      Section mainSection = page.Section;
      mainSection.SetValue("SportsGame.Name", Credentials.CurrentSportsGame.Name);
      mainSection.SetValue("Const.DateTime", DateTime.Now.ToString());
      mainSection.SetValue("SportsGame.Location", Credentials.CurrentSportsGame.Place);
      // DoingFrom and DoingTo are nullable; .Value throws InvalidOperationException when either is
      // unset, so both dates must be filled in before printing.
      mainSection.SetValue("SportsGame.Begin", Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy"));
      mainSection.SetValue("SportsGame.End", Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy"));
      mainSection.SetValue("Discipline.Name", _Discipline.Name);

      IQueryable<DISCIPLINE_TRy> tries = DisciplineTriesBO.GetTries(_Discipline.DISCIPLINE_TYPE);
      // Scores without a Sequence are unranked and are left out; Sequence becomes the printed
      // position.
      IQueryable<SCORE> scores = ScoreBO.GetResultListForTeams(_Discipline).Where(c => c.Sequence.HasValue);
      foreach (SCORE score in scores)
      {
        // Without a repeater in the template the loop still runs but writes nothing, so the page
        // keeps only the header values.
        if (mainSection.ContainsRepeater)
        {
          Section repeaterSection = mainSection.Repeater.CreateSection();
          repeaterSection.SetValue("Score.Position",score.Sequence.ToString());
          repeaterSection.SetValue("Team.Name", score.TEAM.Name);
          repeaterSection.SetValue("Expedition.Name", score.TEAM.EXPEDITION.Name);
          // The member list needs a nested repeater; without one, members are skipped but tries,
          // best value and points are still set.
          if (repeaterSection.ContainsRepeater)
          {
            // Numbering starts at 1 in sorted order, so three members print as "1.", "2." and
            // "3.".
            var pos = 1;
            foreach (TEAM_MEMBER member in TeamMembersBO.GetTeamMembers(score.TEAM).OrderBy(tm => tm.SPORTSMAN.Surname).ThenBy(tm => tm.SPORTSMAN.Name))
            {
              Section memberSection = repeaterSection.Repeater.CreateSection();
              memberSection.SetValue("Team.Position", pos + ".");
              // The HTML non-breaking space entity keeps surname and name from wrapping apart.
              memberSection.SetValue("Team.MemberName", member.SPORTSMAN.Surname + "&nbsp;" +member.SPORTSMAN.Name);
              pos++;
            }
          }

          repeaterSection.SetValue("Team.Tries", ScorePO.RenderResultTable(score).ToString());

          // Evaluate.Value throws if Evaluate is null; disciplines evaluated as None get an empty
          // best value instead of a formatted one.
          if (_Discipline.DISCIPLINE_TYPE.Evaluate.Value == (int)ObreBex.Core.BusinessLogic.Enums.DisciplineEvaluateEnum.None)
          {
            repeaterSection.SetValue("Score.Best", "");
          }
          else
          {
            repeaterSection.SetValue("Score.Best", ScoreHelper.FormatScoreValue(_Discipline, score.Best));
          }
          repeaterSection.SetValue("Score.Points", score.Spots.ToString());

        }
      }

      return doc.SaveDocument();
    }


    public Printer.AdvancedPrintEngine.AdvancedPrintData.SportsGameElement GetPrintElement()
    {
      Printer.AdvancedPrintEngine.AdvancedPrintData.SportsGameElement sportsGameElement = new Printer.AdvancedPrintEngine.AdvancedPrintData.SportsGameElement();
      //Hlavičky
      sportsGameElement.HeaderDate = Credentials.CurrentSportsGame.DoingFrom.Value.ToString("dd.MM.yyyy") + " - " + Credentials.CurrentSportsGame.DoingTo.Value.ToString("dd.MM.yyyy");
      sportsGameElement.HeaderName = Credentials.CurrentSportsGame.Name + " - " + Credentials.CurrentSportsGame.Place;
      sportsGameElement.HeaderTitle = "Výsledková listina";
      sportsGameElement.HeaderFooter = this.FormHeader;
      //Data
      Printer.AdvancedPrintEngine.AdvancedPrintData.DataElement dataElement = new Printer.AdvancedPrintEngine.AdvancedPrintData.DataElement();
      // Added while still empty; the header columns and rows added later through this reference
      // end up in the collection.
      sportsGameElement.DataCollection.Add(dataElement);

      IQueryable<DISCIPLINE_TRy> tries = DisciplineTriesBO.GetTries(_Discipline.DISCIPLINE_TYPE);
      IQueryable<SCORE> scores = ScoreBO.GetResultListForTeams(_Discipline).Where(c => c.Sequence.HasValue);
      dataElement.DataSpecificHeader.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.HeaderItemElement()
      {
        Item = "Disciplína",
        Value = _Discipline.Name
      });
      // Six columns whose widths add up to 100% (10+25+25+15+15+10); each row below must add its
      // values in this same order.
      dataElement.DataHeader.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.HeaderColumnElement()
      {
        Value = "Pořadí", Width = "10%"
      });
      dataElement.DataHeader.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.HeaderColumnElement()
      {
        Value = "Výprava", Width = "25%"
      });
      dataElement.DataHeader.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.HeaderColumnElement()
      {
        Value = "Družstvo", Width = "25%"
      });
      dataElement.DataHeader.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.HeaderColumnElement()
      {
        Value = "Pokusy", Width = "15%"
      });
      dataElement.DataHeader.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.HeaderColumnElement()
      {
        Value = "Nejlepší", Width = "15%"
      });
      dataElement.DataHeader.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.HeaderColumnElement()
      {
        Value = "Body", Width = "10%"
      });

      foreach (SCORE score in scores)
      {
        var item = new Printer.AdvancedPrintEngine.AdvancedPrintData.DataItemElement();
        dataElement.DataItems.Add(item);
        // Values follow the header order: position, expedition, team, tries, best, points.
        item.Values.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.ValueItemElement()
        {
          Value = score.Sequence.ToString(),
          TextAlign = "center",
          FontWeight = "bold"
        });
        item.Values.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.ValueItemElement()
        {
          Value = score.TEAM.EXPEDITION.Name
        });
        // The team column is a list, with the team name as its header and the members as its
        // items.
        var valueList = new Printer.AdvancedPrintEngine.AdvancedPrintData.ValueListElement()
        {
          HeaderText = score.TEAM.Name
        };
        item.Values.Add(valueList);
        var pos = 1;
        foreach (TEAM_MEMBER member in TeamMembersBO.GetTeamMembers(score.TEAM).OrderBy(tm => tm.SPORTSMAN.Surname).ThenBy(tm => tm.SPORTSMAN.Name))
        {
          // Set inside the loop, so only a team with at least one member is shown bold.
          valueList.FontWeight = "bold";
          valueList.ListItems.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.ValueListItemElement()
          {
            Value = String.Format("{0}. {1} {2}", pos, member.SPORTSMAN.Surname, member.SPORTSMAN.Name)
          });
          pos++;
        }

        item.Values.Add(ScorePO.GetResultTableElement(score));

        if (_Discipline.DISCIPLINE_TYPE.Evaluate.Value == (int)ObreBex.Core.BusinessLogic.Enums.DisciplineEvaluateEnum.None)
        {
          // An empty value is added rather than nothing, so the points value still lands in the
          // last column.
          item.Values.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.ValueItemElement()
          {
            Value = ""
          });
        }
        else
        {
          item.Values.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.ValueItemElement()
          {
            Value = ScoreHelper.FormatScoreValue(_Discipline, score.Best)
          });
        }
        item.Values.Add(new Printer.AdvancedPrintEngine.AdvancedPrintData.ValueItemElement()
        {
          Value = score.Spots.ToString(),
          TextAlign = "center"
        });
      }

      return sportsGameElement;
    }

  }
}

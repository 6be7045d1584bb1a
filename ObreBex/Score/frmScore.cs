/*
 * Builds one result row for each sportsman or each team of a discipline, with an ucUniversalResult
 * for the tries and a label showing the row's order and points. The two constructors differ only
 * in the control that shows the member; both call InitForm, then AddRow for each entry, then
 * ShowScores. Save first validates every row, then saves every row, recalculates the discipline's
 * points and redraws the labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CoolFramework.Core.Helpers;
using ObreBex.BusinessLogic.Helpers;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.Score
{
    /// <summary>
    /// Zadání výsledků disciplíny: jeden řádek s pokusy pro každého přihlášeného sportovce nebo
    /// družstvo.
    /// </summary>
    public partial class frmScore : Form
    {
        private DISCIPLINE _Discipline;
        /// <summary>
        /// These three lists run in parallel: AddRow appends to each of them together, so index i
        /// in all three belongs to the same row.
        /// </summary>
        private List<IUCResult> _Results = new List<IUCResult>();
        private List<SCORE> _Scores = new List<SCORE>();
        private List<Label> _ScoreLabels = new List<Label>();

        public frmScore(DISCIPLINE discipline, List<fce_GetAllSportsmanForDisciplineResult> sportsmen)
        {
            _Discipline = discipline;
            // InitForm must run before any AddRow, because panRows and the header exist only after
            // InitializeComponent.
            InitForm();
            foreach (fce_GetAllSportsmanForDisciplineResult s in sportsmen)
            {
                Label lblPerson = new Label();
                lblPerson.Size = new System.Drawing.Size(160, 80);
                // The category shown is CatDiscNameStartFor when it is not null, otherwise
                // CatDiscName.
                lblPerson.Text = string.Format("{0} {1} {2}\n{3}\nKategorie: {4}", s.StartNumber, s.Surname, s.Name, s.ExpedtionName, s.CatDiscNameStartFor ?? s.CatDiscName);
                // Each sportsman needs a DiscMembId; Value throws if it is null.
                AddRow(lblPerson, ScoreBO.GetScore(DisciplineMembersBO.GetDisciplineMember(s.DiscMembId.Value)), false);
            }
            ShowScores();
        }

        public frmScore(DISCIPLINE discipline, List<TEAM> teams)
        {
            _Discipline = discipline;
            InitForm();
            foreach (TEAM team in teams)
            {
                AddRow(new ucMembersTeam(team), ScoreBO.GetScore(team), true);
            }
            ShowScores();
        }

        private void InitForm()
        {
            InitializeComponent();
            new FormHelper(this).ComputeName(_Discipline.Name);
            lblHeader.Text = string.Format("Disciplína {0} ({1})", _Discipline.Name, _Discipline.DISCIPLINE_TYPE.Name);
        }

        /// <summary>
        /// A person row has its label left of the tries, a team row has the team above them.
        /// </summary>
        private void AddRow(Control member, SCORE score, bool isTeam)
        {
            Panel row = new Panel();
            row.BorderStyle = BorderStyle.FixedSingle;
            ucUniversalResult result = new ucUniversalResult();
            Label lblScore = new Label();
            lblScore.AutoSize = true;

            // For a person, the 160-wide label puts the tries at x = 164 and the score label at y
            // = 84. For a team, the tries start 4 pixels below the team control and the score
            // label sits 4 pixels to their right.
            result.Location = isTeam ? new System.Drawing.Point(0, member.Height + 4) : new System.Drawing.Point(member.Width + 4, 0);
            lblScore.Location = isTeam ? new System.Drawing.Point(result.Right + 4, result.Top + 4) : new System.Drawing.Point(0, member.Height + 4);
            // Team rows get 100 extra pixels of width to hold the score label beside the tries.
            row.Size = new System.Drawing.Size(result.Right + (isTeam ? 100 : 4), result.Bottom + 2);
            // Each row is placed 4 pixels below the last control in panRows, or at the top if it
            // is the first.
            row.Top = panRows.Controls.Count == 0 ? 0 : panRows.Controls[panRows.Controls.Count - 1].Bottom + 4;
            row.Controls.Add(member);
            row.Controls.Add(result);
            row.Controls.Add(lblScore);
            panRows.Controls.Add(row);

            result.InitUC(score, ScoreTriesBO.GetScoreTryes(score));
            _Results.Add(result);
            _Scores.Add(score);
            _ScoreLabels.Add(lblScore);
        }

        private void ShowScores()
        {
            for (int i = 0; i < _Scores.Count; i++)
            {
                // For Sequence 2 and Spots 15, the label shows order 2 and points 15 on separate
                // lines.
                _ScoreLabels[i].Text = string.Format("Pořadí: {0}\nBody: {1}", _Scores[i].Sequence, _Scores[i].Spots);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (IUCResult result in _Results)
            {
                // Every row is validated before any is saved, so one bad value stops the save
                // before SaveResults is called on any row.
                if (!result.ValidateValues())
                {
                    MsgHelper.WarningMessage("Nelze uložit.\nNěkterá hodnota neodpovídá formátu disciplíny.");
                    return;
                }
            }

            try
            {
                foreach (IUCResult result in _Results)
                {
                    // An exception from any row stops the loop, skips the recalculation and is
                    // shown; rows before it have already had SaveResults called.
                    result.SaveResults();
                }
                ScoreBO.RecalculatePoints(_Discipline);
                ShowScores();
                MsgHelper.SaveOKMessage();
            }
            catch (Exception ex)
            {
                MsgHelper.ErrorMessage(ex);
            }
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

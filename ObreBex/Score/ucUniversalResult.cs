/*
 * A Windows Forms control that shows one score's attempt values and its result, with one input per
 * attempt in nine fixed panels and a separate result input. InitUC must be called first: it stores
 * the score and its attempt records, builds the inputs for the discipline's metric, enables as
 * many as the discipline allows, and fills them. SaveResults copies the inputs back into the
 * records by position, submits them, then sets Best either from the result input or from
 * ScoreTriesBO.ComputeBestTry, and submits again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.Score
{
    public class ucUniversalResult : UserControl, IUCResult
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The nine attempt panels form a three-by-three grid, and CreateControlsForTryValues finds
        /// them by the names "panTry1" to "panTry9", so renaming one drops its input.
        /// </summary>
        private System.Windows.Forms.Panel panTry1;
        private System.Windows.Forms.Panel panTry2;
        private System.Windows.Forms.Panel panTry3;
        private System.Windows.Forms.Panel panTry4;
        private System.Windows.Forms.Panel panTry5;
        private System.Windows.Forms.Panel panTry6;
        private System.Windows.Forms.Panel panTry7;
        private System.Windows.Forms.Panel panTry8;
        private System.Windows.Forms.Panel panTry9;
        private System.Windows.Forms.Panel panResult;

        public ucUniversalResult()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panTry1 = new System.Windows.Forms.Panel();
            this.panTry2 = new System.Windows.Forms.Panel();
            this.panTry3 = new System.Windows.Forms.Panel();
            this.panTry4 = new System.Windows.Forms.Panel();
            this.panTry5 = new System.Windows.Forms.Panel();
            this.panTry6 = new System.Windows.Forms.Panel();
            this.panTry7 = new System.Windows.Forms.Panel();
            this.panTry8 = new System.Windows.Forms.Panel();
            this.panTry9 = new System.Windows.Forms.Panel();
            this.panResult = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panTry1
            // 
            this.panTry1.Location = new System.Drawing.Point(3, 3);
            this.panTry1.Name = "panTry1";
            this.panTry1.Size = new System.Drawing.Size(150, 40);
            this.panTry1.TabIndex = 0;
            // 
            // panTry2
            // 
            this.panTry2.Location = new System.Drawing.Point(160, 3);
            this.panTry2.Name = "panTry2";
            this.panTry2.Size = new System.Drawing.Size(150, 40);
            this.panTry2.TabIndex = 1;
            // 
            // panTry3
            // 
            this.panTry3.Location = new System.Drawing.Point(316, 3);
            this.panTry3.Name = "panTry3";
            this.panTry3.Size = new System.Drawing.Size(150, 40);
            this.panTry3.TabIndex = 2;
            // 
            // panTry4
            // 
            this.panTry4.Location = new System.Drawing.Point(3, 49);
            this.panTry4.Name = "panTry4";
            this.panTry4.Size = new System.Drawing.Size(150, 40);
            this.panTry4.TabIndex = 3;
            // 
            // panTry5
            // 
            this.panTry5.Location = new System.Drawing.Point(160, 49);
            this.panTry5.Name = "panTry5";
            this.panTry5.Size = new System.Drawing.Size(150, 40);
            this.panTry5.TabIndex = 4;
            // 
            // panTry6
            // 
            this.panTry6.Location = new System.Drawing.Point(316, 49);
            this.panTry6.Name = "panTry6";
            this.panTry6.Size = new System.Drawing.Size(150, 40);
            this.panTry6.TabIndex = 5;
            // 
            // panTry7
            // 
            this.panTry7.Location = new System.Drawing.Point(3, 95);
            this.panTry7.Name = "panTry7";
            this.panTry7.Size = new System.Drawing.Size(150, 40);
            this.panTry7.TabIndex = 6;
            // 
            // panTry8
            // 
            this.panTry8.Location = new System.Drawing.Point(159, 95);
            this.panTry8.Name = "panTry8";
            this.panTry8.Size = new System.Drawing.Size(150, 40);
            this.panTry8.TabIndex = 7;
            // 
            // panTry9
            // 
            this.panTry9.Location = new System.Drawing.Point(315, 95);
            this.panTry9.Name = "panTry9";
            this.panTry9.Size = new System.Drawing.Size(150, 40);
            this.panTry9.TabIndex = 8;
            // 
            // panResult
            // 
            this.panResult.Location = new System.Drawing.Point(496, 3);
            this.panResult.Name = "panResult";
            this.panResult.Size = new System.Drawing.Size(150, 51);
            this.panResult.TabIndex = 9;
            // 
            // ucUniversalResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panResult);
            this.Controls.Add(this.panTry9);
            this.Controls.Add(this.panTry8);
            this.Controls.Add(this.panTry7);
            this.Controls.Add(this.panTry6);
            this.Controls.Add(this.panTry5);
            this.Controls.Add(this.panTry4);
            this.Controls.Add(this.panTry3);
            this.Controls.Add(this.panTry2);
            this.Controls.Add(this.panTry1);
            this.Name = "ucUniversalResult";
            this.Size = new System.Drawing.Size(660, 150);
            this.ResumeLayout(false);
        }

        private SCORE _Score;
        /// <summary>
        /// A query, so each ToArray runs it again; SaveResults and SetValues both assume it returns
        /// the records in the same order, because record i is paired with input i+1.
        /// </summary>
        private IQueryable<SCORE_TRy> _ScoreTry;

        /// <summary>
        /// Výsledek
        /// </summary>
        private Control _UCResultControl;
        /// <summary>
        /// Vstupní hodnoty pokusů
        /// </summary>
        private List<Control> _UCTryValues = new List<Control>();


        /// <summary>
        /// The order matters: the inputs must exist before they are enabled, and they must be
        /// enabled before they are filled.
        /// </summary>
        public void InitUC(SCORE score, IQueryable<SCORE_TRy> scoreTry)
        {
            _Score = score;
            _ScoreTry = scoreTry;

            CreateControlsForTryValues();
            
            SetVisibilityForValueControls();

            SetValues();
        }

        public void SaveResults()
        {
            //uložení hodnot pokusů
            SCORE_TRy[] score_Try = _ScoreTry.ToArray();

            // Record i goes to the control named ucTryValue(i+1), so a tenth record finds no
            // control and FindTryValueControl throws.
            for (int i = 0; i < score_Try.Length; i++)
            {
                IUCTryValue tcValue = (IUCTryValue)FindTryValueControl("ucTryValue" + (i + 1).ToString());

                score_Try[i].Value = tcValue.TryValue;
            }

            // Stores the attempt values first; Best is then set from them and saved by the second
            // SubmitChanges.
            ObreBex.Core.BusinessLogic.Helpers.DBContextHelper.DataContext.SubmitChanges();

            // In Manual mode the best is whatever the user typed into the result input. It is
            // not computed from the attempts.
            if (_Score.DISCIPLINE.DISCIPLINE_TYPE.Evaluate.Value == (int)ObreBex.Core.BusinessLogic.Enums.DisciplineEvaluateEnum.Manual)
            {
                _Score.Best = ((IUCTryValue)FindTryValueControl("ucResult")).TryValue;
            }
            else
            {
                // Runs for every mode other than Manual, None included. The computed best is
                // written back into the read-only result input so the screen shows what was saved.
                _Score.Best = ObreBex.Core.BusinessLogic.BusinessObjects.ScoreTriesBO.ComputeBestTry(score_Try, _Score);
                ((IUCTryValue)_UCResultControl).TryValue = _Score.Best;                
            }
            ObreBex.Core.BusinessLogic.Helpers.DBContextHelper.DataContext.SubmitChanges();
        }

        public bool ValidateValues()
        {
            bool isValid = true;

            // Stops at the first failing input. Disabled inputs are checked as well.
            foreach (Control UC in _UCTryValues)
            {
                if (!((IUCTryValue)UC).ValidateValue())
                {
                    isValid = false;
                    break;
                }
            }
            return isValid;
        }        

        /// <summary>
        /// Najde UC pro vstupní hodnotu
        /// </summary>
        /// <param name="controlName"></param>
        /// <returns></returns>
        private Control FindTryValueControl(string controlName)
        {
            Control control;
            // The search is recursive because the inputs sit inside the panels. Anything other
            // than exactly one match, whether none or a duplicate name, throws.
            Control[] controls = this.Controls.Find(controlName, true);
            if (controls.Length == 1)
            {
                control = controls[0];
            }
            else
            {
                throw new Exception("UC nebyl nalezen");
            }
            return control;
        }

        /// <summary>
        /// Vytvoří controly pro zadání hodnot
        /// </summary>
        private void CreateControlsForTryValues()
        {
            //Result
            _UCResultControl = CreateControlByMetric();
            _UCResultControl.Name = "ucResult";
            ((IUCTryValue)_UCResultControl).InitUC(_Score.DISCIPLINE);
            panResult.Controls.Add(_UCResultControl);
            // The result is editable only in Manual mode. Otherwise it only displays the
            // computed best.
            if (_Score.DISCIPLINE.DISCIPLINE_TYPE.Evaluate.Value != (int)ObreBex.Core.BusinessLogic.Enums.DisciplineEvaluateEnum.Manual)
            {
                ((IUCTryValue)_UCResultControl).ReadOnly = true;
            }

            // The panels are direct children, so a non-recursive search is enough. A missing panel
            // is skipped, and then list positions no longer match panel numbers.
            for (int i = 0; i < 9; i++)
            {
                Control[] panels = Controls.Find("panTry" + (i + 1).ToString(), false);
                if (panels.Length == 1)
                {
                    Control ucControl = CreateControlByMetric();
                    ((IUCTryValue)ucControl).InitUC(_Score.DISCIPLINE);
                    ucControl.Name = "ucTryValue" + (i + 1).ToString();
                    panels[0].Controls.Add(ucControl);
                    _UCTryValues.Add(ucControl);
                }
            }
        }

        /// <summary>
        /// vytvoření UC podle metriky disciplíny
        /// </summary>
        /// <returns></returns>
        private Control CreateControlByMetric()
        {
            System.Windows.Forms.Control control;
            // Score uses the same length input as centimetres. An unknown metric throws, which
            // stops InitUC before any attempt input is created.
            switch ((ObreBex.Core.BusinessLogic.Enums.DisciplineMetricsEnum)_Score.DISCIPLINE.DISCIPLINE_TYPE.Metric)
            {
                case ObreBex.Core.BusinessLogic.Enums.DisciplineMetricsEnum.TimeInSeconds:
                    control = new ucTimePart();
                    break;
                case ObreBex.Core.BusinessLogic.Enums.DisciplineMetricsEnum.LengthInCentimetres:
                    control = new ucLengthPart();
                    break;
                case ObreBex.Core.BusinessLogic.Enums.DisciplineMetricsEnum.Score:
                    control = new ucLengthPart();
                    break;
                default:
                    throw new System.Exception("Neznámý typ disciplíny");
            }
            return control;
        }

        /// <summary>
        /// Nastavení viditelnosti UC s hodnotami
        /// </summary>
        private void SetVisibilityForValueControls()
        {
            foreach (Control tcControl in _UCTryValues)
            {
                // Every input is first disabled and unlabelled, and then only the first Tries
                // inputs are enabled. For example, Tries = 3 enables inputs 1 to 3 and leaves 4 to
                // 9 disabled. A Tries value above the number of inputs throws from the list
                // indexer.
                tcControl.Enabled = false;
                ((IUCTryValue)tcControl).TryName = "";
            }

            //disciplína může mít 9 pokusů
            for (int i = 0; i < _Score.DISCIPLINE.DISCIPLINE_TYPE.Tries; i++)
            {
                _UCTryValues[i].Enabled = true;
            }

            // None means the discipline has no result, so the result input is disabled. It is
            // enabled for every other mode, even when read-only.
            if (_Score.DISCIPLINE.DISCIPLINE_TYPE.Evaluate.Value == (int)ObreBex.Core.BusinessLogic.Enums.DisciplineEvaluateEnum.None)
            {
                _UCResultControl.Enabled = false;
            }
            else
            {
                _UCResultControl.Enabled = true;
            }
        }

        /// <summary>
        /// Nastavení UC hodnotami
        /// </summary>
        private void SetValues()
        {
            //nastavení hodnot pokusů
            SCORE_TRy[] score_Try = _ScoreTry.ToArray();

            // Each record's attempt name and stored value go into the input at the same position.
            // More records than inputs throws from the list indexer.
            for (int i = 0; i < score_Try.Length; i++)
            {
                ((IUCTryValue)_UCTryValues[i]).TryName = score_Try[i].DISCIPLINE_TRy.Name;
                ((IUCTryValue)_UCTryValues[i]).TryValue = score_Try[i].Value;                
            }

            // The result is labelled and filled only when the discipline is evaluated; otherwise
            // it is blanked with an empty label and a null value.
            if (_Score.DISCIPLINE.DISCIPLINE_TYPE.Evaluate.Value != (int)ObreBex.Core.BusinessLogic.Enums.DisciplineEvaluateEnum.None)
            {
                ((IUCTryValue)_UCResultControl).TryName = "Výsledek";                
                ((IUCTryValue)_UCResultControl).TryValue = _Score.Best;
            }
            else
            {
                ((IUCTryValue)_UCResultControl).TryName = "";
                ((IUCTryValue)_UCResultControl).TryValue = null;
            }

            
        }
    }
}

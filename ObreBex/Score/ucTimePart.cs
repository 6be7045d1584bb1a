/*
 * A WinForms control that edits one timed attempt as text and exposes it as a number of
 * milliseconds. The text is parsed with PATTERN into a TimeSpan. Values are shown back by
 * formatting a DateTime with the discipline's format string. InitUC must be called before
 * validating or setting a value, since both read that format string from the discipline.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObreBex.Core.BusinessLogic.Helpers;
using System.Text.RegularExpressions;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.Score
{
    public partial class ucTimePart : UserControl, IUCTryValue
    {
        /// <summary>
        /// Hours are optional; minutes and seconds are required; the fraction after a comma or dot
        /// has up to three digits. For example "1:02:03,5" gives 1 h 2 min 3 s 500 ms, because the
        /// fraction is read as a decimal fraction of a second.
        /// </summary>
        private const string PATTERN = @"^((?<Hour>[^:]+)?:)?(?<Minute>[^:]+):(?<Second>[^:,\.]+)([,\.](?<Milisec>\d{0,3}))?$";

        private DISCIPLINE _Discipline;

        #region Vlastnosti, které se na uc nachází

        public string TryName
        {
            get { return lblTry.Text; }
            set { lblTry.Text = value; }
        }

        public decimal? TryValue
        {
            get
            {
                if (txtValue.Text.Trim() == "")
                {
                    // Empty text counts as zero rather than null.
                    return 0;
                }
                else
                {
                    // For example "1:02:03,5" gives 3600000 + 120000 + 3000 + 500 = 3723500
                    // milliseconds.
                    TimeSpan ts = GetTimeSpanFromValue(txtValue.Text);
                    return (decimal)ts.TotalMilliseconds;
                }
            }
            set
            {
                if (value.HasValue)
                {
                    txtValue.Text = GetFormatedValue(value.Value);
                }
                else
                {
                    // Null is shown as zero minutes and zero seconds.
                    txtValue.Text = "00:00";
                }
            }
        }

        private TimeSpan GetTimeSpanFromValue(string value)
        {
            Match m = Regex.Match(value, PATTERN);

            int h = m.Groups["Hour"].Value.ToInt32();
            int mi = m.Groups["Minute"].Value.ToInt32();
            int s = m.Groups["Second"].Value.ToInt32();
            int ms = m.Groups["Milisec"].Value.PadRight(3, '0').ToInt32();

            // Days are fixed at zero; the hours go straight into the hour argument, and TimeSpan
            // folds any value above 23 into days.
            return new TimeSpan(0, h, mi, s, ms);
        }

        private DateTime GetDateTimeFromTimeSpan(TimeSpan timespan)
        {
            // Only the hour, minute, second and millisecond parts are carried over, so a span of a
            // day or more loses its days. The date just holds the time so that it can be formatted
            // with DateTime format strings.
            return new DateTime(2009, 8, 1, timespan.Hours, timespan.Minutes, timespan.Seconds, timespan.Milliseconds);
        }

        public bool ReadOnly
        {
            get { return txtValue.ReadOnly; }
            set { txtValue.ReadOnly = value; }
        }

        public string FormatDescription
        {
            get { return "HH:MM:SS,FFFF\n\nHH ... hodiny (nepovinné)\nMM ... minuty\nSS ... vteřiny\nFFF .. milivteřiny"; }
        }
        #endregion

        public void InitUC(DISCIPLINE discipline)
        {
            _Discipline = discipline;

            lblUnit.Text = _Discipline.DISCIPLINE_TYPE.METRIC_FORMAT.Unit;
        }

        public ucTimePart()
        {
            InitializeComponent();
        }

        private void txtValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateValue();
        }

        public bool ValidateValue()
        {
            if ((txtValue.Text.Trim() == "") || (Regex.IsMatch(txtValue.Text, PATTERN)))
            {
                TimeSpan ts = GetTimeSpanFromValue(txtValue.Text);
                // Round trip: the parsed time is formatted with the discipline's format and then
                // parsed again. A value more precise than the format comes back different and is
                // rejected. If the format were mm:ss,f, then "01:02,35" would read as 350 ms but
                // return as "01:02,3", which is 300 ms.
                TimeSpan tsRes = GetTimeSpanFromValue(GetDateTimeFromTimeSpan(ts).ToString(_Discipline.DISCIPLINE_TYPE.METRIC_FORMAT.FormatString));

                if (!ts.Equals(tsRes))
                {
                    errorProvider1.SetError(txtValue, "Zadaná hodnota neodpovídá zvolenému formátu");
                    return false;
                }
                else
                {
                    errorProvider1.SetError(txtValue, "");
                    return true;
                }
            }
            else
            {
                errorProvider1.SetError(txtValue, "Chybný formát");
                return false;
            }
        }

        public string GetFormatedValue(decimal? value)
        {
            // A null value is formatted as zero.
            TimeSpan ts = TimeSpan.FromMilliseconds(value == null ? 0.0 : (double)value.Value);
            return GetDateTimeFromTimeSpan(ts).ToString(_Discipline.DISCIPLINE_TYPE.METRIC_FORMAT.FormatString);
        }

        public string GetFormatedUnit()
        {
            return lblUnit.Text;
        }

        private void txtValue_Enter(object sender, EventArgs e)
        {
            txtValue.SelectAll();
        }

        private void txtValue_MouseClick(object sender, MouseEventArgs e)
        {
            txtValue.SelectAll();
        }
    }
}

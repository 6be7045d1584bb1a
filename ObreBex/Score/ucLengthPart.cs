using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.Score
{
    /// <summary>
    /// Try value for the length and points metrics: a number in the unit of the discipline's
    /// format, e.g. "12,5" or "12.5".
    /// </summary>
    public partial class ucLengthPart : UserControl, IUCTryValue
    {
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
                // An empty field is treated as zero, as in ucTimePart.
                decimal value;
                // Text that does not parse also reads as 0; only ValidateValue rejects it.
                return ParseValue(txtValue.Text, out value) ? value : 0;
            }
            set
            {
                txtValue.Text = GetFormatedValue(value);
            }
        }

        private static bool ParseValue(string text, out decimal value)
        {
            // Spaces go and comma becomes point, so " 1 234,5" parses as 1234.5. Thousands
            // separators are not allowed, so "1,234.5" becomes "1.234.5" and fails.
            string s = text.Trim().Replace(" ", "").Replace(',', '.');
            // A blank field is a valid zero.
            if (s == "")
            {
                value = 0;
                return true;
            }
            return decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value);
        }

        public bool ReadOnly
        {
            get { return txtValue.ReadOnly; }
            set { txtValue.ReadOnly = value; }
        }

        public string FormatDescription
        {
            get { return "Číslo, desetinná místa oddělená čárkou nebo tečkou\n\nFormát: " + _Discipline.DISCIPLINE_TYPE.METRIC_FORMAT.FormatString; }
        }
        #endregion

        public void InitUC(DISCIPLINE discipline)
        {
            _Discipline = discipline;

            // InitUC must run before TryValue is set or a value validated, since formatting reads
            // _Discipline.
            lblUnit.Text = _Discipline.DISCIPLINE_TYPE.METRIC_FORMAT.Unit;
        }

        public ucLengthPart()
        {
            InitializeComponent();
        }

        private void txtValue_Validating(object sender, CancelEventArgs e)
        {
            ValidateValue();
        }

        /// <summary>
        /// A value is accepted when it is a non-negative number that the discipline's format
        /// string shows without losing digits; "12,345" fails under "0.00".
        /// </summary>
        public bool ValidateValue()
        {
            decimal value;
            if (!ParseValue(txtValue.Text, out value) || value < 0)
            {
                errorProvider1.SetError(txtValue, "Chybný formát");
                return false;
            }

            decimal formated;
            // Round trip through the format string: under "0.00", 12.345 is shown as 12.35
            // (rounded), which is not 12.345, so it is rejected. ParseValue reads either
            // separator, so the current culture's separator does not matter.
            if (!ParseValue(GetFormatedValue(value), out formated) || formated != value)
            {
                errorProvider1.SetError(txtValue, "Zadaná hodnota neodpovídá zvolenému formátu");
                return false;
            }

            errorProvider1.SetError(txtValue, "");
            return true;
        }

        public string GetFormatedValue(decimal? value)
        {
            // Null is shown as zero; the current culture decides the decimal separator.
            return (value ?? 0).ToString(_Discipline.DISCIPLINE_TYPE.METRIC_FORMAT.FormatString, CultureInfo.CurrentCulture);
        }

        public string GetFormatedUnit()
        {
            return lblUnit.Text;
        }

        private void txtValue_Enter(object sender, EventArgs e)
        {
            txtValue.SelectAll();
        }
    }
}

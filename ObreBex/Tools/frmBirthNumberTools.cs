/*
 * A tool form with two independent halves. One builds a birth number from a picked date, a sex and
 * a random serial, and copies it into the check box. The other validates any typed number with
 * BirthNumberValidator and shows either the decoded date and sex or the reason it fails.
 */
using System;
using System.Windows.Forms;
using CoolFramework.Core.Results;
using CoolFramework.Core.Validation;

namespace ObreBex.Tools
{
    /// <summary>
    /// Generátor a kontrola rodných čísel
    /// </summary>
    public partial class frmBirthNumberTools : Form
    {
        private Random _Random = new Random();

        public frmBirthNumberTools()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Vytvoří rodné číslo podle pravidel BirthNumberValidator: ženy mají k měsíci +50,
        /// do roku 1953 devítimístné bez kontrolní číslice, od roku 1954 desetimístné dělitelné 11
        /// (zbytek 10 dává kontrolní číslici 0).
        /// </summary>
        public static string GenerateBirthNumber(DateTime birthDate, Sex sex, int serial)
        {
            // Year % 100 drops the century, and serial % 1000 keeps three digits; for example, a
            // woman born 15 March 1985 with serial 7 gives 855315007.
            string number = string.Format("{0:00}{1:00}{2:00}{3:000}", birthDate.Year % 100,
                birthDate.Month + (sex == Sex.Female ? 50 : 0), birthDate.Day, serial % 1000);
            if (birthDate.Year >= 1954)
            {
                // 855315007 % 11 is 8, so 8 is appended and 8553150078 is divisible by 11.
                number += (long.Parse(number) % 11) % 10;
            }
            // The slash follows the six date digits, giving 855315/0078, or 6+3 digits before
            // 1954.
            return number.Substring(0, 6) + "/" + number.Substring(6);
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // _Random.Next(1000) gives a serial from 0 to 999.
            txtGenerated.Text = GenerateBirthNumber(dtpBirthDate.Value, rbWoman.Checked ? Sex.Female : Sex.Male, _Random.Next(1000));
            // Copied into the check box so the generated number can be checked right away.
            txtBirthNumber.Text = txtGenerated.Text;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            Result<BirthNumber> result = BirthNumberValidator.Validate(txtBirthNumber.Text.Trim());
            if (result.Status)
            {
                lblResult.Text = string.Format("{0}\nDatum narození: {1:d}, pohlaví: {2}", result.Description,
                    result.Data.Date, result.Data.Sex == Sex.Female ? "žena" : "muž");
            }
            else
            {
                lblResult.Text = "Rodné číslo není platné: " + result.Description;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

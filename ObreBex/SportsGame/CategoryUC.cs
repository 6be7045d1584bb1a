using System;
using System.Linq;
using System.Windows.Forms;
using ObreBex.Core;
using CoolFramework.Core.Validation;

namespace ObreBex.SportsGame {
    /// <summary>
    /// Jeden řádek kategorie (kód, název, pohlaví, věkové rozmezí) ve formuláři skupiny kategorií
    /// </summary>
    public partial class CategoryUC : UserControl {
        private CategoryUC[] otherCategories = new CategoryUC[0];

        public CategoryUC() {
            InitializeComponent();
            cmbSex.SelectedIndex = 0;
        }

        public string Code {
            get { return txtCode.Text.Trim(); }
            set { txtCode.Text = value; }
        }

        /// <summary>
        /// Název kategorie (formulář ho nastavuje i maže přes Name)
        /// </summary>
        public new string Name {
            get { return txtName.Text.Trim(); }
            set { txtName.Text = value; }
        }

        public Sex ForSex {
            get { return cmbSex.SelectedIndex == 1 ? Sex.Female : Sex.Male; }
            set { cmbSex.SelectedIndex = (value == Sex.Female) ? 1 : 0; }
        }

        public int FromAge {
            get { return (int)numFromAge.Value; }
            set { numFromAge.Value = value; }
        }

        public int ToAge {
            get { return (int)numToAge.Value; }
            set { numToAge.Value = value; }
        }

        public bool IsEnabled {
            get { return chkSelected.Enabled; }
            set {
                foreach (Control c in Controls) c.Enabled = value;
            }
        }

        public bool IsSelected {
            get { return chkSelected.Checked; }
            set { chkSelected.Checked = value; }
        }

        /// <summary>
        /// Zobrazí uloženou kategorii
        /// </summary>
        public void InitData(CATEGORY category) {
            Code = category.Code;
            Name = category.Name;
            ForSex = (Sex)category.Sex.GetValueOrDefault((int)Sex.Male);
            FromAge = category.AgeFrom.GetValueOrDefault(0);
            ToAge = category.AgeTo.GetValueOrDefault(100);
            IsSelected = true;
        }

        /// <summary>
        /// Řádky, se kterými se kontroluje překryv věku a jedinečnost kódu (může obsahovat i tento)
        /// </summary>
        public void SetOtherCategories(CategoryUC[] categories) {
            otherCategories = categories;
        }

        /// <summary>
        /// Vymaže hodnoty řádku, výběr ponechá
        /// </summary>
        public void Reset() {
            Code = "";
            Name = "";
            ForSex = Sex.Male;
            FromAge = 0;
            ToAge = 100;
            errorProvider.Clear();
        }

        public CATEGORY GetCategory() {
            return new CATEGORY { Code = Code, Name = Name, Sex = (int)ForSex, AgeFrom = FromAge, AgeTo = ToAge };
        }

        /// <summary>
        /// Kontrola řádku: vyplněný kód a název, věk od &lt;= do, kód jiný než u ostatních zvolených
        /// a věk, který se nepřekrývá s ostatními zvolenými kategoriemi stejného pohlaví
        /// </summary>
        public bool ValidateControl() {
            bool ok = true;
            errorProvider.Clear();
            CategoryUC[] others = otherCategories.Where(c => c != this && c.IsSelected).ToArray();

            if (Code == "") {
                errorProvider.SetError(txtCode, "Zadejte kód kategorie");
                ok = false;
            }
            else if (others.Any(c => c.Code == Code)) {
                errorProvider.SetError(txtCode, "Kód kategorie je již použit");
                ok = false;
            }
            if (Name == "") {
                errorProvider.SetError(txtName, "Zadejte název kategorie");
                ok = false;
            }
            if (FromAge > ToAge) {
                errorProvider.SetError(numToAge, "Věk do musí být větší nebo roven věku od");
                ok = false;
            }
            else if (others.Any(c => c.ForSex == ForSex && c.FromAge <= ToAge && FromAge <= c.ToAge)) {
                errorProvider.SetError(numToAge, "Věkové rozmezí se překrývá s jinou kategorií stejného pohlaví");
                ok = false;
            }
            return ok;
        }
    }
}

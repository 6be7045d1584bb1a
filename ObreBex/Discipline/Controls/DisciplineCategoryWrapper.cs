/*
 * Holds a WinForms check box and combo box together with CATEGORY, DISCIPLINE_CATEGORy and
 * DISCIPLINE_TYPE values in settable properties, with no logic of its own.
 */
using System.Windows.Forms;
using ObreBex.Core;

namespace ObreBex.Discipline.Controls
{
    public class DisciplineCategoryWrapper
    {
        public CheckBox SourceCheckBox { get; set; }
        public ComboBox MergedWithCombo { get; set; }
        public CATEGORY Category { get; set; }
        public DISCIPLINE_CATEGORy DisciplineCategory { get; set; }
        public DISCIPLINE_TYPE DisciplineType { get; set; }
    }
}

// TEMPORARY compile placeholders for issue 6; replaced by the real forms.
using System.Windows.Forms;
using CoolFramework.Core.Validation;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.SportsGame
{
    public class frmCategoryGroups : Form { public frmCategoryGroups(SPORTSGAME sg) { } }
    public class frmDisciplineTypesEdit : Form, IRefreshableMaster
    {
        public frmDisciplineTypesEdit(SPORTSGAME sg) { }
        public frmDisciplineTypesEdit(DISCIPLINE_TYPE dt, SPORTSGAME sg) { }
        public event Refreshable.RefresFormDelegate RefreshForm;
    }
    public class CategoryUC : UserControl
    {
        public string Code { get; set; }
        public Sex ForSex { get; set; }
        public int FromAge { get; set; }
        public int ToAge { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsSelected { get; set; }
        public void InitData(CATEGORY c) { }
        public void SetOtherCategories(CategoryUC[] others) { }
        public void Reset() { }
        public CATEGORY GetCategory() { return null; }
        public bool ValidateControl() { return false; }
    }
}

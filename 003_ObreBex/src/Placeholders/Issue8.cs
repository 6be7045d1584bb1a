// TEMPORARY compile placeholders for issue 8; replaced by the real forms.
using System.Collections.Generic;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.Discipline
{
    public class frmDisciplinesEdit_ver02 : Form, IRefreshableMaster
    {
        public frmDisciplinesEdit_ver02(SPORTSGAME sg) { }
        public frmDisciplinesEdit_ver02(SPORTSGAME sg, DISCIPLINE d) { }
        public event Refreshable.RefresFormDelegate RefreshForm;
    }
    public class frmDisciplineMembersTeam : Form { public frmDisciplineMembersTeam(DISCIPLINE d) { } }
    public class frmDisciplineMembersPerson : Form { public frmDisciplineMembersPerson(DISCIPLINE d) { } }
}
namespace ObreBex.Score
{
    public class frmScore : Form
    {
        public frmScore(DISCIPLINE d, List<fce_GetAllSportsmanForDisciplineResult> s) { }
        public frmScore(DISCIPLINE d, List<TEAM> t) { }
    }
    public class ucLengthPart : UserControl, IUCTryValue
    {
        public string TryName { get; set; }
        public decimal? TryValue { get; set; }
        public bool ValidateValue() { return false; }
        public bool ReadOnly { get; set; }
        public string FormatDescription { get { return null; } }
        public string GetFormatedValue(decimal? value) { return null; }
        public string GetFormatedUnit() { return null; }
        public void InitUC(DISCIPLINE discipline) { }
    }
}

// TEMPORARY compile placeholders for issue 7; replaced by the real forms.
using System.Windows.Forms;

namespace ObreBex.Expeditions
{
    public class frmExpeditions : Form { }
    public class frmExpeditionsEdit : Form { }
}
namespace ObreBex.SportsMens
{
    public class frmSportsmens : Form { }
    public class frmSportsmensEdit : Form { }
}
namespace ObreBex.Tools
{
    public class frmBirthNumberTools : Form { }
    public class frmRecomputeCategory : Form { }
}

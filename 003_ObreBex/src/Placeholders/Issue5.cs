// TEMPORARY compile placeholders for issue 5 / 10 forms; replaced by the real forms.
using System.Windows.Forms;
using ObreBex.Core;

namespace ObreBex.SportsGame
{
    public class frmSportsGameSelect : Form { public SPORTSGAME SelectedSportsGame { get; private set; } }
    public class frmSportsGamesEdit : Form { public frmSportsGamesEdit() { } public frmSportsGamesEdit(SPORTSGAME sg) { } }
    public class frmAbout : Form { }
}
namespace ObreBex.Help { public class frmHelp : Form { } }
namespace ObreBex.Backup { public class frmBackup : Form { } }

using System.Windows.Forms;
using CoolFramework.Core.Helpers;

namespace ObreBex.SportsGame
{
    /// <summary>
    /// Informace o aplikaci
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblVersion.Text = AppVersionHelper.GetCurrentVersion("Verze {0}.{1}.{2}.{3}");
        }
    }
}

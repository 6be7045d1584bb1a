using System.Windows.Forms;

namespace ObreBex.Help
{
    /// <summary>
    /// Nápověda k používání programu
    /// </summary>
    public partial class frmHelp : Form
    {
        public frmHelp()
        {
            InitializeComponent();
            txtHelp.Select(0, 0);
        }
    }
}

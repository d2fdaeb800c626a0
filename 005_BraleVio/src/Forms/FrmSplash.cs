using System.Windows.Forms;

namespace BraleVio.Forms
{
    /// <summary>
    /// Start-up window shown while the database connection and the settings are prepared. The
    /// main menu closes it once it is on screen.
    /// </summary>
    public partial class FrmSplash : Form
    {
        public FrmSplash()
        {
            InitializeComponent();
        }
    }
}

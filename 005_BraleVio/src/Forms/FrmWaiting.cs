using System.Windows.Forms;

namespace BraleVio.Forms
{
    /// <summary>
    /// "Please wait" window the sale screen shows over itself while an invoice is being saved.
    /// </summary>
    public partial class FrmWaiting : Form
    {
        public FrmWaiting()
        {
            InitializeComponent();
        }
    }
}

using System;
using System.Windows.Forms;

namespace BraleVio.Forms
{
    /// <summary>
    /// Customer and delivery address of a café bill. The caller fills the boxes from the bill
    /// and reads them back when the dialog returns OK.
    /// </summary>
    public partial class FrmCafeMusteriBilgi : Form
    {
        public FrmCafeMusteriBilgi()
        {
            InitializeComponent();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

using System;
using DevExpress.XtraEditors;

namespace MyAdmin.Forms
{
    /// <summary>
    /// Asks for the company and branch names the licence is registered to. Both stay empty when
    /// the user gives up, and the caller then stops.
    /// </summary>
    public partial class FrmSirketBilgisi : XtraForm
    {
        public string SirketIsmi { get; private set; }
        public string SubeIsmi { get; private set; }

        public FrmSirketBilgisi(string sirketIsmi, string subeIsmi)
        {
            InitializeComponent();
            txtSirketIsmi.Text = sirketIsmi;
            txtSubeIsmi.Text = subeIsmi;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            SirketIsmi = txtSirketIsmi.Text.Trim();
            SubeIsmi = txtSubeIsmi.Text.Trim();
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

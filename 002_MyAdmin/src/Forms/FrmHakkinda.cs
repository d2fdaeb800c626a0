using DevExpress.XtraEditors;
using MyAdmin.Classes;
using System;

namespace MyAdmin.Forms
{
    /// <summary>
    /// About box: the product name and version of this assembly.
    /// </summary>
    public partial class FrmHakkinda : XtraForm
    {
        public FrmHakkinda()
        {
            InitializeComponent();
            lblUrun.Text = CommonHelper.AssemblyProduct;
            lblVersiyon.Text = "Versiyon: " + CommonHelper.AssemblyVersion;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

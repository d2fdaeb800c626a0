/*
 * Lets the user pick a credit card payment type. The shared click handler converts the clicked
 * button's Tag string (0, 1, 2, 3 or 255) into KrediKartiOdemeTipi and closes the form.
 */
using System;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    public partial class FrmKrediKartiOdemeTipi : DevExpress.XtraEditors.XtraForm
    {
        internal KrediKartiOdemeTipi KrediKartiOdemeTipi { get; private set; }

        public FrmKrediKartiOdemeTipi(string bankaAdi)
        {
            InitializeComponent();
            this.Text = bankaAdi + " Ödeme Tipi";
        }

        private void OdemeTipi_Click(object sender, EventArgs e)
        {
            var btn = sender as Control;
            if (btn != null)
                this.KrediKartiOdemeTipi = (KrediKartiOdemeTipi)Convert.ToByte(btn.Tag);
            this.Close();
        }
    }
}

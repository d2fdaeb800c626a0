/*
 * Collects a number through an on-screen keypad whose digit and comma buttons append their Tag to
 * the text box. Deger reads that text back as a double, and NumerikGirisDevamEt decides whether
 * the next key press appends or starts over. Cancel restores the constructor's default before
 * closing, so callers read Deger either way.
 */
using DevExpress.XtraEditors;
using BraleVio.Classes;
using System;
using System.Windows.Forms;

namespace BraleVio.Forms
{
    public partial class FrmNumerikGiris : DevExpress.XtraEditors.XtraForm
    {
        public FrmNumerikGiris()
        {
            InitializeComponent();
        }

        public FrmNumerikGiris(string baslik) : this()
        {
            Text = baslik;
        }

        public FrmNumerikGiris(double varsayilanDeger) : this()
        {
            this.varsayilanDeger = varsayilanDeger;
            // A default of 0 leaves the box empty rather than showing "0"; Deger still reads 0
            // then.
            txtNumerikDeger.Text = varsayilanDeger == 0 ? string.Empty : varsayilanDeger.ToString();
        }

        public FrmNumerikGiris(string baslik, double varsayilanDeger) : this()
        {
            Text = baslik;
            this.varsayilanDeger = varsayilanDeger;
            txtNumerikDeger.Text = varsayilanDeger == 0 ? string.Empty : varsayilanDeger.ToString();
        }

        internal double Deger
        {
            get
            {
                double deger = 0;
                // Text that fails to parse, including an empty box, yields 0.
                double.TryParse(txtNumerikDeger.Text, out deger);
                return deger;
            }
            set
            {
                // Rounds half away from zero to two places: 2.345 becomes "2.35".
                txtNumerikDeger.Text = string.Format("{0:0.00}", decimal.Round(Convert.ToDecimal(value), 2, MidpointRounding.AwayFromZero));
            }
        }
        internal bool NumerikGirisDevamEt { get; set; }

        internal void NumerikGirisTumunuSec()
        {
            txtNumerikDeger.SelectAll();
        }

        private void btnRakam_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;

            if (btn.Tag != null)
            {
                // While the flag is false, the first key replaces any preset text instead of
                // appending to it.
                if (!NumerikGirisDevamEt) txtNumerikDeger.Text = string.Empty;

                NumerikGirisDevamEt = true;
                string varsayilanDeger = txtNumerikDeger.Text + btn.Tag.ToString();
                double deger = 0;

                // The key is kept only if the combined text still parses; otherwise it is ignored.
                if (double.TryParse(varsayilanDeger, out deger)) txtNumerikDeger.Text = varsayilanDeger;
            }

            CommonHelper.SesCal(SesDosyaYollari.ButtonClick);
        }

        private void btnSilmeTusu_Click(object sender, EventArgs e)
        {
            if (txtNumerikDeger.Text.Length > 0) txtNumerikDeger.Text = txtNumerikDeger.Text.Remove(txtNumerikDeger.Text.Length - 1);
            CommonHelper.SesCal(SesDosyaYollari.ButtonClick);
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            // Cancel writes the default back so Deger returns it (0 when none was given).
            txtNumerikDeger.Text = varsayilanDeger.ToString();
            Close();
        }

        private void FrmNumerikGiris_Load(object sender, EventArgs e)
        {
            txtNumerikDeger.Focus();
        }
    }
}

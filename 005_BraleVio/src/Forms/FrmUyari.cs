using System;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// Message window of CommonHelper.UyariGoruntule: a headline, the message, the buttons of the
    /// message type and its sound. An information message closes itself when timer1 runs out.
    /// </summary>
    public partial class FrmUyari : Form
    {
        private readonly string _sesDosyaYolu;

        public FrmUyari(string baslik, string mesaj, MessageBoxButtons butonlar, MessageBoxIcon ikon, string sesDosyaYolu, bool urunBulunamadi)
        {
            InitializeComponent();
            lblBaslik.Text = baslik;
            lblMesaj.Text = mesaj;
            _sesDosyaYolu = sesDosyaYolu;
            // A product that is not found is shown in red, so the cashier notices it from afar.
            if (urunBulunamadi)
                lblMesaj.ForeColor = Color.Red;

            switch (ikon)
            {
                case MessageBoxIcon.Hand:
                    picIkon.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation:
                    picIkon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    picIkon.Image = SystemIcons.Question.ToBitmap();
                    break;
                default:
                    picIkon.Image = SystemIcons.Information.ToBitmap();
                    break;
            }

            switch (butonlar)
            {
                case MessageBoxButtons.YesNo:
                    ButonAyarla(btn1, "EVET", DialogResult.Yes);
                    ButonAyarla(btn2, "HAYIR", DialogResult.No);
                    break;
                case MessageBoxButtons.RetryCancel:
                    ButonAyarla(btn1, "TEKRAR DENE", DialogResult.Retry);
                    ButonAyarla(btn2, "İPTAL", DialogResult.Cancel);
                    break;
                default:
                    ButonAyarla(btn1, "TAMAM", DialogResult.OK);
                    btn2.Visible = false;
                    break;
            }
            AcceptButton = btn1;
            CancelButton = btn2.Visible ? btn2 : btn1;
        }

        private static void ButonAyarla(Button buton, string metin, DialogResult sonuc)
        {
            buton.Text = metin;
            buton.DialogResult = sonuc;
        }

        private void FrmUyari_Shown(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_sesDosyaYolu))
                    CommonHelper.SesCal(_sesDosyaYolu);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("FrmUyari", "FrmUyari_Shown()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

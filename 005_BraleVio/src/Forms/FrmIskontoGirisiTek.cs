using System;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// Single discount entry for a line or for the whole document. The cashier types either a
    /// percentage or an amount of the given total; an amount is turned into the percentage the
    /// caller reads from IskontoYuzdesi. DegerGirildi is true only after a valid entry is confirmed.
    /// The percentage may not exceed the line / document maximum from the settings when one is set.
    /// </summary>
    public partial class FrmIskontoGirisiTek : Form
    {
        private readonly bool _belgeIskontosu;
        private readonly double _tutar;

        public bool DegerGirildi { get; private set; } = false;
        public double IskontoYuzdesi { get; private set; } = 0;

        public FrmIskontoGirisiTek(bool belgeIskontosu, double tutar, double mevcutYuzde)
        {
            InitializeComponent();
            _belgeIskontosu = belgeIskontosu;
            _tutar = tutar;
            IskontoYuzdesi = mevcutYuzde;
            Text = belgeIskontosu ? "Belge İskontosu" : "Satır İskontosu";
            lblTutar.Text = string.Format("Tutar: {0:#,##0.00} TL", tutar);
            txtYuzde.Text = mevcutYuzde.ToString();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                double yuzde;
                // An amount, when typed, wins over the percentage box.
                if (!string.IsNullOrWhiteSpace(txtTutar.Text))
                    yuzde = _tutar == 0 ? 0 : Convert.ToDouble(txtTutar.Text) * 100 / _tutar;
                else
                    yuzde = Convert.ToDouble(txtYuzde.Text);

                float maksimum = _belgeIskontosu ? Ayarlar.BelgeIskontoYuzdesiMaksimum : Ayarlar.SatirIskontoYuzdesiMaksimum;
                if (yuzde < 0 || yuzde > 100 || (maksimum > 0 && yuzde > maksimum))
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "GEÇERSİZ İSKONTO", string.Format("İskonto yüzdesi 0 ile {0} arasında olmalıdır.", maksimum > 0 ? maksimum : 100), SesDosyaYollari.Hata);
                    return;
                }
                IskontoYuzdesi = yuzde;
                DegerGirildi = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

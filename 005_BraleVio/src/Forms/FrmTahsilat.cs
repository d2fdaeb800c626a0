using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// Collection (tahsilat) or payment (tediye) receipt of a customer: one line per payment of
    /// the kinds in Ayarlar.TAHSILAT_CINSLERI / TEDIYE_CINSLERI, printed on the template of its
    /// print parameter (IslemTipi 1 collection, 4 payment) with the customer's back-office balance.
    /// The document number is the receipt book's, typed in by the cashier.
    /// </summary>
    public partial class FrmTahsilat : Form
    {
        public Enumerations.TahsilatTediye TahsilatTediye { get; set; } = Enumerations.TahsilatTediye.Tahsilat;

        private int _cariId = 0;
        private string _cariKodu = string.Empty;
        private string _cariUnvani = string.Empty;
        private readonly List<TahsilatDetayi> _detaylar = new List<TahsilatDetayi>();

        public FrmTahsilat()
        {
            InitializeComponent();
        }

        private bool Tahsilat
        {
            get { return TahsilatTediye == Enumerations.TahsilatTediye.Tahsilat; }
        }

        private void FrmTahsilat_Load(object sender, EventArgs e)
        {
            lblBaslik.Text = Tahsilat ? "TAHSİLAT" : "TEDİYE";
            cmbOdemeTipi.Items.AddRange(Tahsilat ? Ayarlar.TAHSILAT_CINSLERI : Ayarlar.TEDIYE_CINSLERI);
            cmbOdemeTipi.SelectedIndex = 0;
            txtEvrakSeri.Text = Tahsilat ? Ayarlar.TahsilatSeri : Ayarlar.TediyeSeri;
            txtEvrakSeri.ReadOnly = !Ayarlar.EvrakNoSeriManuelGirilsin;
            dtpVadeTarihi.Value = DateTime.Today;
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            using (FrmCariSecimi frm = new FrmCariSecimi())
            {
                if (frm.ShowDialog(this) == DialogResult.OK && frm.CariID > 0)
                {
                    _cariId = frm.CariID;
                    _cariKodu = SqlHelper.CariKoduAl(_cariId);
                    _cariUnvani = SqlHelper.CariIsmiGetir(_cariId);
                    lblCari.Text = string.Format("{0} {1}", _cariKodu, _cariUnvani);
                }
            }
        }

        private void btnSatirEkle_Click(object sender, EventArgs e)
        {
            double tutar = Convert.ToDouble(CommonHelper.ConvertToDecimal(txtTutar.Text));
            if (tutar <= 0)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Uyari, "TUTAR GİRİNİZ", "Ödeme satırının tutarı sıfırdan büyük olmalıdır.", SesDosyaYollari.Hata);
                return;
            }
            _detaylar.Add(new TahsilatDetayi { OdemeTipi = cmbOdemeTipi.Text, BelgeNo = txtBelgeNo.Text.Trim(), VadeTarihi = dtpVadeTarihi.Value.Date, Tutar = tutar });
            txtTutar.Text = string.Empty;
            txtBelgeNo.Text = string.Empty;
            SatirlariGoster();
        }

        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            if (dgvSatirlar.CurrentRow == null)
                return;
            _detaylar.RemoveAt(dgvSatirlar.CurrentRow.Index);
            SatirlariGoster();
        }

        private void SatirlariGoster()
        {
            dgvSatirlar.DataSource = null;
            dgvSatirlar.DataSource = _detaylar.ToList();
            lblToplam.Text = _detaylar.Sum(d => d.Tutar).ToString("N2");
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(txtEvrakSira.Text, out int evrakSiraNo);
                if (_cariId <= 0 || evrakSiraNo <= 0 || _detaylar.Count == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "EKSİK BİLGİ", "Cari, evrak sıra no ve en az bir ödeme satırı giriniz.", SesDosyaYollari.Hata);
                    return;
                }

                int kopyaSayisi = 1;
                sbyte sonuc = CommonHelper.YazdirmaDegiskenleriniGetir(Tahsilat ? (byte)1 : (byte)4, out string taslakDosyaYolu, out string yaziciYolu, ref kopyaSayisi, out bool bmpEtiketBasimi);
                if (sonuc == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "TASLAK BULUNAMADI", "Makbuz için kullanımda bir yazdırma taslağı tanımlı değil.", SesDosyaYollari.Hata);
                    return;
                }
                if (sonuc < 0)
                    return;
                if (Tahsilat && string.IsNullOrEmpty(yaziciYolu))
                    yaziciYolu = Ayarlar.TahsilatYaziciIsmi;

                DovizCinsi doviz = SqlHelper.DovizCinsDetaylariGetir(SqlHelper.CariDovizCinsiAl(_cariId));
                TahsilatBasligi baslik = new TahsilatBasligi
                {
                    EvrakSeriNo = txtEvrakSeri.Text.Trim(),
                    EvrakSiraNo = evrakSiraNo,
                    Tarih = DateTime.Now,
                    CariKodu = _cariKodu,
                    CariUnvani = _cariUnvani,
                    PlasiyerKodu = Ayarlar.PersonelKodu,
                    DovizSembolu = doviz.DovizKodu,
                    Toplam = _detaylar.Sum(d => d.Tutar),
                    Aciklama = txtAciklama.Text.Trim()
                };
                CommonHelper.TahsilatFisiYazdirRepX(baslik, _detaylar, taslakDosyaYolu, yaziciYolu, baslik.EvrakSeriNo, evrakSiraNo, kopyaSayisi, baslik.CariKodu, baslik.DovizSembolu, TahsilatTediye);
                Close();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("FrmTahsilat", "btnYazdir_Click()", ex.Message);
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Makbuz yazdırılamadı.\r\nHata: " + ex.Message, SesDosyaYollari.Hata);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

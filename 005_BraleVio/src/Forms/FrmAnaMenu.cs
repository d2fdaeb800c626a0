using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.MusteriEkraniEntegrasyon;

namespace BraleVio.Forms
{
    /// <summary>
    /// Main menu: the hub that opens the till's jobs. It closes the splash window it is handed
    /// once it is on screen. Closing it ends the program, after the program-closing password.
    /// </summary>
    public partial class FrmAnaMenu : Form
    {
        public Form SplashForm { get; set; }

        public FrmAnaMenu()
        {
            InitializeComponent();
        }

        private void FrmAnaMenu_Load(object sender, EventArgs e)
        {
            lblSirket.Text = Ayarlar.SirketIsmi;
            lblPersonel.Text = string.Format("{0} {1}", Ayarlar.PersonelAdi, Ayarlar.PersonelSoyadi).Trim();
            lblKasa.Text = string.Format("Kasa No: {0}", Ayarlar.KasaNo);
            btnTahsilat.Visible = Ayarlar.TahsilatAktif;
            btnTediye.Visible = Ayarlar.TediyeAktif;
            // Settings left in an old Database.ini are copied into AYARLAR once (it does nothing
            // when ConfigDosyasindanAyarlarAlindi is already set).
            Ayarlar.EskiConfigDosyasiKaldir();
            // The customer display (pole display port or second-screen form) is set up once, for
            // the sales screens opened from here.
            MusteriEkraniHelper.InitializeScreen();
        }

        private void FrmAnaMenu_Shown(object sender, EventArgs e)
        {
            if (SplashForm != null && !SplashForm.IsDisposed)
            {
                SplashForm.Close();
                SplashForm.Dispose();
            }
            SplashForm = null;
        }

        /// <summary>
        /// The sale screen, full screen over the menu; it stays open for one receipt after another
        /// until the cashier leaves it.
        /// </summary>
        private void btnSatis_Click(object sender, EventArgs e)
        {
            FisEkraniAc(false);
        }

        /// <summary>
        /// The same screen in return mode (purchase-return receipt), when returns are allowed and
        /// after the return password.
        /// </summary>
        private void btnIade_Click(object sender, EventArgs e)
        {
            if (!Ayarlar.IadeAlimiYapilabilsin)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İADE YAPILAMAZ", "Bu kasada iade alımı kapalıdır.", SesDosyaYollari.Hata);
                return;
            }
            if (!CommonHelper.IadeAlimSifreKontrolu())
                return;
            FisEkraniAc(true);
        }

        private void FisEkraniAc(bool normalIade)
        {
            using (FrmFis frm = new FrmFis { NormalIade = normalIade, WindowState = FormWindowState.Maximized })
                frm.ShowDialog(this);
        }

        /// <summary>
        /// The café screen (tables, bills, delivery orders), full screen over the menu, opening on
        /// the table plan.
        /// </summary>
        private void btnCafeAdisyon_Click(object sender, EventArgs e)
        {
            using (FrmCafeAdisyon frm = new FrmCafeAdisyon { FormType = AdisyonFormType.MASA, WindowState = FormWindowState.Maximized })
                frm.ShowDialog(this);
        }

        private void btnKasaGirisCikis_Click(object sender, EventArgs e)
        {
            using (FrmKasaGirisCikisIslemleri frm = new FrmKasaGirisCikisIslemleri())
                frm.ShowDialog(this);
        }

        private void btnFiyatDegisikligi_Click(object sender, EventArgs e)
        {
            using (FrmFiyatDegisikligi frm = new FrmFiyatDegisikligi())
                frm.ShowDialog(this);
        }

        private void btnCariKayit_Click(object sender, EventArgs e)
        {
            using (FrmCariKayit frm = new FrmCariKayit())
                frm.ShowDialog(this);
        }

        private async void btnXRaporu_Click(object sender, EventArgs e)
        {
            if (await PosHelper.XReport())
                CommonHelper.UyariGoruntule(MesajTipi.Bilgi, "X Raporu", "X raporu alındı.");
        }

        private async void btnZRaporu_Click(object sender, EventArgs e)
        {
            if (await PosHelper.ZReport())
                CommonHelper.UyariGoruntule(MesajTipi.Bilgi, "Z Raporu", "Z raporu alındı.");
        }

        /// <summary>
        /// End-of-day report of this till from midnight until now, for the logged-in staff when
        /// staff selection is on: the active day-end template when one is defined, otherwise the
        /// plain slip of GunSonuFisi.
        /// </summary>
        private void btnGunSonu_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime baslangicTarihi = DateTime.Today;
                DateTime bitisTarihi = DateTime.Now;
                string plasiyerKodu = Ayarlar.PlasiyerSecimiAktif ? Ayarlar.PersonelKodu : string.Empty;
                int kopyaSayisi = 1;
                sbyte sonuc = CommonHelper.YazdirmaDegiskenleriniGetir(2, out string taslakDosyaYolu, out string yaziciYolu, ref kopyaSayisi, out bool bmpEtiketBasimi);
                if (sonuc > 0)
                    CommonHelper.GunSonuYazdirRepX(taslakDosyaYolu, yaziciYolu, baslangicTarihi, bitisTarihi, plasiyerKodu, kopyaSayisi);
                else if (sonuc == 0)
                    new GunSonuFisi(baslangicTarihi, bitisTarihi, plasiyerKodu).GunSonuYazdir();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("FrmAnaMenu", "btnGunSonu_Click()", ex.Message);
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Gün sonu alınamadı.\r\nHata: " + ex.Message, SesDosyaYollari.Hata);
            }
        }

        /// <summary>
        /// Starts the update tool behind the settings password (when settings are password
        /// protected) and closes the program so the tool can replace its files.
        /// </summary>
        private void btnGuncelleme_Click(object sender, EventArgs e)
        {
            if (Ayarlar.AyarlaraSifreliGecisAktif && !CommonHelper.AyarSifreKontrolu())
                return;
            if (CommonHelper.GuncellemeAraciniCalistir())
                Close();
        }

        /// <summary>
        /// The developer/diagnostic form (INPOS and PAVO test screens, COM port terminal) is for
        /// the manager only.
        /// </summary>
        private void btnGelistirici_Click(object sender, EventArgs e)
        {
            if (!CommonHelper.YoneticiSifreKontrolu())
                return;
            using (FrmDeveloperForm frm = new FrmDeveloperForm())
                frm.ShowDialog(this);
        }

        private void btnSiparis_Click(object sender, EventArgs e)
        {
            using (FrmSiparis frm = new FrmSiparis())
                frm.ShowDialog(this);
        }

        /// <summary>
        /// Turns a saved order into a sale: the order number (SiparisId, printed on the order slip)
        /// is asked for, and the order's lines and payments are paid and saved through FrmFis in
        /// order mode, which marks the order with its invoice. An order that is not there, not saved
        /// complete (Durum 1: a cancelled or parked one is not) or invoiced already is refused.
        /// </summary>
        private void btnSiparisFatura_Click(object sender, EventArgs e)
        {
            try
            {
                // The keypad closes without a dialog result; cancelling it leaves the start value 0.
                int siparisId;
                using (FrmNumerikGiris frmNo = new FrmNumerikGiris("SİPARİŞ NO", 0))
                {
                    frmNo.ShowDialog(this);
                    siparisId = Convert.ToInt32(frmNo.Deger);
                }
                if (siparisId <= 0)
                    return;

                SqlCommand cmd = new SqlCommand("SELECT Fk_FaturaId FROM SIPARISLER WHERE SiparisId=@SiparisId AND Durum=1", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@SiparisId", siparisId);
                object faturaId = cmd.ExecuteScalar();
                if (faturaId == null || faturaId == DBNull.Value)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "SİPARİŞ BULUNAMADI", string.Format("{0} numaralı sipariş bulunamadı.", siparisId), SesDosyaYollari.KayitBulunamadi);
                    return;
                }
                if (Convert.ToInt32(faturaId) > 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "SİPARİŞ FATURALANMIŞ", string.Format("{0} numaralı sipariş daha önce faturalanmış.", siparisId), SesDosyaYollari.Hata);
                    return;
                }

                using (FrmFis frm = new FrmFis())
                {
                    frm.NormalIade = false;
                    frm.fromSiparis = true;
                    frm.siparis = SqlHelper.SiparisGetir(siparisId);
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("FrmAnaMenu", "btnSiparisFatura_Click()", ex.Message);
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Sipariş faturaya çevrilemedi.\r\nHata: " + ex.Message, SesDosyaYollari.Hata);
            }
        }

        /// <summary>
        /// Collection and payment receipts of a customer, each shown when its setting is on.
        /// </summary>
        private void btnTahsilat_Click(object sender, EventArgs e)
        {
            using (FrmTahsilat frm = new FrmTahsilat { TahsilatTediye = Enumerations.TahsilatTediye.Tahsilat })
                frm.ShowDialog(this);
        }

        private void btnTediye_Click(object sender, EventArgs e)
        {
            using (FrmTahsilat frm = new FrmTahsilat { TahsilatTediye = Enumerations.TahsilatTediye.Tediye })
                frm.ShowDialog(this);
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            if (CommonHelper.ProgramKapatmaSifreKontrolu())
                Close();
        }
    }
}

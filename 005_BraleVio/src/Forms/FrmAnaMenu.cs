using System;
using System.Windows.Forms;
using BraleVio.Classes;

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
            // Settings left in an old Database.ini are copied into AYARLAR once (it does nothing
            // when ConfigDosyasindanAyarlarAlindi is already set).
            Ayarlar.EskiConfigDosyasiKaldir();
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

        private void btnCikis_Click(object sender, EventArgs e)
        {
            if (CommonHelper.ProgramKapatmaSifreKontrolu())
                Close();
        }
    }
}

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.Forms;
using Ruhsat;
using RuhsatSunucu;
using Tests.Common;
using Xunit;

namespace Tests.Kasa
{
    /// <summary>
    /// BraleVio's start (Program.Main after the connection dialog) on a fresh database of the
    /// SQL Server stand-in: settings, tax check, licence check, staff login and the main menu.
    /// </summary>
    [Collection("SqlSunucu")]
    public class BraleVioBaslangicTests : KasaOrtami
    {
        public BraleVioBaslangicTests(SqlSunucuFixture sql) : base(sql)
        {
        }

        /// <summary>Database.ini as frmDbMan leaves it, then Program.Main's connection steps.</summary>
        private void Baglan()
        {
            string veritabani = _sql.YeniVeritabani();
            _sql.DatabaseIniYaz(AppContext.BaseDirectory, veritabani);
            Assert.True(SqlHelper.BaglantiCumleleriAta());
            Assert.True(SqlHelper.OpenDinamikConn());
        }

        [Fact]
        public void Baslangic_AyarlarVergiKontroluVeLisansReddi()
        {
            Baglan();
            Assert.True(Ayarlar.VeritabaniAyarlariGetir());

            // A new database has no tax definitions, so the start stops at the tax check until the
            // synchroniser (or MyAdmin's tax form) brings them.
            Assert.False(SqlHelper.VergiTanimiMevcut(null));
            VergileriEkle();
            Assert.True(SqlHelper.VergiTanimiMevcut(null));

            // No [ESGEC] key: the licence server is asked, and its stand-in refuses.
            MethodInfo esGec = typeof(FrmAnaMenu).Assembly.GetType("BraleVio.Program").GetMethod("esGec", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.False((bool)esGec.Invoke(null, null));

            TcpListener bos = new TcpListener(IPAddress.Loopback, 0);
            bos.Start();
            int port = ((IPEndPoint)bos.LocalEndpoint).Port;
            bos.Stop();
            string licenseIni = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.ini");
            File.WriteAllText(licenseIni, string.Format("[License]\nServer=http://127.0.0.1:{0}/\n", port));
            try
            {
                using (LisansSunucusu sunucu = new LisansSunucusu(port))
                {
                    sunucu.Baslat();
                    // Asked as Program.Main asks it, blocking: an await here would let xunit go on with
                    // the next tests on another thread, away from Mono's one WinForms synchronization
                    // context (made on the first UI thread), where the screens' awaits never come back.
                    Assert.False(Task.Run(() => LicenseManager.CheckLicense("BRALEVIO2026", false)).GetAwaiter().GetResult());
                }
            }
            finally
            {
                File.Delete(licenseIni);
            }
        }

        [Fact]
        public void AyarEnum_AyarlarTablosuIleGidipGelir()
        {
            Baglan();

            // One row per AyarEnum member and per id the forms read as a number.
            DataTable ayarlar = SqlHelper.TumAyariGetir();
            foreach (AyarEnum ayar in Enum.GetValues(typeof(AyarEnum)))
                Assert.True(ayarlar.Rows.Find((int)ayar) != null, ayar.ToString());
            foreach (int id in new[] { 169, 171, 172, 178, 179, 180 })
                Assert.True(ayarlar.Rows.Find(id) != null, id.ToString());

            // Out of the box: a plain till without staff login or devices.
            Assert.True(Ayarlar.VeritabaniAyarlariGetir());
            Assert.False(Ayarlar.PlasiyerSecimiAktif);
            Assert.False(Ayarlar.CekmeceAktif);
            Assert.False(Ayarlar.MusteriEkraniAktif);
            Assert.True(Ayarlar.ConfigDosyasindanAyarlarAlindi);
            Assert.Equal(1, Ayarlar.KasaNo);

            SqlHelper.AyarGuncelle(AyarEnum.SirketIsmi, "Deneme Market");
            SqlHelper.AyarGuncelle(AyarEnum.Kasano, "3");
            SqlHelper.AyarGuncelle(AyarEnum.PersonelSecimiAktif, "1");
            SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniGorunum, "1");
            Assert.True(Ayarlar.VeritabaniAyarlariGetir());
            Assert.Equal("Deneme Market", Ayarlar.SirketIsmi);
            Assert.Equal(3, Ayarlar.KasaNo);
            Assert.True(Ayarlar.PlasiyerSecimiAktif);
            Assert.Equal(MusteriEkraniGorunum.ToptanGorunum, Ayarlar.MusteriEkraniGorunum);
        }

        [Fact]
        public void PersonelGirisi_PersonelAlanlariniAtar()
        {
            Baglan();
            Assert.True(Ayarlar.VeritabaniAyarlariGetir());
            SqlHelper.CariPersonelEkle(new CariPersonel
            {
                CariPersonelKodu = "P01",
                CariPersonelAdi = "Ayşe",
                CariPersonelSoyadi = "Yılmaz",
                CariPersonelTipi = 2,
                CariPersonelSifresi = BCrypt.Net.BCrypt.HashPassword("1234", BCrypt.Net.BCrypt.GenerateSalt(12)),
                SonGuncellemeTarihi = DateTime.Now
            });
            Ayarlar.PersonelKodu = string.Empty;

            // A wrong password or an unknown code leaves the staff fields as they were.
            Assert.False(FrmGiris.PersonelDogrula("P01", "4321"));
            Assert.False(FrmGiris.PersonelDogrula("P99", "1234"));
            Assert.Equal(string.Empty, Ayarlar.PersonelKodu);

            using (FrmGiris frm = new FrmGiris())
            {
                frm.Show();
                Alan<ComboBox>(frm, "cmbPersonel").SelectedValue = "P01";
                Alan<TextBox>(frm, "txtSifre").Text = "1234";
                Tikla(frm, "btnGiris");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("P01", Ayarlar.PersonelKodu);
            Assert.Equal("Ayşe", Ayarlar.PersonelAdi);
            Assert.Equal("Yılmaz", Ayarlar.PersonelSoyadi);
            Assert.Equal(2, Ayarlar.PersonelTipi);
            Assert.False(Ayarlar.IsAdmin);

            // Logged out again: the tests after this one print and show no cashier.
            Ayarlar.PersonelKodu = Ayarlar.PersonelAdi = Ayarlar.PersonelSoyadi = string.Empty;
            Ayarlar.PersonelTipi = 0;
        }

        [Fact]
        public void AnaMenu_GirisleriGosterirVeAcilisEkraniniKapatir()
        {
            Baglan();
            Assert.True(Ayarlar.VeritabaniAyarlariGetir());

            // Program.Main hands the menu the splash window once the licence is valid.
            FrmSplash splash = new FrmSplash();
            splash.Show();
            using (FrmAnaMenu menu = new FrmAnaMenu { SplashForm = splash })
            {
                CommonHelper.MainForm = menu;
                menu.Show();
                Application.DoEvents();
                Assert.True(splash.IsDisposed);

                string[] girisler = Alan<FlowLayoutPanel>(menu, "flpGirisler").Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Text).ToArray();
                Assert.Equal(new[] { "SATIŞ", "İADE", "CAFE ADİSYON", "KASA GİRİŞ / ÇIKIŞ", "FİYAT DEĞİŞİKLİĞİ", "CARİ KAYIT", "X RAPORU", "Z RAPORU",
                    "GÜN SONU", "GÜNCELLEME", "GELİŞTİRİCİ", "SİPARİŞ", "SİPARİŞİ FATURALA", "ÇIKIŞ" }, girisler);

                // The program-closing password is empty out of the box, so ÇIKIŞ closes the menu.
                Tikla(menu, "btnCikis");
                Assert.False(menu.Visible);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.Forms;
using BraleVio.MusteriEkraniEntegrasyon;
using MikroServis;
using MyBase;
using RalnoTix.Forms;
using Tests.Common;
using Xunit;

namespace Tests.Kasa
{
    /// <summary>
    /// The main menu's other jobs (X/Z on the fiscal till, end of day, customer display, developer
    /// form, update tool, closing), each started from FrmAnaMenu on a fresh database of the SQL
    /// Server stand-in, with the device stand-ins at the far end.
    /// </summary>
    [Collection("SqlSunucu")]
    public class DigerIslerTests : KasaOrtami
    {
        public DigerIslerTests(SqlSunucuFixture sql) : base(sql)
        {
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void XVeZRaporu_Pavo()
        {
            string fisler = GeciciKlasor();
            int port = BosPort();
            using (Surec pavo = Baslat("Pavo", "PavoStandIn.dll", string.Format("--port {0} --seri PAV600000001 --fisler \"{1}\"", port, fisler), port))
            using (FrmAnaMenu menu = MenuyuAc(string.Format("[POS]\r\nAktif=1\r\nMarka=PAVO\r\nModel=PAVO\r\nSeriNo=PAV600000001\r\nIP=127.0.0.1\r\nPortNo={0}\r\n", port)))
            {
                Senaryo(() => Tikla(menu, "btnXRaporu"), Uyari(), Uyari());
                Assert.Contains(_mesajlar, m => m.Contains("X raporu alındı."));
                Assert.Single(Directory.GetFiles(fisler, "*-X.txt"));

                Senaryo(() => Tikla(menu, "btnZRaporu"), Uyari(), Uyari());
                Assert.Contains(_mesajlar, m => m.Contains("Z raporu alındı."));
                Assert.Single(Directory.GetFiles(fisler, "*-Z1.txt"));
            }
        }

        [Fact]
        public void XVeZRaporu_Inpos()
        {
            // The register's end: a listening TCP port that the INPOS SDK connects to.
            TcpListener kasa = new TcpListener(IPAddress.Loopback, 0);
            kasa.Start();
            int port = ((IPEndPoint)kasa.LocalEndpoint).Port;
            try
            {
                using (FrmAnaMenu menu = MenuyuAc(string.Format("[POS]\r\nAktif=1\r\nMarka=INPOS\r\nModel=M530\r\nSeriNo=IN000001\r\nIP=127.0.0.1\r\nPortNo={0}\r\nApplicationNo=1\r\n", port)))
                {
                    Senaryo(() => Tikla(menu, "btnXRaporu"), Uyari());
                    Assert.Contains(_mesajlar, m => m.Contains("X raporu alındı."));
                    Senaryo(() => Tikla(menu, "btnZRaporu"), Uyari());
                    Assert.Contains(_mesajlar, m => m.Contains("Z raporu alındı."));
                    Assert.True(kasa.Pending() || kasa.AcceptTcpClient() != null);
                }
            }
            finally
            {
                kasa.Stop();
            }
        }

        [Fact]
        public void GunSonu_SablonlaVeFisleYazdirilir()
        {
            using (FrmAnaMenu menu = MenuyuAc(""))
            {
                Sql("INSERT INTO FATURALAR (PosNo, TarihSaat, NormalIade, Meblag, Durum, PlasiyerKodu) VALUES (1, @Tarih, 0, 123.45, 1, '')",
                    new SqlParameter("@Tarih", DateTime.Now.AddMinutes(-5)));
                // The seed row names the template relative to a Windows program folder; here it is
                // the file beside the test.
                Sql("UPDATE YAZDIRMA_PARAMETRELERI SET TaslakDosyaYolu=@Yol WHERE IslemTipi=2",
                    new SqlParameter("@Yol", Path.Combine(SqlSunucuFixture.KokKlasor, "005_BraleVio", "Taslaklar", "GunSonu.repx")));

                // The active day-end template goes to the printer it names.
                string[] once = Ciktilar();
                Senaryo(() => Tikla(menu, "btnGunSonu"));
                Assert.Matches("123[.,]45", YeniCiktiMetni(once, "GÜN SONU RAPORU"));

                // Without an active template the plain slip (GunSonuFisi) is printed instead.
                Sql("UPDATE YAZDIRMA_PARAMETRELERI SET Durum=0 WHERE IslemTipi=2");
                SqlHelper.AyarGuncelle(AyarEnum.YaziciIsmi, "BraleVioYazici");
                Ayarlar.VeritabaniAyarlariGetir();
                once = Ciktilar();
                Senaryo(() => Tikla(menu, "btnGunSonu"), new Adim(f => f.GetType().Name == "MessageBoxForm", f => f.Close()));
                // The 285-wide roll slip cuts the amount's decimals on this printer.
                string fis = YeniCiktiMetni(once, "BİLGİLENDİRME AMAÇLI");
                Assert.Matches(@"\b123\b", fis);
            }
        }

        [Fact]
        public void MusteriEkrani_KutupEkraniAcilistaKarsilar()
        {
            string klasor = GeciciKlasor();
            string ekran = Path.Combine(klasor, "ekran"), cihaz = Path.Combine(klasor, "ekran-cihaz"), kayit = Path.Combine(klasor, "kayit.txt");
            // Mono's SerialPort needs the modem-line shim on a pseudo-terminal (stubs/SeriCihaz/ptyseri.c).
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyseri"), "Run the tests with LD_PRELOAD=<path>/libptyseri.so (stubs/SeriCihaz/ptyseri.c).");
            using (Process socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", ekran, cihaz)) { UseShellExecute = false }))
            {
                Bekle(() => File.Exists(cihaz));
                using (Surec kaydedici = Baslat("SeriCihaz", "SeriCihaz.dll", string.Format("kaydet \"{0}\" \"{1}\"", cihaz, kayit), 0))
                {
                    try
                    {
                        using (FrmAnaMenu menu = MenuyuAc("", () =>
                        {
                            SqlHelper.AyarGuncelle(AyarEnum.SirketIsmi, "Deneme Market");
                            SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniAktif, "1");
                            SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniTip, "0");
                            SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniPort, ekran);
                        }))
                        {
                            // ESC @, then both 20-character lines with the Turkish letters made plain.
                            Bekle(() => File.Exists(kayit) && File.ReadAllText(kayit).Contains("48 4F 53 47 45 4C 44 49 4E 49 5A"));
                            string gelen = File.ReadAllText(kayit).Replace(Environment.NewLine, " ");
                            Assert.StartsWith("1B 40 44 65 6E 65 6D 65 20 4D 61 72 6B 65 74", gelen);
                        }
                    }
                    finally
                    {
                        ComMusteriEkrani.MusteriEkraniPortu?.Close();
                        socat.Kill();
                    }
                }
            }
        }

        [Fact]
        public void MusteriEkrani_IkinciEkranSatirlariVeReklamlariGosterir()
        {
            string reklamlar = GeciciKlasor();
            using (Bitmap resim = new Bitmap(8, 8))
                resim.Save(Path.Combine(reklamlar, "reklam.png"));
            using (FrmAnaMenu menu = MenuyuAc("", () =>
            {
                SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniAktif, "1");
                SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniTip, "1");
                SqlHelper.AyarGuncelle(AyarEnum.ReklamResimleriKlasoru, reklamlar);
                SqlHelper.AyarGuncelle(AyarEnum.GosterimSuresi, "1");
            }))
            {
                FrmMusteriEkrani ekran = MusteriEkraniHelper.FrmMusteriEkrani;
                try
                {
                    Assert.True(ekran.Visible);
                    Assert.Equal("HOŞ GELDİNİZ", Alan<Label>(ekran, "lblUstBilgi").Text);

                    // A sales screen with an empty document shows the adverts over the display.
                    Fatura fatura = new Fatura(false);
                    SatisEkrani satis = new SatisEkrani();
                    MusteriEkraniHelper.MusteriEkraniYenile(satis, true, "HOŞ GELDİNİZ", fatura, 0, 0);
                    Assert.True(MusteriEkraniHelper.ReklamGosteriliyor);
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmReklamResimleri && f.Visible && f.BackgroundImage != null);
                    Assert.Equal(1, satis.DetayGosterSifirlandi);

                    // A line closes the adverts and is shown with the totals.
                    fatura.FaturaSatirlari.Add(new FaturaSatiri { StokIsmi = "ELMA", Miktar = 2, BirimFiyat = 7.5 });
                    fatura.Meblag = 15;
                    MusteriEkraniHelper.MusteriEkraniYenile(satis, false, "ARA TOPLAM", fatura, 20, 5);
                    Assert.False(MusteriEkraniHelper.ReklamGosteriliyor);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmReklamResimleri);
                    DataGridView satirlar = Alan<DataGridView>(ekran, "dgvSatirlar");
                    Assert.Equal("ELMA", satirlar.Rows[0].Cells[0].Value);
                    Assert.Equal(15.0.ToString("N2"), satirlar.Rows[0].Cells[4].Value);
                    Assert.Equal(5.0.ToString("N2"), Alan<Label>(ekran, "lblParaUstuDeger").Text);
                    Assert.True(satis.BarkodOdaklandi > 0);
                }
                finally
                {
                    ekran.Close();
                }
            }
        }

        [Fact]
        public void Gelistirici_YoneticiSifresiyleTestEkranlariniAcar()
        {
            string fisler = GeciciKlasor();
            int port = BosPort();
            using (Surec pavo = Baslat("Pavo", "PavoStandIn.dll", string.Format("--port {0} --fisler \"{1}\"", port, fisler), port))
            using (FrmAnaMenu menu = MenuyuAc("", () => SqlHelper.AyarGuncelle(AyarEnum.YoneticiSifresi, "Usta")))
            {
                // A wrong manager password keeps the form closed.
                Senaryo(() => Tikla(menu, "btnGelistirici"), Klavye("yanlis"), Uyari());
                Assert.Contains(_mesajlar, m => m.Contains("Yanlış şifre girdiniz."));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmDeveloperForm);

                string pavoLog = null, inposLog = null;
                Senaryo(() => Tikla(menu, "btnGelistirici"),
                    Klavye("usta"),
                    new Adim(f => f is FrmDeveloperForm, f => Tikla(f, "btnPavoTestForm")),
                    new Adim(f => f is FrmPavoTest, f =>
                    {
                        Alan<TextBox>(f, "txtUrl").Text = "http://127.0.0.1:" + port;
                        Tikla(f, "btnEslestir");
                    }),
                    new Adim(f => f is FrmPavoTest && Alan<TextBox>(f, "txtLog").Text.Contains("Pairing"), f => Tikla(f, "btnXRaporu")),
                    new Adim(f => f is FrmPavoTest && Alan<TextBox>(f, "txtLog").Text.Contains("QueryReport"), f =>
                    {
                        pavoLog = Alan<TextBox>(f, "txtLog").Text;
                        f.Close();
                    }),
                    new Adim(f => f is FrmDeveloperForm, f => Tikla(f, "button1")),
                    new Adim(f => f is InposTestEkrani, f =>
                    {
                        // Nothing listens on this port: the connection test reports the refusal.
                        Alan<TextBox>(f, "txtIP").Text = "127.0.0.1";
                        Alan<TextBox>(f, "txtPort").Text = BosPort().ToString();
                        Tikla(f, "btnBaglan");
                    }),
                    new Adim(f => f.GetType().Name == "MessageBoxForm", f => f.Close()),
                    new Adim(f => f is InposTestEkrani && Alan<TextBox>(f, "txtLog").Text.Length > 0, f =>
                    {
                        inposLog = Alan<TextBox>(f, "txtLog").Text;
                        f.Close();
                    }),
                    new Adim(f => f is FrmDeveloperForm, f => f.Close()));
                Assert.Contains("Eslesme basarili", pavoLog);
                Assert.Contains("X raporu yazdirildi", pavoLog);
                Assert.Single(Directory.GetFiles(fisler, "*-X.txt"));
                Assert.Contains("Bağlantı kurulamadı", inposLog);
            }
        }

        [Fact]
        public void KasaGirisCikis_CikisKaydedilirVeListelenir()
        {
            using (FrmAnaMenu menu = MenuyuAc())
                Senaryo(() => Tikla(menu, "btnKasaGirisCikis"),
                    new Adim(f => f is global::BraleVio.FrmKasaGirisCikisIslemleri, f =>
                    {
                        Alan<RadioButton>(f, "rbIslemTipiCikis").Checked = true;
                        Alan<Control>(f, "txtGirisCikisTutar").Text = "150";
                        Alan<Control>(f, "txtGirisCikisAciklama").Text = "Banka";
                        Tikla(f, "btnEkle");
                        DataGridView liste = Alan<DataGridView>(f, "dgvGirisCikislar");
                        Assert.Equal(150, Convert.ToDouble(((System.Data.DataTable)liste.DataSource).Rows.Cast<System.Data.DataRow>().Single()["CikisTutari"]));
                        f.Close();
                    }));

            System.Data.DataRow kayit = Tek("SELECT IslemTipi, Tutar, Aciklama FROM KASA_GIRIS_CIKISLAR");
            Assert.Equal(1, Convert.ToInt32(kayit["IslemTipi"]));
            Assert.Equal(150, Convert.ToDouble(kayit["Tutar"]), 2);
            Assert.Equal("Banka", kayit["Aciklama"].ToString());
        }

        [Fact]
        public void FiyatDegisikligi_IkiUrununYeniFiyatiKaydedilir()
        {
            using (FrmAnaMenu menu = MenuyuAc(() =>
            {
                UrunEkle("SU", "Su", Su, 10, 4);
                UrunEkle("EKMEK", "Ekmek", Ekmek, 7.5, 2);
            }))
                Senaryo(() => Tikla(menu, "btnFiyatDegisikligi"),
                    new Adim(f => f is FrmFiyatDegisikligi, f =>
                    {
                        // Each stock code typed in a new row brings its current price of list 1.
                        DataGridView liste = Alan<DataGridView>(f, "dgvStoklar");
                        foreach (var fiyat in new[] { Tuple.Create("SU", 12.0), Tuple.Create("EKMEK", 8.25) })
                        {
                            int satir = liste.Rows.Count - 1;
                            liste.Rows.Insert(satir);
                            liste.CurrentCell = liste[0, satir];
                            liste.CurrentCell.Value = fiyat.Item1;
                            liste.Rows[satir].Cells["clmYeniFiyati"].Value = fiyat.Item2;
                        }
                        Tikla(f, "btnKaydet");
                    }),
                    Uyari(),
                    new Adim(f => f is FrmFiyatDegisikligi, f => f.Close()));

            Assert.Contains(_mesajlar, m => m.Contains("Fiyat değişiklikleri başarıyla kaydedildi."));
            Assert.Equal(12, Convert.ToDouble(Tek("SELECT SatisFiyati FROM SATIS_FIYATLARI SF JOIN STOK_KARTLARI S ON S.StokID=SF.Fk_StokID WHERE S.StokKodu='SU'")["SatisFiyati"]), 2);
            Assert.Equal(8.25, Convert.ToDouble(Tek("SELECT SatisFiyati FROM SATIS_FIYATLARI SF JOIN STOK_KARTLARI S ON S.StokID=SF.Fk_StokID WHERE S.StokKodu='EKMEK'")["SatisFiyati"]), 2);
        }

        [Fact]
        public void CariKayit_YeniCariAcilirAyniTelefonIkinciKezAcilmaz()
        {
            using (FrmAnaMenu menu = MenuyuAc())
            {
                Senaryo(() => Tikla(menu, "btnCariKayit"), new Adim(f => f is FrmCariKayit, f =>
                {
                    Alan<Control>(f, "txtCepTelefonu").Text = "(555) 010-20 30";
                    Alan<Control>(f, "txtUnvan1").Text = "Ali Veli";
                    Tikla(f, "btnKaydet");
                }));
                // The same number again finds the account and asks whether to take it.
                Senaryo(() => Tikla(menu, "btnCariKayit"), new Adim(f => f is FrmCariKayit, f =>
                {
                    Alan<Control>(f, "txtCepTelefonu").Text = "5550102030";
                    Alan<Control>(f, "txtUnvan1").Text = "Başka";
                    Tikla(f, "btnKaydet");
                }), Uyari());
            }

            System.Data.DataRow cari = Tek("SELECT CariKodu, Unvan1 FROM CARI_KARTLARI");
            Assert.Equal("1200000000000", cari["CariKodu"].ToString());
            Assert.Equal("Ali Veli", cari["Unvan1"].ToString());
            Assert.Contains(_mesajlar, m => m.Contains("Ali Veli isimli bir cari hesap bulundu"));
        }

        [Fact]
        public void Tahsilat_MakbuzSatirlarVeBakiyeyleYazdirilir()
        {
            // Customer 120.01.001 owes 10,250.75 TL in the back-office stand-in's data.
            int port = BosPort();
            using (MikroServisSunucu servis = new MikroServisSunucu(port, Path.Combine(AppContext.BaseDirectory, "MikroVeri.xml")))
            {
                servis.Baslat();
                using (FrmAnaMenu menu = MenuyuAc(() =>
                {
                    SqlHelper.AyarGuncelle(AyarEnum.ServisUrl, servis.Adres + "BraleVioMikroWebServis.asmx");
                    SqlHelper.AyarGuncelle(AyarEnum.TahsilatAktif, "1");
                    SqlHelper.AyarGuncelle(AyarEnum.TahsilatSeri, "THS");
                    Sql("INSERT INTO CARI_KARTLARI (CariKodu, Unvan1) VALUES ('120.01.001', N'Yıldız Gıda')");
                    Sql("UPDATE YAZDIRMA_PARAMETRELERI SET TaslakDosyaYolu=@Yol WHERE IslemTipi=1",
                        new SqlParameter("@Yol", Path.Combine(SqlSunucuFixture.KokKlasor, "005_BraleVio", "Taslaklar", "TahsilatFisi.repx")));
                }))
                {
                    Assert.True(Alan<Button>(menu, "btnTahsilat").Visible);
                    string[] once = Ciktilar();
                    Senaryo(() => Tikla(menu, "btnTahsilat"),
                        new Adim(f => f is FrmTahsilat, f => Tikla(f, "btnCariSec")),
                        new Adim(f => f is FrmCariSecimi, f => Tikla(f, "btnSec")),
                        // A line without an amount is refused.
                        new Adim(f => f is FrmTahsilat && Alan<int>(f, "_cariId") > 0, f => Tikla(f, "btnSatirEkle")),
                        Uyari(),
                        new Adim(f => f is FrmTahsilat, f =>
                        {
                            Alan<TextBox>(f, "txtTutar").Text = "100";
                            Tikla(f, "btnSatirEkle");
                            Alan<ComboBox>(f, "cmbOdemeTipi").SelectedIndex = 1;
                            Alan<TextBox>(f, "txtBelgeNo").Text = "CK-77";
                            Alan<TextBox>(f, "txtTutar").Text = "50,5";
                            Tikla(f, "btnSatirEkle");
                            Alan<TextBox>(f, "txtEvrakSira").Text = "15";
                            Tikla(f, "btnYazdir");
                        }));

                    // The printout's text loses the dotted and dotless i and ş.
                    string makbuz = YeniCiktiMetni(once, "LAT MAKBUZU");
                    Assert.Contains("THS 15", makbuz);
                    Assert.Contains("120.01.001", makbuz);
                    Assert.Contains("CK-77", makbuz);
                    Assert.Matches("150[.,]50", makbuz);
                    Assert.Matches("10[.,]?250[.,]75", makbuz);
                }
            }
        }

        [Fact]
        public void Guncelleme_AraciBaslatirVeyaBulunamadiganUyarir()
        {
            string arac = Path.Combine(Application.StartupPath, "DinamikOnlineUpdater.exe");
            string argumanlar = Path.Combine(GeciciKlasor(), "argumanlar.txt");
            File.Delete(arac);
            using (FrmAnaMenu menu = MenuyuAc(""))
            {
                Senaryo(() => Tikla(menu, "btnGuncelleme"), Uyari());
                Assert.Contains(_mesajlar, m => m.Contains("Güncelleme aracı bulunamadı."));
                Assert.True(menu.Visible);

                // The update tool is given the updates folder and the database updater, and the
                // program closes for it.
                File.WriteAllText(arac, "#!/bin/sh\necho \"$@\" > '" + argumanlar + "'\n");
                Process.Start("chmod", "+x \"" + arac + "\"").WaitForExit();
                try
                {
                    Senaryo(() => Tikla(menu, "btnGuncelleme"));
                    Assert.False(menu.Visible);
                    Bekle(() => File.Exists(argumanlar));
                    Assert.Equal(Ayarlar.UPDATE_DIR + " DBUpdater.exe", File.ReadAllText(argumanlar).Trim());
                }
                finally
                {
                    File.Delete(arac);
                }
            }
        }

        [Fact]
        public void Cikis_ProgramKapatmaSifresiIster()
        {
            using (FrmAnaMenu menu = MenuyuAc("", () => SqlHelper.AyarGuncelle(AyarEnum.ProgramKapatmaSifresi, "Kapat")))
            {
                Senaryo(() => Tikla(menu, "btnCikis"), Klavye("acik"), Uyari());
                Assert.True(menu.Visible);
                // The password is taken in upper, lower or its own case.
                Senaryo(() => Tikla(menu, "btnCikis"), Klavye("KAPAT"));
                Assert.False(menu.Visible);
            }
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>A sales screen as MusteriEkraniHelper sees it.</summary>
        private sealed class SatisEkrani : SatisIadeFormuInterface
        {
            public int BarkodOdaklandi;
            public int DetayGosterSifirlandi;
            public void BarkodFocus() { BarkodOdaklandi++; }
            public void DetayGosterButonuSifirla() { DetayGosterSifirlandi++; }
        }

        /// <summary>Types into the on-screen keyboard (password prompts) and presses its entry button.</summary>
        private static Adim Klavye(string metin)
        {
            return new Adim(f => f is FrmSanalKlavye, f =>
            {
                Alan<TextBox>(f, "txtDeger").Text = metin;
                Tikla(f, "btnGiris");
            });
        }
    }
}

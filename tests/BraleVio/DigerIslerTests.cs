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
    public class DigerIslerTests
    {
        private readonly SqlSunucuFixture _sql;
        private readonly List<string> _mesajlar = new List<string>();

        public DigerIslerTests(SqlSunucuFixture sql)
        {
            _sql = sql;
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

        /// <summary>One step of a scenario: what to do with the first visible form that fits.</summary>
        private sealed class Adim
        {
            public readonly Func<Form, bool> Uygun;
            public readonly Action<Form> Yap;
            public Adim(Func<Form, bool> uygun, Action<Form> yap) { Uygun = uygun; Yap = yap; }
        }

        /// <summary>
        /// Database.ini with the given extra sections, the settings, then the main menu on screen as
        /// Program.Main opens it behind the licence check.
        /// </summary>
        private FrmAnaMenu MenuyuAc(string ekBolumler, Action ayarlar = null)
        {
            string veritabani = _sql.YeniVeritabani();
            _sql.DatabaseIniYaz(AppContext.BaseDirectory, veritabani, ekBolumler);
            if (!string.Equals(Path.GetFullPath(Application.StartupPath).TrimEnd('/'), Path.GetFullPath(AppContext.BaseDirectory).TrimEnd('/')))
                _sql.DatabaseIniYaz(Application.StartupPath, veritabani, ekBolumler);
            Assert.True(SqlHelper.BaglantiCumleleriAta());
            Assert.True(SqlHelper.OpenDinamikConn());
            ayarlar?.Invoke();
            Assert.True(Ayarlar.VeritabaniAyarlariGetir());
            FrmAnaMenu menu = new FrmAnaMenu();
            CommonHelper.MainForm = menu;
            menu.Show();
            Application.DoEvents();
            return menu;
        }

        /// <summary>
        /// Runs baslat, answering the dialogs it opens with the steps in order, and waits (pumping
        /// messages for the asynchronous jobs) until every step has run.
        /// </summary>
        private static void Senaryo(Action baslat, params Adim[] adimlar)
        {
            Queue<Adim> sira = new Queue<Adim>(adimlar);
            Exception hata = null;
            bool calisiyor = false;
            System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                if (calisiyor || sira.Count == 0)
                    return;
                Form form = Application.OpenForms.Cast<Form>().Reverse().FirstOrDefault(f => f.Visible && sira.Peek().Uygun(f));
                if (form == null)
                    return;
                Adim adim = sira.Dequeue();
                calisiyor = true;
                // Run from the message loop, so a dialog the step opens keeps the timer going.
                form.BeginInvoke(new Action(() =>
                {
                    calisiyor = false;
                    try { adim.Yap(form); }
                    catch (Exception ex) { hata = hata ?? ex; }
                }));
            };
            zamanlayici.Start();
            try
            {
                baslat();
                Bekle(() => sira.Count == 0 && !calisiyor);
                // Let the last step's dialog close and the caller's code after it run.
                DateTime son = DateTime.Now.AddMilliseconds(300);
                while (DateTime.Now < son) { Application.DoEvents(); Thread.Sleep(10); }
            }
            finally
            {
                zamanlayici.Stop();
                zamanlayici.Dispose();
            }
            if (hata != null)
                throw new Exception("Senaryo adımı", hata);
        }

        /// <summary>Reads a message window (CommonHelper.UyariGoruntule) and answers its first button.</summary>
        private Adim Uyari()
        {
            return new Adim(f => f is FrmUyari, f =>
            {
                _mesajlar.Add(Alan<Label>(f, "lblBaslik").Text + " | " + Alan<Label>(f, "lblMesaj").Text);
                Tikla(f, "btn1");
            });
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

        private static void Bekle(Func<bool> kosul, int saniye = 30)
        {
            DateTime son = DateTime.Now.AddSeconds(saniye);
            while (!kosul())
            {
                Assert.True(DateTime.Now < son, "Zaman aşımı");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void Sql(string komut, params SqlParameter[] parametreler)
        {
            using (SqlCommand cmd = new SqlCommand(komut, SqlHelper.DinamikConn))
            {
                cmd.Parameters.AddRange(parametreler);
                cmd.ExecuteNonQuery();
            }
        }

        private static string[] Ciktilar()
        {
            return Directory.Exists("/tmp/yazici-ciktilari") ? Directory.GetFiles("/tmp/yazici-ciktilari", "*.pdf") : new string[0];
        }

        /// <summary>
        /// The text of the first new PDF from the printer stand-in that holds the marker (other jobs
        /// may print to the same queue meanwhile).
        /// </summary>
        private static string YeniCiktiMetni(string[] once, string isaret)
        {
            string metin = null;
            Bekle(() => Ciktilar().Except(once).Select(PdfMetni).Any(m => (metin = m).Contains(isaret)), 60);
            return metin;
        }

        private static string PdfMetni(string yol)
        {
            Process pdf = Process.Start(new ProcessStartInfo("pdftotext", "\"" + yol + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string metin = pdf.StandardOutput.ReadToEnd();
            pdf.WaitForExit();
            return metin;
        }

        /// <summary>Starts a stand-in program from stubs/ (built with the solution) and waits for its port.</summary>
        private static Surec Baslat(string klasor, string dll, string argumanlar, int port)
        {
            string yol = Path.Combine(SqlSunucuFixture.KokKlasor, "stubs", klasor, "bin", "Debug", "net10.0", dll);
            Surec surec = new Surec(Process.Start(new ProcessStartInfo("dotnet", "\"" + yol + "\" " + argumanlar) { UseShellExecute = false }));
            if (port > 0)
                Bekle(() =>
                {
                    try { using (TcpClient c = new TcpClient()) { c.Connect(IPAddress.Loopback, port); return true; } }
                    catch (SocketException) { return false; }
                });
            return surec;
        }

        /// <summary>A stand-in program that is stopped when the test is done with it.</summary>
        private sealed class Surec : IDisposable
        {
            private readonly Process _surec;
            public Surec(Process surec) { _surec = surec; }
            public void Dispose()
            {
                try { if (!_surec.HasExited) _surec.Kill(); } catch (Exception) { }
                _surec.Dispose();
            }
        }

        private static string GeciciKlasor()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "diger-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(klasor);
            return klasor;
        }

        private static int BosPort()
        {
            TcpListener bos = new TcpListener(IPAddress.Loopback, 0);
            bos.Start();
            int port = ((IPEndPoint)bos.LocalEndpoint).Port;
            bos.Stop();
            return port;
        }

        private static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        private static void Tikla(object form, string dugme)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Alan<Control>(form, dugme), new object[] { EventArgs.Empty });
        }
    }
}

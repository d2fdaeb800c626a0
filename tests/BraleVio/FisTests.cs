using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.Components;
using BraleVio.Forms;
using MikroServis;
using Tests.Common;
using Xunit;

namespace Tests.Satis
{
    /// <summary>
    /// The sale and return screen (FrmFis) as the main menu opens it, behind the licence check, on
    /// a fresh database of the SQL Server stand-in with two items (Su 10.00, Ekmek 7.50), and with
    /// the device stand-ins (PAVO, serial scale and drawer, CUPS printer, back-office service).
    /// </summary>
    [Collection("SqlSunucu")]
    public class FisTests
    {
        private const string Su = "8690000000011", Ekmek = "8690000000028";
        private readonly SqlSunucuFixture _sql;
        private readonly List<string> _mesajlar = new List<string>();

        public FisTests(SqlSunucuFixture sql)
        {
            _sql = sql;
        }

        [Fact]
        public void NakitSatis_IkiUrunBarkodlaKaydedilirVeFisiBasilir()
        {
            string[] once = Ciktilar();
            using (FrmAnaMenu menu = MenuyuAc(""))
                Senaryo(() => Tikla(menu, "btnSatis"), Ekran(fis =>
                {
                    Okut(fis, Su);
                    Okut(fis, Ekmek);
                    Tikla(fis, "btnAraToplam");
                    // Payment with the type's button saves and prints at once (OdemeTipiIleKayit).
                    Alan<TextBox>(fis, "txtOdeme").Text = "20";
                    Tikla(fis, "btnOdemeTipi1");
                    fis.Close();
                }));

            DataRow fatura = Tek("SELECT FaturaID, Meblag, NormalIade FROM FATURALAR WHERE Durum=1");
            Assert.Equal(17.5, Convert.ToDouble(fatura["Meblag"]), 2);
            Assert.False(Convert.ToBoolean(fatura["NormalIade"]));
            Assert.Equal(2, Sayi("SELECT COUNT(*) FROM FATURA_DETAYLARI WHERE Fk_FaturaID=" + fatura["FaturaID"]));
            DataRow odeme = Tek("SELECT Fk_OdemeTanimNo, Tutar, ParaUstu FROM ODEMELER WHERE Fk_FaturaID=" + fatura["FaturaID"]);
            Assert.Equal(1, Convert.ToInt32(odeme["Fk_OdemeTanimNo"]));
            Assert.Equal(20, Convert.ToDouble(odeme["Tutar"]), 2);
            Assert.Equal(2.5, Convert.ToDouble(odeme["ParaUstu"]), 2);
            // The information slip (58 mm, FisTipi 0) goes to the CUPS queue.
            Assert.Contains("Ekmek", YeniCiktiMetni(once));
        }

        [Fact]
        public void Iade_MenudenIadeEkraniGiderPusulasiKaydeder()
        {
            using (FrmAnaMenu menu = MenuyuAc(""))
                Senaryo(() => Tikla(menu, "btnIade"), Ekran(fis =>
                {
                    Assert.Equal("İade Alış Faturası", fis.Text);
                    Okut(fis, Su);
                    Tikla(fis, "btnAraToplam");
                    fis.Close();
                }));

            DataRow fatura = Tek("SELECT Meblag, NormalIade, Durum FROM FATURALAR");
            Assert.True(Convert.ToBoolean(fatura["NormalIade"]));
            Assert.Equal(1, Convert.ToInt32(fatura["Durum"]));
            Assert.Equal(10, Convert.ToDouble(fatura["Meblag"]), 2);
        }

        [Fact]
        public void ParkEtVeCagir_FaturaBeklerVeGeriGelir()
        {
            int parktaSatir = -1;
            using (FrmAnaMenu menu = MenuyuAc(""))
                Senaryo(() => Tikla(menu, "btnSatis"),
                    Ekran(fis =>
                    {
                        Okut(fis, Su);
                        Okut(fis, Ekmek);
                        Tikla(fis, "btnAskiyaAl");
                    }),
                    Uyari(),
                    Ekran(fis => Satirlar(fis).Count == 0, fis =>
                    {
                        parktaSatir = Sayi("SELECT COUNT(*) FROM FATURA_DETAYLARI D JOIN FATURALAR F ON F.FaturaID=D.Fk_FaturaID WHERE F.Durum=2");
                        Tikla(fis, "btnAskidanCagir");
                    }),
                    new Adim(f => f is FrmParktaBekleyenler, f => Tikla(f, "btnSec")),
                    Ekran(fis => Satirlar(fis).Count == 2, fis =>
                    {
                        Tikla(fis, "btnAraToplam");
                        Tikla(fis, "btnOdemeTipi1");
                        fis.Close();
                    }));

            Assert.Equal(2, parktaSatir);
            Assert.Equal(0, Sayi("SELECT COUNT(*) FROM FATURALAR WHERE Durum=2"));
            Assert.Equal(17.5, Convert.ToDouble(Tek("SELECT Meblag FROM FATURALAR WHERE Durum=1")["Meblag"]), 2);
        }

        [Fact]
        public void SatirIptal_SeciliSatirCikarVeKaydedilir()
        {
            using (FrmAnaMenu menu = MenuyuAc(""))
                Senaryo(() => Tikla(menu, "btnSatis"),
                    Ekran(fis =>
                    {
                        Okut(fis, Su);
                        Okut(fis, Ekmek);
                        FisLineItem satir = Satirlar(fis).Single(s => s.StokIsmi == "Su");
                        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(satir, new object[] { EventArgs.Empty });
                        Tikla(fis, "btnSatirIptal");
                    }),
                    Uyari(),
                    Ekran(fis => Satirlar(fis).Count == 1, fis =>
                    {
                        Tikla(fis, "btnAraToplam");
                        Tikla(fis, "btnOdemeTipi1");
                        fis.Close();
                    }));

            Assert.Equal("SU", Tek("SELECT StokKodu FROM SATIR_IPTALLERI")["StokKodu"].ToString());
            Assert.Equal(7.5, Convert.ToDouble(Tek("SELECT Meblag FROM FATURALAR WHERE Durum=1")["Meblag"]), 2);
            Assert.Equal(1, Sayi("SELECT COUNT(*) FROM FATURA_DETAYLARI"));
        }

        [Fact]
        public void AcikHesap_RiskLimitiAsilincaOdemeReddedilir()
        {
            // The back-office stand-in answers from a copy of its data: customer 120.01.001 owes
            // 10,250.75 TL; its limit is made 10,260 so that a 20 TL open-account sale goes over.
            string veri = Path.Combine(GeciciKlasor(), "MikroVeri.xml");
            File.WriteAllText(veri, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "MikroVeri.xml")).Replace("<RiskLimiti>50000</RiskLimiti>", "<RiskLimiti>10260</RiskLimiti>"));
            int port = BosPort();
            using (MikroServisSunucu servis = new MikroServisSunucu(port, veri))
            {
                servis.Baslat();
                using (FrmAnaMenu menu = MenuyuAc("", () =>
                {
                    SqlHelper.AyarGuncelle(AyarEnum.ServisUrl, servis.Adres + "BraleVioMikroWebServis.asmx");
                    SqlHelper.AyarGuncelle(AyarEnum.CariRiskLimitMikroSQL, "1");
                    SqlHelper.AyarGuncelle(AyarEnum.OdemeTipiIleKayit, "0");
                    Sql("INSERT INTO CARI_KARTLARI (CariKodu, Unvan1) VALUES ('120.01.001', N'Yıldız Gıda')");
                }))
                    Senaryo(() => Tikla(menu, "btnSatis"),
                        Ekran(fis =>
                        {
                            Okut(fis, Su);
                            Okut(fis, Su);
                            Tikla(fis, "btnAraToplam");
                            Tikla(fis, "btnCariSec");
                        }),
                        new Adim(f => f is FrmCariSecimi, f => Tikla(f, "btnSec")),
                        Ekran(fis => Alan<Fatura>(fis, "_fatura").CariID > 0, fis =>
                        {
                            // AÇIK HESAP is the third payment definition.
                            Alan<TextBox>(fis, "txtOdeme").Text = "20";
                            Tikla(fis, "btnOdemeTipi3");
                        }),
                        Uyari(),
                        Ekran(fis =>
                        {
                            Assert.Empty(Alan<Fatura>(fis, "_fatura").OdemeSatirlari);
                            Tikla(fis, "btnBelgeIptal");
                        }),
                        Uyari(),
                        Ekran(fis => Satirlar(fis).Count == 0, fis => fis.Close()));
            }

            Assert.Contains(_mesajlar, m => m.Contains("CARİ RİSK LİMİTİ AŞILDI"));
            Assert.Equal(0, Sayi("SELECT COUNT(*) FROM FATURALAR WHERE Durum=1"));
            Assert.Equal(0, Sayi("SELECT COUNT(*) FROM ODEMELER"));
        }

        [Fact]
        public void KartliSatis_PavoUzerindenTamamlanirVeTaslaklaBasilir()
        {
            string fisler = GeciciKlasor();
            int port = BosPort();
            string[] once = Ciktilar();
            using (Surec pavo = Baslat("Pavo", "PavoStandIn.dll", string.Format("--port {0} --seri PAV600000001 --fisler \"{1}\"", port, fisler), port))
            using (FrmAnaMenu menu = MenuyuAc(string.Format("[POS]\r\nAktif=1\r\nMarka=PAVO\r\nModel=PAVO\r\nSeriNo=PAV600000001\r\nIP=127.0.0.1\r\nPortNo={0}\r\n", port), () =>
            {
                SqlHelper.AyarGuncelle(AyarEnum.OdemeTipiIleKayit, "0");
                // FisTipi 1: the invoice template (Taslaklar\Fatura.repx) instead of the 58 mm slip.
                SqlHelper.AyarGuncelle(AyarEnum.FisTipi, "1");
            }))
                Senaryo(() => Tikla(menu, "btnSatis"),
                    Ekran(fis =>
                    {
                        Okut(fis, Su);
                        Okut(fis, Ekmek);
                        Tikla(fis, "btnAraToplam");
                        // KREDİ KARTI is the second payment definition.
                        Tikla(fis, "btnOdemeTipi2");
                        Tikla(fis, "btnKaydetYazdir");
                    }),
                    Uyari(),
                    Ekran(fis => Satirlar(fis).Count == 0, fis => fis.Close()));

            Assert.Contains(_mesajlar, m => m.Contains("Satis basariyla tamamlandi."));
            DataRow fatura = Tek("SELECT FaturaID, Meblag FROM FATURALAR WHERE Durum=1");
            Assert.Equal(17.5, Convert.ToDouble(fatura["Meblag"]), 2);
            Assert.Equal(2, Convert.ToInt32(Tek("SELECT Fk_OdemeTanimNo FROM ODEMELER WHERE Fk_FaturaID=" + fatura["FaturaID"])["Fk_OdemeTanimNo"]));
            string fis = File.ReadAllText(Directory.GetFiles(fisler).Single());
            Assert.Contains("EKMEK", fis.ToUpperInvariant());
            Assert.Contains("17", YeniCiktiMetni(once));
        }

        [Fact]
        public void TeraziVeCekmece_TartilanUrunSatilirCekmeceAcilir()
        {
            // Mono's SerialPort needs the modem-line shim on a pseudo-terminal (stubs/SeriCihaz/ptyseri.c).
            Assert.Contains("ptyseri", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");
            string klasor = GeciciKlasor();
            string terazi = Path.Combine(klasor, "terazi"), cekmece = Path.Combine(klasor, "cekmece"), kayit = Path.Combine(klasor, "cekmece.txt");
            using (Surec socat1 = new Surec(Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={0}-cihaz", terazi)) { UseShellExecute = false })))
            using (Surec socat2 = new Surec(Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={0}-cihaz", cekmece)) { UseShellExecute = false })))
            {
                Bekle(() => File.Exists(terazi + "-cihaz") && File.Exists(cekmece + "-cihaz"));
                using (Surec tarti = Baslat("SeriCihaz", "SeriCihaz.dll", string.Format("terazi \"{0}-cihaz\" 1.250", terazi), 0))
                using (Surec kaydedici = Baslat("SeriCihaz", "SeriCihaz.dll", string.Format("kaydet \"{0}-cihaz\" \"{1}\"", cekmece, kayit), 0))
                using (FrmAnaMenu menu = MenuyuAc("", () =>
                {
                    // A weighed item (barcode content 1), 200 TL a kilo.
                    UrunEkle("PEYNIR", "Peynir", "8690000000035", 200, 3, 1);
                    Sql("UPDATE AYARLAR SET Deger='1' WHERE AyarID=179; UPDATE AYARLAR SET Deger=@P WHERE AyarID=180", new SqlParameter("@P", terazi));
                    SqlHelper.AyarGuncelle(AyarEnum.CekmeceAktif, "1");
                    SqlHelper.AyarGuncelle(AyarEnum.CekmeceTip, "0");
                    SqlHelper.AyarGuncelle(AyarEnum.CekmecePort, cekmece);
                }))
                {
                    Senaryo(() => Tikla(menu, "btnSatis"), Ekran(fis =>
                    {
                        Assert.True(Alan<Button>(fis, "btnTerazi").Visible);
                        Thread.Sleep(1000);
                        Tikla(fis, "btnTerazi");
                        // Typed by its stock code: a 13-digit scale barcode would carry the weight itself.
                        Okut(fis, "PEYNIR");
                        Tikla(fis, "btnAraToplam");
                        Tikla(fis, "btnOdemeTipi1");
                        fis.Close();
                    }));
                    Bekle(() => File.Exists(kayit) && File.ReadAllText(kayit).Contains("1B 70 00 19 FA"));
                }
            }

            Assert.Equal(1.25, Convert.ToDouble(Tek("SELECT Miktar FROM FATURA_DETAYLARI")["Miktar"]), 3);
            Assert.Equal(250, Convert.ToDouble(Tek("SELECT Meblag FROM FATURALAR WHERE Durum=1")["Meblag"]), 2);
        }

        // ---------------------------------------------------------------- helpers

        private sealed class Adim
        {
            public readonly Func<Form, bool> Uygun;
            public readonly Action<Form> Yap;
            public Adim(Func<Form, bool> uygun, Action<Form> yap) { Uygun = uygun; Yap = yap; }
        }

        /// <summary>
        /// Database.ini with the given sections, the settings, two items on sale, then the main menu
        /// on screen as Program.Main opens it behind the licence check.
        /// </summary>
        private FrmAnaMenu MenuyuAc(string ekBolumler, Action ayarlar = null)
        {
            string veritabani = _sql.YeniVeritabani();
            _sql.DatabaseIniYaz(AppContext.BaseDirectory, veritabani, ekBolumler);
            if (!string.Equals(Path.GetFullPath(Application.StartupPath).TrimEnd('/'), Path.GetFullPath(AppContext.BaseDirectory).TrimEnd('/')))
                _sql.DatabaseIniYaz(Application.StartupPath, veritabani, ekBolumler);
            Assert.True(SqlHelper.BaglantiCumleleriAta());
            Assert.True(SqlHelper.OpenDinamikConn());
            UrunEkle("SU", "Su", Su, 10, 4);
            UrunEkle("EKMEK", "Ekmek", Ekmek, 7.5, 2);
            // The slips go to the printer stand-in's CUPS queue.
            SqlHelper.AyarGuncelle(AyarEnum.YaziciIsmi, "BraleVioYazici");
            ayarlar?.Invoke();
            Assert.True(Ayarlar.VeritabaniAyarlariGetir());
            FrmAnaMenu menu = new FrmAnaMenu();
            CommonHelper.MainForm = menu;
            menu.Show();
            Application.DoEvents();
            return menu;
        }

        private void UrunEkle(string kod, string isim, string barkod, double fiyat, int vergi, int barkodIcerigi = 0)
        {
            Sql(@"INSERT INTO STOK_KARTLARI (StokKodu, StokIsmi, Birim, PerakendeVergi, ToptanVergi) VALUES (@K, @I, 'ADET', @V, @V);
                  INSERT INTO BARKOD_TANIMLARI (Fk_StokID, Barkod, BarkodIcerigi, BirimPntr, BarkodTipi) SELECT StokID, @B, @BI, 1, 0 FROM STOK_KARTLARI WHERE StokKodu=@K;
                  INSERT INTO SATIS_FIYATLARI (Fk_StokID, ListeSiraNo, SatisFiyati, DovizCinsi, IskontoYuzdesi) SELECT StokID, 1, @F, 0, 0 FROM STOK_KARTLARI WHERE StokKodu=@K",
                new SqlParameter("@K", kod), new SqlParameter("@I", isim), new SqlParameter("@B", barkod), new SqlParameter("@F", fiyat), new SqlParameter("@V", vergi), new SqlParameter("@BI", barkodIcerigi));
        }

        /// <summary>Scans a barcode into the screen's barcode box (Enter, as the scanner sends it).</summary>
        private static void Okut(Form fis, string barkod)
        {
            Alan<TextBox>(fis, "txtBarkod").Text = barkod;
            fis.GetType().GetMethod("txtBarkod_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fis, new object[] { fis, new KeyEventArgs(Keys.Return) });
        }

        private static List<FisLineItem> Satirlar(Form fis)
        {
            return Alan<Control>(fis, "panelListe").Controls.OfType<FisLineItem>().ToList();
        }

        private static Adim Ekran(Action<Form> yap)
        {
            return Ekran(f => true, yap);
        }

        /// <summary>A step on the sale screen once it is shown and kosul holds (the handler before it has finished).</summary>
        private static Adim Ekran(Func<Form, bool> kosul, Action<Form> yap)
        {
            // The screen is ready once Shown has run (it sets the focus timer to 500 ms); Load pumps
            // messages, so the form is visible before that.
            return new Adim(f => f is FrmFis && Alan<System.Windows.Forms.Timer>(f, "timer1").Interval == 500 && kosul(f), yap);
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

        /// <summary>
        /// Runs baslat, doing the steps in order on the forms they fit as they come up, and waits
        /// (pumping messages for the asynchronous handlers) until every step has run.
        /// </summary>
        private static void Senaryo(Action baslat, params Adim[] adimlar)
        {
            Queue<Adim> sira = new Queue<Adim>(adimlar);
            Exception hata = null;
            bool calisiyor = false;
            DateTime sonAdim = DateTime.Now;
            System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                // A scenario that stalls (a step that never fits, a window left open) ends with an
                // error: its windows are closed so that the modal loops return.
                if (DateTime.Now - sonAdim > TimeSpan.FromSeconds(40))
                {
                    hata = hata ?? new TimeoutException("Açık pencereler: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f is FrmUyari ? "FrmUyari(" + Alan<Label>(f, "lblMesaj").Text + ")" : f.GetType().Name)));
                    sira.Clear();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().Where(f => !(f is FrmAnaMenu)).ToList())
                    {
                        if (f is FrmFis) Alan<Fatura>(f, "_fatura").FaturaSatirlari.Clear();
                        f.Close();
                    }
                    return;
                }
                if (calisiyor || sira.Count == 0)
                    return;
                Form form = Application.OpenForms.Cast<Form>().Reverse().FirstOrDefault(f => f.Visible && sira.Peek().Uygun(f));
                if (form == null)
                    return;
                Adim adim = sira.Dequeue();
                calisiyor = true;
                sonAdim = DateTime.Now;
                form.BeginInvoke(new Action(() =>
                {
                    calisiyor = false;
                    try { adim.Yap(form); }
                    catch (Exception ex)
                    {
                        hata = hata ?? ex;
                        // A failed step leaves the screen closable, so the scenario ends with the error.
                        if (form is FrmFis) { sira.Clear(); Alan<Fatura>(form, "_fatura").FaturaSatirlari.Clear(); form.Close(); }
                    }
                }));
            };
            zamanlayici.Start();
            try
            {
                baslat();
                Bekle(() => sira.Count == 0 && !calisiyor, 60);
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

        private static void Sql(string komut, params SqlParameter[] parametreler)
        {
            using (SqlCommand cmd = new SqlCommand(komut, SqlHelper.DinamikConn))
            {
                cmd.Parameters.AddRange(parametreler);
                cmd.ExecuteNonQuery();
            }
        }

        private static DataRow Tek(string sorgu)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(new SqlCommand(sorgu, SqlHelper.DinamikConn)).Fill(dt);
            Assert.Single(dt.Rows);
            return dt.Rows[0];
        }

        private static int Sayi(string sorgu)
        {
            return Convert.ToInt32(new SqlCommand(sorgu, SqlHelper.DinamikConn).ExecuteScalar());
        }

        private static string[] Ciktilar()
        {
            return Directory.Exists("/tmp/yazici-ciktilari") ? Directory.GetFiles("/tmp/yazici-ciktilari", "*.pdf") : new string[0];
        }

        /// <summary>The text of the PDF that the printer stand-in writes for the next printed job.</summary>
        private static string YeniCiktiMetni(string[] once)
        {
            string yeni = null;
            Bekle(() => (yeni = Ciktilar().Except(once).FirstOrDefault()) != null && new FileInfo(yeni).Length > 0);
            Thread.Sleep(500);
            Process pdf = Process.Start(new ProcessStartInfo("pdftotext", "\"" + yeni + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string metin = pdf.StandardOutput.ReadToEnd();
            pdf.WaitForExit();
            return metin;
        }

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
            string klasor = Path.Combine(Path.GetTempPath(), "fis-" + Guid.NewGuid().ToString("N").Substring(0, 8));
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

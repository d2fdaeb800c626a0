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
using BraleVio.Forms;
using Tests.Common;
using Xunit;

namespace Tests.Kasa
{
    /// <summary>
    /// What the BraleVio tests share: the main menu on a fresh database of the SQL Server stand-in,
    /// scenarios that answer the windows the program opens, and the stand-in programs and printouts.
    /// </summary>
    public abstract class KasaOrtami
    {
        protected const string Su = "8690000000011", Ekmek = "8690000000028";
        protected readonly SqlSunucuFixture _sql;
        protected readonly List<string> _mesajlar = new List<string>();
        // The café tests: a message window fails the scenario, and its screens are closed at its end.
        private readonly bool _uyariHatadir;

        protected KasaOrtami(SqlSunucuFixture sql, bool uyariHatadir = false)
        {
            _sql = sql;
            _uyariHatadir = uyariHatadir;
        }

        /// <summary>One step of a scenario: what to do with the first visible form that fits.</summary>
        protected sealed class Adim
        {
            public readonly Func<Form, bool> Uygun;
            public readonly Action<Form> Yap;
            public Adim(Func<Form, bool> uygun, Action<Form> yap) { Uygun = uygun; Yap = yap; }
        }

        /// <summary>The test's own data, put in before the settings are read (none unless overridden).</summary>
        protected virtual void VeriEkle()
        {
        }

        /// <summary>
        /// Database.ini with the given extra sections, the test's data, the settings, then the main
        /// menu on screen as Program.Main opens it behind the licence check.
        /// </summary>
        protected FrmAnaMenu MenuyuAc(string ekBolumler = "", Action ayarlar = null)
        {
            string veritabani = _sql.YeniVeritabani();
            _sql.DatabaseIniYaz(AppContext.BaseDirectory, veritabani, ekBolumler);
            if (!string.Equals(Path.GetFullPath(Application.StartupPath).TrimEnd('/'), Path.GetFullPath(AppContext.BaseDirectory).TrimEnd('/')))
                _sql.DatabaseIniYaz(Application.StartupPath, veritabani, ekBolumler);
            Assert.True(SqlHelper.BaglantiCumleleriAta());
            Assert.True(SqlHelper.OpenDinamikConn());
            VergileriEkle();
            VeriEkle();
            ayarlar?.Invoke();
            Assert.True(Ayarlar.VeritabaniAyarlariGetir());
            FrmAnaMenu menu = new FrmAnaMenu();
            CommonHelper.MainForm = menu;
            menu.Show();
            Application.DoEvents();
            return menu;
        }

        protected FrmAnaMenu MenuyuAc(Action ayarlar)
        {
            return MenuyuAc("", ayarlar);
        }

        /// <summary>The tax definitions the synchroniser brings from the back office (the schema has none).</summary>
        protected static void VergileriEkle()
        {
            Sql(@"INSERT INTO VERGILER (VergiID, VergiIsmi, VergiYuzdesi) VALUES (1, 'KDV %0', 0);
                  INSERT INTO VERGILER (VergiID, VergiIsmi, VergiYuzdesi) VALUES (2, 'KDV %1', 1);
                  INSERT INTO VERGILER (VergiID, VergiIsmi, VergiYuzdesi) VALUES (3, 'KDV %10', 10);
                  INSERT INTO VERGILER (VergiID, VergiIsmi, VergiYuzdesi) VALUES (4, 'KDV %20', 20)");
        }

        protected static void UrunEkle(string kod, string isim, string barkod, double fiyat, int vergi, int barkodIcerigi = 0)
        {
            Sql(@"INSERT INTO STOK_KARTLARI (StokKodu, StokIsmi, Birim, PerakendeVergi, ToptanVergi) VALUES (@K, @I, 'ADET', @V, @V);
                  INSERT INTO BARKOD_TANIMLARI (Fk_StokID, Barkod, BarkodIcerigi, BirimPntr, BarkodTipi) SELECT StokID, @B, @BI, 1, 0 FROM STOK_KARTLARI WHERE StokKodu=@K;
                  INSERT INTO SATIS_FIYATLARI (Fk_StokID, ListeSiraNo, SatisFiyati, DovizCinsi, IskontoYuzdesi) SELECT StokID, 1, @F, 0, 0 FROM STOK_KARTLARI WHERE StokKodu=@K",
                new SqlParameter("@K", kod), new SqlParameter("@I", isim), new SqlParameter("@B", barkod), new SqlParameter("@F", fiyat), new SqlParameter("@V", vergi), new SqlParameter("@BI", barkodIcerigi));
        }

        /// <summary>
        /// Runs baslat, doing the steps in order on the forms they fit as they come up, and waits
        /// (pumping messages for the asynchronous handlers) until every step has run.
        /// </summary>
        protected void Senaryo(Action baslat, params Adim[] adimlar)
        {
            Queue<Adim> sira = new Queue<Adim>(adimlar);
            Exception hata = null;
            bool calisiyor = false;
            DateTime sonAdim = DateTime.Now;
            System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                Form uyari = _uyariHatadir ? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f is FrmUyari) : null;
                if (uyari != null)
                {
                    hata = hata ?? new Exception("Mesaj: " + Alan<Label>(uyari, "lblBaslik").Text + " | " + Alan<Label>(uyari, "lblMesaj").Text);
                    uyari.Close();
                    return;
                }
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
                // Run from the message loop, so a dialog the step opens keeps the timer going.
                form.BeginInvoke(new Action(() =>
                {
                    calisiyor = false;
                    try { adim.Yap(form); }
                    catch (Exception ex)
                    {
                        hata = hata ?? ex;
                        // A failed step leaves its screen closed, so the scenario ends with the error.
                        sira.Clear();
                        if (form is FrmFis) Alan<Fatura>(form, "_fatura").FaturaSatirlari.Clear();
                        form.Close();
                    }
                }));
            };
            zamanlayici.Start();
            try
            {
                baslat();
                Bekle(() => hata != null || (sira.Count == 0 && !calisiyor), 60);
                // Let the last step's dialog close and the caller's code after it run.
                DateTime son = DateTime.Now.AddMilliseconds(_uyariHatadir ? 0 : 300);
                while (DateTime.Now < son) { Application.DoEvents(); Thread.Sleep(10); }
            }
            finally
            {
                zamanlayici.Stop();
                zamanlayici.Dispose();
                if (_uyariHatadir)
                    foreach (Form acik in Application.OpenForms.Cast<Form>().Where(f => f is FrmCafeAdisyon || f is FrmFis).ToList())
                        acik.Close();
            }
            if (hata != null)
                throw new Exception("Senaryo adımı", hata);
        }

        /// <summary>Reads a message window (CommonHelper.UyariGoruntule) and answers its first button.</summary>
        protected Adim Uyari()
        {
            return new Adim(f => f is FrmUyari, f =>
            {
                _mesajlar.Add(Alan<Label>(f, "lblBaslik").Text + " | " + Alan<Label>(f, "lblMesaj").Text);
                Tikla(f, "btn1");
            });
        }

        /// <summary>
        /// The sales screens' Shown handler has run (it sets the focus timer to 500 ms); their Load
        /// pumps messages, so a step must not act on a screen that is still loading.
        /// </summary>
        protected static bool Acildi(Form form)
        {
            return Alan<System.Windows.Forms.Timer>(form, "timer1").Interval == 500;
        }

        protected static Adim Ekran(Action<Form> yap)
        {
            return Ekran(f => true, yap);
        }

        /// <summary>A step on the sale screen once it is shown and kosul holds (the handler before it has finished).</summary>
        protected static Adim Ekran(Func<Form, bool> kosul, Action<Form> yap)
        {
            return new Adim(f => f is FrmFis && Acildi(f) && kosul(f), yap);
        }

        /// <summary>Scans a barcode into the screen's barcode box (Enter, as the scanner sends it).</summary>
        protected static void Okut(Form form, string barkod)
        {
            Alan<TextBox>(form, "txtBarkod").Text = barkod;
            form.GetType().GetMethod("txtBarkod_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, new KeyEventArgs(Keys.Return) });
        }

        protected static void Bekle(Func<bool> kosul, int saniye = 30)
        {
            DateTime son = DateTime.Now.AddSeconds(saniye);
            while (!kosul())
            {
                Assert.True(DateTime.Now < son, "Zaman aşımı: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        protected static void Sql(string komut, params SqlParameter[] parametreler)
        {
            using (SqlCommand cmd = new SqlCommand(komut, SqlHelper.DinamikConn))
            {
                cmd.Parameters.AddRange(parametreler);
                cmd.ExecuteNonQuery();
            }
        }

        protected static DataRow Tek(string sorgu)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(new SqlCommand(sorgu, SqlHelper.DinamikConn)).Fill(dt);
            Assert.Single(dt.Rows);
            return dt.Rows[0];
        }

        protected static int Sayi(string sorgu)
        {
            return Convert.ToInt32(new SqlCommand(sorgu, SqlHelper.DinamikConn).ExecuteScalar());
        }

        protected static string[] Ciktilar()
        {
            return Directory.Exists("/tmp/yazici-ciktilari") ? Directory.GetFiles("/tmp/yazici-ciktilari", "*.pdf") : new string[0];
        }

        /// <summary>The text of the PDF that the printer stand-in writes for the next printed job.</summary>
        protected static string YeniCiktiMetni(string[] once)
        {
            string yeni = null;
            Bekle(() => (yeni = Ciktilar().Except(once).FirstOrDefault()) != null && new FileInfo(yeni).Length > 0, 60);
            Thread.Sleep(500);
            return PdfMetni(yeni);
        }

        /// <summary>
        /// The text of the first new PDF from the printer stand-in that holds the marker (other jobs
        /// may print to the same queue meanwhile).
        /// </summary>
        protected static string YeniCiktiMetni(string[] once, string isaret)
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

        /// <summary>Starts a stand-in program from stubs/ (built with the solution) and waits until it listens.</summary>
        protected static Surec Baslat(string klasor, string dll, string argumanlar, int port)
        {
            string yol = Path.Combine(SqlSunucuFixture.KokKlasor, "stubs", klasor, "bin", "Debug", "net10.0", dll);
            Process islem = Process.Start(new ProcessStartInfo("dotnet", "\"" + yol + "\" " + argumanlar) { UseShellExecute = false, RedirectStandardOutput = port > 0 });
            Surec surec = new Surec(islem);
            if (port > 0)
            {
                // A server stand-in says when it listens; a connection made before that can fail its start.
                bool dinliyor = false;
                islem.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) dinliyor = true; };
                islem.BeginOutputReadLine();
                Bekle(() => dinliyor);
            }
            return surec;
        }

        /// <summary>A stand-in program that is stopped when the test is done with it.</summary>
        protected sealed class Surec : IDisposable
        {
            private readonly Process _surec;
            public Surec(Process surec) { _surec = surec; }
            public void Dispose()
            {
                try { if (!_surec.HasExited) _surec.Kill(); } catch (Exception) { }
                _surec.Dispose();
            }
        }

        protected static string GeciciKlasor()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "kasa-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(klasor);
            return klasor;
        }

        protected static int BosPort()
        {
            TcpListener bos = new TcpListener(IPAddress.Loopback, 0);
            bos.Start();
            int port = ((IPEndPoint)bos.LocalEndpoint).Port;
            bos.Stop();
            return port;
        }

        protected static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        protected static void Tikla(object form, string dugme)
        {
            Tikla(Alan<Control>(form, dugme));
        }

        protected static void Tikla(Control kontrol)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kontrol, new object[] { EventArgs.Empty });
        }
    }
}

/*
 * Runs the application's startup sequence. It first keeps the app to a single running instance
 * through a named mutex, and can kill an earlier instance on request. While a splash form is
 * shown, it runs these steps in order: the database dialog, connection setup, settings load, a
 * tax-definition check and a license check. The first step that fails exits the thread, releases
 * the mutex and returns. After that come an optional login dialog and then the maximized main
 * menu, which blocks until it closes. The static mutex is shared by Main, ReleaseMutex and the
 * ApplicationExit handler, so its release can be attempted several times.
 */
using DevExpress.XtraSplashScreen;
using MyDatabase.Forms; // frmDbMan için
using BraleVio.Classes;
using BraleVio.Forms;
using Ruhsat;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BraleVio
{
    static class Program
    {
        /// <summary>
        /// Created as owned in Main and released through ReleaseMutex from the early returns, the
        /// finally block and the ApplicationExit handler.
        /// </summary>
        private static Mutex mutex = null;

        /// <summary>
        /// Uygulamanın ana giriş noktası.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Single instance kontrolü
            const string mutexName = "BraleVio2026_SingleInstance_Mutex";
            bool createdNew;

            // With initiallyOwned true, this thread owns the mutex only when createdNew is true;
            // false means another process already created the named mutex and ownership was not
            // granted.
            mutex = new Mutex(true, mutexName, out createdNew);

            if (!createdNew)
            {
                // Uygulama zaten çalışıyor
                DialogResult result = MessageBox.Show(
                    "BraleVio uygulaması zaten çalışıyor.\n\nEski uygulamayı kapatıp yenisini başlatmak ister misiniz?",
                    "Uygulama Zaten Çalışıyor",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                // Yes kills another process with the same name and then recreates the mutex; No
                // ends Main before any UI is set up.
                if (result == DialogResult.Yes)
                {
                    // Eski process'i bul ve kapat
                    if (KillExistingProcess())
                    {
                        // Mutex'i tekrar almayı dene
                        mutex?.Close();
                        // Closing the earlier handle first matters: while it stayed open, the
                        // named mutex would still exist and createdNew would stay false.
                        mutex = new Mutex(true, mutexName, out createdNew);

                        // Still false when some other process keeps a handle to the same named
                        // mutex open.
                        if (!createdNew)
                        {
                            MessageBox.Show(
                                "Eski uygulama kapatıldı ancak yeni başlatılamadı. Lütfen tekrar deneyin.",
                                "Hata",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(
                            "Eski uygulama kapatılamadı. Lütfen manuel olarak kapatıp tekrar deneyin.",
                            "Hata",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // Buraya geldi ise uygulama ilk defa çalışıyor
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);

            // Uygulama kapandığında mutex'i serbest bırak
            Application.ApplicationExit += Application_ApplicationExit;

            // Declared outside the try so the finally block can close it; the login path sets it
            // to null after disposing it, so finally skips it.
            FrmSplash frmSplash = null;

            try
            {
                // Splash form'u oluştur ve göster
                frmSplash = new FrmSplash();
                frmSplash.Show();
                // Pumps pending messages so the splash paints before the modal database dialog
                // blocks this thread.
                Application.DoEvents(); // UI'nin çizilmesi için

                frmDbMan frmDbMan = new frmDbMan();
                
                // Any result other than OK, such as Cancel or closing the dialog, stops startup.
                if (frmDbMan.ShowDialog() != DialogResult.OK)
                {
                    Application.ExitThread();
                    ReleaseMutex();
                    return;
                }

                // Database bağlantılarını kur
                if (!SqlHelper.BaglantiCumleleriAta())
                {
                    // Each check must return true. The first false exits the thread and releases
                    // the mutex before returning; finally then calls ReleaseMutex again, which
                    // that method tolerates.
                    Application.ExitThread();
                    ReleaseMutex();
                    return;
                }
                // Dinamik bağlantıyı aç
                if (!SqlHelper.OpenDinamikConn())
                {
                    Application.ExitThread();
                    ReleaseMutex();
                    return;
                }
                // Veritabanı ayarlarını getir
                if (!Ayarlar.VeritabaniAyarlariGetir())
                {
                    Application.ExitThread();
                    ReleaseMutex();
                    return;
                }

                if (!SqlHelper.VergiTanimiMevcut(null))
                {
                    // Unlike the earlier checks, this one shows a warning to the user before
                    // exiting.
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Kayıtlı vergi tanımı bulunmadığı için program açılamadı. Lütfen veri eşitleyiciyi kontrol ediniz.", "Program Açılamadı", "", false);
                    Application.ExitThread();
                    ReleaseMutex();
                    return;
                }

                // Lisans kontrolünü yap
                bool licenseValid = false;

                // When esGec returns true, the license check is skipped and the license counts as
                // valid.
                if (!esGec())
                {
                    // The async check runs on a thread-pool thread and this STA thread blocks on
                    // it, so its continuations don't need this thread's synchronization context;
                    // GetResult rethrows the original exception rather than an AggregateException.
                    licenseValid = Task.Run(async () =>
                        await LicenseManager.CheckLicense("BRALEVIO2026", true)
                    ).GetAwaiter().GetResult();

                }
                else { licenseValid=true; }
                
                if (!licenseValid)
                {
                    Application.ExitThread();
                    ReleaseMutex();
                    return;
                }

                    // The splash is closed before the login dialog and the variable is set to
                    // null, so the main menu's SplashForm and the finally block both see null on
                    // this path.
                    if (Ayarlar.PlasiyerSecimiAktif) 
                    {

                        frmSplash?.Close();
                        frmSplash?.Dispose();
                        frmSplash = null; // artık kapandı, NULL yap!

                        //GİRİŞ EKRANINI TANIMLA
                        FrmGiris frmGiris = new FrmGiris();
                        if (frmGiris.ShowDialog() != DialogResult.OK)
                        {
                            Application.ExitThread();
                            ReleaseMutex();
                            return;
                        }
                    }

                    // Ana menüyü tam ekran modunda başlat
                    FrmAnaMenu frmAnaMenu = new FrmAnaMenu
                    {
                        StartPosition = FormStartPosition.CenterScreen,
                        WindowState = FormWindowState.Maximized
                    };

                    // Release modunda kenarlıksız, geliştirme modunda standart
                    if (Debugger.IsAttached)
                    {
                        // Sizable while a debugger is attached, so the window can be moved and
                        // resized during development.
                        frmAnaMenu.FormBorderStyle = FormBorderStyle.Sizable;
                    }
                    else
                    {
                        frmAnaMenu.FormBorderStyle = FormBorderStyle.None;
                    }

                    // MainForm ve SplashForm referanslarını ayarla
                    CommonHelper.MainForm = frmAnaMenu;
                    // Receives the still-open splash when no login dialog ran, otherwise null.
                    frmAnaMenu.SplashForm = frmSplash;

                    // Ana menüyü bloke et (kapanana kadar Application.Run devam eder)
                    Application.Run(frmAnaMenu);

                    // Ana menü kapandı ise her şeyi temizle ve mutex'i serbest bırak
            }
            finally
            {
                // Her durumda (hata olsa da olmasa da) kaynağı temizle
                if (frmSplash != null && !frmSplash.IsDisposed)
                {
                    // Also runs when an exception escapes; the IsDisposed check covers a splash
                    // already disposed after the hand-off.
                    frmSplash.Close();
                    frmSplash.Dispose();
                }

                // Mutex'i serbest bırak
                ReleaseMutex();
            }
        }

        /// <summary>
        /// Kills the first process with the same name as this one, other than itself, and waits for
        /// it to end. Returns true also when no such process exists, and false after showing a
        /// message when listing or killing throws. With several other instances running, only one
        /// is killed, so the mutex retry in Main can still fail.
        /// </summary>
        private static bool KillExistingProcess()
        {
            try
            {
                // Şu anki process'in adını al
                string currentProcessName = Process.GetCurrentProcess().ProcessName;
                int currentProcessId = Process.GetCurrentProcess().Id;

                // Aynı isimli tüm process'leri bul (kendi process'imiz hariç)
                Process[] processes = Process.GetProcessesByName(currentProcessName);

                foreach (Process process in processes)
                {
                    // Kendi process'imizi atla
                    if (process.Id == currentProcessId)
                        continue;

                    // Eski process'i kapat
                    try
                    {
                        process.Kill();
                        // Waits at most 5000 ms for the process to end and release its mutex
                        // handle, then returns whether or not it has exited.
                        process.WaitForExit(5000); // Max 5 saniye bekle

                        return true; // İlk process'i kapattıktan sonra çık
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(
                            $"Process kapatılırken hata: {ex.Message}",
                            "Hata",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return false;
                    }
                }

                return true; // Eski process bulamadık, zaten kapalı
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    $"Eski uygulama aranırken hata: {ex.Message}",
                    "Hata",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Releases ownership and closes the handle. Exceptions are swallowed because this runs
        /// from several places, the field is never set to null, and calls after the first Close
        /// throw; ReleaseMutex also throws on a thread that doesn't own the mutex.
        /// </summary>
        private static void ReleaseMutex()
        {
            if (mutex != null)
            {
                try
                {
                    mutex.ReleaseMutex();
                    mutex.Close();
                }
                catch { }
            }
        }

        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Uygulama kapanırken mutex'i serbest bırak
            if (SplashScreenManager.Default != null) SplashScreenManager.CloseForm();
            ReleaseMutex();
        }

        /// <summary>
        /// Returns true when Database.ini holds a non-blank LicenseKey under the ESGEC section; any
        /// exception is logged and counts as false.
        /// </summary>
        private static bool esGec()
        {
            try
            {
                string path = Path.Combine(Application.StartupPath, "license.ini");

                string key = string.Empty;

                if (File.Exists(path))
                {
                    IniFile iniFile = new IniFile("license.ini");
                    key = iniFile.IniReadValue("License", "LicenseKey");
                }

                IniFile vericini = new IniFile("Database.ini");

                string valuegec= vericini.IniReadValue("ESGEC", "LicenseKey");

                if (string.IsNullOrWhiteSpace(valuegec))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Program", "esGec()", "Lisans kontrolü hatası: " + ex.Message);
                return false;
            }
        }
    }
}

using DevExpress.XtraEditors;
using MyAdmin.Classes;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MyDatabase.Forms;
using MyAdmin.Forms;
using System.Data.SqlClient;

namespace MyAdmin
{
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Length > 1)
            {
                XtraMessageBox.Show("Uygulama daha önce çalıştırılmıştır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Application.Exit();
                return; // Application çıktıktan sonra methodun run etmemesi için ekledik. 
            }
            else
            {
                /////////// Config Connection Uygulama Başlat Form ile Db Bağlanıyor. ////////
                frmDbMan frmConfigConn = new frmDbMan();
                if (frmConfigConn.ShowDialog() != DialogResult.OK)
                {
                    Application.ExitThread();
                    return; // İşaretlendiği durumda belli bir ihtimalde MessageBox uyarı pencersi arkaa da açılabiliyordu. Onu engellemek için return ekledik.
                }

                bool baglantiCumleleriAtandiMi = SqlHelper.BaglantiCumleleriAta();
                if (!baglantiCumleleriAtandiMi)
                {
                    Application.ExitThread();
                    return;
                }

                if (SqlHelper.OpenDinamikConn() == false)
                {
                    Application.ExitThread();
                    return;
                }
                else
                {
                    if (args.Length > 0)
                    {
                        // Local çalışan key bu bilgisayarın ayarından (MyAdmin.exe.config, YerelAnahtar) okunuyor; boşsa giriş ekranı atlanmaz.
                        if (Properties.Settings.Default.YerelAnahtar != "" && args[0] == Properties.Settings.Default.YerelAnahtar)
                        {
                            Application.Run(new FrmAnaForm()); //Yerel Konfigürasyon ile ayar yapan Bilgisayar ID li cihaz(Bilgisayar) için Giriş ekranı gözükmeyecek 
                            return;
                        }
                    }

                    try
                    {
                        string sql = @"SELECT COUNT(*) 
                                             FROM CARI_PERSONELLER 
                                             WHERE IsAdmin=1";
                        var cmdKullaniciSorgulama = new SqlCommand(sql, SqlHelper.DinamikConn);
                        var kullaniciVarMi = (int)cmdKullaniciSorgulama.ExecuteScalar();

                        if (kullaniciVarMi > 0)
                            Application.Run(new FrmKullaniciGirisi());
                        else
                            Application.Run(new FrmAnaForm());
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Kullanıcı sorgulanırken hata meydana geldi. Hata: " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CommonHelper.WriteLog("Kullanıcı Sorgulama", ex.Message);
                    }
                }
            }
        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyAdmin.Classes
{
    /// <summary>
    /// Shared connection of MyAdmin. Every form runs its commands on DinamikConn, so it is opened
    /// once at start (Program.Main) and closed when FrmAnaForm closes.
    /// </summary>
    public class SqlHelper
    {
        /// <summary>
        /// The one open connection to the POS database. Created by OpenDinamikConn.
        /// </summary>
        internal static SqlConnection DinamikConn;

        /// <summary>
        /// Filled by BaglantiCumleleriAta from Database.ini; OpenDinamikConn reads it.
        /// </summary>
        internal static string DinamikConnStr { get; set; }

        /// <summary>
        /// Builds the connection string from Database.ini in the application folder, section
        /// SQLCONN, as BraleVio and the synchroniser do. A missing Server or Database returns false.
        /// </summary>
        internal static bool BaglantiCumleleriAta()
        {
            try
            {
                string iniDosyasi = Path.Combine(AppContext.BaseDirectory, "Database.ini");
                string server = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "Server", "");
                if (server == "") return false;
                string database = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "Database", "");
                // Only the exact text "True" selects integrated security.
                bool ntAuth = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "NTAuth", "True") == "True";
                string kullaniciAdi = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "DBUserName", "sa");
                string sifre = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "DBPassword", "");
                if (database == "") return false;
                DinamikConnStr = MyDatabase.Classes.SqlHelper.CreateConnectionString(server, database, ntAuth, kullaniciAdi, sifre, false, "MyAdmin");
                return true;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("BaglantiCumleleriAta()", ex.Message);
                XtraMessageBox.Show("Bağlantı bilgileri okunamadı. Hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Replaces DinamikConn with a new open connection. On failure the user is shown the error
        /// and false is returned.
        /// </summary>
        internal static bool OpenDinamikConn()
        {
            try
            {
                DinamikConn = new SqlConnection(DinamikConnStr);
                DinamikConn.Open();
                return DinamikConn.State == ConnectionState.Open;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("OpenDinamikConn()", ex.Message);
                XtraMessageBox.Show("Veritabanına bağlanılamadı. Hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Current time of the database server (the licence dates are measured against it).
        /// </summary>
        internal static DateTime GetServerDate()
        {
            var cmd = new SqlCommand("SELECT GETDATE()", DinamikConn);
            return Convert.ToDateTime(cmd.ExecuteScalar());
        }
    }
}

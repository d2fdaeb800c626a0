using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MyAdmin.Classes;
using MyAdmin.Forms;
using Tests.Common;
using Xunit;

namespace Tests.Admin
{
    /// <summary>
    /// What Program.Main does after the connection dialog (Database.ini, BaglantiCumleleriAta,
    /// OpenDinamikConn) on a fresh database of the SQL Server stand-in, plus the small reflection
    /// steps a user's clicks and typing stand for.
    /// </summary>
    public sealed class MyAdminOrtami : IDisposable
    {
        public readonly string Veritabani;
        private readonly string _baglantiCumlesi;
        public readonly List<string> Mesajlar = new List<string>();

        public MyAdminOrtami(SqlSunucuFixture sql)
        {
            Veritabani = sql.YeniVeritabani();
            _baglantiCumlesi = sql.BaglantiCumlesi(Veritabani);
            sql.DatabaseIniYaz(AppContext.BaseDirectory, Veritabani);
            // Messages are answered "Yes"/"OK" and kept, instead of waiting for a user.
            XtraMessageBox.Responder = (metin, baslik, butonlar, ikon) =>
            {
                Mesajlar.Add(metin);
                return butonlar == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            };
            Assert.True(SqlHelper.BaglantiCumleleriAta());
            Assert.True(SqlHelper.OpenDinamikConn());
        }

        /// <summary>
        /// The till's connection to the same database (BraleVio's Program.Main steps), so a test
        /// reads back through BraleVio's own code what a MyAdmin form saved.
        /// </summary>
        public void KasaBaglan()
        {
            Assert.True(global::BraleVio.Classes.SqlHelper.BaglantiCumleleriAta());
            Assert.True(global::BraleVio.Classes.SqlHelper.OpenDinamikConn());
        }

        /// <summary>The ribbon form as Program.Main runs it, shown so its MDI children show too.</summary>
        public FrmAnaForm AnaFormuAc()
        {
            var anaForm = new FrmAnaForm();
            anaForm.Show();
            return anaForm;
        }

        /// <summary>Clicks a ribbon item and returns the MDI child it opened.</summary>
        public T Seritten<T>(FrmAnaForm anaForm, string dugme) where T : Form
        {
            Alan<DevExpress.XtraBars.BarItem>(anaForm, dugme).PerformClick();
            return anaForm.MdiChildren.OfType<T>().Single();
        }

        public static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        public static void Yaz(object form, string kutu, string metin)
        {
            Alan<Control>(form, kutu).Text = metin;
        }

        /// <summary>Raises a button's Click as a mouse click does.</summary>
        public static void Tikla(object form, string dugme)
        {
            var buton = Alan<Control>(form, dugme);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(buton, new object[] { EventArgs.Empty });
        }

        /// <summary>Enter pressed in a box whose KeyDown handler looks the typed code up.</summary>
        public static void EnterBas(object form, string isleyici)
        {
            form.GetType().GetMethod(isleyici, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// Runs <paramref name="ac"/>, which shows a modal T; once T is up, runs
        /// <paramref name="islem"/> on it and closes it. Failures inside come back here.
        /// </summary>
        public static void ModalIle<T>(Action ac, Action<T> islem) where T : Form
        {
            Exception hata = null;
            bool calisti = false;
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                zamanlayici.Stop();
                try { islem(form); calisti = true; }
                catch (Exception ex) { hata = ex; }
                finally { form.Close(); }
            };
            zamanlayici.Start();
            try { ac(); }
            finally { zamanlayici.Dispose(); }
            if (hata != null) throw new Exception("Modal pencerede hata", hata);
            Assert.True(calisti, typeof(T).Name + " açılmadı");
        }

        public object Deger(string sql, params object[] adDeger)
        {
            using (var baglanti = new SqlConnection(_baglantiCumlesi))
            {
                baglanti.Open();
                var komut = new SqlCommand(sql, baglanti);
                for (int i = 0; i < adDeger.Length; i += 2)
                    komut.Parameters.AddWithValue((string)adDeger[i], adDeger[i + 1]);
                return komut.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                if (form.GetType().Namespace == "MyAdmin.Forms" || form.Text == "Yazdırma Tasarımı")
                    form.Dispose();
            SqlHelper.DinamikConn?.Close();
            global::BraleVio.Classes.SqlHelper.DinamikConn?.Close();
            XtraMessageBox.Responder = null;
        }
    }
}

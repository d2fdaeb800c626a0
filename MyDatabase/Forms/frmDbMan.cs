using System;
using System.Reflection;
using System.Windows.Forms;
using MyDatabase.Helpers;
using MyDatabase.Models;

namespace MyDatabase.Forms
{
    /// <summary>
    /// Programların açılışında gösterilen veritabanı bağlantı penceresi. Programın klasöründeki Database.ini
    /// [SQLCONN] bölümünü doldurur; bağlantı açılırsa ayarları kaydeder ve OK döner. İptal: Cancel.
    /// </summary>
    public partial class frmDbMan : Form
    {
        public frmDbMan()
        {
            InitializeComponent();
        }

        private void frmDbMan_Load(object sender, EventArgs e)
        {
            try
            {
                BaglantiAyarlari ayarlar = BaglantiAyarlari.Oku(mydb.IniDosyaYolu);

                txtServer.Text = ayarlar.Server;
                txtDatabase.Text = ayarlar.Database;
                chkNTAuth.Checked = ayarlar.NTAuth;
                txtKullaniciAdi.Text = ayarlar.DBUserName;
                txtSifre.Text = ayarlar.DBPassword;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Database.ini okunamadı. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            KimlikAlanlariniAyarla();
        }

        private void chkNTAuth_CheckedChanged(object sender, EventArgs e)
        {
            KimlikAlanlariniAyarla();
        }

        /// <summary>
        /// Windows kimlik doğrulamasında kullanıcı adı ve şifre kullanılmaz.
        /// </summary>
        private void KimlikAlanlariniAyarla()
        {
            txtKullaniciAdi.Enabled = !chkNTAuth.Checked;
            txtSifre.Enabled = !chkNTAuth.Checked;
        }

        private void btnBaglan_Click(object sender, EventArgs e)
        {
            try
            {
                BaglantiAyarlari ayarlar = new BaglantiAyarlari();
                ayarlar.Server = txtServer.Text.Trim();
                ayarlar.Database = txtDatabase.Text.Trim();
                ayarlar.NTAuth = chkNTAuth.Checked;
                ayarlar.DBUserName = txtKullaniciAdi.Text.Trim();
                ayarlar.DBPassword = txtSifre.Text;

                // Çağıranlar boş sunucu ya da veritabanı adıyla bağlantı cümlesi kurmaz.
                if (ayarlar.Server == "" || ayarlar.Database == "")
                {
                    MessageBox.Show("Sunucu ve veritabanı adı boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string hataMesaji;
                bool basarili;

                Cursor = Cursors.WaitCursor;
                try
                {
                    basarili = BaglantiHelper.BaglantiTestEt(ayarlar.BaglantiCumlesi(ProgramAdi()), out hataMesaji);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }

                if (!basarili)
                {
                    MessageBox.Show("Veritabanı bağlantısı kurulamadı. " + hataMesaji, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ayarlar.Kaydet(mydb.IniDosyaYolu);

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bağlantı ayarları kaydedilemedi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private static string ProgramAdi()
        {
            Assembly giris = Assembly.GetEntryAssembly();
            return giris != null ? giris.GetName().Name : "MyDatabase";
        }
    }
}

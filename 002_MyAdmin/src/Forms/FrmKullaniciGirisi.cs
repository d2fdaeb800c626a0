using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MyAdmin.Classes;

namespace MyAdmin.Forms
{
    /// <summary>
    /// Administrator login. Program.Main shows it when CARI_PERSONELLER holds an administrator;
    /// a code and password that match an administrator's BCrypt hash open FrmAnaForm.
    /// </summary>
    public partial class FrmKullaniciGirisi : XtraForm
    {
        public FrmKullaniciGirisi()
        {
            InitializeComponent();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = @"SELECT CariPersonelSifresi 
                                 FROM CARI_PERSONELLER 
                                 WHERE CariPersonelKodu=@CariPersonelKodu AND IsAdmin=1";
                var sqlCommand = new SqlCommand(sql, SqlHelper.DinamikConn);
                sqlCommand.Parameters.AddWithValue("@CariPersonelKodu", txtKullaniciAdi.Text);
                var sifre = sqlCommand.ExecuteScalar() as string;

                // The stored value is the BCrypt hash written by FrmPersonelTanimlama.
                if (!string.IsNullOrEmpty(sifre) && BCrypt.Verify(txtSifre.Text, sifre))
                {
                    Hide();
                    var anaForm = new FrmAnaForm();
                    anaForm.Show();
                }
                else
                {
                    XtraMessageBox.Show("Kullanıcı adı veya şifre hatalı!", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSifre.Text = "";
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Kullanıcı Girişi", ex.Message);
                XtraMessageBox.Show("Kullanıcı girişi yapılamadı! " + ex.Message, "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

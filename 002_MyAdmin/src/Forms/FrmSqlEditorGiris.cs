using DevExpress.XtraEditors;
using MyAdmin.Classes;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    /// <summary>
    /// The gate in front of the SQL editor, which runs any statement on the POS database: only an
    /// administrator of CARI_PERSONELLER (code and BCrypt password, as at the MyAdmin login) opens
    /// FrmSqlEditor.
    /// </summary>
    public partial class FrmSqlEditorGiris : XtraForm
    {
        public FrmSqlEditorGiris()
        {
            InitializeComponent();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (!vpGirisSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                var cmd = new SqlCommand("SELECT CariPersonelSifresi FROM CARI_PERSONELLER WHERE CariPersonelKodu=@CariPersonelKodu AND IsAdmin=1", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CariPersonelKodu", txtKullaniciAdi.Text);
                var sifre = cmd.ExecuteScalar() as string;
                if (string.IsNullOrEmpty(sifre) || !BCrypt.Verify(txtSifre.Text, sifre))
                {
                    XtraMessageBox.Show("Kullanıcı adı veya şifre hatalı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSifre.Text = "";
                    return;
                }
                // The editor opens in the same main window; the gate closes.
                var frm = new FrmSqlEditor { MdiParent = MdiParent, WindowState = FormWindowState.Maximized };
                frm.Show();
                Close();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SQL Editör girişi", ex.Message);
                XtraMessageBox.Show("Giriş yapılamadı! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio.Forms
{
    /// <summary>
    /// Staff login, shown at start when staff selection is on. The chosen staff member's password
    /// is checked against the BCrypt hash in CARI_PERSONELLER; on success the staff fields of
    /// Ayarlar are set (they are written into every document as PlasiyerKodu) and the form
    /// closes with OK.
    /// </summary>
    public partial class FrmGiris : Form
    {
        public FrmGiris()
        {
            InitializeComponent();
        }

        private void FrmGiris_Load(object sender, EventArgs e)
        {
            DataTable dt = SqlHelper.PlasiyerleriAl();
            if (dt == null)
                return;
            cmbPersonel.DisplayMember = "PlasiyerAdiSoyadi";
            cmbPersonel.ValueMember = "PlasiyerKodu";
            cmbPersonel.DataSource = dt;
        }

        /// <summary>
        /// Checks the password of one staff member. Returns false for an unknown code, a wrong
        /// password or a stored value that is not a BCrypt hash; the staff fields change only on
        /// success.
        /// </summary>
        internal static bool PersonelDogrula(string personelKodu, string sifre)
        {
            SqlCommand cmd = new SqlCommand { Connection = SqlHelper.DinamikConn };
            cmd.Parameters.AddWithValue("@CariPersonelKodu", personelKodu);
            cmd.CommandText = @"SELECT CariPersonelKodu,CariPersonelAdi,CariPersonelSoyadi,
                                    CariPersonelTipi,CariPersonelSifresi,ISNULL(IsAdmin,0) IsAdmin 
                             FROM CARI_PERSONELLER 
                             WHERE CariPersonelKodu=@CariPersonelKodu";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count == 0)
                return false;

            DataRow row = dt.Rows[0];
            string hash = row["CariPersonelSifresi"].ToString();
            bool dogru;
            try
            {
                dogru = BCrypt.Net.BCrypt.Verify(sifre, hash);
            }
            catch (BCrypt.Net.SaltParseException)
            {
                dogru = false;
            }
            if (!dogru)
                return false;

            Ayarlar.PersonelKodu = row["CariPersonelKodu"].ToString();
            Ayarlar.PersonelAdi = row["CariPersonelAdi"].ToString();
            Ayarlar.PersonelSoyadi = row["CariPersonelSoyadi"].ToString();
            Ayarlar.PersonelTipi = Convert.ToByte(row["CariPersonelTipi"]);
            Ayarlar.IsAdmin = Convert.ToBoolean(row["IsAdmin"]);
            return true;
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbPersonel.SelectedValue == null)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Personel Seçiniz", "Lütfen giriş yapacak personeli seçiniz.", SesDosyaYollari.KayitBulunamadi);
                    return;
                }
                if (PersonelDogrula(cmbPersonel.SelectedValue.ToString(), txtSifre.Text))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Yanlış Şifre", "Yanlış şifre girdiniz.", SesDosyaYollari.KayitBulunamadi);
                    txtSifre.Clear();
                    txtSifre.Focus();
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Giriş yapılırken bir hata meydana geldi.\nHata: " + ex.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("FrmGiris", "btnGiris_Click()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void btnKlavye_Click(object sender, EventArgs e)
        {
            FrmSanalKlavye frm = new FrmSanalKlavye("LÜTFEN ŞİFRENİZİ GİRİNİZ", "GİRİŞ", string.Empty, true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtSifre.Text = frm.Deger;
                btnGiris_Click(sender, e);
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

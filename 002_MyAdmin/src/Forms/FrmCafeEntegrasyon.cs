using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmCafeEntegrasyon : XtraForm
    {
        /// <summary>
        /// CafeEntegrasyonId of the order channel picked from the list; 0 while a new one is being
        /// entered. A delivery bill of the till keeps this id (CAFE_ADISYON.Fk_CafeEntegrasyonId).
        /// </summary>
        private int _cafeEntegrasyonId;

        public FrmCafeEntegrasyon()
        {
            InitializeComponent();
            Listele();
        }

        private void Listele()
        {
            try
            {
                string sql = "SELECT CafeEntegrasyonId,Kanal,Aciklama,Passive FROM CAFE_ENTEGRASYONLAR ORDER BY Kanal";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gcEntegrasyonlar.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The parameters shared by insert and update. Kanal is one of the till's channel names
        /// (AdisyonKanalTuru); Passive is stored as the int 1/0.
        /// </summary>
        private void ParametreleriEkle(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@Kanal", cmbKanal.Text);
            cmd.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
            cmd.Parameters.AddWithValue("@Passive", chkPassive.Checked ? 1 : 0);
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!vpEntegrasyonSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand(@"INSERT INTO CAFE_ENTEGRASYONLAR(Kanal,Aciklama,Passive) 
                                                  VALUES(@Kanal,@Aciklama,@Passive)", SqlHelper.DinamikConn);
                ParametreleriEkle(cmd);
                cmd.ExecuteNonQuery();
                XtraMessageBox.Show("Veriler Veritabanına Eklendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Temizle();
                Listele();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri ekleme", ex.Message);
                XtraMessageBox.Show("Veriler veritabanına eklenemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (!vpEntegrasyonSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand(@"UPDATE CAFE_ENTEGRASYONLAR SET Kanal=@Kanal,Aciklama=@Aciklama,Passive=@Passive 
                                                  WHERE CafeEntegrasyonId=@CafeEntegrasyonId", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CafeEntegrasyonId", _cafeEntegrasyonId);
                ParametreleriEkle(cmd);
                cmd.ExecuteNonQuery();
                XtraMessageBox.Show("Veriler veritabanında güncellendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Temizle();
                Listele();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri güncelleme", ex.Message);
                XtraMessageBox.Show("Veriler veritabanında güncellenemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Verileri silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM CAFE_ENTEGRASYONLAR WHERE CafeEntegrasyonId=@CafeEntegrasyonId", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CafeEntegrasyonId", _cafeEntegrasyonId);
                cmd.ExecuteNonQuery();
                XtraMessageBox.Show("Veriler veritabanından silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Temizle();
                Listele();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri silme", ex.Message);
                XtraMessageBox.Show("Veriler veritabanından silinemedi. " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnFormuTemizle_Click(object sender, EventArgs e)
        {
            Temizle();
        }

        private void Temizle()
        {
            _cafeEntegrasyonId = 0;
            cmbKanal.EditValue = null;
            txtAciklama.EditValue = null;
            chkPassive.Checked = false;
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        private void gvEntegrasyonlar_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                e.Menu.Items.Remove(e.Menu.Items[i]);
            gvEntegrasyonlar.FocusedRowHandle = e.HitInfo.RowHandle;
            mnIslemler.Show(gcEntegrasyonlar, e.Point);
        }

        private void mnSec_Click(object sender, EventArgs e)
        {
            DataRow satir = gvEntegrasyonlar.GetDataRow(gvEntegrasyonlar.FocusedRowHandle);
            if (satir == null) return;
            _cafeEntegrasyonId = Convert.ToInt32(satir["CafeEntegrasyonId"]);
            cmbKanal.EditValue = satir["Kanal"].ToString();
            txtAciklama.Text = satir["Aciklama"].ToString();
            chkPassive.Checked = Convert.ToInt32(satir["Passive"]) == 1;
            btnEkle.Visible = false;
            btnGuncelle.Visible = true;
            btnSil.Visible = true;
            btnGuncelle.Location = btnEkle.Location;
        }
    }
}

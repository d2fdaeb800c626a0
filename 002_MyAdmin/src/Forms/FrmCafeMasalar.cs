using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmCafeMasalar : XtraForm
    {
        /// <summary>
        /// CafeMasaId of the table picked from the list; 0 while a new one is being entered.
        /// </summary>
        private int _cafeMasaId;

        public FrmCafeMasalar()
        {
            InitializeComponent();
            BolumleriAl();
            Listele();
        }

        private void BolumleriAl()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT CafeBolumId,Bolum FROM CAFE_BOLUMLER ORDER BY Bolum", SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                lkpBolum.Properties.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Bölümler getirilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Listele()
        {
            try
            {
                // The till lists a section's tables whose Passive is 0 (SqlCafeHelper.CafeMasalar);
                // here every table is listed so a passive one can be opened again.
                string sql = @"SELECT CafeMasaId,Masa,Fk_CafeBolumId,Bolum,Kapasite,Passive 
                               FROM CAFE_MASALAR LEFT JOIN CAFE_BOLUMLER ON Fk_CafeBolumId=CafeBolumId 
                               ORDER BY Bolum,Masa";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gcMasalar.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The parameters shared by insert and update. An empty capacity is stored as 0; the
        /// table's Passive is the int the till compares with 0.
        /// </summary>
        private void ParametreleriEkle(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@Masa", txtMasa.Text);
            cmd.Parameters.AddWithValue("@Fk_CafeBolumId", Convert.ToInt32(lkpBolum.EditValue));
            cmd.Parameters.AddWithValue("@Kapasite", string.IsNullOrWhiteSpace(txtKapasite.Text) ? 0 : Convert.ToInt32(txtKapasite.Text));
            cmd.Parameters.AddWithValue("@Passive", chkPassive.Checked ? 1 : 0);
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!vpMasaSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand(@"INSERT INTO CAFE_MASALAR(Masa,Fk_CafeBolumId,Kapasite,Passive) 
                                                  VALUES(@Masa,@Fk_CafeBolumId,@Kapasite,@Passive)", SqlHelper.DinamikConn);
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
            if (!vpMasaSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand(@"UPDATE CAFE_MASALAR SET Masa=@Masa,Fk_CafeBolumId=@Fk_CafeBolumId,Kapasite=@Kapasite,Passive=@Passive 
                                                  WHERE CafeMasaId=@CafeMasaId", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CafeMasaId", _cafeMasaId);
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
                SqlCommand cmd = new SqlCommand("DELETE FROM CAFE_MASALAR WHERE CafeMasaId=@CafeMasaId", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CafeMasaId", _cafeMasaId);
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
            _cafeMasaId = 0;
            txtMasa.EditValue = null;
            lkpBolum.EditValue = null;
            txtKapasite.EditValue = null;
            chkPassive.Checked = false;
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        private void gvMasalar_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                e.Menu.Items.Remove(e.Menu.Items[i]);
            gvMasalar.FocusedRowHandle = e.HitInfo.RowHandle;
            mnIslemler.Show(gcMasalar, e.Point);
        }

        private void mnSec_Click(object sender, EventArgs e)
        {
            DataRow satir = gvMasalar.GetDataRow(gvMasalar.FocusedRowHandle);
            if (satir == null) return;
            _cafeMasaId = Convert.ToInt32(satir["CafeMasaId"]);
            txtMasa.Text = satir["Masa"].ToString();
            lkpBolum.EditValue = satir["Fk_CafeBolumId"];
            txtKapasite.Text = satir["Kapasite"].ToString();
            chkPassive.Checked = Convert.ToInt32(satir["Passive"]) == 1;
            btnEkle.Visible = false;
            btnGuncelle.Visible = true;
            btnSil.Visible = true;
            btnGuncelle.Location = btnEkle.Location;
        }
    }
}

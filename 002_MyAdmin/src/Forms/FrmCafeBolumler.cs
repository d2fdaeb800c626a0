using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmCafeBolumler : XtraForm
    {
        /// <summary>
        /// CafeBolumId of the section picked from the list; 0 while a new one is being entered.
        /// The till shows its tables section by section (CAFE_MASALAR.Fk_CafeBolumId).
        /// </summary>
        private int _cafeBolumId;

        public FrmCafeBolumler()
        {
            InitializeComponent();
            Listele();
        }

        private void Listele()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT CafeBolumId,Bolum FROM CAFE_BOLUMLER ORDER BY Bolum", SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gcBolumler.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!vpBolumSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO CAFE_BOLUMLER(Bolum) VALUES(@Bolum)", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@Bolum", txtBolum.Text);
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
            if (!vpBolumSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand("UPDATE CAFE_BOLUMLER SET Bolum=@Bolum WHERE CafeBolumId=@CafeBolumId", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CafeBolumId", _cafeBolumId);
                cmd.Parameters.AddWithValue("@Bolum", txtBolum.Text);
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
                // A section that still has tables stays, so no table is left without a section.
                SqlCommand kontrol = new SqlCommand("SELECT COUNT(1) FROM CAFE_MASALAR WHERE Fk_CafeBolumId=@CafeBolumId", SqlHelper.DinamikConn);
                kontrol.Parameters.AddWithValue("@CafeBolumId", _cafeBolumId);
                if (Convert.ToInt32(kontrol.ExecuteScalar()) > 0)
                {
                    XtraMessageBox.Show("Bu bölümde masalar var, silinemez!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SqlCommand cmd = new SqlCommand("DELETE FROM CAFE_BOLUMLER WHERE CafeBolumId=@CafeBolumId", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CafeBolumId", _cafeBolumId);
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
            _cafeBolumId = 0;
            txtBolum.EditValue = null;
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        private void gvBolumler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                e.Menu.Items.Remove(e.Menu.Items[i]);
            gvBolumler.FocusedRowHandle = e.HitInfo.RowHandle;
            mnIslemler.Show(gcBolumler, e.Point);
        }

        private void mnSec_Click(object sender, EventArgs e)
        {
            DataRow satir = gvBolumler.GetDataRow(gvBolumler.FocusedRowHandle);
            if (satir == null) return;
            _cafeBolumId = Convert.ToInt32(satir["CafeBolumId"]);
            txtBolum.Text = satir["Bolum"].ToString();
            btnEkle.Visible = false;
            btnGuncelle.Visible = true;
            btnSil.Visible = true;
            btnGuncelle.Location = btnEkle.Location;
        }
    }
}

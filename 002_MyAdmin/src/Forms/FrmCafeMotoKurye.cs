using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmCafeMotoKurye : XtraForm
    {
        /// <summary>
        /// CafeKuryeId of the courier picked from the list; 0 while a new one is being entered. The
        /// till assigns delivery bills to these couriers (CAFE_ADISYON.Fk_CafeKuryeId).
        /// </summary>
        private int _cafeKuryeId;

        public FrmCafeMotoKurye()
        {
            InitializeComponent();
            Listele();
        }

        private void Listele()
        {
            try
            {
                string sql = "SELECT CafeKuryeId,IsimSoyad,TCKN,Tel,Tel2,Plaka,Passive FROM CAFE_KURYELER ORDER BY IsimSoyad";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gcKuryeler.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The parameters shared by insert and update. Passive is stored as the int 1/0 that the
        /// till reads (SqlCafeHelper.getCafeAdisyonKurye).
        /// </summary>
        private void ParametreleriEkle(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@IsimSoyad", txtIsimSoyad.Text);
            cmd.Parameters.AddWithValue("@TCKN", txtTCKN.Text);
            cmd.Parameters.AddWithValue("@Tel", txtTel.Text);
            cmd.Parameters.AddWithValue("@Tel2", txtTel2.Text);
            cmd.Parameters.AddWithValue("@Plaka", txtPlaka.Text);
            cmd.Parameters.AddWithValue("@Passive", chkPassive.Checked ? 1 : 0);
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!vpKuryeSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand(@"INSERT INTO CAFE_KURYELER(IsimSoyad,TCKN,Tel,Tel2,Plaka,Passive) 
                                                  VALUES(@IsimSoyad,@TCKN,@Tel,@Tel2,@Plaka,@Passive)", SqlHelper.DinamikConn);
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
            if (!vpKuryeSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand(@"UPDATE CAFE_KURYELER SET IsimSoyad=@IsimSoyad,TCKN=@TCKN,Tel=@Tel,Tel2=@Tel2,Plaka=@Plaka,Passive=@Passive 
                                                  WHERE CafeKuryeId=@CafeKuryeId", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CafeKuryeId", _cafeKuryeId);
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
                SqlCommand cmd = new SqlCommand("DELETE FROM CAFE_KURYELER WHERE CafeKuryeId=@CafeKuryeId", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CafeKuryeId", _cafeKuryeId);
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
            _cafeKuryeId = 0;
            txtIsimSoyad.EditValue = null;
            txtTCKN.EditValue = null;
            txtTel.EditValue = null;
            txtTel2.EditValue = null;
            txtPlaka.EditValue = null;
            chkPassive.Checked = false;
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        private void gvKuryeler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                e.Menu.Items.Remove(e.Menu.Items[i]);
            gvKuryeler.FocusedRowHandle = e.HitInfo.RowHandle;
            mnIslemler.Show(gcKuryeler, e.Point);
        }

        private void mnSec_Click(object sender, EventArgs e)
        {
            DataRow satir = gvKuryeler.GetDataRow(gvKuryeler.FocusedRowHandle);
            if (satir == null) return;
            _cafeKuryeId = Convert.ToInt32(satir["CafeKuryeId"]);
            txtIsimSoyad.Text = satir["IsimSoyad"].ToString();
            txtTCKN.Text = satir["TCKN"].ToString();
            txtTel.Text = satir["Tel"].ToString();
            txtTel2.Text = satir["Tel2"].ToString();
            txtPlaka.Text = satir["Plaka"].ToString();
            chkPassive.Checked = Convert.ToInt32(satir["Passive"]) == 1;
            btnEkle.Visible = false;
            btnGuncelle.Visible = true;
            btnSil.Visible = true;
            btnGuncelle.Location = btnEkle.Location;
        }
    }
}

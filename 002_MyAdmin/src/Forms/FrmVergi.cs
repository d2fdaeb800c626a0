using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmVergi : XtraForm
    {
        /// <summary>
        /// VergiID of the row picked from the list; 0 while a new tax is being entered. The stock
        /// cards keep this id (PerakendeVergi) and the till reads the percentage through it.
        /// </summary>
        private int _vergiID;

        public FrmVergi()
        {
            InitializeComponent();
            Listele();
        }

        private void Listele()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT VergiID,VergiIsmi,VergiYuzdesi FROM VERGILER ORDER BY VergiID", SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                gcVergiler.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!vpVergiSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // VERGILER ids are not identity: the next free number is used, as the till does
                // (SqlHelper.YeniVergiIDGetir). Documents carry the totals of taxes 1..10 only.
                SqlCommand idcmd = new SqlCommand("SELECT ISNULL(MAX(VergiID),0)+1 FROM VERGILER", SqlHelper.DinamikConn);
                int yeniID = Convert.ToInt32(idcmd.ExecuteScalar());
                if (yeniID > 10)
                {
                    XtraMessageBox.Show("En fazla 10 vergi tanımlanabilir!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var sql = "INSERT INTO VERGILER(VergiID,VergiIsmi,VergiYuzdesi) VALUES(@VergiID,@VergiIsmi,@VergiYuzdesi)";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@VergiID", yeniID);
                cmd.Parameters.AddWithValue("@VergiIsmi", txtVergiIsmi.Text);
                cmd.Parameters.AddWithValue("@VergiYuzdesi", Convert.ToByte(txtVergiYuzdesi.Text));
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
            if (!vpVergiSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                var sql = "UPDATE VERGILER SET VergiIsmi=@VergiIsmi,VergiYuzdesi=@VergiYuzdesi WHERE VergiID=@VergiID";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@VergiID", _vergiID);
                cmd.Parameters.AddWithValue("@VergiIsmi", txtVergiIsmi.Text);
                cmd.Parameters.AddWithValue("@VergiYuzdesi", Convert.ToByte(txtVergiYuzdesi.Text));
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
                // A tax still on a stock card stays: the till looks the card's tax up by this id.
                SqlCommand kontrol = new SqlCommand("SELECT COUNT(1) FROM STOK_KARTLARI WHERE PerakendeVergi=@VergiID OR ToptanVergi=@VergiID", SqlHelper.DinamikConn);
                kontrol.Parameters.AddWithValue("@VergiID", _vergiID);
                if (Convert.ToInt32(kontrol.ExecuteScalar()) > 0)
                {
                    XtraMessageBox.Show("Bu vergi stok kartlarında kullanılıyor, silinemez!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SqlCommand cmd = new SqlCommand("DELETE FROM VERGILER WHERE VergiID=@VergiID", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@VergiID", _vergiID);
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

        /// <summary>
        /// Empties the fields and goes back to entering a new tax.
        /// </summary>
        private void Temizle()
        {
            _vergiID = 0;
            txtVergiIsmi.EditValue = null;
            txtVergiYuzdesi.EditValue = null;
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        private void gvVergiler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The grid's own menu items are replaced by the form's menu, on the row under the cursor.
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                e.Menu.Items.Remove(e.Menu.Items[i]);
            gvVergiler.FocusedRowHandle = e.HitInfo.RowHandle;
            mnIslemler.Show(gcVergiler, e.Point);
        }

        private void mnSec_Click(object sender, EventArgs e)
        {
            DataRow satir = gvVergiler.GetDataRow(gvVergiler.FocusedRowHandle);
            if (satir == null) return;
            _vergiID = Convert.ToInt32(satir["VergiID"]);
            txtVergiIsmi.Text = satir["VergiIsmi"].ToString();
            txtVergiYuzdesi.Text = satir["VergiYuzdesi"].ToString();
            btnEkle.Visible = false;
            btnGuncelle.Visible = true;
            btnSil.Visible = true;
            // Ekle is hidden while a row is loaded, so Güncelle takes its place.
            btnGuncelle.Location = btnEkle.Location;
        }
    }
}

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmSatisFiyati : XtraForm
    {
        /// <summary>
        /// _satisFiyatID is the loaded price row (0 while a new price is entered); _stokID is the
        /// stock the price belongs to (0 until a stock is chosen).
        /// </summary>
        private int _satisFiyatID;
        private int _stokID;

        /// <summary>
        /// From the ribbon: the stock is chosen on the form.
        /// </summary>
        public FrmSatisFiyati()
        {
            InitializeComponent();
            DovizCinsleriniAl();
        }

        /// <summary>
        /// From a stock's price list (FrmSatisFiyatlari): mod 0 opens the price row whose
        /// SatisFiyatID is id, mod 1 a new price for the stock whose StokID is id.
        /// </summary>
        public FrmSatisFiyati(int id, int mod) : this()
        {
            if (mod == 0)
            {
                _satisFiyatID = id;
                SatisFiyatiGetir();
            }
            else
            {
                _stokID = id;
                StokGetir("SELECT StokID,StokKodu,StokIsmi FROM STOK_KARTLARI WHERE StokID=@Deger", id);
            }
        }

        private void DovizCinsleriniAl()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT DovizCinsID,DovizIsmi FROM DOVIZ_CINSLERI ORDER BY DovizCinsID", SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                lkpDovizCinsi.Properties.DataSource = dt;
                // A new price is in Turkish lira (0) unless another currency is chosen.
                lkpDovizCinsi.EditValue = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Döviz cinsleri getirilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the stock found by the query (by id or by code); nothing found leaves the form.
        /// </summary>
        private void StokGetir(string sql, object deger)
        {
            SqlDataReader dr = null;
            try
            {
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@Deger", deger);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    _stokID = Convert.ToInt32(dr["StokID"]);
                    txtStokKodu.Text = dr["StokKodu"].ToString();
                    txtStokIsmi.Text = dr["StokIsmi"].ToString();
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }

        private void SatisFiyatiGetir()
        {
            SqlDataReader dr = null;
            try
            {
                string sql = @"SELECT SatisFiyatID,StokID,StokKodu,StokIsmi,ListeSiraNo,SatisFiyati,DovizCinsi,IskontoYuzdesi 
                               FROM SATIS_FIYATLARI INNER JOIN STOK_KARTLARI ON Fk_StokID=StokID WHERE SatisFiyatID=@SatisFiyatID";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@SatisFiyatID", _satisFiyatID);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    _stokID = Convert.ToInt32(dr["StokID"]);
                    txtStokKodu.Text = dr["StokKodu"].ToString();
                    txtStokIsmi.Text = dr["StokIsmi"].ToString();
                    txtListeSiraNo.Text = dr["ListeSiraNo"].ToString();
                    txtSatisFiyati.Text = dr["SatisFiyati"].ToString();
                    lkpDovizCinsi.EditValue = Convert.ToInt32(dr["DovizCinsi"]);
                    txtIskontoYuzdesi.Text = dr["IskontoYuzdesi"].ToString();
                    btnEkle.Visible = false;
                    btnGuncelle.Visible = true;
                    btnSil.Visible = true;
                    btnGuncelle.Location = btnEkle.Location;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }

        private void txtStokKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmStokSecimleri frm = new FrmStokSecimleri(0, txtStokKodu.Text);
            frm.ShowDialog();
            if (frm.StokId > 0)
                StokGetir("SELECT StokID,StokKodu,StokIsmi FROM STOK_KARTLARI WHERE StokID=@Deger", frm.StokId);
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                StokGetir("SELECT StokID,StokKodu,StokIsmi FROM STOK_KARTLARI WHERE StokKodu=@Deger", txtStokKodu.Text);
        }

        /// <summary>
        /// Lists the chosen stock's prices (FrmSatisFiyatiSecim); the picked one is loaded for
        /// editing.
        /// </summary>
        private void txtListeSiraNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_stokID <= 0)
            {
                XtraMessageBox.Show("Önce stok seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmSatisFiyatiSecim frm = new FrmSatisFiyatiSecim(_stokID);
            frm.ShowDialog();
            if (frm.SatisFiyatId > 0)
            {
                _satisFiyatID = frm.SatisFiyatId;
                SatisFiyatiGetir();
            }
        }

        /// <summary>
        /// The values shared by insert and update; an empty discount is 0.
        /// </summary>
        private void ParametreleriEkle(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@Fk_StokID", _stokID);
            cmd.Parameters.AddWithValue("@ListeSiraNo", Convert.ToInt32(txtListeSiraNo.Text));
            cmd.Parameters.AddWithValue("@SatisFiyati", Convert.ToDouble(txtSatisFiyati.Text));
            cmd.Parameters.AddWithValue("@DovizCinsi", Convert.ToInt32(lkpDovizCinsi.EditValue));
            cmd.Parameters.AddWithValue("@IskontoYuzdesi", string.IsNullOrWhiteSpace(txtIskontoYuzdesi.Text) ? 0 : Convert.ToDouble(txtIskontoYuzdesi.Text));
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!vpSatisFiyatiSorgulama.Validate() || _stokID <= 0)
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                var sql = @"INSERT INTO SATIS_FIYATLARI(Fk_StokID,ListeSiraNo,SatisFiyati,DovizCinsi,IskontoYuzdesi,SonGuncellemeTarihi) 
                            VALUES(@Fk_StokID,@ListeSiraNo,@SatisFiyati,@DovizCinsi,@IskontoYuzdesi,GETDATE())";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                ParametreleriEkle(cmd);
                cmd.ExecuteNonQuery();
                XtraMessageBox.Show("Veriler Veritabanına Eklendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Temizle();
            }
            catch (SqlException ex) when (ex.Number == 2601)
            {
                // One price per stock and list: the unique index refuses a second one.
                CommonHelper.WriteLog("Veri ekleme", ex.Message);
                XtraMessageBox.Show("Bu stok için bu listede fiyat zaten mevcut!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri ekleme", ex.Message);
                XtraMessageBox.Show("Veriler veritabanına eklenemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (!vpSatisFiyatiSorgulama.Validate() || _stokID <= 0)
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                var sql = @"UPDATE SATIS_FIYATLARI SET Fk_StokID=@Fk_StokID,ListeSiraNo=@ListeSiraNo,SatisFiyati=@SatisFiyati,DovizCinsi=@DovizCinsi,
                                   IskontoYuzdesi=@IskontoYuzdesi,SonGuncellemeTarihi=GETDATE() 
                            WHERE SatisFiyatID=@SatisFiyatID";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@SatisFiyatID", _satisFiyatID);
                ParametreleriEkle(cmd);
                cmd.ExecuteNonQuery();
                XtraMessageBox.Show("Veriler veritabanında güncellendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Temizle();
            }
            catch (SqlException ex) when (ex.Number == 2601)
            {
                CommonHelper.WriteLog("Veri değişimi", ex.Message);
                XtraMessageBox.Show($"Değişim yapılan veri zaten mevcut! {ex.Message}", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                SqlCommand cmd = new SqlCommand("DELETE FROM SATIS_FIYATLARI WHERE SatisFiyatID=@SatisFiyatID", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@SatisFiyatID", _satisFiyatID);
                cmd.ExecuteNonQuery();
                XtraMessageBox.Show("Veriler veritabanından silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Temizle();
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
        /// Back to a new price; the chosen stock stays so another list can be priced at once.
        /// </summary>
        private void Temizle()
        {
            _satisFiyatID = 0;
            txtListeSiraNo.EditValue = null;
            txtSatisFiyati.EditValue = null;
            txtIskontoYuzdesi.EditValue = null;
            lkpDovizCinsi.EditValue = 0;
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }
    }
}

using DevExpress.XtraEditors;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmCariTanimi : XtraForm
    {
        /// <summary>
        /// CariID of the loaded customer card, 0 when none is loaded. sonCariKodu is the code last
        /// loaded, so Enter and then leaving the box do not load the same card twice.
        /// </summary>
        private int _cariID;
        private string sonCariKodu;

        public FrmCariTanimi()
        {
            InitializeComponent();
            DovizCinsleriniAl();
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
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Döviz cinsleri getirilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads the card whose code is typed. An unknown code leaves the form for a new card.
        /// </summary>
        private void CariGetir()
        {
            if (string.IsNullOrWhiteSpace(txtCariKodu.Text) || txtCariKodu.Text == sonCariKodu)
                return;
            SqlDataReader dr = null;
            try
            {
                string sql = @"SELECT CariID,CariKodu,Unvan1,Unvan2,CepTelefonu,CariEmail,VergiDairesi,VergiNo,FaturaAdresi,SevkAdresi,
                                      SatisFiyatListeSiraNo,IskontoYuzdesi,VadeGunSayisi,Fk_DovizCinsID,CariPerakende 
                               FROM CARI_KARTLARI WHERE CariKodu=@CariKodu";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CariKodu", txtCariKodu.Text);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    _cariID = Convert.ToInt32(dr["CariID"]);
                    sonCariKodu = dr["CariKodu"].ToString();
                    txtUnvan1.Text = dr["Unvan1"].ToString();
                    txtUnvan2.Text = dr["Unvan2"].ToString();
                    txtCepTelefonu.Text = dr["CepTelefonu"].ToString();
                    txtCariEmail.Text = dr["CariEmail"].ToString();
                    txtVergiDairesi.Text = dr["VergiDairesi"].ToString();
                    txtVergiNo.Text = dr["VergiNo"].ToString();
                    txtFaturaAdresi.Text = dr["FaturaAdresi"].ToString();
                    txtSevkAdresi.Text = dr["SevkAdresi"].ToString();
                    txtSatisFiyatListeSiraNo.Text = dr["SatisFiyatListeSiraNo"].ToString();
                    txtIskontoYuzdesi.Text = dr["IskontoYuzdesi"].ToString();
                    txtVadeGunSayisi.Text = dr["VadeGunSayisi"].ToString();
                    lkpDovizCinsi.EditValue = dr["Fk_DovizCinsID"] == DBNull.Value ? (object)null : Convert.ToInt32(dr["Fk_DovizCinsID"]);
                    chkCariPerakende.Checked = dr["CariPerakende"] != DBNull.Value && Convert.ToBoolean(dr["CariPerakende"]);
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
                // Every command shares DinamikConn, so the reader is closed before the next one.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }

        /// <summary>
        /// The values shared by insert and update. Empty numbers take the till's defaults: price
        /// list 1, no discount, no due days, Turkish lira (DovizCinsID 0).
        /// </summary>
        private void ParametreleriEkle(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@CariKodu", txtCariKodu.Text);
            cmd.Parameters.AddWithValue("@Unvan1", txtUnvan1.Text);
            cmd.Parameters.AddWithValue("@Unvan2", txtUnvan2.Text);
            cmd.Parameters.AddWithValue("@CepTelefonu", txtCepTelefonu.Text);
            cmd.Parameters.AddWithValue("@CariEmail", txtCariEmail.Text);
            cmd.Parameters.AddWithValue("@VergiDairesi", txtVergiDairesi.Text);
            cmd.Parameters.AddWithValue("@VergiNo", txtVergiNo.Text);
            cmd.Parameters.AddWithValue("@FaturaAdresi", txtFaturaAdresi.Text);
            cmd.Parameters.AddWithValue("@SevkAdresi", txtSevkAdresi.Text);
            cmd.Parameters.AddWithValue("@SatisFiyatListeSiraNo", string.IsNullOrWhiteSpace(txtSatisFiyatListeSiraNo.Text) ? 1 : Convert.ToInt32(txtSatisFiyatListeSiraNo.Text));
            cmd.Parameters.AddWithValue("@IskontoYuzdesi", string.IsNullOrWhiteSpace(txtIskontoYuzdesi.Text) ? 0 : Convert.ToDouble(txtIskontoYuzdesi.Text));
            cmd.Parameters.AddWithValue("@VadeGunSayisi", string.IsNullOrWhiteSpace(txtVadeGunSayisi.Text) ? 0 : Convert.ToInt32(txtVadeGunSayisi.Text));
            cmd.Parameters.AddWithValue("@Fk_DovizCinsID", lkpDovizCinsi.EditValue == null ? 0 : Convert.ToInt32(lkpDovizCinsi.EditValue));
            cmd.Parameters.AddWithValue("@CariPerakende", chkCariPerakende.Checked);
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!vpCariSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Synced 0 marks the card for the synchroniser to send to Mikro, as the till does
                // for the customers it opens (SqlHelper.CariKartiEkle).
                var sql = @"INSERT INTO CARI_KARTLARI(CariKodu,Unvan1,Unvan2,CepTelefonu,CariEmail,VergiDairesi,VergiNo,FaturaAdresi,SevkAdresi,
                                   SatisFiyatListeSiraNo,IskontoYuzdesi,VadeGunSayisi,Fk_DovizCinsID,CariPerakende,Synced,SonGuncellemeTarihi) 
                            VALUES(@CariKodu,@Unvan1,@Unvan2,@CepTelefonu,@CariEmail,@VergiDairesi,@VergiNo,@FaturaAdresi,@SevkAdresi,
                                   @SatisFiyatListeSiraNo,@IskontoYuzdesi,@VadeGunSayisi,@Fk_DovizCinsID,@CariPerakende,0,GETDATE())";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                ParametreleriEkle(cmd);
                cmd.ExecuteNonQuery();
                XtraMessageBox.Show("Veriler Veritabanına Eklendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Temizle();
            }
            catch (SqlException ex) when (ex.Number == 2601)
            {
                // The unique index on CariKodu refuses a code that is already used.
                CommonHelper.WriteLog("Veri ekleme", ex.Message);
                XtraMessageBox.Show("Girdiğiniz cari kodu zaten mevcut!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri ekleme", ex.Message);
                XtraMessageBox.Show("Veriler veritabanına eklenemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (!vpCariSorgulama.Validate())
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                var sql = @"UPDATE CARI_KARTLARI SET CariKodu=@CariKodu,Unvan1=@Unvan1,Unvan2=@Unvan2,CepTelefonu=@CepTelefonu,CariEmail=@CariEmail,
                                   VergiDairesi=@VergiDairesi,VergiNo=@VergiNo,FaturaAdresi=@FaturaAdresi,SevkAdresi=@SevkAdresi,
                                   SatisFiyatListeSiraNo=@SatisFiyatListeSiraNo,IskontoYuzdesi=@IskontoYuzdesi,VadeGunSayisi=@VadeGunSayisi,
                                   Fk_DovizCinsID=@Fk_DovizCinsID,CariPerakende=@CariPerakende,SonGuncellemeTarihi=GETDATE() 
                            WHERE CariID=@CariID";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CariID", _cariID);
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
                SqlCommand cmd = new SqlCommand("DELETE FROM CARI_KARTLARI WHERE CariID=@CariID", SqlHelper.DinamikConn);
                cmd.Parameters.AddWithValue("@CariID", _cariID);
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

        private void Temizle()
        {
            _cariID = 0;
            sonCariKodu = null;
            foreach (Control kutu in groupControl1.Controls)
                if (kutu is TextEdit)
                    ((TextEdit)kutu).EditValue = null;
            chkCariPerakende.Checked = false;
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                CariGetir();
        }

        private void txtCariKodu_Leave(object sender, EventArgs e)
        {
            CariGetir();
        }
    }
}

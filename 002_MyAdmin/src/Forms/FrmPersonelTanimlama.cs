/*
 * Adds, looks up, updates and deletes rows of CARI_PERSONELLER over SqlHelper.DinamikConn. A
 * record is loaded either by picking it in FrmPersonelSecimleri through an editor button (looked
 * up by ID) or by typing a code and leaving the box or pressing Enter (looked up by code).
 * CariPersonelGetir fills the controls, stores the row key in _cariPersonelID and the code in
 * sonPersonelKodu, and swaps Ekle for Güncelle and Sil; update and delete then act on that key.
 * Passwords are stored as BCrypt hashes, and a loaded record shows a placeholder instead of its
 * hash. Temizle returns the form to the empty insert state.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MyAdmin.Classes;

namespace MyAdmin.Forms
{
    public partial class FrmPersonelTanimlama : XtraForm
    {
        /// <summary>
        /// Key of the record shown on the form; 0 after Temizle, meaning nothing is loaded. Update
        /// and delete use it in their WHERE clause.
        /// </summary>
        int _cariPersonelID;
        /// <summary>
        /// Lookup mode for CariPersonelGetir: 0 filters by _cariPersonelID, 1 by the text of
        /// txtPersonelKodu. Each caller sets it just before calling.
        /// </summary>
        byte cariPersonelGetirmeYontemi;
        /// <summary>
        /// When true, saving a record with Yönetici checked hides this form and opens
        /// FrmKullaniciGirisi instead of clearing the form.
        /// </summary>
        readonly bool _girisEkraniAcilsinMi;
        /// <summary>
        /// Code of the record last loaded successfully, or null. It lets CariPersonelGetir skip a
        /// lookup of the same code and ask before a loaded record is replaced.
        /// </summary>
        string sonPersonelKodu;

        public FrmPersonelTanimlama(bool girisEkraniAcilsinMi)

        {
            InitializeComponent();
            _girisEkraniAcilsinMi = girisEkraniAcilsinMi;
        }

        /// <summary>
        /// Empties every input and forgets the loaded record, but leaves button visibility alone,
        /// so each caller that leaves update mode sets the buttons itself.
        /// </summary>
        private void Temizle()
        {
            sonPersonelKodu = null;
            chbSifreDegistir.Visible = false;
            chbYonetici.EditValue = null;
            txtPersonelKodu.EditValue = null;
            txtPersonelAdi.EditValue = null;
            txtPersonelSoyadi.EditValue = null;
            cmbPersonelTipi.EditValue = null;
            txtPersonelSifresi.EditValue = null;
            // A loaded record makes the password box read-only, so a new entry must be able to
            // type in it again.
            txtPersonelSifresi.ReadOnly = false;
            _cariPersonelID = 0;
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // The validation rules from the designer require a personel tipi choice and a
            // non-blank password; the insert runs only when both pass.
            if (vpPersonelDogrulama.Validate())
                try
                {
                    var sqlInsert = @"INSERT INTO CARI_PERSONELLER(CariPersonelKodu,CariPersonelAdi,CariPersonelSoyadi,
                                   CariPersonelTipi,CariPersonelSifresi,SonGuncellemeTarihi,IsAdmin)
                                   VALUES(@CariPersonelKodu,@CariPersonelAdi,@CariPersonelSoyadi,
                                   @CariPersonelTipi,@CariPersonelSifresi,GETDATE(),@IsAdmin)";
                    var sqlCommand = new SqlCommand(sqlInsert, SqlHelper.DinamikConn);
                    // A fresh salt at cost 12 is used for each save, so two users with the same
                    // password get different stored hashes, and the plain text is never sent to
                    // the database.
                    var sifre = BCrypt.HashPassword(txtPersonelSifresi.Text, BCrypt.GenerateSalt(12));
                    sqlCommand.Parameters.AddWithValue("@CariPersonelKodu", txtPersonelKodu.Text);
                    sqlCommand.Parameters.AddWithValue("@CariPersonelAdi", txtPersonelAdi.Text);
                    sqlCommand.Parameters.AddWithValue("@CariPersonelSoyadi", txtPersonelSoyadi.Text);
                    // The type is stored as the combo index (0 to 3, in item order), not as its
                    // text; CariPersonelGetir turns the stored number back into SelectedIndex.
                    sqlCommand.Parameters.AddWithValue("@CariPersonelTipi", cmbPersonelTipi.SelectedIndex);
                    sqlCommand.Parameters.AddWithValue("@CariPersonelSifresi", sifre);
                    sqlCommand.Parameters.AddWithValue("@IsAdmin", chbYonetici.Checked);
                    sqlCommand.ExecuteNonQuery();
                    XtraMessageBox.Show("Veriler veritabanına eklendi!", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Only an admin saved while the flag is set moves the user on to the login
                    // form; every other save clears the form for the next entry.
                    if (_girisEkraniAcilsinMi && chbYonetici.Checked)
                    {
                        Hide();
                        var kullaniciGirisi = new FrmKullaniciGirisi();
                        kullaniciGirisi.Show();
                    }
                    else
                    {
                        Temizle();
                    }
                }
                catch (Exception ex)
                {
                    // The form keeps its contents after a failure, so the user can correct the
                    // input and press Ekle again.
                    CommonHelper.WriteLog("Veriler Eklenemedi", ex.Message);
                    XtraMessageBox.Show("Veriler veritabanına eklenemedi! " + ex.Message, "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            else
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            var dialogResult = DialogResult.None;
            dialogResult = XtraMessageBox.Show("Verileri silmek istediğinize emin misiniz?", "Uyarı",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No) return;
            // The same blank checks as for a save run before deleting; for a loaded record the
            // password box holds the placeholder, so that rule passes.
            if (dialogResult == DialogResult.Yes)
                if (vpPersonelDogrulama.Validate())
                    try
                    {
                        // Deletes by the key of the loaded record, not by the code currently typed
                        // in the box.
                        var sqlDelete = @"DELETE FROM CARI_PERSONELLER WHERE CariPersonelID=@CariPersonelID";
                        var sqlCommand = new SqlCommand(sqlDelete, SqlHelper.DinamikConn);
                        sqlCommand.Parameters.AddWithValue("@CariPersonelID", _cariPersonelID);
                        sqlCommand.ExecuteNonQuery();
                        XtraMessageBox.Show("Veriler veritabanından silindi! ", "Uyarı",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Temizle();
                        // After a delete the form returns to insert mode: Ekle is shown again, and
                        // Güncelle and Sil are hidden.
                        btnEkle.Visible = true;
                        btnFormuTemizle.Visible = true;
                        btnGuncelle.Visible = false;
                        btnSil.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.WriteLog("Veri silme", ex.Message);
                        XtraMessageBox.Show("Veriler veritabanından silinemedi! " + ex.Message, "Uyarı",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                else
                    XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (vpPersonelDogrulama.Validate())
                try
                {
                    var sqlUpdate = string.Empty;
                    // The two statements differ only in whether CariPersonelSifresi is set, so
                    // leaving the checkbox off keeps the stored hash as it is.
                    if (chbSifreDegistir.Checked)
                        sqlUpdate = @"UPDATE CARI_PERSONELLER SET CariPersonelKodu=@CariPersonelKodu,
                                   CariPersonelAdi=@CariPersonelAdi, CariPersonelSoyadi=@CariPersonelSoyadi,
                                   CariPersonelTipi=@CariPersonelTipi, CariPersonelSifresi=@CariPersonelSifresi,
                                   SonGuncellemeTarihi=GETDATE(), IsAdmin=@IsAdmin WHERE CariPersonelID=@CariPersonelID";
                    else
                        sqlUpdate = @"UPDATE CARI_PERSONELLER SET CariPersonelKodu=@CariPersonelKodu,
                                   CariPersonelAdi=@CariPersonelAdi, CariPersonelSoyadi=@CariPersonelSoyadi,
                                   CariPersonelTipi=@CariPersonelTipi, 
                                   SonGuncellemeTarihi=GETDATE(), IsAdmin=@IsAdmin WHERE CariPersonelID=@CariPersonelID";
                    var sqlCommand = new SqlCommand(sqlUpdate, SqlHelper.DinamikConn);
                    // The hash parameter is added only with the statement that uses it, so the
                    // placeholder "********" is never hashed and saved as a password.
                    if (chbSifreDegistir.Checked)
                    {
                        var sifre = BCrypt.HashPassword(txtPersonelSifresi.Text, BCrypt.GenerateSalt(12));
                        sqlCommand.Parameters.AddWithValue("@CariPersonelSifresi", sifre);
                    }

                    sqlCommand.Parameters.AddWithValue("CariPersonelID", _cariPersonelID);
                    sqlCommand.Parameters.AddWithValue("@CariPersonelKodu", txtPersonelKodu.Text);
                    sqlCommand.Parameters.AddWithValue("@CariPersonelAdi", txtPersonelAdi.Text);
                    sqlCommand.Parameters.AddWithValue("@CariPersonelSoyadi", txtPersonelSoyadi.Text);
                    // An empty combo is sent as type 0, the first item's index.
                    if (cmbPersonelTipi.EditValue == null)
                        sqlCommand.Parameters.AddWithValue("@CariPersonelTipi", 0);
                    else
                        sqlCommand.Parameters.AddWithValue("@CariPersonelTipi", cmbPersonelTipi.SelectedIndex);
                    sqlCommand.Parameters.AddWithValue("@IsAdmin", chbYonetici.Checked);
                    sqlCommand.ExecuteNonQuery();
                    XtraMessageBox.Show("Veriler veritabanında güncellendi! ", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // As with Ekle, an admin saved under the flag leads to the login form;
                    // otherwise the form is cleared and set back to insert mode.
                    if (_girisEkraniAcilsinMi && chbYonetici.Checked)
                    {
                        Hide();
                        var kullaniciGirisi = new FrmKullaniciGirisi();
                        kullaniciGirisi.Show();
                    }
                    else
                    {
                        Temizle();
                        btnEkle.Visible = true;
                        btnGuncelle.Visible = false;
                        btnSil.Visible = false;
                        btnFormuTemizle.Visible = true;
                    }
                }
                catch (SqlException ex)
                {
                    // 2601 is the SQL Server error for a duplicate key in a unique index, for
                    // example changing the code to one another row already has. Only this case is
                    // logged; other SqlExceptions are shown but not logged.
                    if (ex.Number == 2601)
                    {
                        CommonHelper.WriteLog("Veri değişimi", ex.Message);
                        XtraMessageBox.Show("Değişim yapılan veri zaten mevcut! " + ex.Message, "Uyarı",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        XtraMessageBox.Show("Veriler veritabanında güncellenemedi! Hata: " + ex.Message, "Uyarı",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    CommonHelper.WriteLog("Veri güncelleme", ex.Message);
                    XtraMessageBox.Show("Veriler veritabanında güncellenemedi! " + ex.Message, "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            else
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns to insert mode without a database call; btnFormuTemizle stays visible.
        /// </summary>
        private void btnFormuTemizle_Click(object sender, EventArgs e)
        {
            try
            {
                Temizle();
                btnEkle.Visible = true;
                btnGuncelle.Visible = false;
                btnSil.Visible = false;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Form temizleme", ex.Message);
                XtraMessageBox.Show("Form temizlenemedi! " + ex.Message, "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the selection dialog with 0 and the typed code, then loads the chosen row by ID.
        /// The old ID and code are saved first: if sonPersonelKodu is unchanged afterwards (nothing
        /// picked, the discard prompt declined, or no row found), the old ID is put back. Example:
        /// record 7 with code "P01" is loaded, and the dialog returns 0; nothing is loaded,
        /// sonPersonelKodu is still "P01", and _cariPersonelID goes back to 7.
        /// </summary>
        private void txtPersonelKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var frmPersonelSecimleri = new FrmPersonelSecimleri(0, txtPersonelKodu.Text);
            frmPersonelSecimleri.ShowDialog();
            cariPersonelGetirmeYontemi = 0;
            var eskiCariPersonelID = _cariPersonelID;
            var eskiPersonelKodu = sonPersonelKodu;
            _cariPersonelID = frmPersonelSecimleri.CariPersonelId;
            if (_cariPersonelID > 0) CariPersonelGetir();
            if (sonPersonelKodu == eskiPersonelKodu) _cariPersonelID = eskiCariPersonelID;
        }

        /// <summary>
        /// Same flow as the code button, but it passes 1 and the text of the name box to the
        /// dialog.
        /// </summary>
        private void txtPersonelAdi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var frmPersonelSecimleri = new FrmPersonelSecimleri(1, txtPersonelAdi.Text);
            frmPersonelSecimleri.ShowDialog();
            cariPersonelGetirmeYontemi = 0;
            var eskiCariPersonelID = _cariPersonelID;
            var eskiPersonelKodu = sonPersonelKodu;
            _cariPersonelID = frmPersonelSecimleri.CariPersonelId;
            if (_cariPersonelID > 0) CariPersonelGetir();
            if (sonPersonelKodu == eskiPersonelKodu) _cariPersonelID = eskiCariPersonelID;
        }

        /// <summary>
        /// Same flow as the code button, but it passes 2 and the text of the surname box to the
        /// dialog.
        /// </summary>
        private void txtPersonelSoyadi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var frmPersonelSecimleri = new FrmPersonelSecimleri(2, txtPersonelSoyadi.Text);
            frmPersonelSecimleri.ShowDialog();
            cariPersonelGetirmeYontemi = 0;
            var eskiCariPersonelID = _cariPersonelID;
            var eskiPersonelKodu = sonPersonelKodu;
            _cariPersonelID = frmPersonelSecimleri.CariPersonelId;
            if (_cariPersonelID > 0) CariPersonelGetir();
            if (sonPersonelKodu == eskiPersonelKodu) _cariPersonelID = eskiCariPersonelID;
        }

        /// <summary>
        /// Leaving the code box looks the record up by the typed code. The early return in
        /// CariPersonelGetir keeps an unchanged code from being queried again.
        /// </summary>
        private void txtPersonelKodu_Leave(object sender, EventArgs e)
        {
            cariPersonelGetirmeYontemi = 1;
            CariPersonelGetir();
        }

        private void txtPersonelKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter does the same code lookup as leaving the box; other keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                cariPersonelGetirmeYontemi = 1;
                CariPersonelGetir();
            }
        }

        /// <summary>
        /// Loads one record into the form, filtered as set by cariPersonelGetirmeYontemi, and
        /// switches the form to update mode on success. If no row is found, the controls stay as
        /// they were.
        /// </summary>
        private void CariPersonelGetir()
        {
            SqlDataReader reader = null;
            // Code mode stops here when the box is blank or still shows the loaded code. Example:
            // "P01" is loaded and Enter is pressed on "P01", so there is no query and no prompt.
            if (cariPersonelGetirmeYontemi == 1 && (string.IsNullOrWhiteSpace(txtPersonelKodu.Text) ||
                                                    txtPersonelKodu.Text == sonPersonelKodu))
                return;

            // This prompt appears only when a record is loaded, because sonPersonelKodu is set
            // only by a successful load. Answering No puts the loaded code back in the box and
            // keeps the current record.
            if (!string.IsNullOrWhiteSpace(sonPersonelKodu))
            {
                var dialogResult = XtraMessageBox.Show("Kaydedilmeyen değişiklikler kaybolacak devam edilsin mi?", "Uyarı",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult != DialogResult.Yes)
                {
                    txtPersonelKodu.Text = sonPersonelKodu;
                    return;
                }
            }

            try
            {
                var sqlSelect = @"SELECT CariPersonelID,CariPersonelKodu,CariPersonelAdi,CariPersonelSoyadi,
                               CariPersonelTipi,CariPersonelSifresi,IsAdmin 
                               FROM CARI_PERSONELLER ";
                if (cariPersonelGetirmeYontemi == 0)
                    sqlSelect += " WHERE CariPersonelID=@CariPersonelID";
                else if (cariPersonelGetirmeYontemi == 1) sqlSelect += " WHERE CariPersonelKodu=@CariPersonelKodu";

                var sqlCommand = new SqlCommand(sqlSelect, SqlHelper.DinamikConn);
                sqlCommand.Parameters.Clear();
                if (cariPersonelGetirmeYontemi == 0)
                    sqlCommand.Parameters.AddWithValue("@CariPersonelID", _cariPersonelID);
                else if (cariPersonelGetirmeYontemi == 1)
                    sqlCommand.Parameters.AddWithValue("CariPersonelKodu", txtPersonelKodu.Text);

                reader = sqlCommand.ExecuteReader();
                // Only the first row read is used.
                if (reader.Read())
                {
                    _cariPersonelID = Convert.ToInt32(reader["CariPersonelID"]);
                    txtPersonelKodu.Text = reader["CariPersonelKodu"].ToString();
                    txtPersonelAdi.Text = reader["CariPersonelAdi"].ToString();
                    txtPersonelSoyadi.Text = reader["CariPersonelSoyadi"].ToString();
                    // The stored type is used as the combo index; a value that doesn't fit a byte
                    // throws and is reported by the catch below.
                    cmbPersonelTipi.SelectedIndex = Convert.ToByte(reader["CariPersonelTipi"]);
                    chbSifreDegistir.Checked = false;
                    // The hash is never shown. The box stays locked with a placeholder until
                    // chbSifreDegistir is checked.
                    txtPersonelSifresi.Text = "********";
                    txtPersonelSifresi.ReadOnly = true;
                    chbSifreDegistir.Visible = true;
                    chbYonetici.EditValue = reader["IsAdmin"];
                    // Records the loaded code, so a later lookup of the same code returns early
                    // and a lookup of a different code asks first.
                    sonPersonelKodu = txtPersonelKodu.Text;
                    btnEkle.Visible = false;
                    btnGuncelle.Visible = true;
                    btnSil.Visible = true;
                    // Güncelle takes Ekle's place, because Ekle is now hidden.
                    btnGuncelle.Location = btnEkle.Location;
                }
                else
                {
                    // When the code box is empty, as it can be with an ID lookup, the message is
                    // skipped.
                    if (txtPersonelKodu.Text != "")
                        XtraMessageBox.Show("Uygun kayıt bulunamadı", "Uyarı",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Closes the reader on every path, including after an exception during the read.
                if (reader != null && !reader.IsClosed) reader.Close();
            }
        }

        private void chbSifreDegistir_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box empties the placeholder and unlocks the box, so a new password must
            // be typed and then passes the not-blank rule. Unchecking locks the box again, and
            // Güncelle then leaves the password column out.
            if (chbSifreDegistir.Checked)
            {
                txtPersonelSifresi.Text = string.Empty;
                txtPersonelSifresi.ReadOnly = false;
            }
            else
            {
                txtPersonelSifresi.ReadOnly = true;
            }
        }

        /// <summary>
        /// This handler and the close-up one below are attached to the combo in the designer but
        /// have empty bodies, so the popup opens and closes as usual.
        /// </summary>
        private void cmbPersonelTipi_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void cmbPersonelTipi_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}

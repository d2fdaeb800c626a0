/*
 * A category maintenance form over the KATEGORILER table. It loads one record either by ID, chosen
 * in the FrmKategoriSecimleri picker (mode 0), or by the code typed into txtKategoriKodu on Enter
 * or on leaving the field (mode 1). It then adds, updates or deletes rows through
 * SqlHelper.DinamikConn. Three fields carry state across the handlers: _kategoriID names the
 * record on screen, _kategoriGetirmeYontemi picks the lookup mode, and sonKategoriKodu marks that
 * a record is loaded. Loading a record swaps Ekle for Güncelle and Sil, and Temizle plus the
 * button resets return the form to add mode.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MyAdmin.Classes;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmKategori : XtraForm
    {
        /// <summary>
        /// ID of the loaded record, 0 after Temizle. Update and Delete use it as their key, not the
        /// code text.
        /// </summary>
        private int _kategoriID;
        /// <summary>
        /// 0 means look up by _kategoriID and 1 means look up by the code text. Every caller sets
        /// it just before calling KategoriGetir.
        /// </summary>
        private byte _kategoriGetirmeYontemi;
        /// <summary>
        /// Code of the last loaded record, null after Temizle. A non-blank value makes
        /// KategoriGetir ask before replacing the record, and in mode 1 a match with the typed text
        /// skips the query.
        /// </summary>
        private string sonKategoriKodu;

        public FrmKategori()
        {
            InitializeComponent();
        }

        /// <summary>
        /// After the picker closes, the ID it returns is tried. If no new record loaded (picker
        /// returned 0, no row, the user answered No, or the same code was reselected),
        /// sonKategoriKodu is unchanged, so the old ID is restored. Example: ID 5 with code "A" is
        /// on screen and the picker returns 9; the user answers No, sonKategoriKodu stays "A", and
        /// _kategoriID goes back to 5.
        /// </summary>
        private void txtKategoriKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmKategoriSecimleri frm = new FrmKategoriSecimleri(0, txtKategoriKodu.Text);
            frm.ShowDialog();
            _kategoriGetirmeYontemi = 0;
            var eskiKategoriID = _kategoriID;
            var eskiKategoriKodu = sonKategoriKodu;
            _kategoriID = frm.KategoriID;
            if (_kategoriID > 0)
                KategoriGetir();
            if (sonKategoriKodu == eskiKategoriKodu) _kategoriID = eskiKategoriID;
        }

        /// <summary>
        /// Reads at most one row and, on a hit, fills both editors, records the code and switches
        /// to edit mode. If no row matches, the editors and buttons stay as they were. Errors are
        /// logged and shown, not rethrown.
        /// </summary>
        private void KategoriGetir()
        {
            SqlDataReader dr = null;
            // Leave fires after Enter, and after any load in mode 1 the text equals
            // sonKategoriKodu. This early return stops that second call from querying and
            // prompting again.
            if (_kategoriGetirmeYontemi == 1)
                if (string.IsNullOrWhiteSpace(txtKategoriKodu.Text) || txtKategoriKodu.Text == sonKategoriKodu)
                    return;
            if (!string.IsNullOrWhiteSpace(sonKategoriKodu))
            {
                DialogResult mesaj;
                mesaj = XtraMessageBox.Show("Kaydedilmeyen değişiklikler kaybolacak devam edilsin mi?", "Uyarı",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // On any answer but Yes, the code text is put back so the screen still matches the
                // loaded record.
                if (mesaj != DialogResult.Yes)
                {
                    txtKategoriKodu.Text = sonKategoriKodu;
                    return;
                }
            }

            try
            {
                string sql = "Select KategoriID,KategoriKodu,KategoriAdi From KATEGORILER ";
                if (_kategoriGetirmeYontemi == 0)
                    sql = sql + " Where KategoriID=@KategoriID";
                else if (_kategoriGetirmeYontemi == 1)
                    sql = sql + " Where KategoriKodu=@KategoriKodu";
                // The reader on this shared connection is closed in finally, which frees the
                // connection for the next command.
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.Clear();
                if (_kategoriGetirmeYontemi == 0)
                    cmd.Parameters.AddWithValue("@KategoriID", _kategoriID);
                else if (_kategoriGetirmeYontemi == 1)
                    cmd.Parameters.AddWithValue("@KategoriKodu", txtKategoriKodu.Text);
                dr = cmd.ExecuteReader();
                // Only the first row is used.
                if (dr.Read()) 
                {
                    _kategoriID = Convert.ToInt32(dr["KategoriID"]);
                    txtKategoriKodu.Text = dr["KategoriKodu"].ToString();
                    sonKategoriKodu = txtKategoriKodu.Text;
                    txtKategoriAdi.Text = dr["KategoriAdi"].ToString();
                    btnEkle.Visible = false;
                    btnGuncelle.Visible = true;
                    btnSil.Visible = true;
                    // Güncelle moves from (12,187) into Ekle's slot (12,134). Nothing moves it
                    // back, so later resets leave it there.
                    btnGuncelle.Location = btnEkle.Location;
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
                if (dr != null)
                    if (!dr.IsClosed)
                        dr.Close();
            }
        }

        /// <summary>
        /// Same flow as the code button, but the picker gets mode argument 1 and the name text. The
        /// record is still fetched by the returned ID.
        /// </summary>
        private void txtKategoriAdi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmKategoriSecimleri frm = new FrmKategoriSecimleri(1, txtKategoriAdi.Text);
            frm.ShowDialog();
            _kategoriGetirmeYontemi = 0;
            var eskiKategoriID = _kategoriID;
            var eskiKategoriKodu = sonKategoriKodu;
            _kategoriID = frm.KategoriID;
            if (_kategoriID > 0)
                KategoriGetir();
            if (sonKategoriKodu == eskiKategoriKodu) _kategoriID = eskiKategoriID;
        }

        /// <summary>
        /// Validate checks both IsNotBlank rules. A COUNT on the code blocks inserting a duplicate
        /// code; in that case only a warning is shown and the typed values stay.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (vpKategoriSorgulama.Validate())
            {
                try
                {
                    string selectsql = @"SELECT COUNT(1) 
                             FROM KATEGORILER 
                            WHERE KategoriKodu=@KategoriKoduKontrolu";
                    SqlCommand selectcmd = new SqlCommand(selectsql, SqlHelper.DinamikConn);
                    selectcmd.Parameters.AddWithValue("@KategoriKoduKontrolu", txtKategoriKodu.Text);
                    int sayi = (int)selectcmd.ExecuteScalar();

                    if (sayi == 0)
                    {
                        var sql = @"Insert into KATEGORILER(KategoriKodu,KategoriAdi,SonGuncellemeTarihi) 
                       Values(@KategoriKodu,@KategoriAdi,GETDATE())";
                        SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                        cmd.Parameters.AddWithValue("@KategoriKodu", txtKategoriKodu.Text);
                        cmd.Parameters.AddWithValue("@KategoriAdi", txtKategoriAdi.Text);
                        cmd.ExecuteNonQuery();
                        XtraMessageBox.Show("Veriler Veritabanına Eklendi", "Bilgi", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        // Buttons need no reset here because insert is reachable only while the
                        // form is in add mode.
                        Temizle();
                    }
                    else
                    {
                        XtraMessageBox.Show(
                            "Girdiginiz kategori kodu zaten mevcut. Eklemek istediğiniz başka bir kategori kodu giriniz!", "Uyarı",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    CommonHelper.WriteLog("Veri ekleme", ex.Message);
                    XtraMessageBox.Show("Veriler veritabanında eklenemedi! " + ex.Message, "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
        }

        /// <summary>
        /// Resets the state fields and both editors but not the buttons; each caller sets those
        /// itself. Clearing sonKategoriKodu means the next load will not prompt.
        /// </summary>
        private void Temizle()
        {
            sonKategoriKodu = null;
            txtKategoriAdi.EditValue = null;
            txtKategoriKodu.EditValue = null;
            _kategoriID = 0;
        }

        /// <summary>
        /// A No answer returns at once. A Yes answer still requires both fields to be non-blank
        /// before the delete runs.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult mesaj = DialogResult.None;
            mesaj = XtraMessageBox.Show("Verileri silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (mesaj == DialogResult.No)
                return;
            if (mesaj == DialogResult.Yes)
                if (vpKategoriSorgulama.Validate())
                {
                    try
                    {
                        var sql = "Delete From KATEGORILER Where KategoriID=@KategoriID";
                        SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                        // Deletes by the loaded ID, so an edited code text does not change which
                        // row is removed.
                        cmd.Parameters.AddWithValue("@KategoriID", _kategoriID);
                        cmd.ExecuteNonQuery();
                        XtraMessageBox.Show("Veriler veritabanından silindi.", "Bilgi", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        Temizle();
                        btnEkle.Visible = true;
                        btnFormuTemizle.Visible = true;
                        btnGuncelle.Visible = false;
                        btnSil.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.WriteLog("Veri silme", ex.Message);
                        XtraMessageBox.Show("Veriler veritabanından silinemedi." + ex.Message, "Uyarı",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                    XtraMessageBox.Show("Boş Bırakılamaz! Alanları Kontrol Ediniz! ", "Uyarı", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
        }

        /// <summary>
        /// Writes both texts to the row with _kategoriID, so the code itself can be renamed.
        /// </summary>
        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (vpKategoriSorgulama.Validate())
            {
                try
                {
                    var sql = @"Update KATEGORILER Set KategoriKodu=@KategoriKodu,KategoriAdi=@KategoriAdi,SonGuncellemeTarihi=GETDATE() Where KategoriID=@KategoriID ";
                    SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                    cmd.Parameters.AddWithValue("@KategoriID", _kategoriID);
                    cmd.Parameters.AddWithValue("@KategoriKodu", txtKategoriKodu.Text);
                    cmd.Parameters.AddWithValue("@KategoriAdi", txtKategoriAdi.Text);
                    cmd.ExecuteNonQuery();
                    XtraMessageBox.Show("Veriler veritabanında güncellendi", "Uyarı", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    Temizle();
                    btnEkle.Visible = true;
                    btnGuncelle.Visible = false;
                    btnSil.Visible = false;
                    btnFormuTemizle.Visible = true;
                }
                catch (SqlException ex)
                {
                    // 2601 is SQL Server's duplicate-key error on a unique index, raised when the
                    // new code or name collides with another row. This case is logged; other
                    // SqlExceptions are only shown.
                    if (ex.Number == 2601)
                    {
                        CommonHelper.WriteLog("Veri değişimi", ex.Message);
                        XtraMessageBox.Show($"Değişim yapılan veri zaten mevcut! {ex.Message}", "Uyarı",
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
                    XtraMessageBox.Show("Veriler Veritabanında Güncellenemedi:Hata" + ex.Message, "Uyarı",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns to add mode without asking about unsaved edits.
        /// </summary>
        private void btnFormuTemizle_Click(object sender, EventArgs e)
        {
            Temizle();
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        /// <summary>
        /// Leave and Enter both run a mode 1 lookup; the early return in KategoriGetir keeps the
        /// pair from querying twice.
        /// </summary>
        private void txtKategoriKodu_Leave(object sender, EventArgs e)
        {
            _kategoriGetirmeYontemi = 1;
            KategoriGetir();
        }

        private void txtKategoriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                _kategoriGetirmeYontemi = 1;
                KategoriGetir();
            }
        }
    }
}

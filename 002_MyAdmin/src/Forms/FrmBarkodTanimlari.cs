/*
 * Edits rows of BARKOD_TANIMLARI, the barcode definitions that point at a stock card in
 * STOK_KARTLARI. The selected stock and barcode keys live in _stokID and _barkodID; StokGetir and
 * BarkodGetir fill the editors from the database either by key (fetch method 0) or by the text
 * typed into the box (fetch method 1), so the matching method field must be set before each call.
 * Loading a barcode row switches the buttons from add mode to update/delete mode, and delete,
 * update and clear switch them back. Insert checks for an existing barcode first; update and
 * delete act on the loaded _barkodID, and every command runs on the SqlHelper.DinamikConn
 * connection.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MyAdmin.Classes;

namespace MyAdmin.Forms
{
    public partial class FrmBarkodTanimlari : XtraForm
    {
        #region Private Variables

        /// <summary>
        /// Key of the chosen stock card, 0 when none. Written by StokGetir, BarkodGetir and the
        /// stock pickers, and stored as Fk_StokID on insert and update; BarkodGetir method 1 also
        /// filters by it.
        /// </summary>
        private int _stokID;
        /// <summary>
        /// BarkodTanimID of the loaded row, which update and delete target; Bosalt resets it to 0.
        /// </summary>
        private int _barkodID;
        /// <summary>
        /// Chooses the StokGetir filter: 0 looks up by _stokID, 1 by the text in txtStokKodu.
        /// </summary>
        private byte _stokGetirmeYontemi;
        /// <summary>
        /// Chooses the BarkodGetir filter: 0 looks up by _barkodID, 1 by _stokID together with the
        /// text in txtBarkod.
        /// </summary>
        private byte _barkodGetirmeYontemi;
        /// <summary>
        /// Barcode text of the row last loaded. BarkodGetir uses it to skip reloading the same text
        /// and, when not empty, as the sign that a record is open and must be confirmed before it
        /// is replaced.
        /// </summary>
        private string sonBarkod;

        #endregion

        #region Constructors

        //Yapıcı Metot constructor
        public FrmBarkodTanimlari()
        {
            // Must run before anything touches the editors; the overloaded constructor chains here
            // first for that reason.
            InitializeComponent();
        }

        //Yapıcı metot overload edildi
        public FrmBarkodTanimlari(int id, byte aramaTipi)
            : this() //Default constructor ı çağrılıyor
        {
            // aramaTipi 0 treats id as a BarkodTanimID, any other value as a StokID. Both
            // fetch-method fields are still 0 here, so the lookup is by key: new
            // FrmBarkodTanimlari(5, 0) loads barcode row 5 with its stock card.
            if (aramaTipi == 0)
            {
                _barkodID = id;
                BarkodGetir();
            }
            else
            {
                _stokID = id;
                StokGetir();
            }
        }

        #endregion

        #region Private Methods

        //Form elemanlarını temizleyen form, contrllerden gelen boş değerler ile field altındaki alınlar değişmektedir
        private void Bosalt()
        {
            // Clearing sonBarkod lets the next BarkodGetir load without the unsaved-changes
            // prompt.
            sonBarkod = null;
            txtStokKodu.Text = "";
            txtStokIsmi.Text = "";
            txtBarkod.Text = "";
            cmbBarkodIcerigi.Text = "";
            cmbBirimPntr.Text = "";
            cmbBarkodTipi.Text = "";
            _stokID = 0;
            _barkodID = 0;
        }

        private void FrmBarkodTanimlari_Load(object sender, EventArgs e)
        {

        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // vpTumunuDogrulama requires all six editors to be non-blank; if any is blank nothing
            // is sent to the database.
            if (vpTumunuDogrulama.Validate())
            {
                try
                {
                    // Duplicate check on the exact barcode text; COUNT returns an int, so the cast
                    // on ExecuteScalar holds.
                    string sql = @"SELECT COUNT(1) 
                             FROM BARKOD_TANIMLARI 
                            WHERE Barkod=@BarkodKontrolu";

                    var cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                    cmd.Parameters.AddWithValue("@BarkodKontrolu", txtBarkod.Text);

                    int count = (int)cmd.ExecuteScalar();

                    if (count == 0)
                    {
                        // SonGuncellemeTarihi is filled by the server's GETDATE(), not by the
                        // client clock.
                        sql = "Insert into BARKOD_TANIMLARI (Fk_StokID, Barkod,BarkodIcerigi,BirimPntr,BarkodTipi,SonGuncellemeTarihi) values (@StokID, @Barkod, @BarkodIcerigi, @BirimPntr,@BarkodTipi, GETDATE())";

                        var command = new SqlCommand(sql, SqlHelper.DinamikConn);
                        command.Parameters.AddWithValue("@StokID", _stokID);
                        command.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                        command.Parameters.AddWithValue("@BarkodIcerigi", cmbBarkodIcerigi.SelectedIndex);
                        // Combo values are stored as indexes: BarkodIcerigi and BarkodTipi
                        // zero-based, BirimPntr plus one. Choosing "Kod+Miktar" stores 1 and unit
                        // "3" (index 2) stores 3. BarkodGetir reverses these mappings, so the item
                        // order of the designer combos must stay as it is.
                        command.Parameters.AddWithValue("@BirimPntr", cmbBirimPntr.SelectedIndex + 1);
                        command.Parameters.AddWithValue("@BarkodTipi", cmbBarkodTipi.SelectedIndex);

                        command.ExecuteNonQuery();
                        XtraMessageBox.Show("Veriler veritabanına eklendi!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // After a successful insert the form is emptied and stays in add mode.
                        Bosalt();
                    }
                    else
                    {
                        XtraMessageBox.Show("Girdiginiz barkod degeri zaten mevcut. Eklemek istediğiniz başka bir barkod giriniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                catch (Exception ex)
                {
                    CommonHelper.WriteLog("Veri ekleme", ex.Message);
                    XtraMessageBox.Show("Veriler veritabanında eklenemedi! " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult dlgSonuc = DialogResult.None;

            dlgSonuc = XtraMessageBox.Show("Verileri silmek istediğinize emin misiniz?",
                                "Uyarı", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);

            // Only Yes goes on to delete; No returns and any other result falls through without
            // action.
            if (dlgSonuc == DialogResult.No)
                return;

            if (dlgSonuc == DialogResult.Yes)
            {
                // vpBarkodDogrulama only checks that the barcode box is non-blank; the delete
                // itself uses _barkodID, not the text.
                if (vpBarkodDogrulama.Validate())
                {
                    try
                    {
                        string sql = "Delete From BARKOD_TANIMLARI Where BarkodTanimID=@BarkodTanimID";
                        var command = new SqlCommand(sql, SqlHelper.DinamikConn);
                        command.Parameters.AddWithValue("@BarkodTanimID", _barkodID);
                        command.ExecuteNonQuery();
                        XtraMessageBox.Show("Veriler veritabanından silindi! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Bosalt();
                        // After deleting, the form returns to add mode.
                        btnEkle.Visible = true;
                        btnFormuTemizle.Visible = true;
                        btnGuncelle.Visible = false;
                        btnSil.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.WriteLog("Veri silme", ex.Message);
                        XtraMessageBox.Show("Veriler veritabanından silinemedi! " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                    XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (vpTumunuDogrulama.Validate())
            {
                try
                {
                    string sql = "Update BARKOD_TANIMLARI Set FK_StokID=@StokID, Barkod=@Barkod,BarkodIcerigi=@BarkodIcerigi,BirimPntr=@BirimPntr, BarkodTipi=@BarkodTipi Where BarkodTanimID=@BarkodTanimID";

                    var command = new SqlCommand(sql, SqlHelper.DinamikConn);
                    command.Parameters.AddWithValue("@StokID", _stokID);
                    // Parameter order does not matter here because SqlClient binds by name.
                    command.Parameters.AddWithValue("@BarkodTanimID", _barkodID);
                    command.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                    command.Parameters.AddWithValue("@BarkodIcerigi", cmbBarkodIcerigi.SelectedIndex);
                    command.Parameters.AddWithValue("@BirimPntr", cmbBirimPntr.SelectedIndex + 1);
                    command.Parameters.AddWithValue("@BarkodTipi", cmbBarkodTipi.SelectedIndex);

                    command.ExecuteNonQuery();
                    XtraMessageBox.Show("Veriler veritabanında güncellendi! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Bosalt();
                    btnEkle.Visible = true;
                    btnGuncelle.Visible = false;
                    btnSil.Visible = false;
                    btnFormuTemizle.Visible = true;
                }
                catch (SqlException sqlex)
                {
                    // 2601 is SQL Server's duplicate-key error for a unique index, so this branch
                    // handles a changed barcode that collides with an existing row; other SQL
                    // errors only show a message.
                    if (sqlex.Number == 2601)
                    {
                        CommonHelper.WriteLog("Veri Değişimi", sqlex.Message);
                        XtraMessageBox.Show("Değişim yapılan veri zaten mevcut! " + sqlex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        XtraMessageBox.Show("Veriler veritabanında güncellenemedi! Hata: " + sqlex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    CommonHelper.WriteLog("Veri güncelleme", ex.Message);
                    XtraMessageBox.Show("Veriler veritabanında güncellenemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            else
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnFormuTemizle_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing also drops the loaded record, so the buttons go back to add mode.
                Bosalt();
                btnEkle.Visible = true;
                btnGuncelle.Visible = false;
                btnSil.Visible = false;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Form Temizleme", ex.Message);
                XtraMessageBox.Show("Form temizlenemedi!  " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //Barkod textbox tan seçim ekranını arama butonu
        private void txtBarkod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker gets the current stock key and barcode text; ShowDialog blocks until it
            // closes, after which BarkodTanimId is read.
            FrmBarkodSecimleri frmBarkodSecimleri = new FrmBarkodSecimleri(_stokID,txtBarkod.Text);//FN formundan stokID ve textbox içindeki Barkod bilgisini barkodsecimleri formuna gonder
            frmBarkodSecimleri.ShowDialog();
            // Method 0 makes BarkodGetir load by the picked key rather than by the typed text.
            _barkodGetirmeYontemi = 0;
            // The previous key and text are kept so the old row can be restored when no new row
            // replaces it.
            var eskiBarkodID = _barkodID;
            var eskiBarkod = sonBarkod;
            _barkodID = frmBarkodSecimleri.BarkodTanimId;

            // A picker closed without a choice returns 0, and nothing is loaded.
            if (_barkodID > 0)
                BarkodGetir();
            // If sonBarkod did not change, nothing new was loaded. Example: row 7 "A" is open, the
            // user picks 9 but answers No to the prompt; sonBarkod is still "A", so _barkodID goes
            // back to 7. A picker returning 0 ends the same way.
            if (sonBarkod == eskiBarkod) _barkodID = eskiBarkodID;
        }

        //Verilen ID yada Barkoda göre BarkodGetiren METHOD
        private void BarkodGetir()
        {
            SqlDataReader myReader = null;

            // For a typed lookup, a blank box or the text already loaded skips the query, so Enter
            // followed by Leave does not query and prompt twice.
            if (_barkodGetirmeYontemi == 1 && (String.IsNullOrWhiteSpace(txtBarkod.Text) || txtBarkod.Text == sonBarkod))
                return;

            // A non-empty sonBarkod means a row is open; declining restores its barcode text and
            // keeps that record.
            if (!string.IsNullOrWhiteSpace(sonBarkod))
            {
                DialogResult diyalogSonuc = XtraMessageBox.Show("Kaydedilmeyen değişiklikler kaybolacak devam edilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (diyalogSonuc != DialogResult.Yes)
                {
                    txtBarkod.Text = sonBarkod;
                    return;
                }
            }
            try
            {
                // The inner join means a barcode whose stock card is missing is reported as not
                // found.
                string sql = @"SELECT BarkodTanimID,Barkod,StokID,StokKodu,StokIsmi,BarkodIcerigi, BirimPntr, BarkodTipi
                                 FROM BARKOD_TANIMLARI INNER JOIN STOK_KARTLARI ON Fk_StokID=StokID ";

                if (_barkodGetirmeYontemi == 0)// eger yontem 0 ise barkodID ısmında göster
                    sql += " WHERE BarkodTanimID=@BarkodTanimID";

                else if (_barkodGetirmeYontemi == 1)// eger guntem 1 ise stokID ismindanen göster
                    sql += " WHERE Fk_StokID=@StokID AND Barkod=@Barkod";

                var myCommand = new SqlCommand(sql, SqlHelper.DinamikConn);
                myCommand.Parameters.Clear();

                if (_barkodGetirmeYontemi == 0)
                {
                    myCommand.Parameters.AddWithValue("@BarkodTanimID", _barkodID);
                }
                else if (_barkodGetirmeYontemi == 1)
                {
                    myCommand.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                    myCommand.Parameters.AddWithValue("@StokID", _stokID);
                }

                // The reader holds the shared connection; it is closed in finally so later
                // commands on that connection can run.
                myReader = myCommand.ExecuteReader();

                if (myReader.Read())
                {
                    // Both keys are taken from the row, so a barcode lookup also selects its stock
                    // card.
                    _barkodID = Convert.ToInt32(myReader["BarkodTanimID"]);
                    _stokID = Convert.ToInt32(myReader["StokID"]);


                    txtBarkod.Text = myReader["Barkod"].ToString();
                    txtStokKodu.Text = myReader["StokKodu"].ToString();
                    txtStokIsmi.Text = myReader["StokIsmi"].ToString();
                    cmbBarkodIcerigi.SelectedIndex = Convert.ToByte(myReader["BarkodIcerigi"].ToString());
                    // Subtracting 1 undoes the +1 added on insert; stored BirimPntr 3 selects
                    // index 2, item "3".
                    cmbBirimPntr.SelectedIndex = Convert.ToByte(myReader["BirimPntr"].ToString()) - 1;
                    cmbBarkodTipi.SelectedIndex = Convert.ToByte(myReader["BarkodTipi"].ToString());

                    // Recorded after the box is filled, so a later Leave on unchanged text is
                    // skipped by the guard above.
                    sonBarkod = txtBarkod.Text;

                    btnEkle.Visible = false;
                    btnGuncelle.Visible = true;
                    btnSil.Visible = true;

                    // The update button takes the hidden add button's place.
                    btnGuncelle.Location = btnEkle.Location;
                }
                else if (txtBarkod.Text != "")
                {
                    XtraMessageBox.Show("Uygun kayıt bulunamadı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            finally
            {
                if (myReader != null && !myReader.IsClosed)
                    myReader.Close();
            }
        }

        private void txtStokKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the stock picker with the typed code; only a positive StokId leads to a load
            // by key.
            FrmStokSecimleri frmStokSecimleri = new FrmStokSecimleri(0, txtStokKodu.Text);
            frmStokSecimleri.ShowDialog();
            _stokGetirmeYontemi = 0;
            if (frmStokSecimleri.StokId > 0)
            {
                _stokID = frmStokSecimleri.StokId;
                StokGetir();
            }
        }

        private void txtStokIsmi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same picker, opened with the typed name and 1 as its first argument.
            FrmStokSecimleri frmStokSecimleri = new FrmStokSecimleri(1, txtStokIsmi.Text);
            frmStokSecimleri.ShowDialog();
            _stokGetirmeYontemi = 0;
            if (frmStokSecimleri.StokId > 0)
            {
                _stokID = frmStokSecimleri.StokId;
                StokGetir();
            }
        }

        private void StokGetir()
        {
            SqlDataReader sqlReader = null;

            try
            {
                string sql = @"SELECT StokID,StokKodu, StokIsmi
                                 FROM STOK_KARTLARI ";

                // Method 0 matches the key, method 1 the exact stock code typed.
                if (_stokGetirmeYontemi == 0)
                    sql += " WHERE STOKID=@STOKID";
                else if (_stokGetirmeYontemi == 1)
                    sql += " WHERE StokKodu=@StokKodu";

                var sqlCommand = new SqlCommand(sql, SqlHelper.DinamikConn);
                sqlCommand.Parameters.Clear();

                if (_stokGetirmeYontemi == 0)
                    sqlCommand.Parameters.AddWithValue("@STOKID", _stokID);
                else if (_stokGetirmeYontemi == 1)
                    sqlCommand.Parameters.AddWithValue("@StokKodu", txtStokKodu.Text);

                sqlReader = sqlCommand.ExecuteReader();

                // A match overwrites the key and both texts, so typing a code and leaving the box
                // fills in the name.
                if (sqlReader.Read())
                {
                    _stokID = Convert.ToInt32(sqlReader["StokID"]);
                    txtStokKodu.Text = sqlReader["StokKodu"].ToString();
                    txtStokIsmi.Text = sqlReader["StokIsmi"].ToString();
                }

                else if (txtStokKodu.Text != "")
                {
                    XtraMessageBox.Show("Uygun kayıt bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                if (sqlReader != null && !sqlReader.IsClosed)
                    sqlReader.Close();
            }
        }

        private void txtStokKodu_Leave(object sender, EventArgs e)
        {
            // Leaving the box looks the stock up by the typed code.
            _stokGetirmeYontemi = 1;
            StokGetir();
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter triggers the same code lookup as leaving the box.
                _stokGetirmeYontemi = 1;
                StokGetir();
            }
        }

        private void txtBarkod_Leave(object sender, EventArgs e)
        {
            // Leaving the barcode box looks up the current stock plus the typed barcode;
            // BarkodGetir's guard skips blank or unchanged text.
            _barkodGetirmeYontemi = 1;
            BarkodGetir();
        }
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same guarded typed lookup as leaving the box.
                _barkodGetirmeYontemi = 1;
                BarkodGetir();
            }
        }

        #endregion
    }
}

/*
 * Runs the stock card screen. At construction it fills the tax rate, category and aisle lookup
 * lists. It then loads one stock record into the editors, either by ID from the selection dialog
 * or by the typed stock code, and writes the form back as an insert, update or delete. Fields
 * carry state between handlers: _stokID and _yukluStokID identify the loaded record, sonStokKodu
 * marks that a record is on screen, and _birinciBarkodID ties the barcode box to one
 * BARKOD_TANIMLARI row. Loading switches the form to edit mode (Güncelle and Sil shown, Ekle
 * hidden); the clear button, an update and a delete switch it back. Inserts and updates write
 * three tables inside one transaction on the shared SqlHelper.DinamikConn connection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using MyAdmin.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace MyAdmin.Forms
{
    public partial class FrmStokKarti : XtraForm
    {
        /// <summary>
        /// ID of the stock the form acts on; 0 means none. The barcode, price and movement buttons
        /// refuse to open while it is 0, and update and delete use it as their key.
        /// </summary>
        private int _stokID = 0;
        /// <summary>
        /// BarkodTanimID of the stock's first barcode row, in Barkod order, or 0 when it has none.
        /// The update decides from it whether to rewrite that row or insert a new one.
        /// </summary>
        private int _birinciBarkodID = 0;
        /// <summary>
        /// ID of the last record that loaded successfully. StokGetir restores _stokID from it when
        /// the user declines to discard the record on screen, because the picker handlers overwrite
        /// _stokID before StokGetir runs.
        /// </summary>
        private int _yukluStokID = 0;
        /// <summary>
        /// Lookup mode for StokGetir: 0 queries by _stokID (picker dialogs), 1 queries by the typed
        /// stock code (Enter key and leaving the code box).
        /// </summary>
        private byte _stokGetirmeYontemi = 0;
        /// <summary>
        /// Stock code of the record on screen, or null after Temizle. StokGetir uses it to skip
        /// reloading the same code and to ask before replacing a loaded record.
        /// </summary>
        string sonStokKodu;

        /// <summary>
        /// The lookup lists are filled before the form is shown, so that EditValue IDs set later by
        /// StokGetir can resolve to display text.
        /// </summary>
        public FrmStokKarti()
        {
            InitializeComponent();
            // Each loader catches and reports its own failure, so a failed query here does not
            // stop the other two lists from loading.
            VergiYuzdeleriniGetir();
            KategorileriGetir();
            ReyonlariGetir();
        }
        /// <summary>
        /// Binds REYONLAR to the aisle lookup; ReyonID and ReyonAdi match the ValueMember and
        /// DisplayMember set on cmbReyon, so both selected columns must keep those names.
        /// </summary>
        private void ReyonlariGetir()
        {
            try
            {
                string sql = "SELECT ReyonID,ReyonAdi FROM REYONLAR";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                cmbReyon.Properties.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Reyon adı çekme", ex.Message);
                XtraMessageBox.Show("Reyon adı getirilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Binds KATEGORILER to the category lookup; the column names must match cmbKategori's
        /// KategoriID value member and KategoriAdi display member.
        /// </summary>
        private void KategorileriGetir()
        {
            try
            {
                string sql = "SELECT KategoriID,KategoriAdi FROM KATEGORILER";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                cmbKategori.Properties.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Kategori adı çekme", ex.Message);
                XtraMessageBox.Show("Kategori adı getirilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Binds VERGILER to the tax lookup; the selected VergiID is what later goes into
        /// STOK_KARTLARI.PerakendeVergi, and VergiYuzdesi is only shown.
        /// </summary>
        private void VergiYuzdeleriniGetir()
        {
            try
            {
                string sql = @"SELECT VergiID,VergiYuzdesi
                                 FROM VERGILER";
                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                cmbVergiYuzdesi.Properties.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Vergi yüzdesi çekme", ex.Message);
                XtraMessageBox.Show("Vergi yüzdesi getirilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Empties every editor and resets the loaded code and _stokID. It does not change button
        /// visibility or _yukluStokID and _birinciBarkodID; StokGetir overwrites the last two on
        /// the next load.
        /// </summary>
        private void Temizle()
        {
            sonStokKodu = null;
            txtStokKodu.EditValue = null;
            txtStokIsmi.EditValue = null;
            txtBarkod.EditValue = null;
            txtBirim.EditValue = null;
            txtBirim2.EditValue = null;
            txtBirim3.EditValue = null;
            txtBirim4.EditValue = null;
            txtBirim2Katsayi.EditValue = null;
            txtBirim3Katsayi.EditValue = null;
            txtBirim4Katsayi.EditValue = null;
            cmbVergiYuzdesi.EditValue = null;
            txtSatisFiyati.EditValue = null;
            cmbKategori.EditValue = null;
            cmbReyon.EditValue = null;
            picImage.EditValue = null;
            chbPlu.EditValue = null;
            chbIskonto.EditValue = null;
            _stokID = 0;
        }

        /// <summary>
        /// Opens the barcode definitions for the loaded stock; the second constructor argument, 1,
        /// is passed as it stands.
        /// </summary>
        private void btnBarkodlar_Click(object sender, EventArgs e)
        {
            if (_stokID == 0)
            {
                XtraMessageBox.Show("Stok seçimi yapınız", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // If one of this form's MDI children is already a barcode form, it is brought forward
            // and no new window is created.
            foreach (Form theForm in this.MdiChildren)
            {
                if (theForm is FrmBarkodTanimlari)
                {
                    theForm.Activate();
                    return;
                }
            }

            // Shown modally, so this form waits until the barcode window closes.
            FrmBarkodTanimlari frm = new FrmBarkodTanimlari(_stokID, 1);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the sales price lists for the loaded stock, with the same stock check and reuse of
        /// an open MDI child as the barcode button.
        /// </summary>
        private void btnSatisFiyatlari_Click(object sender, EventArgs e)
        {
            if (_stokID == 0)
            {
                XtraMessageBox.Show("Stok seçimi yapınız", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (Form theForm in this.MdiChildren)
            {
                if (theForm is FrmSatisFiyatlari)
                {
                    theForm.Activate();
                    return;
                }
            }

            FrmSatisFiyatlari frm = new FrmSatisFiyatlari(_stokID);
            frm.ShowDialog();
        }

        /// <summary>
        /// Returns the form to add mode. Temizle alone only empties the fields, so the buttons are
        /// reset here.
        /// </summary>
        private void btnFormuTemizle_Click(object sender, EventArgs e)
        {
            Temizle();
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        /// <summary>
        /// Passes 0 and the typed code to the selection dialog; after it closes, a positive StokId
        /// loads that record by ID, and any other value leaves the form as it was.
        /// </summary>
        private void txtStokKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmStokSecimleri frm = new FrmStokSecimleri(0, txtStokKodu.Text);
            frm.ShowDialog();
            // Set before the check so that StokGetir queries by ID and skips the empty or
            // unchanged-code early return that applies only to mode 1.
            _stokGetirmeYontemi = 0;
            if (frm.StokId > 0)
            {
                _stokID = frm.StokId;
                StokGetir();
            }
        }
        /// <summary>
        /// Same flow as the code picker but passes 1 and the typed name, so the dialog starts from
        /// the name.
        /// </summary>
        private void txtStokIsmi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmStokSecimleri frm = new FrmStokSecimleri(1, txtStokIsmi.Text);
            frm.ShowDialog();
            _stokGetirmeYontemi = 0;
            if (frm.StokId > 0)
            {
                _stokID = frm.StokId;
                StokGetir();
            }
        }
        /// <summary>
        /// Enter loads by stock code. A later Leave of the box then sees the same code as
        /// sonStokKodu and does not load it again.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                _stokGetirmeYontemi = 1;
                StokGetir();
            }
        }
        /// <summary>
        /// Leaving the code box also loads by code, so tabbing out of a newly typed code brings up
        /// its record without pressing Enter.
        /// </summary>
        private void txtStokKodu_Leave(object sender, EventArgs e)
        {
            _stokGetirmeYontemi = 1;
            StokGetir();
        }



        /// <summary>
        /// Loads one stock record into the editors and switches to edit mode. The reader is closed
        /// in finally, because while it is open the shared connection cannot run other commands.
        /// </summary>
        private void StokGetir()
        {
            SqlDataReader rdr = null;
            // In code mode an empty box or the code already on screen ends the call, for example
            // Leave right after an Enter load of "A100". Otherwise, if a record is loaded, the
            // user is asked before it is replaced, and this also applies to picker loads.
            if (_stokGetirmeYontemi == 1 && (String.IsNullOrWhiteSpace(txtStokKodu.Text) || txtStokKodu.Text == sonStokKodu))
                return;
            else
                if (!String.IsNullOrWhiteSpace(sonStokKodu))
            {
                DialogResult dr = XtraMessageBox.Show("Kaydedilmeyen değişiklikler kaybolacak devam edilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr != DialogResult.Yes)
                {
                    // Declining puts the loaded code back in the box and undoes the _stokID set by
                    // a picker handler, so the screen and _stokID keep matching.
                    txtStokKodu.Text = sonStokKodu;
                    _stokID = _yukluStokID;
                    return;
                }
            }

            try
            {
                // The LEFT JOIN keeps stocks that have no price in list 1; ISNULL makes their
                // price 0. The two subqueries take the barcode and its ID from the same first row
                // by Barkod order, or '' and 0 when the stock has no barcodes.
                string sql = @"SELECT StokID,StokKodu,StokIsmi,Birim,Birim2,Birim2Katsayi,Birim3,
                                            Birim3Katsayi,Birim4,Birim4Katsayi,ISNULL(SatisFiyati,0) AS SatisFiyati,
                                            Fk_KategoriID,Fk_ReyonID, UrunResmi, IsPLU,IskontoYapilamaz,ToptanVergi,PerakendeVergi,
                                            ISNULL((SELECT TOP 1 Barkod FROM BARKOD_TANIMLARI WHERE Fk_StokID=StokID ORDER BY Barkod),'') AS Barkod,
                                            ISNULL((SELECT TOP 1 BarkodTanimID FROM BARKOD_TANIMLARI WHERE Fk_StokID=StokID ORDER BY Barkod),0) AS BarkodTanimID 
                                    FROM STOK_KARTLARI LEFT JOIN SATIS_FIYATLARI ON Fk_StokID=StokID AND ListeSiraNo=1 
                                   ";
                // The WHERE clause and its parameter are chosen from the same mode value, so each
                // query gets exactly the one parameter it names.
                if (_stokGetirmeYontemi == 0)
                    sql += " WHERE StokID=@StokID";
                else if (_stokGetirmeYontemi == 1)
                    sql += " WHERE StokKodu=@StokKodu";

                SqlCommand cmd = new SqlCommand(sql, SqlHelper.DinamikConn);
                cmd.Parameters.Clear();
                if (_stokGetirmeYontemi == 0)
                    cmd.Parameters.AddWithValue("@StokID", _stokID);
                else if (_stokGetirmeYontemi == 1)
                    cmd.Parameters.AddWithValue("@StokKodu", txtStokKodu.Text);

                rdr = cmd.ExecuteReader();

                // Only the first row is read. A missing record leaves the editors and mode
                // unchanged and reports nothing when the code box is empty.
                if (rdr.Read())
                {
                    _stokID = Convert.ToInt32(rdr["StokID"]);
                    _yukluStokID = _stokID;
                    // With barcodes "111" and "222", this keeps the ID of the "111" row, and an
                    // update later rewrites that row.
                    _birinciBarkodID = Convert.ToInt32(rdr["BarkodTanimID"]);
                    txtBarkod.Text = rdr["Barkod"].ToString();
                    txtStokKodu.Text = rdr["StokKodu"].ToString();
                    txtStokIsmi.Text = rdr["StokIsmi"].ToString();
                    txtBirim.Text = rdr["Birim"].ToString();
                    txtBirim2.Text = rdr["Birim2"].ToString();
                    txtBirim2Katsayi.Text = rdr["Birim2Katsayi"].ToString();
                    txtBirim3.Text = rdr["Birim3"].ToString();
                    txtBirim3Katsayi.Text = rdr["Birim3Katsayi"].ToString();
                    txtBirim4.Text = rdr["Birim4"].ToString();
                    txtBirim4Katsayi.Text = rdr["Birim4KatSayi"].ToString();
                    // The lookups take the raw IDs; they show the matching text from the lists
                    // bound in the constructor.
                    cmbVergiYuzdesi.EditValue = rdr["PerakendeVergi"];
                    cmbKategori.EditValue = rdr["Fk_KategoriID"];
                    txtSatisFiyati.EditValue = rdr["SatisFiyati"];
                    cmbReyon.EditValue = rdr["Fk_ReyonID"];
                    chbPlu.EditValue = rdr["IsPLU"];
                    chbIskonto.EditValue = rdr["IskontoYapilamaz"];
                    // A null, DBNull or zero-length image column clears the picture; the add and
                    // update handlers store an empty byte array when no picture is set.
                    if (rdr["UrunResmi"] != null && rdr["UrunResmi"] != DBNull.Value && ((byte[])(rdr["UrunResmi"])).Length > 0)
                    {
                        byte[] data = (byte[])(rdr["UrunResmi"]);
                        // The stream is left open because GDI+ needs an image's source stream for
                        // the image's lifetime.
                        Stream stream = new MemoryStream(data);
                        picImage.Image = Image.FromStream(stream);
                    }
                    else
                    {
                        picImage.Image = null;
                    }
                    // Recording the code marks a record as loaded; later loads then prompt, and
                    // code-mode lookups of the same code are skipped.
                    sonStokKodu = txtStokKodu.Text;
                    btnEkle.Visible = false;
                    btnGuncelle.Visible = true;
                    btnSil.Visible = true;
                    // The update button sits at (30, 446) in the layout; moving it to the add
                    // button's spot (30, 390) shows it in place of the hidden add button.
                    btnGuncelle.Location = btnEkle.Location;
                }
                else if (txtStokKodu.Text != "")
                    XtraMessageBox.Show("Uygun kayıt bulunamadı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("Veri çekme", hata.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi. " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                if (rdr != null && !rdr.IsClosed)
                    rdr.Close();
            }
        }
        /// <summary>
        /// Adds a new stock only when the validation rules pass (code, name, unit, tax, price not
        /// blank). Card, price list 1 and first barcode are written in one transaction.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (vpStokSorgulama.Validate() == true)
            {
                // Every command below is attached to this transaction; a command on the same
                // connection without it would fail while the transaction is open.
                SqlTransaction transaction = SqlHelper.DinamikConn.BeginTransaction();
                try
                {

                    // The duplicate-code check runs inside the transaction before the insert; a
                    // count above 0 shows a message and writes nothing.
                    string ifadeStokKontrol = "SELECT COUNT(1) FROM STOK_KARTLARI WHERE StokKodu=@StokKodu";
                    SqlCommand cmdStokKontrol = new SqlCommand(ifadeStokKontrol, SqlHelper.DinamikConn);
                    cmdStokKontrol.Transaction = transaction;
                    cmdStokKontrol.Parameters.AddWithValue("@StokKodu", txtStokKodu.Text);
                    // COUNT returns int, so the direct cast holds.
                    Int32 rowCount = (Int32)cmdStokKontrol.ExecuteScalar();
                    if (rowCount == 0)
                    {
                        // Kayıt ekleme
                        string sqlStok = @"INSERT INTO STOK_KARTLARI
                           (Fk_KategoriID,Fk_ReyonID,StokKodu,StokIsmi,Birim,Birim2,Birim2Katsayi,Birim3,Birim3KatSayi,
                           Birim4,Birim4Katsayi,PerakendeVergi,UrunResmi,SonGuncellemeTarihi,IsPLU,IskontoYapilamaz) 
                           VALUES(@Fk_KategoriID,@Fk_ReyonID,@StokKodu,@StokIsmi,@Birim,@Birim2,@Birim2Katsayi,
                           @Birim3,@Birim3KatSayi,@Birim4,@Birim4Katsayi,@PerakendeVergi,
                           @UrunResmi,GETDATE(),@IsPLU,@IskontoYapilamaz);
                            SELECT @@IDENTITY";
                        SqlCommand cmdStok = new SqlCommand(sqlStok, SqlHelper.DinamikConn);
                        cmdStok.Transaction = transaction;

                        cmdStok.Parameters.AddWithValue("@StokKodu", txtStokKodu.Text);
                        cmdStok.Parameters.AddWithValue("@StokIsmi", txtStokIsmi.Text);
                        cmdStok.Parameters.AddWithValue("@Birim", txtBirim.Text);
                        cmdStok.Parameters.AddWithValue("@Birim2", txtBirim2.Text);
                        // An empty coefficient box is stored as 0; other text is parsed with the
                        // current culture, and text that does not parse throws and ends in the
                        // rollback.
                        cmdStok.Parameters.AddWithValue("@Birim2Katsayi", (txtBirim2Katsayi.Text == "" ? 0 : Convert.ToDouble(txtBirim2Katsayi.Text)));
                        cmdStok.Parameters.AddWithValue("@Birim3", txtBirim3.Text);
                        cmdStok.Parameters.AddWithValue("@Birim3Katsayi", (txtBirim3Katsayi.Text == "" ? 0 : Convert.ToDouble(txtBirim3Katsayi.Text)));
                        cmdStok.Parameters.AddWithValue("@Birim4", txtBirim4.Text);
                        cmdStok.Parameters.AddWithValue("@Birim4Katsayi", (txtBirim4Katsayi.Text == "" ? 0 : Convert.ToDouble(txtBirim4Katsayi.Text)));
                        // The tax ID goes in as selected; validation has already required a
                        // selection.
                        cmdStok.Parameters.AddWithValue("@PerakendeVergi", cmbVergiYuzdesi.EditValue);
                        // Without a selection, category and aisle are stored as 0 rather than
                        // NULL.
                        if (cmbKategori.EditValue == null) cmdStok.Parameters.AddWithValue("@Fk_KategoriID", 0); else cmdStok.Parameters.AddWithValue("@Fk_KategoriID", cmbKategori.EditValue);
                        if (cmbReyon.EditValue == null) cmdStok.Parameters.AddWithValue("@Fk_ReyonID", 0); else cmdStok.Parameters.AddWithValue("@Fk_ReyonID", cmbReyon.EditValue);
                        MemoryStream ms = new MemoryStream();
                        Image img = picImage.Image;
                        if (img == null)
                        {
                            byte[] data = new byte[0];
                            cmdStok.Parameters.AddWithValue("@UrunResmi", data);
                        }
                        else
                        {
                            // The picture is always re-encoded as JPEG, whatever format it was
                            // loaded in.
                            img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] data = ms.ToArray();
                            cmdStok.Parameters.AddWithValue("@UrunResmi", data);
                        }
                        cmdStok.Parameters.AddWithValue("@IsPLU", chbPlu.Checked);
                        cmdStok.Parameters.AddWithValue("@IskontoYapilamaz", chbIskonto.Checked);
                        // SELECT @@IDENTITY at the end of the batch returns the new StokID, which
                        // links the price and barcode rows below.
                        object objStokID = cmdStok.ExecuteScalar();
                        // A null result ends the handler without commit; the finally block
                        // disposes the transaction, which rolls back an uncommitted
                        // SqlTransaction.
                        if (objStokID == null || objStokID == DBNull.Value)
                        {
                            return;
                        }

                        this._stokID = Convert.ToInt32(objStokID);

                        // The typed price becomes list 1, the row StokGetir joins on, with
                        // currency and discount set to 0.
                        string sqlFiyat = @"INSERT INTO SATIS_FIYATLARI (Fk_StokID,ListeSiraNo,SatisFiyati,DovizCinsi,SonGuncellemeTarihi, IskontoYuzdesi)
                                             Values(@StokID,1,@SatisFiyati,0,GETDATE(),0)";
                        SqlCommand cmdFiyat = new SqlCommand(sqlFiyat, SqlHelper.DinamikConn);
                        cmdFiyat.Transaction = transaction;
                        cmdFiyat.Parameters.AddWithValue("@StokID", _stokID);
                        // The price field is validated as not blank but not as numeric; text like
                        // "abc" throws here and rolls back the card insert as well.
                        cmdFiyat.Parameters.AddWithValue("@SatisFiyati", Convert.ToDouble(txtSatisFiyati.Text));
                        cmdFiyat.ExecuteNonQuery();
                        // The barcode box is inserted as the stock's first barcode even when it is
                        // empty, with the remaining columns fixed at 0.
                        string sqlBarkod1 = @"INSERT INTO BARKOD_TANIMLARI(Fk_StokID,Barkod,BarkodIcerigi,SonGuncellemeTarihi, BirimPntr,BarkodTipi) 
                                           VALUES(@StokID,@Barkod,0,GETDATE(),0,0)";
                        SqlCommand cmdBarkod1 = new SqlCommand(sqlBarkod1, SqlHelper.DinamikConn);
                        cmdBarkod1.Transaction = transaction;
                        cmdBarkod1.Parameters.AddWithValue("@StokID", _stokID);
                        cmdBarkod1.Parameters.AddWithValue("@Barkod", Convert.ToString(txtBarkod.Text));
                        cmdBarkod1.ExecuteNonQuery();
                        // Commit happens only after all three inserts succeed; Temizle then
                        // empties the form, which stays in add mode.
                        transaction.Commit();
                        XtraMessageBox.Show("Veriler veritabanına eklendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Temizle();
                    }
                    else
                        XtraMessageBox.Show("Girdiginiz stok kodu mevcut. Eklemek istediğiniz başka stok kodu giriniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);



                }
                catch (Exception hata)
                {
                    // Any failure after BeginTransaction undoes the card, price and barcode
                    // inserts together.
                    transaction.Rollback();
                    CommonHelper.WriteLog("Veri yükleme", hata.Message);
                    XtraMessageBox.Show("Veriler veritabanına yüklenemedi. " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    transaction.Dispose();
                }
            }
            else
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Deletes the STOK_KARTLARI row for _stokID after a yes/no prompt; the delete runs
        /// directly on the connection without a transaction.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult drSor = DialogResult.None;
            drSor = XtraMessageBox.Show("Verileri silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // The prompt offers only Yes and No. No returns; Yes continues only if the same
            // validation as saving passes.
            if (drSor == DialogResult.No)
                return;
            else
                if (drSor == DialogResult.Yes)
                if (vpStokSorgulama.Validate() == true)
                {
                    try
                    {
                        string ifadeStok = "DELETE FROM STOK_KARTLARI WHERE StokID=@StokID";
                        SqlCommand cmdStok = new SqlCommand(ifadeStok, SqlHelper.DinamikConn);
                        cmdStok.Parameters.AddWithValue("@StokID", _stokID);
                        cmdStok.ExecuteNonQuery();

                        XtraMessageBox.Show("Veriler veritabanından silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // After a delete the form is cleared and returned to add mode.
                        Temizle();
                        btnEkle.Visible = true;
                        btnFormuTemizle.Visible = true;
                        btnGuncelle.Visible = false;
                        btnSil.Visible = false;
                    }
                    catch (Exception hata)
                    {
                        CommonHelper.WriteLog("Veri silme", hata.Message);
                        XtraMessageBox.Show("Veriler veritabanından silinemedi! " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                    XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Writes the editors back to the loaded record, its list 1 price and its first barcode in
        /// one transaction, keyed by _stokID.
        /// </summary>
        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (vpStokSorgulama.Validate() == true)
            {
                SqlTransaction transaction = SqlHelper.DinamikConn.BeginTransaction();

                try
                {
                    // The stock code is updatable, so a new code here renames the record rather
                    // than creating another one.
                    string ifadeDüzenle = @"Update STOK_KARTLARI Set 
                   Fk_KategoriID=@KategoriID,Fk_ReyonID=@ReyonID,StokKodu=@StokKodu,StokIsmi=@StokIsmi,
                   Birim=@Birim,Birim2=@Birim2,Birim2Katsayi=@Birim2Katsayi,Birim3=@Birim3,Birim3KatSayi=@Birim3KatSayi,
                   Birim4=@Birim4,Birim4Katsayi=@Birim4Katsayi,PerakendeVergi=@PerakendeVergi,
                   UrunResmi=@UrunResmi,SonGuncellemeTarihi=GETDATE(),IsPLU=@IsPLU,IskontoYapilamaz=@IskontoYapilamaz 
                   Where StokID=@StokID";
                    SqlCommand cmd = new SqlCommand(ifadeDüzenle, SqlHelper.DinamikConn);
                    cmd.Transaction = transaction;
                    // _stokID keys the update; it is the ID set by the last successful StokGetir
                    // or picker choice.
                    cmd.Parameters.AddWithValue("@StokID", _stokID);
                    cmd.Parameters.AddWithValue("@StokKodu", txtStokKodu.Text);
                    cmd.Parameters.AddWithValue("@StokIsmi", txtStokIsmi.Text);
                    cmd.Parameters.AddWithValue("@Birim", txtBirim.Text);
                    cmd.Parameters.AddWithValue("@Birim2", txtBirim2.Text);
                    cmd.Parameters.AddWithValue("@Birim2Katsayi", (txtBirim2Katsayi.Text == "" ? 0 : Convert.ToDouble(txtBirim2Katsayi.Text)));
                    cmd.Parameters.AddWithValue("@Birim3", txtBirim3.Text);
                    cmd.Parameters.AddWithValue("@Birim3Katsayi", (txtBirim3Katsayi.Text == "" ? 0 : Convert.ToDouble(txtBirim3Katsayi.Text)));
                    cmd.Parameters.AddWithValue("@Birim4", txtBirim4.Text);
                    cmd.Parameters.AddWithValue("@Birim4Katsayi", (txtBirim4Katsayi.Text == "" ? 0 : Convert.ToDouble(txtBirim4Katsayi.Text)));
                    cmd.Parameters.AddWithValue("@PerakendeVergi", cmbVergiYuzdesi.EditValue);
                    if (cmbKategori.EditValue == null) cmd.Parameters.AddWithValue("@KategoriID", 0); else cmd.Parameters.AddWithValue("@KategoriID", cmbKategori.EditValue);
                    if (cmbReyon.EditValue == null) cmd.Parameters.AddWithValue("@ReyonID", 0); else cmd.Parameters.AddWithValue("@ReyonID", cmbReyon.EditValue);
                    MemoryStream ms = new MemoryStream();
                    Image img = picImage.Image;
                    if (img == null)
                    {
                        byte[] data = new byte[0];
                        cmd.Parameters.AddWithValue("@UrunResmi", data);
                    }
                    else
                    {
                        img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        byte[] data = ms.ToArray();
                        cmd.Parameters.AddWithValue("@UrunResmi", data);
                    }

                    cmd.Parameters.AddWithValue("@IsPLU", chbPlu.Checked);
                    cmd.Parameters.AddWithValue("@IskontoYapilamaz", chbIskonto.Checked);

                    cmd.ExecuteNonQuery();

                    // Updates the list 1 price if the stock has one, otherwise creates it, so
                    // stocks loaded with a 0 price from the LEFT JOIN gain a real row.
                    string sqlFiyat = @"IF EXISTS (SELECT 1 FROM SATIS_FIYATLARI WHERE Fk_StokID=@StokID AND ListeSiraNo=1) 
                      UPDATE SATIS_FIYATLARI SET SatisFiyati=@SatisFiyati 
                                        WHERE Fk_StokID=@StokID AND ListeSiraNo=1 
                                     ELSE 
                                        INSERT INTO SATIS_FIYATLARI (Fk_StokID,ListeSiraNo,SatisFiyati,DovizCinsi,SonGuncellemeTarihi, IskontoYuzdesi)
                                             Values(@StokID,1,@SatisFiyati,0,GETDATE(),0)";
                    SqlCommand cmdFiyat = new SqlCommand(sqlFiyat, SqlHelper.DinamikConn);
                    cmdFiyat.Transaction = transaction;
                    cmdFiyat.Parameters.AddWithValue("@StokID", this._stokID);
                    cmdFiyat.Parameters.AddWithValue("@SatisFiyati", Convert.ToDouble(txtSatisFiyati.Text));
                    cmdFiyat.ExecuteNonQuery();
                    // Uses _birinciBarkodID from the load: above 0, that barcode row is rewritten;
                    // 0, because the stock had no barcode, a new first barcode row is inserted.
                    string sqlBarkodTanim = @"IF @BarkodTanimID>0
                                            UPDATE BARKOD_TANIMLARI SET Barkod=@Barkod WHERE BarkodTanimID=@BarkodTanimID
                                          ELSE
                                            INSERT INTO BARKOD_TANIMLARI(Fk_StokID,Barkod,BarkodIcerigi,SonGuncellemeTarihi, BirimPntr,BarkodTipi) 
                                            VALUES(@StokID,@Barkod,0,GETDATE(),0,0)";
                    SqlCommand cmdBarkodTanim = new SqlCommand(sqlBarkodTanim, SqlHelper.DinamikConn);
                    cmdBarkodTanim.Transaction = transaction;
                    cmdBarkodTanim.Parameters.AddWithValue("@StokID", _stokID);
                    cmdBarkodTanim.Parameters.AddWithValue("@BarkodTanimID", _birinciBarkodID);
                    cmdBarkodTanim.Parameters.AddWithValue("@Barkod", Convert.ToString(txtBarkod.Text));
                    cmdBarkodTanim.ExecuteNonQuery();

                    transaction.Commit();

                    XtraMessageBox.Show("Veriler veritabanında güncellendi! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // A successful update clears the form and returns it to add mode.
                    Temizle();
                    btnEkle.Visible = true;
                    btnGuncelle.Visible = false;
                    btnSil.Visible = false;
                    btnFormuTemizle.Visible = true;
                }
                catch (SqlException hata)
                {
                    // Error 2601 is reported with the "changed data already exists" message; other
                    // SqlExceptions get a general message, and neither branch calls Rollback.
                    if (hata.Number == 2601)
                    {
                        CommonHelper.WriteLog("Veri değiştirme", hata.Message);
                        XtraMessageBox.Show("Değişim yapılan veri zaten mevcut! " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("Veriler Veritabanında Güncellenemedi! Hata: " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                catch (Exception hata)
                {
                    // Non-SQL failures, such as a price that does not parse, roll back all three
                    // writes.
                    transaction.Rollback();
                    CommonHelper.WriteLog("Veri güncelleme", hata.Message);
                    XtraMessageBox.Show("Veriler veritabanında güncellenemedi! " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    // Dispose runs on every path; an uncommitted transaction is rolled back when
                    // disposed.
                    transaction.Dispose();
                }
            }
            else
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Opens the movement report for the loaded stock, with the same stock check and reuse of
        /// an open MDI child as the other detail buttons.
        /// </summary>
        private void btnHareketFoyu_Click(object sender, EventArgs e)
        {
            if (_stokID == 0)
            {
                XtraMessageBox.Show("Stok seçimi yapınız", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            foreach (Form theForm in this.MdiChildren)
            {
                if (theForm is FrmHarerketFoyu)
                {
                    theForm.Activate();
                    return;
                }
            }

            // The report receives only the stock ID and is shown modally.
            FrmHarerketFoyu frm = new FrmHarerketFoyu(_stokID);
            frm.ShowDialog();
        }
    }
}

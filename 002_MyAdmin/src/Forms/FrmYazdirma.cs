/*
 * Edits rows of the YAZDIRMA_PARAMETRELERI table: a description, a template file path, a printer
 * name, an active flag and an operation type. Clicking the description editor's button opens
 * FrmYazdirmaSecenekleri; a positive id coming back is stored in _YazdirmaParametreID and
 * AciklamaGetir loads that row, hiding Ekle and showing Güncelle and Sil. Ekle inserts a new row,
 * while Güncelle and Sil act on the stored id. After a successful update or delete, Temizle resets
 * the editors and id and the buttons return to add mode. Every command runs on
 * SqlHelper.DinamikConn, which none of these methods opens.
 */
namespace MyAdmin.Forms
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using MyAdmin.Classes;
    using MyAdmin.Properties;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Designer-built form whose editors double as the record buffer for one YAZDIRMA_PARAMETRELERI
    /// row.
    /// </summary>
    public class FrmYazdirma : XtraForm
    {
        /// <summary>
        /// Owns the validation provider created in InitializeComponent and is disposed with the
        /// form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Id of the loaded row; 0 means no row is loaded, and Temizle sets it back to 0.
        /// </summary>
        private int _YazdirmaParametreID;
        private LabelControl lblAciklama;
        private LabelControl lblDosyaYolu;
        private LabelControl lblYaziciYolu;
        private LabelControl lblDurum;
        private ButtonEdit txtAciklama;
        private ButtonEdit txtDosyaYolu;
        private ButtonEdit txtYaziciYolu;
        private CheckEdit chbDurum;
        private SimpleButton btnEkle;
        private SimpleButton btnSil;
        private SimpleButton btnFormuTemizle;
        private SimpleButton btnGuncelle;

        /// <summary>
        /// Holds IsNotBlank rules for the description, file path and printer editors only, so the
        /// combo and the check box are never validated.
        /// </summary>
        private DXValidationProvider vpYazdirmaSorgulama;
        /// <summary>
        /// Its SelectedIndex is what is stored as IslemTipi, so the item order fixes the stored
        /// numbers: Fiş/Fatura is 0 and Sipariş is 7.
        /// </summary>
        private ComboBoxEdit cmbIslemTipi;
        private LabelControl lblIslemTipi;

        public FrmYazdirma()
        {
            this.InitializeComponent();
        }

        //Dosya seçme ile dosya yolu
        private void txtDosyaYolu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The outer try catches failures while building or showing the dialog, such as a bad
            // directory from the typed path.
            try
            {
                FileInfo fi = null;
                // FileInfo throws on an empty or malformed path, e.g. an empty editor; fi then
                // stays null and the dialog starts in the Taslaklar folder under the startup path.
                try
                {
                    fi = new FileInfo(this.txtDosyaYolu.Text);
                }
                catch { }
                OpenFileDialog ac = new OpenFileDialog();
                ac.InitialDirectory = fi == null ? Path.Combine(Application.StartupPath, "Taslaklar") : fi.Directory.ToString();
                // The first filter entry accepts both .repx and .rpt; the other two narrow the
                // list to one type.
                ac.Filter = "Yazdırma taslakları|*.repx;*.rpt|Xtra Report Dosyası|*.repx|Crystal Report Dosyası|*.rpt";
                if (ac.ShowDialog() == DialogResult.OK)
                {
                    this.txtDosyaYolu.Text = ac.FileName;
                }
            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("Etiket Türü Dosya Yolu Seçimi", hata.Message);
                XtraMessageBox.Show("Dosya seçimi sırasında hata meydana geldi. " + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        //Yazıcı seçme işlemi
        private void txtYaziciYolu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                PrintDialog yazici = new PrintDialog();
                // Only the printer name is copied back; the other print settings chosen in the
                // dialog are dropped.
                yazici.AllowSelection = true;
                if (yazici.ShowDialog() == DialogResult.OK)
                {
                    this.txtYaziciYolu.Text = yazici.PrinterSettings.PrinterName;
                }
            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("Etiket Türü Yazıcı Seçimi", hata.Message);
                XtraMessageBox.Show("Yazıcı seçimi sırasında hata meydana geldi. " + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        //Açıklama alanındaki butona tıkladıktan sonra form açılıyor.
        private void txtAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Passes the current id and text so the options form can start from the record being
            // edited.
            FrmYazdirmaSecenekleri form = new FrmYazdirmaSecenekleri(this._YazdirmaParametreID, this.txtAciklama.Text);
            form.ShowDialog();
            // Only a positive id is taken and loads a record, so other values leave the id and
            // the editors as they are.
            if (form.YazdirmaParametreID > 0)
            {
                this._YazdirmaParametreID = form.YazdirmaParametreID;
                this.AciklamaGetir();
            }
        }

        //Seçili id'ye ait veriler getiriliyor.
        private void AciklamaGetir()
        {
            // Declared outside the try so the finally block can close it even when the query
            // fails.
            SqlDataReader read = null;
            try
            {
                string sA = "Select YazdirmaParametreID,Aciklama,TaslakDosyaYolu,YaziciYolu,Durum,IslemTipi From YAZDIRMA_PARAMETRELERI \r\n                                 Where YazdirmaParametreID=@YazdirmaParametreID";
                // The id comes from _YazdirmaParametreID, which txtAciklama_ButtonClick sets just
                // before calling this method.
                SqlCommand sqlCommand = new SqlCommand(sA, SqlHelper.DinamikConn);
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@YazdirmaParametreID", _YazdirmaParametreID);
                read = sqlCommand.ExecuteReader();

                // If no row matches, the editors, the id and the button layout stay as they were.
                if (read.Read())
                {

                    this._YazdirmaParametreID = Convert.ToInt32(read["YazdirmaParametreID"]);
                    this.txtAciklama.Text = read["Aciklama"].ToString();
                    this.txtDosyaYolu.Text = read["TaslakDosyaYolu"].ToString();
                    this.txtYaziciYolu.Text = read["YaziciYolu"].ToString();
                    this.chbDurum.Checked = Convert.ToBoolean(read["Durum"]);
                    // Reverses the SelectedIndex mapping used on save, e.g. a stored 3 selects
                    // Terazi Etiketi.
                    this.cmbIslemTipi.SelectedIndex = Convert.ToByte(read["IslemTipi"]);

                    //Butonlar görünür ayarlandı.
                    btnGuncelle.Visible = true;
                    btnSil.Visible = true;

                    btnEkle.Visible = false;
                    // Güncelle moves into the slot of the hidden Ekle, at (15, 182), and is not
                    // moved back later.
                    btnGuncelle.Location = btnEkle.Location;
                }

            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("Veri çekme", hata.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Closing the reader frees the shared connection, since a SqlConnection allows one
                // open reader at a time unless multiple active result sets are enabled.
                if (read != null && !read.IsClosed)
                    read.Close();
            }
        }

        //Veriler sisteme ekleniyor.
        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Validate checks only the three IsNotBlank rules; an empty combo gives SelectedIndex
            // -1, which is sent as IslemTipi.
            if (this.vpYazdirmaSorgulama.Validate() == true)
            {

                try
                {
                    // No id is sent, so the table must generate YazdirmaParametreID itself.
                    string sA = "Insert into YAZDIRMA_PARAMETRELERI(Aciklama,TaslakDosyaYolu,YaziciYolu,Durum,IslemTipi) \r\n                       Values(@Aciklama,@TaslakDosyaYolu,@YaziciYolu,@Durum,@IslemTipi)";
                    SqlCommand sqlCommand = new SqlCommand(sA, SqlHelper.DinamikConn);
                    sqlCommand.Parameters.AddWithValue("@Aciklama", this.txtAciklama.Text);
                    sqlCommand.Parameters.AddWithValue("@TaslakDosyaYolu", this.txtDosyaYolu.Text);
                    sqlCommand.Parameters.AddWithValue("@YaziciYolu", this.txtYaziciYolu.Text);
                    sqlCommand.Parameters.AddWithValue("@Durum", this.chbDurum.Checked);
                    sqlCommand.Parameters.AddWithValue("@IslemTipi", this.cmbIslemTipi.SelectedIndex);
                    sqlCommand.ExecuteNonQuery();
                    XtraMessageBox.Show("Veriler Veritabanına Eklendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The buttons are left as they are, so the form stays in add mode for the next
                    // entry.
                    Temizle();
                }
                catch (Exception hata)
                {
                    CommonHelper.WriteLog("Veri ekleme", hata.Message);
                    XtraMessageBox.Show("Veriler veritabanında eklenemedi! " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        //Formdurumlarını sıfırlayan kod.
        private void Temizle()
        {
            // Clears every editor so the validation rules and the combo's null text show again.
            this.txtAciklama.EditValue = null;
            this.txtDosyaYolu.EditValue = null;
            this.txtYaziciYolu.EditValue = null;
            this.chbDurum.EditValue = null;
            this.cmbIslemTipi.EditValue = null;

            this._YazdirmaParametreID = 0;
            // Runs after the null assignment so a cleared form defaults to an active record.
            this.chbDurum.Checked = true;
        }

        /// <summary>
        /// Temizle does not touch the buttons, so this handler returns them to add mode itself.
        /// </summary>
        private void btnFormuTemizle_Click(object sender, EventArgs e)
        {
            Temizle();
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // A Yes/No box returns only Yes or No, so one of the two branches below always runs.
            DialogResult Onay = DialogResult.None;
            Onay = XtraMessageBox.Show("Verileri silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Onay == DialogResult.No)
                return;

            if (Onay == DialogResult.Yes)
            {
                // The three text fields must still be non-blank before the delete runs, even
                // though only the id is used.
                if (vpYazdirmaSorgulama.Validate() == true)
                {
                    try
                    {
                        // Deletes by _YazdirmaParametreID alone; with id 0 the statement matches
                        // no row unless one has that id.
                        string sA = "Delete From YAZDIRMA_PARAMETRELERI Where YazdirmaParametreID=@YazdirmaParametreID";
                        SqlCommand komut = new SqlCommand(sA, SqlHelper.DinamikConn);
                        komut.Parameters.AddWithValue("@YazdirmaParametreID", this._YazdirmaParametreID);
                        komut.ExecuteNonQuery();
                        XtraMessageBox.Show("Veriler veritabanından silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Temizle();
                        btnEkle.Visible = true;
                        // Clear stays visible in every mode; after a delete the form is back in
                        // add mode.
                        btnFormuTemizle.Visible = true;
                        btnGuncelle.Visible = false;
                        btnSil.Visible = false;
                    }
                    catch (Exception hata)
                    {
                        CommonHelper.WriteLog("Veri silme", hata.Message);
                        XtraMessageBox.Show("Veriler veritabanından silinemedi." + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
                else
                    XtraMessageBox.Show("Boş Bırakılamaz! Alanları Kontrol Ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (this.vpYazdirmaSorgulama.Validate() == true)
            {
                try
                {
                    // Overwrites every column of the row with the stored id using the editor
                    // values; SelectedIndex is saved the same way as in btnEkle_Click.
                    string sA = "Update YAZDIRMA_PARAMETRELERI Set Aciklama=@Aciklama,TaslakDosyaYolu=@TaslakDosyaYolu,YaziciYolu=@YaziciYolu,Durum=@Durum,IslemTipi=@IslemTipi Where YazdirmaParametreID=@YazdirmaParametreID ";
                    SqlCommand sqlCommand = new SqlCommand(sA, SqlHelper.DinamikConn);
                    sqlCommand.Parameters.AddWithValue("@YazdirmaParametreID", this._YazdirmaParametreID);
                    sqlCommand.Parameters.AddWithValue("@Aciklama", this.txtAciklama.Text);
                    sqlCommand.Parameters.AddWithValue("@TaslakDosyaYolu", this.txtDosyaYolu.Text);
                    sqlCommand.Parameters.AddWithValue("@YaziciYolu", this.txtYaziciYolu.Text);
                    sqlCommand.Parameters.AddWithValue("@Durum", this.chbDurum.Checked);
                    sqlCommand.Parameters.AddWithValue("@IslemTipi", this.cmbIslemTipi.SelectedIndex);
                    sqlCommand.ExecuteNonQuery();
                    XtraMessageBox.Show("Veriler veritabanında güncellendi", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful update the form resets and returns to add mode; a failure
                    // leaves the values in place so the user can correct them.
                    Temizle();
                    btnEkle.Visible = true;
                    btnGuncelle.Visible = false;
                    btnSil.Visible = false;
                    btnFormuTemizle.Visible = true;

                }
                catch (SqlException siraHata)
                {
                    // SQL Server error 2601 is a duplicate key in a unique index, so the edited
                    // values collide with another row; only this SqlException case is logged.
                    if (siraHata.Number == 2601)
                    {
                        CommonHelper.WriteLog("Veri değişimi", siraHata.Message);
                        XtraMessageBox.Show("Değişim yapılan veri zaten mevcut! " + siraHata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        XtraMessageBox.Show("Veriler veritabanında güncellenemedi! Hata: " + siraHata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception hata)
                {
                    CommonHelper.WriteLog("Veri güncelleme", hata.Message);
                    XtraMessageBox.Show("Veriler Veritabanında Güncellenemedi:Hata" + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        protected override void Dispose(bool disposing)
        {
            // Releasing components disposes the validation provider registered with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, attaches the three IsNotBlank rules and wires the button handlers;
        /// Sil and Güncelle start hidden, so the form opens in add mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYazdirma));
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.lblDosyaYolu = new DevExpress.XtraEditors.LabelControl();
            this.lblYaziciYolu = new DevExpress.XtraEditors.LabelControl();
            this.lblDurum = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDosyaYolu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtYaziciYolu = new DevExpress.XtraEditors.ButtonEdit();
            this.chbDurum = new DevExpress.XtraEditors.CheckEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.vpYazdirmaSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.cmbIslemTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIslemTipi = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDosyaYolu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYaziciYolu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDurum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpYazdirmaSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemTipi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAciklama
            // 
            this.lblAciklama.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.Appearance.Options.UseFont = true;
            this.lblAciklama.Location = new System.Drawing.Point(15, 28);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(52, 13);
            this.lblAciklama.TabIndex = 0;
            this.lblAciklama.Text = "Açıklama";
            // 
            // lblDosyaYolu
            // 
            this.lblDosyaYolu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDosyaYolu.Appearance.Options.UseFont = true;
            this.lblDosyaYolu.Location = new System.Drawing.Point(15, 58);
            this.lblDosyaYolu.Name = "lblDosyaYolu";
            this.lblDosyaYolu.Size = new System.Drawing.Size(62, 13);
            this.lblDosyaYolu.TabIndex = 1;
            this.lblDosyaYolu.Text = "Dosya Yolu";
            // 
            // lblYaziciYolu
            // 
            this.lblYaziciYolu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYaziciYolu.Appearance.Options.UseFont = true;
            this.lblYaziciYolu.Location = new System.Drawing.Point(15, 88);
            this.lblYaziciYolu.Name = "lblYaziciYolu";
            this.lblYaziciYolu.Size = new System.Drawing.Size(59, 13);
            this.lblYaziciYolu.TabIndex = 2;
            this.lblYaziciYolu.Text = "Yazıcı Yolu";
            // 
            // lblDurum
            // 
            this.lblDurum.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDurum.Appearance.Options.UseFont = true;
            this.lblDurum.Location = new System.Drawing.Point(15, 148);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(38, 13);
            this.lblDurum.TabIndex = 3;
            this.lblDurum.Text = "Durum";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(87, 25);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAciklama.Size = new System.Drawing.Size(240, 20);
            this.txtAciklama.TabIndex = 4;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş Bırakılamaz!";
            this.vpYazdirmaSorgulama.SetValidationRule(this.txtAciklama, conditionValidationRule1);
            this.txtAciklama.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAciklama_ButtonClick);
            // 
            // txtDosyaYolu
            // 
            this.txtDosyaYolu.Location = new System.Drawing.Point(87, 55);
            this.txtDosyaYolu.Name = "txtDosyaYolu";
            this.txtDosyaYolu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDosyaYolu.Size = new System.Drawing.Size(240, 20);
            this.txtDosyaYolu.TabIndex = 5;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş Bırakılamaz!";
            this.vpYazdirmaSorgulama.SetValidationRule(this.txtDosyaYolu, conditionValidationRule2);
            this.txtDosyaYolu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDosyaYolu_ButtonClick);
            // 
            // txtYaziciYolu
            // 
            this.txtYaziciYolu.Location = new System.Drawing.Point(87, 85);
            this.txtYaziciYolu.Name = "txtYaziciYolu";
            this.txtYaziciYolu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtYaziciYolu.Size = new System.Drawing.Size(240, 20);
            this.txtYaziciYolu.TabIndex = 6;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Boş Bırakılamaz!";
            this.vpYazdirmaSorgulama.SetValidationRule(this.txtYaziciYolu, conditionValidationRule3);
            this.txtYaziciYolu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtYaziciYolu_ButtonClick);
            // 
            // chbDurum
            // 
            this.chbDurum.EditValue = true;
            this.chbDurum.Location = new System.Drawing.Point(87, 145);
            this.chbDurum.Name = "chbDurum";
            this.chbDurum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbDurum.Properties.Caption = "";
            this.chbDurum.Size = new System.Drawing.Size(100, 20);
            this.chbDurum.TabIndex = 7;
            // 
            // btnEkle
            // 
            this.btnEkle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEkle.ImageOptions.Image")));
            this.btnEkle.Location = new System.Drawing.Point(15, 182);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 8;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSil.ImageOptions.Image")));
            this.btnSil.Location = new System.Drawing.Point(247, 182);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 9;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnFormuTemizle
            // 
            this.btnFormuTemizle.ImageOptions.Image = global::MyAdmin.Properties.Resources.Delete;
            this.btnFormuTemizle.Location = new System.Drawing.Point(115, 182);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 10;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGuncelle.ImageOptions.Image")));
            this.btnGuncelle.Location = new System.Drawing.Point(12, 228);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(90, 40);
            this.btnGuncelle.TabIndex = 11;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Visible = false;
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // cmbIslemTipi
            // 
            this.cmbIslemTipi.Location = new System.Drawing.Point(87, 115);
            this.cmbIslemTipi.Name = "cmbIslemTipi";
            this.cmbIslemTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIslemTipi.Properties.Items.AddRange(new object[] {
            "Fiş/Fatura",
            "Tahsilat Makbuzu",
            "Gün Sonu",
            "Terazi Etiketi",
            "Tediye Makbuzu",
            "Değişim Fişi",
            "Adisyon",
            "Sipariş"});
            this.cmbIslemTipi.Properties.NullText = "İşlem Tipi Seçiniz";
            this.cmbIslemTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIslemTipi.Size = new System.Drawing.Size(240, 20);
            this.cmbIslemTipi.TabIndex = 12;
            // 
            // lblIslemTipi
            // 
            this.lblIslemTipi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIslemTipi.Appearance.Options.UseFont = true;
            this.lblIslemTipi.Location = new System.Drawing.Point(15, 118);
            this.lblIslemTipi.Name = "lblIslemTipi";
            this.lblIslemTipi.Size = new System.Drawing.Size(55, 13);
            this.lblIslemTipi.TabIndex = 13;
            this.lblIslemTipi.Text = "İşlem Tipi";
            // 
            // FrmYazdirma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 274);
            this.Controls.Add(this.lblIslemTipi);
            this.Controls.Add(this.cmbIslemTipi);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.lblYaziciYolu);
            this.Controls.Add(this.lblDosyaYolu);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.txtDosyaYolu);
            this.Controls.Add(this.txtYaziciYolu);
            this.Controls.Add(this.chbDurum);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmYazdirma.IconOptions.Icon")));
            this.Name = "FrmYazdirma";
            this.Text = "Yazdırma Parametreleri";
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDosyaYolu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYaziciYolu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDurum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpYazdirmaSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemTipi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}

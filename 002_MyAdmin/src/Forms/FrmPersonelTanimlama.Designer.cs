namespace MyAdmin.Forms
{
    partial class FrmPersonelTanimlama
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule personelTipiKurali = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule personelSifresiKurali = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPersonelTanimlama));
            this.lblPersonelKodu = new DevExpress.XtraEditors.LabelControl();
            this.lblPersonelAdi = new DevExpress.XtraEditors.LabelControl();
            this.lblPersonelSoyadi = new DevExpress.XtraEditors.LabelControl();
            this.lblPersonelTipi = new DevExpress.XtraEditors.LabelControl();
            this.lblPersonelSifresi = new DevExpress.XtraEditors.LabelControl();
            this.cmbPersonelTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPersonelSifresi = new DevExpress.XtraEditors.TextEdit();
            this.lblYonetici = new DevExpress.XtraEditors.LabelControl();
            this.chbYonetici = new DevExpress.XtraEditors.CheckEdit();
            this.vpPersonelDogrulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.txtPersonelKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPersonelAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPersonelSoyadi = new DevExpress.XtraEditors.ButtonEdit();
            this.chbSifreDegistir = new DevExpress.XtraEditors.CheckEdit();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPersonelTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelSifresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbYonetici.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpPersonelDogrulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelSoyadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSifreDegistir.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPersonelKodu
            // 
            this.lblPersonelKodu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPersonelKodu.Location = new System.Drawing.Point(23, 25);
            this.lblPersonelKodu.Name = "lblPersonelKodu";
            this.lblPersonelKodu.Size = new System.Drawing.Size(80, 13);
            this.lblPersonelKodu.TabIndex = 0;
            this.lblPersonelKodu.Text = "Personel Kodu";
            // 
            // lblPersonelAdi
            // 
            this.lblPersonelAdi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPersonelAdi.Location = new System.Drawing.Point(23, 58);
            this.lblPersonelAdi.Name = "lblPersonelAdi";
            this.lblPersonelAdi.Size = new System.Drawing.Size(70, 13);
            this.lblPersonelAdi.TabIndex = 2;
            this.lblPersonelAdi.Text = "Personel Adi";
            // 
            // lblPersonelSoyadi
            // 
            this.lblPersonelSoyadi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPersonelSoyadi.Location = new System.Drawing.Point(23, 91);
            this.lblPersonelSoyadi.Name = "lblPersonelSoyadi";
            this.lblPersonelSoyadi.Size = new System.Drawing.Size(90, 13);
            this.lblPersonelSoyadi.TabIndex = 4;
            this.lblPersonelSoyadi.Text = "Personel Soyadi";
            // 
            // lblPersonelTipi
            // 
            this.lblPersonelTipi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPersonelTipi.Location = new System.Drawing.Point(23, 124);
            this.lblPersonelTipi.Name = "lblPersonelTipi";
            this.lblPersonelTipi.Size = new System.Drawing.Size(72, 13);
            this.lblPersonelTipi.TabIndex = 6;
            this.lblPersonelTipi.Text = "Personel Tipi";
            // 
            // lblPersonelSifresi
            // 
            this.lblPersonelSifresi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPersonelSifresi.Location = new System.Drawing.Point(23, 157);
            this.lblPersonelSifresi.Name = "lblPersonelSifresi";
            this.lblPersonelSifresi.Size = new System.Drawing.Size(87, 13);
            this.lblPersonelSifresi.TabIndex = 8;
            this.lblPersonelSifresi.Text = "Personel Şifresi";
            // 
            // cmbPersonelTipi
            // 
            this.cmbPersonelTipi.Location = new System.Drawing.Point(129, 121);
            this.cmbPersonelTipi.Name = "cmbPersonelTipi";
            this.cmbPersonelTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPersonelTipi.Properties.Items.AddRange(new object[] {
            "Satıcı Eleman",
            "Satın Almacı",
            "Diğer Eleman",
            "Teknik Destek Personeli"});
            this.cmbPersonelTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPersonelTipi.Size = new System.Drawing.Size(100, 20);
            this.cmbPersonelTipi.TabIndex = 7;
            personelTipiKurali.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            personelTipiKurali.ErrorText = "SeçimYapın!";
            this.vpPersonelDogrulama.SetValidationRule(this.cmbPersonelTipi, personelTipiKurali);
            this.cmbPersonelTipi.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.cmbPersonelTipi_QueryCloseUp);
            this.cmbPersonelTipi.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cmbPersonelTipi_QueryPopUp);
            // 
            // txtPersonelSifresi
            // 
            this.txtPersonelSifresi.Location = new System.Drawing.Point(129, 153);
            this.txtPersonelSifresi.Name = "txtPersonelSifresi";
            this.txtPersonelSifresi.Properties.PasswordChar = '*';
            this.txtPersonelSifresi.Size = new System.Drawing.Size(100, 20);
            this.txtPersonelSifresi.TabIndex = 9;
            personelSifresiKurali.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            personelSifresiKurali.ErrorText = "Boş Bırakmayın!";
            this.vpPersonelDogrulama.SetValidationRule(this.txtPersonelSifresi, personelSifresiKurali);
            // 
            // lblYonetici
            // 
            this.lblYonetici.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYonetici.Location = new System.Drawing.Point(23, 190);
            this.lblYonetici.Name = "lblYonetici";
            this.lblYonetici.Size = new System.Drawing.Size(45, 13);
            this.lblYonetici.TabIndex = 10;
            this.lblYonetici.Text = "Yönetici";
            // 
            // chbYonetici
            // 
            this.chbYonetici.Location = new System.Drawing.Point(129, 185);
            this.chbYonetici.Name = "chbYonetici";
            this.chbYonetici.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbYonetici.Properties.Caption = "";
            this.chbYonetici.Size = new System.Drawing.Size(100, 19);
            this.chbYonetici.TabIndex = 11;
            // 
            // txtPersonelKodu
            // 
            this.txtPersonelKodu.Location = new System.Drawing.Point(129, 25);
            this.txtPersonelKodu.Name = "txtPersonelKodu";
            this.txtPersonelKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPersonelKodu.Size = new System.Drawing.Size(100, 20);
            this.txtPersonelKodu.TabIndex = 1;
            this.txtPersonelKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPersonelKodu_ButtonClick);
            this.txtPersonelKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPersonelKodu_KeyDown);
            this.txtPersonelKodu.Leave += new System.EventHandler(this.txtPersonelKodu_Leave);
            // 
            // txtPersonelAdi
            // 
            this.txtPersonelAdi.Location = new System.Drawing.Point(129, 57);
            this.txtPersonelAdi.Name = "txtPersonelAdi";
            this.txtPersonelAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPersonelAdi.Size = new System.Drawing.Size(100, 20);
            this.txtPersonelAdi.TabIndex = 3;
            this.txtPersonelAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPersonelAdi_ButtonClick);
            // 
            // txtPersonelSoyadi
            // 
            this.txtPersonelSoyadi.Location = new System.Drawing.Point(129, 89);
            this.txtPersonelSoyadi.Name = "txtPersonelSoyadi";
            this.txtPersonelSoyadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPersonelSoyadi.Size = new System.Drawing.Size(100, 20);
            this.txtPersonelSoyadi.TabIndex = 5;
            this.txtPersonelSoyadi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPersonelSoyadi_ButtonClick);
            // 
            // chbSifreDegistir
            // 
            this.chbSifreDegistir.Location = new System.Drawing.Point(235, 154);
            this.chbSifreDegistir.Name = "chbSifreDegistir";
            this.chbSifreDegistir.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbSifreDegistir.Properties.Caption = "Şifre değiştirilsin mi?";
            this.chbSifreDegistir.Size = new System.Drawing.Size(123, 19);
            this.chbSifreDegistir.TabIndex = 16;
            this.chbSifreDegistir.Visible = false;
            this.chbSifreDegistir.CheckedChanged += new System.EventHandler(this.chbSifreDegistir_CheckedChanged);
            // 
            // btnFormuTemizle
            // 
            this.btnFormuTemizle.Image = global::MyAdmin.Properties.Resources.Delete;
            this.btnFormuTemizle.Location = new System.Drawing.Point(119, 221);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 13;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Image = ((System.Drawing.Image)(resources.GetObject("btnGuncelle.Image")));
            this.btnGuncelle.Location = new System.Drawing.Point(23, 274);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(90, 40);
            this.btnGuncelle.TabIndex = 15;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Visible = false;
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Image = ((System.Drawing.Image)(resources.GetObject("btnSil.Image")));
            this.btnSil.Location = new System.Drawing.Point(254, 221);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 14;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Image = ((System.Drawing.Image)(resources.GetObject("btnEkle.Image")));
            this.btnEkle.Location = new System.Drawing.Point(23, 221);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 12;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // FrmPersonelTanimlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 326);
            this.Controls.Add(this.chbSifreDegistir);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.lblYonetici);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.txtPersonelSifresi);
            this.Controls.Add(this.lblPersonelSifresi);
            this.Controls.Add(this.lblPersonelTipi);
            this.Controls.Add(this.lblPersonelSoyadi);
            this.Controls.Add(this.lblPersonelAdi);
            this.Controls.Add(this.lblPersonelKodu);
            this.Controls.Add(this.cmbPersonelTipi);
            this.Controls.Add(this.chbYonetici);
            this.Controls.Add(this.txtPersonelKodu);
            this.Controls.Add(this.txtPersonelAdi);
            this.Controls.Add(this.txtPersonelSoyadi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPersonelTanimlama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Personel Tanımlama :: BraleVio Tanımlar";
            ((System.ComponentModel.ISupportInitialize)(this.cmbPersonelTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelSifresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbYonetici.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpPersonelDogrulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonelSoyadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSifreDegistir.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblPersonelKodu;
        private DevExpress.XtraEditors.LabelControl lblPersonelAdi;
        private DevExpress.XtraEditors.LabelControl lblPersonelSoyadi;
        private DevExpress.XtraEditors.LabelControl lblPersonelTipi;
        private DevExpress.XtraEditors.LabelControl lblPersonelSifresi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPersonelTipi;
        private DevExpress.XtraEditors.TextEdit txtPersonelSifresi;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.LabelControl lblYonetici;
        private DevExpress.XtraEditors.CheckEdit chbYonetici;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpPersonelDogrulama;
        private DevExpress.XtraEditors.ButtonEdit txtPersonelKodu;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.ButtonEdit txtPersonelAdi;
        private DevExpress.XtraEditors.ButtonEdit txtPersonelSoyadi;
        private DevExpress.XtraEditors.CheckEdit chbSifreDegistir;
    }
}

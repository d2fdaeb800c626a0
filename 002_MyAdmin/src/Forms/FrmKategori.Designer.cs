namespace MyAdmin.Forms
{
    partial class FrmKategori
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
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKategori));
            this.lblKategoriKodu = new DevExpress.XtraEditors.LabelControl();
            this.lblKategoriAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtKategoriKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtKategoriAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.vpKategoriSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtKategoriKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKategoriAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpKategoriSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKategoriKodu
            // 
            this.lblKategoriKodu.Location = new System.Drawing.Point(10, 34);
            this.lblKategoriKodu.Name = "lblKategoriKodu";
            this.lblKategoriKodu.Size = new System.Drawing.Size(67, 13);
            this.lblKategoriKodu.TabIndex = 0;
            this.lblKategoriKodu.Text = "Kategori Kodu";
            // 
            // lblKategoriAdi
            // 
            this.lblKategoriAdi.Location = new System.Drawing.Point(10, 77);
            this.lblKategoriAdi.Name = "lblKategoriAdi";
            this.lblKategoriAdi.Size = new System.Drawing.Size(58, 13);
            this.lblKategoriAdi.TabIndex = 2;
            this.lblKategoriAdi.Text = "Kategori Adi";
            // 
            // txtKategoriKodu
            // 
            this.txtKategoriKodu.Location = new System.Drawing.Point(94, 34);
            this.txtKategoriKodu.Name = "txtKategoriKodu";
            this.txtKategoriKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKategoriKodu.Size = new System.Drawing.Size(100, 20);
            this.txtKategoriKodu.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Seçim Yapınız";
            this.vpKategoriSorgulama.SetValidationRule(this.txtKategoriKodu, conditionValidationRule1);
            this.txtKategoriKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKategoriKodu_ButtonClick);
            this.txtKategoriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKategoriKodu_KeyDown);
            this.txtKategoriKodu.Leave += new System.EventHandler(this.txtKategoriKodu_Leave);
            // 
            // txtKategoriAdi
            // 
            this.txtKategoriAdi.Location = new System.Drawing.Point(94, 77);
            this.txtKategoriAdi.Name = "txtKategoriAdi";
            this.txtKategoriAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKategoriAdi.Size = new System.Drawing.Size(100, 20);
            this.txtKategoriAdi.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Seçim Yapınız";
            this.vpKategoriSorgulama.SetValidationRule(this.txtKategoriAdi, conditionValidationRule2);
            this.txtKategoriAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKategoriAdi_ButtonClick);
            // 
            // btnEkle
            // 
            this.btnEkle.Image = ((System.Drawing.Image)(resources.GetObject("btnEkle.Image")));
            this.btnEkle.Location = new System.Drawing.Point(12, 134);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 1;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Image = ((System.Drawing.Image)(resources.GetObject("btnSil.Image")));
            this.btnSil.Location = new System.Drawing.Point(237, 134);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 3;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Image = ((System.Drawing.Image)(resources.GetObject("btnGuncelle.Image")));
            this.btnGuncelle.Location = new System.Drawing.Point(12, 187);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(90, 40);
            this.btnGuncelle.TabIndex = 4;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Visible = false;
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // btnFormuTemizle
            // 
            this.btnFormuTemizle.Image = global::MyAdmin.Properties.Resources.Delete;
            this.btnFormuTemizle.Location = new System.Drawing.Point(107, 134);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 2;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblKategoriKodu);
            this.groupControl1.Controls.Add(this.txtKategoriAdi);
            this.groupControl1.Controls.Add(this.txtKategoriKodu);
            this.groupControl1.Controls.Add(this.lblKategoriAdi);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(210, 118);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kategoriler";
            // 
            // FrmKategori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 239);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmKategori";
            this.Text = "Kategori";
            ((System.ComponentModel.ISupportInitialize)(this.txtKategoriKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKategoriAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpKategoriSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblKategoriKodu;
        private DevExpress.XtraEditors.LabelControl lblKategoriAdi;
        private DevExpress.XtraEditors.ButtonEdit txtKategoriKodu;
        private DevExpress.XtraEditors.ButtonEdit txtKategoriAdi;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpKategoriSorgulama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}

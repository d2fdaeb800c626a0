using DevExpress.XtraEditors.DXErrorProvider;

namespace MyAdmin.Forms
{
    partial class FrmBarkodTanimlari
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBarkodTanimlari));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.lblStokKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtStokKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblStokIsmi = new DevExpress.XtraEditors.LabelControl();
            this.txtStokIsmi = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBarkod = new DevExpress.XtraEditors.LabelControl();
            this.txtBarkod = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBarkodIcerigi = new DevExpress.XtraEditors.LabelControl();
            this.cmbBarkodIcerigi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBirimPntr = new DevExpress.XtraEditors.LabelControl();
            this.cmbBirimPntr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBarkodTipi = new DevExpress.XtraEditors.LabelControl();
            this.cmbBarkodTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.vpTumunuDogrulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.vpBarkodDogrulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarkodIcerigi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirimPntr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarkodTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpTumunuDogrulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpBarkodDogrulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStokKodu
            // 
            this.lblStokKodu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokKodu.Location = new System.Drawing.Point(16, 38);
            this.lblStokKodu.Name = "lblStokKodu";
            this.lblStokKodu.Size = new System.Drawing.Size(57, 13);
            this.lblStokKodu.TabIndex = 0;
            this.lblStokKodu.Text = "Stok Kodu";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.EditValue = "";
            this.txtStokKodu.Location = new System.Drawing.Point(95, 35);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStokKodu.Size = new System.Drawing.Size(100, 20);
            this.txtStokKodu.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş Bırakmayınız";
            this.vpTumunuDogrulama.SetValidationRule(this.txtStokKodu, conditionValidationRule1);
            this.txtStokKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokKodu_ButtonClick);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            this.txtStokKodu.Leave += new System.EventHandler(this.txtStokKodu_Leave);
            // 
            // lblStokIsmi
            // 
            this.lblStokIsmi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokIsmi.Location = new System.Drawing.Point(16, 75);
            this.lblStokIsmi.Name = "lblStokIsmi";
            this.lblStokIsmi.Size = new System.Drawing.Size(54, 13);
            this.lblStokIsmi.TabIndex = 2;
            this.lblStokIsmi.Text = "Stok İsmi";
            // 
            // txtStokIsmi
            // 
            this.txtStokIsmi.EditValue = "";
            this.txtStokIsmi.Location = new System.Drawing.Point(95, 72);
            this.txtStokIsmi.Name = "txtStokIsmi";
            this.txtStokIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStokIsmi.Size = new System.Drawing.Size(100, 20);
            this.txtStokIsmi.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş Bırakmayınız";
            this.vpTumunuDogrulama.SetValidationRule(this.txtStokIsmi, conditionValidationRule2);
            this.txtStokIsmi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokIsmi_ButtonClick);
            // 
            // lblBarkod
            // 
            this.lblBarkod.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarkod.Location = new System.Drawing.Point(10, 38);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new System.Drawing.Size(40, 13);
            this.lblBarkod.TabIndex = 0;
            this.lblBarkod.Text = "Barkod";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(98, 31);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBarkod.Properties.MaxLength = 25;
            this.txtBarkod.Size = new System.Drawing.Size(100, 20);
            this.txtBarkod.TabIndex = 1;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Boş Bırakılamaz";
            this.vpTumunuDogrulama.SetValidationRule(this.txtBarkod, conditionValidationRule3);
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Boş Bırakılamaz";
            this.vpBarkodDogrulama.SetValidationRule(this.txtBarkod, conditionValidationRule4);
            this.txtBarkod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBarkod_ButtonClick);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            this.txtBarkod.Leave += new System.EventHandler(this.txtBarkod_Leave);
            // 
            // lblBarkodIcerigi
            // 
            this.lblBarkodIcerigi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarkodIcerigi.Location = new System.Drawing.Point(10, 64);
            this.lblBarkodIcerigi.Name = "lblBarkodIcerigi";
            this.lblBarkodIcerigi.Size = new System.Drawing.Size(79, 13);
            this.lblBarkodIcerigi.TabIndex = 2;
            this.lblBarkodIcerigi.Text = "Barkod İcerigi";
            // 
            // cmbBarkodIcerigi
            // 
            this.cmbBarkodIcerigi.Location = new System.Drawing.Point(98, 57);
            this.cmbBarkodIcerigi.Name = "cmbBarkodIcerigi";
            this.cmbBarkodIcerigi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBarkodIcerigi.Properties.Items.AddRange(new object[] {
            "Kod",
            "Kod+Miktar",
            "Kod+Birim Fiyat",
            "Kod+Tutar"});
            this.cmbBarkodIcerigi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBarkodIcerigi.Size = new System.Drawing.Size(100, 20);
            this.cmbBarkodIcerigi.TabIndex = 3;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Secim Yapılmalı";
            this.vpTumunuDogrulama.SetValidationRule(this.cmbBarkodIcerigi, conditionValidationRule5);
            // 
            // lblBirimPntr
            // 
            this.lblBirimPntr.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirimPntr.Location = new System.Drawing.Point(10, 89);
            this.lblBirimPntr.Name = "lblBirimPntr";
            this.lblBirimPntr.Size = new System.Drawing.Size(56, 13);
            this.lblBirimPntr.TabIndex = 4;
            this.lblBirimPntr.Text = "Birim Pntr";
            // 
            // cmbBirimPntr
            // 
            this.cmbBirimPntr.Location = new System.Drawing.Point(98, 84);
            this.cmbBirimPntr.Name = "cmbBirimPntr";
            this.cmbBirimPntr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirimPntr.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbBirimPntr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBirimPntr.Size = new System.Drawing.Size(100, 20);
            this.cmbBirimPntr.TabIndex = 5;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "Secim Yapılmalı";
            this.vpTumunuDogrulama.SetValidationRule(this.cmbBirimPntr, conditionValidationRule6);
            // 
            // lblBarkodTipi
            // 
            this.lblBarkodTipi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarkodTipi.Location = new System.Drawing.Point(10, 114);
            this.lblBarkodTipi.Name = "lblBarkodTipi";
            this.lblBarkodTipi.Size = new System.Drawing.Size(63, 13);
            this.lblBarkodTipi.TabIndex = 6;
            this.lblBarkodTipi.Text = "Barkod Tipi";
            // 
            // cmbBarkodTipi
            // 
            this.cmbBarkodTipi.Location = new System.Drawing.Point(98, 111);
            this.cmbBarkodTipi.Name = "cmbBarkodTipi";
            this.cmbBarkodTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBarkodTipi.Properties.Items.AddRange(new object[] {
            "Ean13",
            "Ean8",
            "Ascii",
            "Upca",
            "Upce",
            "Code39"});
            this.cmbBarkodTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBarkodTipi.Size = new System.Drawing.Size(100, 20);
            this.cmbBarkodTipi.TabIndex = 7;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "Secim Yapılmalı";
            this.vpTumunuDogrulama.SetValidationRule(this.cmbBarkodTipi, conditionValidationRule7);
            // 
            // btnFormuTemizle
            // 
            this.btnFormuTemizle.Image = global::MyAdmin.Properties.Resources.Delete;
            this.btnFormuTemizle.Location = new System.Drawing.Point(107, 173);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 3;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Image = ((System.Drawing.Image)(resources.GetObject("btnGuncelle.Image")));
            this.btnGuncelle.Location = new System.Drawing.Point(12, 219);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(90, 40);
            this.btnGuncelle.TabIndex = 5;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Visible = false;
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Image = ((System.Drawing.Image)(resources.GetObject("btnSil.Image")));
            this.btnSil.Location = new System.Drawing.Point(234, 173);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 4;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Image = ((System.Drawing.Image)(resources.GetObject("btnEkle.Image")));
            this.btnEkle.Location = new System.Drawing.Point(12, 173);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 2;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtStokIsmi);
            this.groupControl1.Controls.Add(this.txtStokKodu);
            this.groupControl1.Controls.Add(this.lblStokKodu);
            this.groupControl1.Controls.Add(this.lblStokIsmi);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(216, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Stoklar";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblBarkod);
            this.groupControl2.Controls.Add(this.txtBarkod);
            this.groupControl2.Controls.Add(this.lblBarkodIcerigi);
            this.groupControl2.Controls.Add(this.cmbBarkodIcerigi);
            this.groupControl2.Controls.Add(this.lblBirimPntr);
            this.groupControl2.Controls.Add(this.cmbBirimPntr);
            this.groupControl2.Controls.Add(this.cmbBarkodTipi);
            this.groupControl2.Controls.Add(this.lblBarkodTipi);
            this.groupControl2.Location = new System.Drawing.Point(234, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(229, 143);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Barkodlar";
            // 
            // FrmBarkodTanimlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 271);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBarkodTanimlari";
            this.Text = "Barkod Tanımları";
            this.Load += new System.EventHandler(this.FrmBarkodTanimlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarkodIcerigi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirimPntr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarkodTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpTumunuDogrulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpBarkodDogrulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStokKodu;
        private DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraEditors.LabelControl lblStokIsmi;
        private DevExpress.XtraEditors.ButtonEdit txtStokIsmi;
        private DevExpress.XtraEditors.LabelControl lblBarkod;
        private DevExpress.XtraEditors.ButtonEdit txtBarkod;
        private DevExpress.XtraEditors.LabelControl lblBarkodIcerigi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBarkodIcerigi;
        private DevExpress.XtraEditors.LabelControl lblBirimPntr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBirimPntr;
        private DevExpress.XtraEditors.LabelControl lblBarkodTipi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBarkodTipi;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DXValidationProvider vpTumunuDogrulama;
        private DXValidationProvider vpBarkodDogrulama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
    }
}

namespace MyAdmin.Forms
{
    partial class FrmSatisFiyati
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
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.lblStokKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtStokKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblStokIsmi = new DevExpress.XtraEditors.LabelControl();
            this.txtStokIsmi = new DevExpress.XtraEditors.TextEdit();
            this.lblListeSiraNo = new DevExpress.XtraEditors.LabelControl();
            this.txtListeSiraNo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblSatisFiyati = new DevExpress.XtraEditors.LabelControl();
            this.txtSatisFiyati = new DevExpress.XtraEditors.TextEdit();
            this.lblDovizCinsi = new DevExpress.XtraEditors.LabelControl();
            this.lkpDovizCinsi = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIskontoYuzdesi = new DevExpress.XtraEditors.LabelControl();
            this.txtIskontoYuzdesi = new DevExpress.XtraEditors.TextEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.vpSatisFiyatiSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListeSiraNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisFiyati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDovizCinsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskontoYuzdesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpSatisFiyatiSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStokKodu
            // 
            this.lblStokKodu.Location = new System.Drawing.Point(10, 34);
            this.lblStokKodu.Name = "lblStokKodu";
            this.lblStokKodu.Size = new System.Drawing.Size(54, 13);
            this.lblStokKodu.TabIndex = 0;
            this.lblStokKodu.Text = "Stok Kodu";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(120, 31);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStokKodu.Size = new System.Drawing.Size(200, 20);
            this.txtStokKodu.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş bırakılamaz";
            this.vpSatisFiyatiSorgulama.SetValidationRule(this.txtStokKodu, conditionValidationRule1);
            this.txtStokKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokKodu_ButtonClick);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // lblStokIsmi
            // 
            this.lblStokIsmi.Location = new System.Drawing.Point(10, 66);
            this.lblStokIsmi.Name = "lblStokIsmi";
            this.lblStokIsmi.Size = new System.Drawing.Size(54, 13);
            this.lblStokIsmi.TabIndex = 2;
            this.lblStokIsmi.Text = "Stok İsmi";
            // 
            // txtStokIsmi
            // 
            this.txtStokIsmi.Location = new System.Drawing.Point(120, 63);
            this.txtStokIsmi.Name = "txtStokIsmi";
            this.txtStokIsmi.Properties.ReadOnly = true;
            this.txtStokIsmi.Size = new System.Drawing.Size(200, 20);
            this.txtStokIsmi.TabIndex = 3;
            // 
            // lblListeSiraNo
            // 
            this.lblListeSiraNo.Location = new System.Drawing.Point(10, 98);
            this.lblListeSiraNo.Name = "lblListeSiraNo";
            this.lblListeSiraNo.Size = new System.Drawing.Size(78, 13);
            this.lblListeSiraNo.TabIndex = 4;
            this.lblListeSiraNo.Text = "Liste Sıra No";
            // 
            // txtListeSiraNo
            // 
            this.txtListeSiraNo.Location = new System.Drawing.Point(120, 95);
            this.txtListeSiraNo.Name = "txtListeSiraNo";
            this.txtListeSiraNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtListeSiraNo.Size = new System.Drawing.Size(200, 20);
            this.txtListeSiraNo.TabIndex = 5;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş bırakılamaz";
            this.vpSatisFiyatiSorgulama.SetValidationRule(this.txtListeSiraNo, conditionValidationRule2);
            this.txtListeSiraNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtListeSiraNo_ButtonClick);
            // 
            // lblSatisFiyati
            // 
            this.lblSatisFiyati.Location = new System.Drawing.Point(10, 130);
            this.lblSatisFiyati.Name = "lblSatisFiyati";
            this.lblSatisFiyati.Size = new System.Drawing.Size(72, 13);
            this.lblSatisFiyati.TabIndex = 6;
            this.lblSatisFiyati.Text = "Satış Fiyatı";
            // 
            // txtSatisFiyati
            // 
            this.txtSatisFiyati.Location = new System.Drawing.Point(120, 127);
            this.txtSatisFiyati.Name = "txtSatisFiyati";
            this.txtSatisFiyati.Properties.Mask.EditMask = "n2";
            this.txtSatisFiyati.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSatisFiyati.Size = new System.Drawing.Size(200, 20);
            this.txtSatisFiyati.TabIndex = 7;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Boş bırakılamaz";
            this.vpSatisFiyatiSorgulama.SetValidationRule(this.txtSatisFiyati, conditionValidationRule3);
            // 
            // lblDovizCinsi
            // 
            this.lblDovizCinsi.Location = new System.Drawing.Point(10, 162);
            this.lblDovizCinsi.Name = "lblDovizCinsi";
            this.lblDovizCinsi.Size = new System.Drawing.Size(66, 13);
            this.lblDovizCinsi.TabIndex = 8;
            this.lblDovizCinsi.Text = "Döviz Cinsi";
            // 
            // lkpDovizCinsi
            // 
            this.lkpDovizCinsi.Location = new System.Drawing.Point(120, 159);
            this.lkpDovizCinsi.Name = "lkpDovizCinsi";
            this.lkpDovizCinsi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpDovizCinsi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DovizIsmi", "Döviz Cinsi")});
            this.lkpDovizCinsi.Properties.DisplayMember = "DovizIsmi";
            this.lkpDovizCinsi.Properties.NullText = "Lütfen Seçim Yapınız";
            this.lkpDovizCinsi.Properties.ValueMember = "DovizCinsID";
            this.lkpDovizCinsi.Size = new System.Drawing.Size(200, 20);
            this.lkpDovizCinsi.TabIndex = 9;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Boş bırakılamaz";
            this.vpSatisFiyatiSorgulama.SetValidationRule(this.lkpDovizCinsi, conditionValidationRule4);
            // 
            // lblIskontoYuzdesi
            // 
            this.lblIskontoYuzdesi.Location = new System.Drawing.Point(10, 194);
            this.lblIskontoYuzdesi.Name = "lblIskontoYuzdesi";
            this.lblIskontoYuzdesi.Size = new System.Drawing.Size(90, 13);
            this.lblIskontoYuzdesi.TabIndex = 10;
            this.lblIskontoYuzdesi.Text = "İskonto Yüzdesi";
            // 
            // txtIskontoYuzdesi
            // 
            this.txtIskontoYuzdesi.Location = new System.Drawing.Point(120, 191);
            this.txtIskontoYuzdesi.Name = "txtIskontoYuzdesi";
            this.txtIskontoYuzdesi.Properties.Mask.EditMask = "n2";
            this.txtIskontoYuzdesi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIskontoYuzdesi.Size = new System.Drawing.Size(200, 20);
            this.txtIskontoYuzdesi.TabIndex = 11;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(12, 248);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 100;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(237, 248);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 102;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Location = new System.Drawing.Point(12, 301);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(90, 40);
            this.btnGuncelle.TabIndex = 103;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Visible = false;
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // btnFormuTemizle
            // 
            this.btnFormuTemizle.Image = global::MyAdmin.Properties.Resources.Delete;
            this.btnFormuTemizle.Location = new System.Drawing.Point(107, 248);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 101;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblStokKodu);
            this.groupControl1.Controls.Add(this.txtStokKodu);
            this.groupControl1.Controls.Add(this.lblStokIsmi);
            this.groupControl1.Controls.Add(this.txtStokIsmi);
            this.groupControl1.Controls.Add(this.lblListeSiraNo);
            this.groupControl1.Controls.Add(this.txtListeSiraNo);
            this.groupControl1.Controls.Add(this.lblSatisFiyati);
            this.groupControl1.Controls.Add(this.txtSatisFiyati);
            this.groupControl1.Controls.Add(this.lblDovizCinsi);
            this.groupControl1.Controls.Add(this.lkpDovizCinsi);
            this.groupControl1.Controls.Add(this.lblIskontoYuzdesi);
            this.groupControl1.Controls.Add(this.txtIskontoYuzdesi);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 228);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Satış Fiyatı";
            // 
            // FrmSatisFiyati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Name = "FrmSatisFiyati";
            this.Text = "Satış Fiyatı";
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListeSiraNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisFiyati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDovizCinsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskontoYuzdesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpSatisFiyatiSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStokKodu;
        private DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraEditors.LabelControl lblStokIsmi;
        private DevExpress.XtraEditors.TextEdit txtStokIsmi;
        private DevExpress.XtraEditors.LabelControl lblListeSiraNo;
        private DevExpress.XtraEditors.ButtonEdit txtListeSiraNo;
        private DevExpress.XtraEditors.LabelControl lblSatisFiyati;
        private DevExpress.XtraEditors.TextEdit txtSatisFiyati;
        private DevExpress.XtraEditors.LabelControl lblDovizCinsi;
        private DevExpress.XtraEditors.LookUpEdit lkpDovizCinsi;
        private DevExpress.XtraEditors.LabelControl lblIskontoYuzdesi;
        private DevExpress.XtraEditors.TextEdit txtIskontoYuzdesi;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpSatisFiyatiSorgulama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}

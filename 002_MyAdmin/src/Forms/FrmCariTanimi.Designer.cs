namespace MyAdmin.Forms
{
    partial class FrmCariTanimi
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
            this.lblCariKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtCariKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblUnvan1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnvan1 = new DevExpress.XtraEditors.TextEdit();
            this.lblUnvan2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnvan2 = new DevExpress.XtraEditors.TextEdit();
            this.lblCepTelefonu = new DevExpress.XtraEditors.LabelControl();
            this.txtCepTelefonu = new DevExpress.XtraEditors.TextEdit();
            this.lblCariEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtCariEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiDairesi = new DevExpress.XtraEditors.LabelControl();
            this.txtVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiNo = new DevExpress.XtraEditors.LabelControl();
            this.txtVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.lblFaturaAdresi = new DevExpress.XtraEditors.LabelControl();
            this.txtFaturaAdresi = new DevExpress.XtraEditors.MemoEdit();
            this.lblSevkAdresi = new DevExpress.XtraEditors.LabelControl();
            this.txtSevkAdresi = new DevExpress.XtraEditors.MemoEdit();
            this.lblSatisFiyatListeSiraNo = new DevExpress.XtraEditors.LabelControl();
            this.txtSatisFiyatListeSiraNo = new DevExpress.XtraEditors.TextEdit();
            this.lblIskontoYuzdesi = new DevExpress.XtraEditors.LabelControl();
            this.txtIskontoYuzdesi = new DevExpress.XtraEditors.TextEdit();
            this.lblVadeGunSayisi = new DevExpress.XtraEditors.LabelControl();
            this.txtVadeGunSayisi = new DevExpress.XtraEditors.TextEdit();
            this.lblDovizCinsi = new DevExpress.XtraEditors.LabelControl();
            this.lkpDovizCinsi = new DevExpress.XtraEditors.LookUpEdit();
            this.chkCariPerakende = new DevExpress.XtraEditors.CheckEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.vpCariSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnvan1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnvan2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCepTelefonu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaAdresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSevkAdresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisFiyatListeSiraNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskontoYuzdesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVadeGunSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDovizCinsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCariPerakende.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpCariSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCariKodu
            // 
            this.lblCariKodu.Location = new System.Drawing.Point(10, 34);
            this.lblCariKodu.Name = "lblCariKodu";
            this.lblCariKodu.Size = new System.Drawing.Size(54, 13);
            this.lblCariKodu.TabIndex = 0;
            this.lblCariKodu.Text = "Cari Kodu";
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Location = new System.Drawing.Point(120, 31);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Properties.MaxLength = 25;
            this.txtCariKodu.Size = new System.Drawing.Size(260, 20);
            this.txtCariKodu.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş bırakılamaz";
            this.vpCariSorgulama.SetValidationRule(this.txtCariKodu, conditionValidationRule1);
            this.txtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariKodu_KeyDown);
            this.txtCariKodu.Leave += new System.EventHandler(this.txtCariKodu_Leave);
            // 
            // lblUnvan1
            // 
            this.lblUnvan1.Location = new System.Drawing.Point(10, 66);
            this.lblUnvan1.Name = "lblUnvan1";
            this.lblUnvan1.Size = new System.Drawing.Size(30, 13);
            this.lblUnvan1.TabIndex = 2;
            this.lblUnvan1.Text = "Ünvan";
            // 
            // txtUnvan1
            // 
            this.txtUnvan1.Location = new System.Drawing.Point(120, 63);
            this.txtUnvan1.Name = "txtUnvan1";
            this.txtUnvan1.Properties.MaxLength = 127;
            this.txtUnvan1.Size = new System.Drawing.Size(260, 20);
            this.txtUnvan1.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş bırakılamaz";
            this.vpCariSorgulama.SetValidationRule(this.txtUnvan1, conditionValidationRule2);
            // 
            // lblUnvan2
            // 
            this.lblUnvan2.Location = new System.Drawing.Point(10, 98);
            this.lblUnvan2.Name = "lblUnvan2";
            this.lblUnvan2.Size = new System.Drawing.Size(42, 13);
            this.lblUnvan2.TabIndex = 4;
            this.lblUnvan2.Text = "Ünvan 2";
            // 
            // txtUnvan2
            // 
            this.txtUnvan2.Location = new System.Drawing.Point(120, 95);
            this.txtUnvan2.Name = "txtUnvan2";
            this.txtUnvan2.Properties.MaxLength = 127;
            this.txtUnvan2.Size = new System.Drawing.Size(260, 20);
            this.txtUnvan2.TabIndex = 5;
            // 
            // lblCepTelefonu
            // 
            this.lblCepTelefonu.Location = new System.Drawing.Point(10, 130);
            this.lblCepTelefonu.Name = "lblCepTelefonu";
            this.lblCepTelefonu.Size = new System.Drawing.Size(72, 13);
            this.lblCepTelefonu.TabIndex = 6;
            this.lblCepTelefonu.Text = "Cep Telefonu";
            // 
            // txtCepTelefonu
            // 
            this.txtCepTelefonu.Location = new System.Drawing.Point(120, 127);
            this.txtCepTelefonu.Name = "txtCepTelefonu";
            this.txtCepTelefonu.Properties.MaxLength = 20;
            this.txtCepTelefonu.Size = new System.Drawing.Size(260, 20);
            this.txtCepTelefonu.TabIndex = 7;
            // 
            // lblCariEmail
            // 
            this.lblCariEmail.Location = new System.Drawing.Point(10, 162);
            this.lblCariEmail.Name = "lblCariEmail";
            this.lblCariEmail.Size = new System.Drawing.Size(42, 13);
            this.lblCariEmail.TabIndex = 8;
            this.lblCariEmail.Text = "E-Posta";
            // 
            // txtCariEmail
            // 
            this.txtCariEmail.Location = new System.Drawing.Point(120, 159);
            this.txtCariEmail.Name = "txtCariEmail";
            this.txtCariEmail.Properties.MaxLength = 127;
            this.txtCariEmail.Size = new System.Drawing.Size(260, 20);
            this.txtCariEmail.TabIndex = 9;
            // 
            // lblVergiDairesi
            // 
            this.lblVergiDairesi.Location = new System.Drawing.Point(10, 194);
            this.lblVergiDairesi.Name = "lblVergiDairesi";
            this.lblVergiDairesi.Size = new System.Drawing.Size(78, 13);
            this.lblVergiDairesi.TabIndex = 10;
            this.lblVergiDairesi.Text = "Vergi Dairesi";
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.Location = new System.Drawing.Point(120, 191);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            this.txtVergiDairesi.Properties.MaxLength = 50;
            this.txtVergiDairesi.Size = new System.Drawing.Size(260, 20);
            this.txtVergiDairesi.TabIndex = 11;
            // 
            // lblVergiNo
            // 
            this.lblVergiNo.Location = new System.Drawing.Point(10, 226);
            this.lblVergiNo.Name = "lblVergiNo";
            this.lblVergiNo.Size = new System.Drawing.Size(48, 13);
            this.lblVergiNo.TabIndex = 12;
            this.lblVergiNo.Text = "Vergi No";
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.Location = new System.Drawing.Point(120, 223);
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Properties.MaxLength = 15;
            this.txtVergiNo.Size = new System.Drawing.Size(260, 20);
            this.txtVergiNo.TabIndex = 13;
            // 
            // lblFaturaAdresi
            // 
            this.lblFaturaAdresi.Location = new System.Drawing.Point(10, 258);
            this.lblFaturaAdresi.Name = "lblFaturaAdresi";
            this.lblFaturaAdresi.Size = new System.Drawing.Size(78, 13);
            this.lblFaturaAdresi.TabIndex = 14;
            this.lblFaturaAdresi.Text = "Fatura Adresi";
            // 
            // txtFaturaAdresi
            // 
            this.txtFaturaAdresi.Location = new System.Drawing.Point(120, 255);
            this.txtFaturaAdresi.Name = "txtFaturaAdresi";
            this.txtFaturaAdresi.Properties.MaxLength = 250;
            this.txtFaturaAdresi.Size = new System.Drawing.Size(260, 40);
            this.txtFaturaAdresi.TabIndex = 15;
            // 
            // lblSevkAdresi
            // 
            this.lblSevkAdresi.Location = new System.Drawing.Point(10, 310);
            this.lblSevkAdresi.Name = "lblSevkAdresi";
            this.lblSevkAdresi.Size = new System.Drawing.Size(66, 13);
            this.lblSevkAdresi.TabIndex = 16;
            this.lblSevkAdresi.Text = "Sevk Adresi";
            // 
            // txtSevkAdresi
            // 
            this.txtSevkAdresi.Location = new System.Drawing.Point(120, 307);
            this.txtSevkAdresi.Name = "txtSevkAdresi";
            this.txtSevkAdresi.Properties.MaxLength = 250;
            this.txtSevkAdresi.Size = new System.Drawing.Size(260, 40);
            this.txtSevkAdresi.TabIndex = 17;
            // 
            // lblSatisFiyatListeSiraNo
            // 
            this.lblSatisFiyatListeSiraNo.Location = new System.Drawing.Point(10, 362);
            this.lblSatisFiyatListeSiraNo.Name = "lblSatisFiyatListeSiraNo";
            this.lblSatisFiyatListeSiraNo.Size = new System.Drawing.Size(84, 13);
            this.lblSatisFiyatListeSiraNo.TabIndex = 18;
            this.lblSatisFiyatListeSiraNo.Text = "Fiyat Liste No";
            // 
            // txtSatisFiyatListeSiraNo
            // 
            this.txtSatisFiyatListeSiraNo.Location = new System.Drawing.Point(120, 359);
            this.txtSatisFiyatListeSiraNo.Name = "txtSatisFiyatListeSiraNo";
            this.txtSatisFiyatListeSiraNo.Properties.Mask.EditMask = "d";
            this.txtSatisFiyatListeSiraNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSatisFiyatListeSiraNo.Size = new System.Drawing.Size(260, 20);
            this.txtSatisFiyatListeSiraNo.TabIndex = 19;
            // 
            // lblIskontoYuzdesi
            // 
            this.lblIskontoYuzdesi.Location = new System.Drawing.Point(10, 394);
            this.lblIskontoYuzdesi.Name = "lblIskontoYuzdesi";
            this.lblIskontoYuzdesi.Size = new System.Drawing.Size(90, 13);
            this.lblIskontoYuzdesi.TabIndex = 20;
            this.lblIskontoYuzdesi.Text = "İskonto Yüzdesi";
            // 
            // txtIskontoYuzdesi
            // 
            this.txtIskontoYuzdesi.Location = new System.Drawing.Point(120, 391);
            this.txtIskontoYuzdesi.Name = "txtIskontoYuzdesi";
            this.txtIskontoYuzdesi.Properties.Mask.EditMask = "n2";
            this.txtIskontoYuzdesi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIskontoYuzdesi.Size = new System.Drawing.Size(260, 20);
            this.txtIskontoYuzdesi.TabIndex = 21;
            // 
            // lblVadeGunSayisi
            // 
            this.lblVadeGunSayisi.Location = new System.Drawing.Point(10, 426);
            this.lblVadeGunSayisi.Name = "lblVadeGunSayisi";
            this.lblVadeGunSayisi.Size = new System.Drawing.Size(90, 13);
            this.lblVadeGunSayisi.TabIndex = 22;
            this.lblVadeGunSayisi.Text = "Vade Gün Sayısı";
            // 
            // txtVadeGunSayisi
            // 
            this.txtVadeGunSayisi.Location = new System.Drawing.Point(120, 423);
            this.txtVadeGunSayisi.Name = "txtVadeGunSayisi";
            this.txtVadeGunSayisi.Properties.Mask.EditMask = "d";
            this.txtVadeGunSayisi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVadeGunSayisi.Size = new System.Drawing.Size(260, 20);
            this.txtVadeGunSayisi.TabIndex = 23;
            // 
            // lblDovizCinsi
            // 
            this.lblDovizCinsi.Location = new System.Drawing.Point(10, 458);
            this.lblDovizCinsi.Name = "lblDovizCinsi";
            this.lblDovizCinsi.Size = new System.Drawing.Size(66, 13);
            this.lblDovizCinsi.TabIndex = 24;
            this.lblDovizCinsi.Text = "Döviz Cinsi";
            // 
            // lkpDovizCinsi
            // 
            this.lkpDovizCinsi.Location = new System.Drawing.Point(120, 455);
            this.lkpDovizCinsi.Name = "lkpDovizCinsi";
            this.lkpDovizCinsi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpDovizCinsi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DovizIsmi", "Döviz Cinsi")});
            this.lkpDovizCinsi.Properties.DisplayMember = "DovizIsmi";
            this.lkpDovizCinsi.Properties.NullText = "Lütfen Seçim Yapınız";
            this.lkpDovizCinsi.Properties.ValueMember = "DovizCinsID";
            this.lkpDovizCinsi.Size = new System.Drawing.Size(260, 20);
            this.lkpDovizCinsi.TabIndex = 25;
            // 
            // chkCariPerakende
            // 
            this.chkCariPerakende.Location = new System.Drawing.Point(120, 487);
            this.chkCariPerakende.Name = "chkCariPerakende";
            this.chkCariPerakende.Properties.Caption = "Perakende Cari";
            this.chkCariPerakende.Size = new System.Drawing.Size(370, 20);
            this.chkCariPerakende.TabIndex = 27;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(12, 544);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 100;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(237, 544);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 102;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Location = new System.Drawing.Point(12, 597);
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
            this.btnFormuTemizle.Location = new System.Drawing.Point(107, 544);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 101;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblCariKodu);
            this.groupControl1.Controls.Add(this.txtCariKodu);
            this.groupControl1.Controls.Add(this.lblUnvan1);
            this.groupControl1.Controls.Add(this.txtUnvan1);
            this.groupControl1.Controls.Add(this.lblUnvan2);
            this.groupControl1.Controls.Add(this.txtUnvan2);
            this.groupControl1.Controls.Add(this.lblCepTelefonu);
            this.groupControl1.Controls.Add(this.txtCepTelefonu);
            this.groupControl1.Controls.Add(this.lblCariEmail);
            this.groupControl1.Controls.Add(this.txtCariEmail);
            this.groupControl1.Controls.Add(this.lblVergiDairesi);
            this.groupControl1.Controls.Add(this.txtVergiDairesi);
            this.groupControl1.Controls.Add(this.lblVergiNo);
            this.groupControl1.Controls.Add(this.txtVergiNo);
            this.groupControl1.Controls.Add(this.lblFaturaAdresi);
            this.groupControl1.Controls.Add(this.txtFaturaAdresi);
            this.groupControl1.Controls.Add(this.lblSevkAdresi);
            this.groupControl1.Controls.Add(this.txtSevkAdresi);
            this.groupControl1.Controls.Add(this.lblSatisFiyatListeSiraNo);
            this.groupControl1.Controls.Add(this.txtSatisFiyatListeSiraNo);
            this.groupControl1.Controls.Add(this.lblIskontoYuzdesi);
            this.groupControl1.Controls.Add(this.txtIskontoYuzdesi);
            this.groupControl1.Controls.Add(this.lblVadeGunSayisi);
            this.groupControl1.Controls.Add(this.txtVadeGunSayisi);
            this.groupControl1.Controls.Add(this.lblDovizCinsi);
            this.groupControl1.Controls.Add(this.lkpDovizCinsi);
            this.groupControl1.Controls.Add(this.chkCariPerakende);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(395, 524);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Cari Kartı";
            // 
            // FrmCariTanimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 640);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Name = "FrmCariTanimi";
            this.Text = "Cari Kartı";
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnvan1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnvan2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCepTelefonu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiDairesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaturaAdresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSevkAdresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisFiyatListeSiraNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIskontoYuzdesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVadeGunSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDovizCinsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCariPerakende.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpCariSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCariKodu;
        private DevExpress.XtraEditors.TextEdit txtCariKodu;
        private DevExpress.XtraEditors.LabelControl lblUnvan1;
        private DevExpress.XtraEditors.TextEdit txtUnvan1;
        private DevExpress.XtraEditors.LabelControl lblUnvan2;
        private DevExpress.XtraEditors.TextEdit txtUnvan2;
        private DevExpress.XtraEditors.LabelControl lblCepTelefonu;
        private DevExpress.XtraEditors.TextEdit txtCepTelefonu;
        private DevExpress.XtraEditors.LabelControl lblCariEmail;
        private DevExpress.XtraEditors.TextEdit txtCariEmail;
        private DevExpress.XtraEditors.LabelControl lblVergiDairesi;
        private DevExpress.XtraEditors.TextEdit txtVergiDairesi;
        private DevExpress.XtraEditors.LabelControl lblVergiNo;
        private DevExpress.XtraEditors.TextEdit txtVergiNo;
        private DevExpress.XtraEditors.LabelControl lblFaturaAdresi;
        private DevExpress.XtraEditors.MemoEdit txtFaturaAdresi;
        private DevExpress.XtraEditors.LabelControl lblSevkAdresi;
        private DevExpress.XtraEditors.MemoEdit txtSevkAdresi;
        private DevExpress.XtraEditors.LabelControl lblSatisFiyatListeSiraNo;
        private DevExpress.XtraEditors.TextEdit txtSatisFiyatListeSiraNo;
        private DevExpress.XtraEditors.LabelControl lblIskontoYuzdesi;
        private DevExpress.XtraEditors.TextEdit txtIskontoYuzdesi;
        private DevExpress.XtraEditors.LabelControl lblVadeGunSayisi;
        private DevExpress.XtraEditors.TextEdit txtVadeGunSayisi;
        private DevExpress.XtraEditors.LabelControl lblDovizCinsi;
        private DevExpress.XtraEditors.LookUpEdit lkpDovizCinsi;
        private DevExpress.XtraEditors.CheckEdit chkCariPerakende;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpCariSorgulama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}

namespace MyAdmin.Forms
{
    partial class FrmStokKarti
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
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStokKarti));
            this.lblStokKodu = new DevExpress.XtraEditors.LabelControl();
            this.lblStokIsmi = new DevExpress.XtraEditors.LabelControl();
            this.txtStokKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtStokIsmi = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBirim = new DevExpress.XtraEditors.LabelControl();
            this.lblBirim2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBirim3 = new DevExpress.XtraEditors.LabelControl();
            this.lblBirim4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBirim = new DevExpress.XtraEditors.TextEdit();
            this.txtBirim2 = new DevExpress.XtraEditors.TextEdit();
            this.txtBirim3 = new DevExpress.XtraEditors.TextEdit();
            this.txtBirim4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBirim2Katsayi = new DevExpress.XtraEditors.TextEdit();
            this.txtBirim3Katsayi = new DevExpress.XtraEditors.TextEdit();
            this.txtBirim4Katsayi = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiYuzdesi = new DevExpress.XtraEditors.LabelControl();
            this.lblKategori = new DevExpress.XtraEditors.LabelControl();
            this.lblReyon = new DevExpress.XtraEditors.LabelControl();
            this.picImage = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbVergiYuzdesi = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbKategori = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbReyon = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPluUrunuMu = new DevExpress.XtraEditors.LabelControl();
            this.lblIskontoYapılamaz = new DevExpress.XtraEditors.LabelControl();
            this.chbPlu = new DevExpress.XtraEditors.CheckEdit();
            this.chbIskonto = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.lblBarkod = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblSatisFiyati = new DevExpress.XtraEditors.LabelControl();
            this.txtSatisFiyati = new DevExpress.XtraEditors.TextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.vpStokSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.btnHareketFoyu = new DevExpress.XtraEditors.SimpleButton();
            this.btnSatisFiyatlari = new DevExpress.XtraEditors.SimpleButton();
            this.btnBarkodlar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim2Katsayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim3Katsayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim4Katsayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVergiYuzdesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKategori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIskonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisFiyati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vpStokSorgulama)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStokKodu
            // 
            this.lblStokKodu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokKodu.Location = new System.Drawing.Point(15, 16);
            this.lblStokKodu.Name = "lblStokKodu";
            this.lblStokKodu.Size = new System.Drawing.Size(57, 13);
            this.lblStokKodu.TabIndex = 0;
            this.lblStokKodu.Text = "Stok Kodu";
            // 
            // lblStokIsmi
            // 
            this.lblStokIsmi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokIsmi.Location = new System.Drawing.Point(15, 47);
            this.lblStokIsmi.Name = "lblStokIsmi";
            this.lblStokIsmi.Size = new System.Drawing.Size(54, 13);
            this.lblStokIsmi.TabIndex = 2;
            this.lblStokIsmi.Text = "Stok İsmi";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(91, 13);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStokKodu.Size = new System.Drawing.Size(100, 20);
            this.txtStokKodu.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş Bırakmayınız";
            this.vpStokSorgulama.SetValidationRule(this.txtStokKodu, conditionValidationRule1);
            this.txtStokKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokKodu_ButtonClick);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            this.txtStokKodu.Leave += new System.EventHandler(this.txtStokKodu_Leave);
            // 
            // txtStokIsmi
            // 
            this.txtStokIsmi.Location = new System.Drawing.Point(91, 47);
            this.txtStokIsmi.Name = "txtStokIsmi";
            this.txtStokIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStokIsmi.Size = new System.Drawing.Size(100, 20);
            this.txtStokIsmi.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş Bırakmayınız";
            this.vpStokSorgulama.SetValidationRule(this.txtStokIsmi, conditionValidationRule2);
            this.txtStokIsmi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtStokIsmi_ButtonClick);
            // 
            // lblBirim
            // 
            this.lblBirim.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirim.Location = new System.Drawing.Point(16, 16);
            this.lblBirim.Name = "lblBirim";
            this.lblBirim.Size = new System.Drawing.Size(29, 13);
            this.lblBirim.TabIndex = 0;
            this.lblBirim.Text = "Birim";
            // 
            // lblBirim2
            // 
            this.lblBirim2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirim2.Location = new System.Drawing.Point(16, 46);
            this.lblBirim2.Name = "lblBirim2";
            this.lblBirim2.Size = new System.Drawing.Size(36, 13);
            this.lblBirim2.TabIndex = 2;
            this.lblBirim2.Text = "Birim2";
            // 
            // lblBirim3
            // 
            this.lblBirim3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirim3.Location = new System.Drawing.Point(15, 76);
            this.lblBirim3.Name = "lblBirim3";
            this.lblBirim3.Size = new System.Drawing.Size(36, 13);
            this.lblBirim3.TabIndex = 5;
            this.lblBirim3.Text = "Birim3";
            // 
            // lblBirim4
            // 
            this.lblBirim4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirim4.Location = new System.Drawing.Point(15, 105);
            this.lblBirim4.Name = "lblBirim4";
            this.lblBirim4.Size = new System.Drawing.Size(36, 13);
            this.lblBirim4.TabIndex = 8;
            this.lblBirim4.Text = "Birim4";
            // 
            // txtBirim
            // 
            this.txtBirim.Location = new System.Drawing.Point(92, 16);
            this.txtBirim.Name = "txtBirim";
            this.txtBirim.Size = new System.Drawing.Size(100, 20);
            this.txtBirim.TabIndex = 1;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Boş Bırakmayınız";
            this.vpStokSorgulama.SetValidationRule(this.txtBirim, conditionValidationRule3);
            // 
            // txtBirim2
            // 
            this.txtBirim2.Location = new System.Drawing.Point(92, 42);
            this.txtBirim2.Name = "txtBirim2";
            this.txtBirim2.Size = new System.Drawing.Size(100, 20);
            this.txtBirim2.TabIndex = 3;
            // 
            // txtBirim3
            // 
            this.txtBirim3.Location = new System.Drawing.Point(92, 69);
            this.txtBirim3.Name = "txtBirim3";
            this.txtBirim3.Size = new System.Drawing.Size(100, 20);
            this.txtBirim3.TabIndex = 6;
            // 
            // txtBirim4
            // 
            this.txtBirim4.Location = new System.Drawing.Point(92, 103);
            this.txtBirim4.Name = "txtBirim4";
            this.txtBirim4.Size = new System.Drawing.Size(100, 20);
            this.txtBirim4.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(199, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "/";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(199, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(4, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "/";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(199, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(4, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "/";
            // 
            // txtBirim2Katsayi
            // 
            this.txtBirim2Katsayi.Location = new System.Drawing.Point(209, 43);
            this.txtBirim2Katsayi.Name = "txtBirim2Katsayi";
            this.txtBirim2Katsayi.Properties.Mask.EditMask = "n4";
            this.txtBirim2Katsayi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBirim2Katsayi.Size = new System.Drawing.Size(100, 20);
            this.txtBirim2Katsayi.TabIndex = 4;
            // 
            // txtBirim3Katsayi
            // 
            this.txtBirim3Katsayi.Location = new System.Drawing.Point(209, 73);
            this.txtBirim3Katsayi.Name = "txtBirim3Katsayi";
            this.txtBirim3Katsayi.Properties.Mask.EditMask = "n4";
            this.txtBirim3Katsayi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBirim3Katsayi.Size = new System.Drawing.Size(100, 20);
            this.txtBirim3Katsayi.TabIndex = 7;
            // 
            // txtBirim4Katsayi
            // 
            this.txtBirim4Katsayi.Location = new System.Drawing.Point(209, 103);
            this.txtBirim4Katsayi.Name = "txtBirim4Katsayi";
            this.txtBirim4Katsayi.Properties.Mask.EditMask = "n4";
            this.txtBirim4Katsayi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBirim4Katsayi.Size = new System.Drawing.Size(100, 20);
            this.txtBirim4Katsayi.TabIndex = 10;
            // 
            // lblVergiYuzdesi
            // 
            this.lblVergiYuzdesi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblVergiYuzdesi.Location = new System.Drawing.Point(17, 16);
            this.lblVergiYuzdesi.Name = "lblVergiYuzdesi";
            this.lblVergiYuzdesi.Size = new System.Drawing.Size(75, 13);
            this.lblVergiYuzdesi.TabIndex = 0;
            this.lblVergiYuzdesi.Text = "Vergi Yüzdesi";
            // 
            // lblKategori
            // 
            this.lblKategori.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKategori.Location = new System.Drawing.Point(17, 79);
            this.lblKategori.Name = "lblKategori";
            this.lblKategori.Size = new System.Drawing.Size(48, 13);
            this.lblKategori.TabIndex = 2;
            this.lblKategori.Text = "Kategori";
            // 
            // lblReyon
            // 
            this.lblReyon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblReyon.Location = new System.Drawing.Point(17, 111);
            this.lblReyon.Name = "lblReyon";
            this.lblReyon.Size = new System.Drawing.Size(36, 13);
            this.lblReyon.TabIndex = 4;
            this.lblReyon.Text = "Reyon";
            // 
            // picImage
            // 
            this.picImage.Location = new System.Drawing.Point(316, 23);
            this.picImage.Name = "picImage";
            this.picImage.Properties.NullText = "Ürün Resmi";
            this.picImage.Size = new System.Drawing.Size(124, 123);
            this.picImage.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(316, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Ürün Resmi";
            // 
            // cmbVergiYuzdesi
            // 
            this.cmbVergiYuzdesi.Location = new System.Drawing.Point(103, 13);
            this.cmbVergiYuzdesi.Name = "cmbVergiYuzdesi";
            this.cmbVergiYuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVergiYuzdesi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VergiYuzdesi", "Vergi Yüzdesi")});
            this.cmbVergiYuzdesi.Properties.DisplayMember = "VergiYuzdesi";
            this.cmbVergiYuzdesi.Properties.NullText = "Lütfen Seçim Yapınız";
            this.cmbVergiYuzdesi.Properties.ValueMember = "VergiID";
            this.cmbVergiYuzdesi.Size = new System.Drawing.Size(100, 20);
            this.cmbVergiYuzdesi.TabIndex = 1;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Seçim Yapılmalı";
            this.vpStokSorgulama.SetValidationRule(this.cmbVergiYuzdesi, conditionValidationRule4);
            // 
            // cmbKategori
            // 
            this.cmbKategori.Location = new System.Drawing.Point(103, 76);
            this.cmbKategori.Name = "cmbKategori";
            this.cmbKategori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKategori.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KategoriAdi", "Kategori Adı")});
            this.cmbKategori.Properties.DisplayMember = "KategoriAdi";
            this.cmbKategori.Properties.NullText = "Lütfen Seçim Yapınız";
            this.cmbKategori.Properties.ValueMember = "KategoriID";
            this.cmbKategori.Size = new System.Drawing.Size(100, 20);
            this.cmbKategori.TabIndex = 3;
            // 
            // cmbReyon
            // 
            this.cmbReyon.Location = new System.Drawing.Point(103, 108);
            this.cmbReyon.Name = "cmbReyon";
            this.cmbReyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReyon.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ReyonAdi", "Reyon Adı")});
            this.cmbReyon.Properties.DisplayMember = "ReyonAdi";
            this.cmbReyon.Properties.NullText = "Lütfen Seçim Yapınız";
            this.cmbReyon.Properties.ValueMember = "ReyonID";
            this.cmbReyon.Size = new System.Drawing.Size(100, 20);
            this.cmbReyon.TabIndex = 5;
            // 
            // lblPluUrunuMu
            // 
            this.lblPluUrunuMu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPluUrunuMu.Location = new System.Drawing.Point(13, 16);
            this.lblPluUrunuMu.Name = "lblPluUrunuMu";
            this.lblPluUrunuMu.Size = new System.Drawing.Size(78, 13);
            this.lblPluUrunuMu.TabIndex = 0;
            this.lblPluUrunuMu.Text = "PLU Ürünü Mü";
            // 
            // lblIskontoYapılamaz
            // 
            this.lblIskontoYapılamaz.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIskontoYapılamaz.Location = new System.Drawing.Point(13, 46);
            this.lblIskontoYapılamaz.Name = "lblIskontoYapılamaz";
            this.lblIskontoYapılamaz.Size = new System.Drawing.Size(105, 13);
            this.lblIskontoYapılamaz.TabIndex = 2;
            this.lblIskontoYapılamaz.Text = "İskonto Yapılamaz";
            // 
            // chbPlu
            // 
            this.chbPlu.EditValue = null;
            this.chbPlu.Location = new System.Drawing.Point(132, 13);
            this.chbPlu.Name = "chbPlu";
            this.chbPlu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbPlu.Properties.Caption = "";
            this.chbPlu.Size = new System.Drawing.Size(100, 19);
            this.chbPlu.TabIndex = 1;
            // 
            // chbIskonto
            // 
            this.chbIskonto.EditValue = null;
            this.chbIskonto.Location = new System.Drawing.Point(132, 46);
            this.chbIskonto.Name = "chbIskonto";
            this.chbIskonto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chbIskonto.Properties.Caption = "";
            this.chbIskonto.Size = new System.Drawing.Size(100, 19);
            this.chbIskonto.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtBarkod);
            this.panelControl1.Controls.Add(this.lblBarkod);
            this.panelControl1.Controls.Add(this.lblStokKodu);
            this.panelControl1.Controls.Add(this.txtStokIsmi);
            this.panelControl1.Controls.Add(this.txtStokKodu);
            this.panelControl1.Controls.Add(this.lblStokIsmi);
            this.panelControl1.Location = new System.Drawing.Point(31, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 113);
            this.panelControl1.TabIndex = 0;
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(91, 75);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(100, 20);
            this.txtBarkod.TabIndex = 5;
            // 
            // lblBarkod
            // 
            this.lblBarkod.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarkod.Location = new System.Drawing.Point(15, 83);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new System.Drawing.Size(40, 13);
            this.lblBarkod.TabIndex = 4;
            this.lblBarkod.Text = "Barkod";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblBirim);
            this.panelControl2.Controls.Add(this.lblBirim2);
            this.panelControl2.Controls.Add(this.txtBirim3Katsayi);
            this.panelControl2.Controls.Add(this.txtBirim4Katsayi);
            this.panelControl2.Controls.Add(this.lblBirim3);
            this.panelControl2.Controls.Add(this.txtBirim2Katsayi);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.lblBirim4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txtBirim);
            this.panelControl2.Controls.Add(this.txtBirim4);
            this.panelControl2.Controls.Add(this.txtBirim3);
            this.panelControl2.Controls.Add(this.txtBirim2);
            this.panelControl2.Location = new System.Drawing.Point(316, 152);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(350, 150);
            this.panelControl2.TabIndex = 5;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblSatisFiyati);
            this.panelControl3.Controls.Add(this.txtSatisFiyati);
            this.panelControl3.Controls.Add(this.cmbVergiYuzdesi);
            this.panelControl3.Controls.Add(this.lblVergiYuzdesi);
            this.panelControl3.Controls.Add(this.lblKategori);
            this.panelControl3.Controls.Add(this.lblReyon);
            this.panelControl3.Controls.Add(this.cmbKategori);
            this.panelControl3.Controls.Add(this.cmbReyon);
            this.panelControl3.Location = new System.Drawing.Point(31, 131);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(250, 139);
            this.panelControl3.TabIndex = 1;
            // 
            // lblSatisFiyati
            // 
            this.lblSatisFiyati.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSatisFiyati.Location = new System.Drawing.Point(17, 49);
            this.lblSatisFiyati.Name = "lblSatisFiyati";
            this.lblSatisFiyati.Size = new System.Drawing.Size(62, 13);
            this.lblSatisFiyati.TabIndex = 7;
            this.lblSatisFiyati.Text = "Satiş Fiyatı";
            // 
            // txtSatisFiyati
            // 
            this.txtSatisFiyati.Location = new System.Drawing.Point(103, 43);
            this.txtSatisFiyati.Name = "txtSatisFiyati";
            this.txtSatisFiyati.Size = new System.Drawing.Size(100, 20);
            this.txtSatisFiyati.TabIndex = 6;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Boş Bırakmayınız";
            this.vpStokSorgulama.SetValidationRule(this.txtSatisFiyati, conditionValidationRule5);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblPluUrunuMu);
            this.panelControl4.Controls.Add(this.chbIskonto);
            this.panelControl4.Controls.Add(this.chbPlu);
            this.panelControl4.Controls.Add(this.lblIskontoYapılamaz);
            this.panelControl4.Location = new System.Drawing.Point(30, 285);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(204, 85);
            this.panelControl4.TabIndex = 2;
            // 
            // btnHareketFoyu
            // 
            this.btnHareketFoyu.Image = global::MyAdmin.Properties.Resources.custom_reports;
            this.btnHareketFoyu.Location = new System.Drawing.Point(442, 390);
            this.btnHareketFoyu.Name = "btnHareketFoyu";
            this.btnHareketFoyu.Size = new System.Drawing.Size(123, 40);
            this.btnHareketFoyu.TabIndex = 12;
            this.btnHareketFoyu.Text = "Hareket Föyü";
            this.btnHareketFoyu.Click += new System.EventHandler(this.btnHareketFoyu_Click);
            // 
            // btnSatisFiyatlari
            // 
            this.btnSatisFiyatlari.Image = global::MyAdmin.Properties.Resources.sales_prices;
            this.btnSatisFiyatlari.Location = new System.Drawing.Point(512, 334);
            this.btnSatisFiyatlari.Name = "btnSatisFiyatlari";
            this.btnSatisFiyatlari.Size = new System.Drawing.Size(115, 40);
            this.btnSatisFiyatlari.TabIndex = 10;
            this.btnSatisFiyatlari.Text = "Satış Fiyatları";
            this.btnSatisFiyatlari.Click += new System.EventHandler(this.btnSatisFiyatlari_Click);
            // 
            // btnBarkodlar
            // 
            this.btnBarkodlar.Image = global::MyAdmin.Properties.Resources.barcode;
            this.btnBarkodlar.Location = new System.Drawing.Point(403, 334);
            this.btnBarkodlar.Name = "btnBarkodlar";
            this.btnBarkodlar.Size = new System.Drawing.Size(90, 40);
            this.btnBarkodlar.TabIndex = 9;
            this.btnBarkodlar.Text = "Barkodlar";
            this.btnBarkodlar.Click += new System.EventHandler(this.btnBarkodlar_Click);
            // 
            // btnFormuTemizle
            // 
            this.btnFormuTemizle.Image = global::MyAdmin.Properties.Resources.Delete;
            this.btnFormuTemizle.Location = new System.Drawing.Point(130, 390);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 7;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Image = ((System.Drawing.Image)(resources.GetObject("btnGuncelle.Image")));
            this.btnGuncelle.Location = new System.Drawing.Point(30, 446);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(90, 40);
            this.btnGuncelle.TabIndex = 11;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Visible = false;
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Image = ((System.Drawing.Image)(resources.GetObject("btnSil.Image")));
            this.btnSil.Location = new System.Drawing.Point(270, 390);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 8;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Image = ((System.Drawing.Image)(resources.GetObject("btnEkle.Image")));
            this.btnEkle.Location = new System.Drawing.Point(30, 390);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 6;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // FrmStokKarti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 498);
            this.Controls.Add(this.btnHareketFoyu);
            this.Controls.Add(this.btnSatisFiyatlari);
            this.Controls.Add(this.btnBarkodlar);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.picImage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStokKarti";
            this.Text = "Stoklar";
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim2Katsayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim3Katsayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim4Katsayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVergiYuzdesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKategori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIskonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisFiyati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vpStokSorgulama)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblStokKodu;
        private DevExpress.XtraEditors.LabelControl lblStokIsmi;
        private DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraEditors.ButtonEdit txtStokIsmi;
        private DevExpress.XtraEditors.LabelControl lblBirim;
        private DevExpress.XtraEditors.LabelControl lblBirim2;
        private DevExpress.XtraEditors.LabelControl lblBirim3;
        private DevExpress.XtraEditors.LabelControl lblBirim4;
        private DevExpress.XtraEditors.TextEdit txtBirim;
        private DevExpress.XtraEditors.TextEdit txtBirim2;
        private DevExpress.XtraEditors.TextEdit txtBirim3;
        private DevExpress.XtraEditors.TextEdit txtBirim4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtBirim2Katsayi;
        private DevExpress.XtraEditors.TextEdit txtBirim3Katsayi;
        private DevExpress.XtraEditors.TextEdit txtBirim4Katsayi;
        private DevExpress.XtraEditors.LabelControl lblVergiYuzdesi;
        private DevExpress.XtraEditors.LabelControl lblKategori;
        private DevExpress.XtraEditors.LabelControl lblReyon;
        private DevExpress.XtraEditors.PictureEdit picImage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit cmbVergiYuzdesi;
        private DevExpress.XtraEditors.LookUpEdit cmbKategori;
        private DevExpress.XtraEditors.LookUpEdit cmbReyon;
        private DevExpress.XtraEditors.LabelControl lblPluUrunuMu;
        private DevExpress.XtraEditors.LabelControl lblIskontoYapılamaz;
        private DevExpress.XtraEditors.CheckEdit chbPlu;
        private DevExpress.XtraEditors.CheckEdit chbIskonto;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.SimpleButton btnBarkodlar;
        private DevExpress.XtraEditors.SimpleButton btnSatisFiyatlari;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpStokSorgulama;
        private DevExpress.XtraEditors.LabelControl lblSatisFiyati;
        private DevExpress.XtraEditors.TextEdit txtSatisFiyati;
        private DevExpress.XtraEditors.LabelControl lblBarkod;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private DevExpress.XtraEditors.SimpleButton btnHareketFoyu;
    }
}

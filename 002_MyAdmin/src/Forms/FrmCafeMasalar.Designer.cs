namespace MyAdmin.Forms
{
    partial class FrmCafeMasalar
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
            this.components = new System.ComponentModel.Container();
            this.lblMasa = new DevExpress.XtraEditors.LabelControl();
            this.txtMasa = new DevExpress.XtraEditors.TextEdit();
            this.lblBolum = new DevExpress.XtraEditors.LabelControl();
            this.lkpBolum = new DevExpress.XtraEditors.LookUpEdit();
            this.lblKapasite = new DevExpress.XtraEditors.LabelControl();
            this.txtKapasite = new DevExpress.XtraEditors.TextEdit();
            this.chkPassive = new DevExpress.XtraEditors.CheckEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.vpMasaSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcMasalar = new DevExpress.XtraGrid.GridControl();
            this.gvMasalar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBolum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKapasite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmPassive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnIslemler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSec = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBolum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKapasite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpMasaSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMasalar)).BeginInit();
            this.mnIslemler.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMasa
            // 
            this.lblMasa.Location = new System.Drawing.Point(10, 34);
            this.lblMasa.Name = "lblMasa";
            this.lblMasa.Size = new System.Drawing.Size(24, 13);
            this.lblMasa.TabIndex = 0;
            this.lblMasa.Text = "Masa";
            // 
            // txtMasa
            // 
            this.txtMasa.Location = new System.Drawing.Point(120, 31);
            this.txtMasa.Name = "txtMasa";
            this.txtMasa.Properties.MaxLength = 50;
            this.txtMasa.Size = new System.Drawing.Size(200, 20);
            this.txtMasa.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş bırakılamaz";
            this.vpMasaSorgulama.SetValidationRule(this.txtMasa, conditionValidationRule1);
            // 
            // lblBolum
            // 
            this.lblBolum.Location = new System.Drawing.Point(10, 66);
            this.lblBolum.Name = "lblBolum";
            this.lblBolum.Size = new System.Drawing.Size(30, 13);
            this.lblBolum.TabIndex = 2;
            this.lblBolum.Text = "Bölüm";
            // 
            // lkpBolum
            // 
            this.lkpBolum.Location = new System.Drawing.Point(120, 63);
            this.lkpBolum.Name = "lkpBolum";
            this.lkpBolum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpBolum.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bolum", "Bölüm")});
            this.lkpBolum.Properties.DisplayMember = "Bolum";
            this.lkpBolum.Properties.NullText = "Lütfen Seçim Yapınız";
            this.lkpBolum.Properties.ValueMember = "CafeBolumId";
            this.lkpBolum.Size = new System.Drawing.Size(200, 20);
            this.lkpBolum.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş bırakılamaz";
            this.vpMasaSorgulama.SetValidationRule(this.lkpBolum, conditionValidationRule2);
            // 
            // lblKapasite
            // 
            this.lblKapasite.Location = new System.Drawing.Point(10, 98);
            this.lblKapasite.Name = "lblKapasite";
            this.lblKapasite.Size = new System.Drawing.Size(48, 13);
            this.lblKapasite.TabIndex = 4;
            this.lblKapasite.Text = "Kapasite";
            // 
            // txtKapasite
            // 
            this.txtKapasite.Location = new System.Drawing.Point(120, 95);
            this.txtKapasite.Name = "txtKapasite";
            this.txtKapasite.Properties.Mask.EditMask = "d";
            this.txtKapasite.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKapasite.Size = new System.Drawing.Size(200, 20);
            this.txtKapasite.TabIndex = 5;
            // 
            // chkPassive
            // 
            this.chkPassive.Location = new System.Drawing.Point(120, 127);
            this.chkPassive.Name = "chkPassive";
            this.chkPassive.Properties.Caption = "Pasif";
            this.chkPassive.Size = new System.Drawing.Size(310, 20);
            this.chkPassive.TabIndex = 7;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(12, 184);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 100;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(237, 184);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 102;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Location = new System.Drawing.Point(12, 237);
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
            this.btnFormuTemizle.Location = new System.Drawing.Point(107, 184);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 101;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // gcMasalar
            // 
            this.gcMasalar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMasalar.Location = new System.Drawing.Point(360, 10);
            this.gcMasalar.MainView = this.gvMasalar;
            this.gcMasalar.Name = "gcMasalar";
            this.gcMasalar.Size = new System.Drawing.Size(428, 298);
            this.gcMasalar.TabIndex = 90;
            this.gcMasalar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMasalar});
            // 
            // gvMasalar
            // 
            this.gvMasalar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmMasa,
            this.clmBolum,
            this.clmKapasite,
            this.clmPassive});
            this.gvMasalar.GridControl = this.gcMasalar;
            this.gvMasalar.Name = "gvMasalar";
            this.gvMasalar.OptionsBehavior.Editable = false;
            this.gvMasalar.OptionsView.ShowGroupPanel = false;
            this.gvMasalar.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvMasalar_PopupMenuShowing);
            // 
            // clmMasa
            // 
            this.clmMasa.Caption = "Masa";
            this.clmMasa.FieldName = "Masa";
            this.clmMasa.Name = "clmMasa";
            this.clmMasa.Visible = true;
            this.clmMasa.VisibleIndex = 0;
            // 
            // clmBolum
            // 
            this.clmBolum.Caption = "Bölüm";
            this.clmBolum.FieldName = "Bolum";
            this.clmBolum.Name = "clmBolum";
            this.clmBolum.Visible = true;
            this.clmBolum.VisibleIndex = 1;
            // 
            // clmKapasite
            // 
            this.clmKapasite.Caption = "Kapasite";
            this.clmKapasite.FieldName = "Kapasite";
            this.clmKapasite.Name = "clmKapasite";
            this.clmKapasite.Visible = true;
            this.clmKapasite.VisibleIndex = 2;
            // 
            // clmPassive
            // 
            this.clmPassive.Caption = "Pasif";
            this.clmPassive.FieldName = "Passive";
            this.clmPassive.Name = "clmPassive";
            this.clmPassive.Visible = true;
            this.clmPassive.VisibleIndex = 3;
            // 
            // mnIslemler
            // 
            this.mnIslemler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSec});
            this.mnIslemler.Name = "mnIslemler";
            this.mnIslemler.Size = new System.Drawing.Size(105, 26);
            // 
            // mnSec
            // 
            this.mnSec.Name = "mnSec";
            this.mnSec.Size = new System.Drawing.Size(104, 22);
            this.mnSec.Text = "Seç";
            this.mnSec.Click += new System.EventHandler(this.mnSec_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblMasa);
            this.groupControl1.Controls.Add(this.txtMasa);
            this.groupControl1.Controls.Add(this.lblBolum);
            this.groupControl1.Controls.Add(this.lkpBolum);
            this.groupControl1.Controls.Add(this.lblKapasite);
            this.groupControl1.Controls.Add(this.txtKapasite);
            this.groupControl1.Controls.Add(this.chkPassive);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 164);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Masalar";
            // 
            // FrmCafeMasalar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 320);
            this.Controls.Add(this.gcMasalar);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Name = "FrmCafeMasalar";
            this.Text = "Masalar";
            ((System.ComponentModel.ISupportInitialize)(this.txtMasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBolum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKapasite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpMasaSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMasalar)).EndInit();
            this.mnIslemler.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMasa;
        private DevExpress.XtraEditors.TextEdit txtMasa;
        private DevExpress.XtraEditors.LabelControl lblBolum;
        private DevExpress.XtraEditors.LookUpEdit lkpBolum;
        private DevExpress.XtraEditors.LabelControl lblKapasite;
        private DevExpress.XtraEditors.TextEdit txtKapasite;
        private DevExpress.XtraEditors.CheckEdit chkPassive;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpMasaSorgulama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcMasalar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMasalar;
        private DevExpress.XtraGrid.Columns.GridColumn clmMasa;
        private DevExpress.XtraGrid.Columns.GridColumn clmBolum;
        private DevExpress.XtraGrid.Columns.GridColumn clmKapasite;
        private DevExpress.XtraGrid.Columns.GridColumn clmPassive;
        private System.Windows.Forms.ContextMenuStrip mnIslemler;
        private System.Windows.Forms.ToolStripMenuItem mnSec;
    }
}

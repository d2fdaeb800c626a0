namespace MyAdmin.Forms
{
    partial class FrmCafeMotoKurye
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
            this.lblIsimSoyad = new DevExpress.XtraEditors.LabelControl();
            this.txtIsimSoyad = new DevExpress.XtraEditors.TextEdit();
            this.lblTCKN = new DevExpress.XtraEditors.LabelControl();
            this.txtTCKN = new DevExpress.XtraEditors.TextEdit();
            this.lblTel = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.lblTel2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTel2 = new DevExpress.XtraEditors.TextEdit();
            this.lblPlaka = new DevExpress.XtraEditors.LabelControl();
            this.txtPlaka = new DevExpress.XtraEditors.TextEdit();
            this.chkPassive = new DevExpress.XtraEditors.CheckEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.vpKuryeSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcKuryeler = new DevExpress.XtraGrid.GridControl();
            this.gvKuryeler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmIsimSoyad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTCKN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmPlaka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmPassive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnIslemler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSec = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsimSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCKN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpKuryeSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcKuryeler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKuryeler)).BeginInit();
            this.mnIslemler.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIsimSoyad
            // 
            this.lblIsimSoyad.Location = new System.Drawing.Point(10, 34);
            this.lblIsimSoyad.Name = "lblIsimSoyad";
            this.lblIsimSoyad.Size = new System.Drawing.Size(60, 13);
            this.lblIsimSoyad.TabIndex = 0;
            this.lblIsimSoyad.Text = "İsim Soyad";
            // 
            // txtIsimSoyad
            // 
            this.txtIsimSoyad.Location = new System.Drawing.Point(120, 31);
            this.txtIsimSoyad.Name = "txtIsimSoyad";
            this.txtIsimSoyad.Properties.MaxLength = 100;
            this.txtIsimSoyad.Size = new System.Drawing.Size(200, 20);
            this.txtIsimSoyad.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş bırakılamaz";
            this.vpKuryeSorgulama.SetValidationRule(this.txtIsimSoyad, conditionValidationRule1);
            // 
            // lblTCKN
            // 
            this.lblTCKN.Location = new System.Drawing.Point(10, 66);
            this.lblTCKN.Name = "lblTCKN";
            this.lblTCKN.Size = new System.Drawing.Size(72, 13);
            this.lblTCKN.TabIndex = 2;
            this.lblTCKN.Text = "TC Kimlik No";
            // 
            // txtTCKN
            // 
            this.txtTCKN.Location = new System.Drawing.Point(120, 63);
            this.txtTCKN.Name = "txtTCKN";
            this.txtTCKN.Properties.MaxLength = 11;
            this.txtTCKN.Size = new System.Drawing.Size(200, 20);
            this.txtTCKN.TabIndex = 3;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(10, 98);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(42, 13);
            this.lblTel.TabIndex = 4;
            this.lblTel.Text = "Telefon";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(120, 95);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.MaxLength = 20;
            this.txtTel.Size = new System.Drawing.Size(200, 20);
            this.txtTel.TabIndex = 5;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş bırakılamaz";
            this.vpKuryeSorgulama.SetValidationRule(this.txtTel, conditionValidationRule2);
            // 
            // lblTel2
            // 
            this.lblTel2.Location = new System.Drawing.Point(10, 130);
            this.lblTel2.Name = "lblTel2";
            this.lblTel2.Size = new System.Drawing.Size(54, 13);
            this.lblTel2.TabIndex = 6;
            this.lblTel2.Text = "Telefon 2";
            // 
            // txtTel2
            // 
            this.txtTel2.Location = new System.Drawing.Point(120, 127);
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.Properties.MaxLength = 20;
            this.txtTel2.Size = new System.Drawing.Size(200, 20);
            this.txtTel2.TabIndex = 7;
            // 
            // lblPlaka
            // 
            this.lblPlaka.Location = new System.Drawing.Point(10, 162);
            this.lblPlaka.Name = "lblPlaka";
            this.lblPlaka.Size = new System.Drawing.Size(30, 13);
            this.lblPlaka.TabIndex = 8;
            this.lblPlaka.Text = "Plaka";
            // 
            // txtPlaka
            // 
            this.txtPlaka.Location = new System.Drawing.Point(120, 159);
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Properties.MaxLength = 15;
            this.txtPlaka.Size = new System.Drawing.Size(200, 20);
            this.txtPlaka.TabIndex = 9;
            // 
            // chkPassive
            // 
            this.chkPassive.Location = new System.Drawing.Point(120, 191);
            this.chkPassive.Name = "chkPassive";
            this.chkPassive.Properties.Caption = "Pasif";
            this.chkPassive.Size = new System.Drawing.Size(310, 20);
            this.chkPassive.TabIndex = 11;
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
            // gcKuryeler
            // 
            this.gcKuryeler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcKuryeler.Location = new System.Drawing.Point(360, 10);
            this.gcKuryeler.MainView = this.gvKuryeler;
            this.gcKuryeler.Name = "gcKuryeler";
            this.gcKuryeler.Size = new System.Drawing.Size(488, 338);
            this.gcKuryeler.TabIndex = 90;
            this.gcKuryeler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKuryeler});
            // 
            // gvKuryeler
            // 
            this.gvKuryeler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmIsimSoyad,
            this.clmTCKN,
            this.clmTel,
            this.clmTel2,
            this.clmPlaka,
            this.clmPassive});
            this.gvKuryeler.GridControl = this.gcKuryeler;
            this.gvKuryeler.Name = "gvKuryeler";
            this.gvKuryeler.OptionsBehavior.Editable = false;
            this.gvKuryeler.OptionsView.ShowGroupPanel = false;
            this.gvKuryeler.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvKuryeler_PopupMenuShowing);
            // 
            // clmIsimSoyad
            // 
            this.clmIsimSoyad.Caption = "İsim Soyad";
            this.clmIsimSoyad.FieldName = "IsimSoyad";
            this.clmIsimSoyad.Name = "clmIsimSoyad";
            this.clmIsimSoyad.Visible = true;
            this.clmIsimSoyad.VisibleIndex = 0;
            // 
            // clmTCKN
            // 
            this.clmTCKN.Caption = "TC Kimlik No";
            this.clmTCKN.FieldName = "TCKN";
            this.clmTCKN.Name = "clmTCKN";
            this.clmTCKN.Visible = true;
            this.clmTCKN.VisibleIndex = 1;
            // 
            // clmTel
            // 
            this.clmTel.Caption = "Telefon";
            this.clmTel.FieldName = "Tel";
            this.clmTel.Name = "clmTel";
            this.clmTel.Visible = true;
            this.clmTel.VisibleIndex = 2;
            // 
            // clmTel2
            // 
            this.clmTel2.Caption = "Telefon 2";
            this.clmTel2.FieldName = "Tel2";
            this.clmTel2.Name = "clmTel2";
            this.clmTel2.Visible = true;
            this.clmTel2.VisibleIndex = 3;
            // 
            // clmPlaka
            // 
            this.clmPlaka.Caption = "Plaka";
            this.clmPlaka.FieldName = "Plaka";
            this.clmPlaka.Name = "clmPlaka";
            this.clmPlaka.Visible = true;
            this.clmPlaka.VisibleIndex = 4;
            // 
            // clmPassive
            // 
            this.clmPassive.Caption = "Pasif";
            this.clmPassive.FieldName = "Passive";
            this.clmPassive.Name = "clmPassive";
            this.clmPassive.Visible = true;
            this.clmPassive.VisibleIndex = 5;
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
            this.groupControl1.Controls.Add(this.lblIsimSoyad);
            this.groupControl1.Controls.Add(this.txtIsimSoyad);
            this.groupControl1.Controls.Add(this.lblTCKN);
            this.groupControl1.Controls.Add(this.txtTCKN);
            this.groupControl1.Controls.Add(this.lblTel);
            this.groupControl1.Controls.Add(this.txtTel);
            this.groupControl1.Controls.Add(this.lblTel2);
            this.groupControl1.Controls.Add(this.txtTel2);
            this.groupControl1.Controls.Add(this.lblPlaka);
            this.groupControl1.Controls.Add(this.txtPlaka);
            this.groupControl1.Controls.Add(this.chkPassive);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 228);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kuryeler";
            // 
            // FrmCafeMotoKurye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 360);
            this.Controls.Add(this.gcKuryeler);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Name = "FrmCafeMotoKurye";
            this.Text = "Moto Kurye";
            ((System.ComponentModel.ISupportInitialize)(this.txtIsimSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCKN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpKuryeSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcKuryeler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKuryeler)).EndInit();
            this.mnIslemler.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblIsimSoyad;
        private DevExpress.XtraEditors.TextEdit txtIsimSoyad;
        private DevExpress.XtraEditors.LabelControl lblTCKN;
        private DevExpress.XtraEditors.TextEdit txtTCKN;
        private DevExpress.XtraEditors.LabelControl lblTel;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.LabelControl lblTel2;
        private DevExpress.XtraEditors.TextEdit txtTel2;
        private DevExpress.XtraEditors.LabelControl lblPlaka;
        private DevExpress.XtraEditors.TextEdit txtPlaka;
        private DevExpress.XtraEditors.CheckEdit chkPassive;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpKuryeSorgulama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcKuryeler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKuryeler;
        private DevExpress.XtraGrid.Columns.GridColumn clmIsimSoyad;
        private DevExpress.XtraGrid.Columns.GridColumn clmTCKN;
        private DevExpress.XtraGrid.Columns.GridColumn clmTel;
        private DevExpress.XtraGrid.Columns.GridColumn clmTel2;
        private DevExpress.XtraGrid.Columns.GridColumn clmPlaka;
        private DevExpress.XtraGrid.Columns.GridColumn clmPassive;
        private System.Windows.Forms.ContextMenuStrip mnIslemler;
        private System.Windows.Forms.ToolStripMenuItem mnSec;
    }
}

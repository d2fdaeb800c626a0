namespace MyAdmin.Forms
{
    partial class FrmCafeBolumler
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
            this.components = new System.ComponentModel.Container();
            this.lblBolum = new DevExpress.XtraEditors.LabelControl();
            this.txtBolum = new DevExpress.XtraEditors.TextEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.vpBolumSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcBolumler = new DevExpress.XtraGrid.GridControl();
            this.gvBolumler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCafeBolumId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBolum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnIslemler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSec = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.txtBolum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpBolumSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBolumler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBolumler)).BeginInit();
            this.mnIslemler.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBolum
            // 
            this.lblBolum.Location = new System.Drawing.Point(10, 34);
            this.lblBolum.Name = "lblBolum";
            this.lblBolum.Size = new System.Drawing.Size(30, 13);
            this.lblBolum.TabIndex = 0;
            this.lblBolum.Text = "Bölüm";
            // 
            // txtBolum
            // 
            this.txtBolum.Location = new System.Drawing.Point(120, 31);
            this.txtBolum.Name = "txtBolum";
            this.txtBolum.Properties.MaxLength = 50;
            this.txtBolum.Size = new System.Drawing.Size(200, 20);
            this.txtBolum.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş bırakılamaz";
            this.vpBolumSorgulama.SetValidationRule(this.txtBolum, conditionValidationRule1);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(12, 88);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 100;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(237, 88);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 102;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Location = new System.Drawing.Point(12, 141);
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
            this.btnFormuTemizle.Location = new System.Drawing.Point(107, 88);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 101;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // gcBolumler
            // 
            this.gcBolumler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcBolumler.Location = new System.Drawing.Point(360, 10);
            this.gcBolumler.MainView = this.gvBolumler;
            this.gcBolumler.Name = "gcBolumler";
            this.gcBolumler.Size = new System.Drawing.Size(328, 278);
            this.gcBolumler.TabIndex = 90;
            this.gcBolumler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBolumler});
            // 
            // gvBolumler
            // 
            this.gvBolumler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCafeBolumId,
            this.clmBolum});
            this.gvBolumler.GridControl = this.gcBolumler;
            this.gvBolumler.Name = "gvBolumler";
            this.gvBolumler.OptionsBehavior.Editable = false;
            this.gvBolumler.OptionsView.ShowGroupPanel = false;
            this.gvBolumler.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvBolumler_PopupMenuShowing);
            // 
            // clmCafeBolumId
            // 
            this.clmCafeBolumId.Caption = "Bölüm No";
            this.clmCafeBolumId.FieldName = "CafeBolumId";
            this.clmCafeBolumId.Name = "clmCafeBolumId";
            this.clmCafeBolumId.Visible = true;
            this.clmCafeBolumId.VisibleIndex = 0;
            // 
            // clmBolum
            // 
            this.clmBolum.Caption = "Bölüm";
            this.clmBolum.FieldName = "Bolum";
            this.clmBolum.Name = "clmBolum";
            this.clmBolum.Visible = true;
            this.clmBolum.VisibleIndex = 1;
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
            this.groupControl1.Controls.Add(this.lblBolum);
            this.groupControl1.Controls.Add(this.txtBolum);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 68);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Bölümler";
            // 
            // FrmCafeBolumler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 300);
            this.Controls.Add(this.gcBolumler);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Name = "FrmCafeBolumler";
            this.Text = "Bölümler";
            ((System.ComponentModel.ISupportInitialize)(this.txtBolum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpBolumSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBolumler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBolumler)).EndInit();
            this.mnIslemler.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBolum;
        private DevExpress.XtraEditors.TextEdit txtBolum;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpBolumSorgulama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcBolumler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBolumler;
        private DevExpress.XtraGrid.Columns.GridColumn clmCafeBolumId;
        private DevExpress.XtraGrid.Columns.GridColumn clmBolum;
        private System.Windows.Forms.ContextMenuStrip mnIslemler;
        private System.Windows.Forms.ToolStripMenuItem mnSec;
    }
}

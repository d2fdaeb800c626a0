namespace MyAdmin.Forms
{
    partial class FrmPosBirimCevrimleri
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosBirimCevrimleri));
            this.gcPosEntegrasyonAyarlari = new DevExpress.XtraGrid.GridControl();
            this.gvPosEntegrasyonAyarlari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmBirimAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBirimler = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.clmKarsilikIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtKarsilikIndex = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.mnIslemler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSil = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcPosEntegrasyonAyarlari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPosEntegrasyonAyarlari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirimler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKarsilikIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            this.mnIslemler.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcPosEntegrasyonAyarlari
            // 
            this.gcPosEntegrasyonAyarlari.Location = new System.Drawing.Point(12, 12);
            this.gcPosEntegrasyonAyarlari.MainView = this.gvPosEntegrasyonAyarlari;
            this.gcPosEntegrasyonAyarlari.Name = "gcPosEntegrasyonAyarlari";
            this.gcPosEntegrasyonAyarlari.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbBirimler,
            this.txtKarsilikIndex});
            this.gcPosEntegrasyonAyarlari.Size = new System.Drawing.Size(641, 333);
            this.gcPosEntegrasyonAyarlari.TabIndex = 2;
            this.gcPosEntegrasyonAyarlari.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPosEntegrasyonAyarlari});
            // 
            // gvPosEntegrasyonAyarlari
            // 
            this.gvPosEntegrasyonAyarlari.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmBirimAdi,
            this.clmKarsilikIndex});
            this.gvPosEntegrasyonAyarlari.GridControl = this.gcPosEntegrasyonAyarlari;
            this.gvPosEntegrasyonAyarlari.Name = "gvPosEntegrasyonAyarlari";
            this.gvPosEntegrasyonAyarlari.OptionsView.ShowGroupPanel = false;
            this.gvPosEntegrasyonAyarlari.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvPosEntegrasyonAyarlari_PopupMenuShowing);
            this.gvPosEntegrasyonAyarlari.HiddenEditor += new System.EventHandler(this.gvPosEntegrasyonAyarlari_HiddenEditor);
            // 
            // clmBirimAdi
            // 
            this.clmBirimAdi.Caption = "Birim Adı";
            this.clmBirimAdi.ColumnEdit = this.cmbBirimler;
            this.clmBirimAdi.FieldName = "Fk_StokBirimi";
            this.clmBirimAdi.Name = "clmBirimAdi";
            this.clmBirimAdi.Visible = true;
            this.clmBirimAdi.VisibleIndex = 0;
            // 
            // cmbBirimler
            // 
            this.cmbBirimler.AutoHeight = false;
            this.cmbBirimler.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirimler.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BirimAdi", "Birim Adı")});
            this.cmbBirimler.DisplayMember = "BirimAdi";
            this.cmbBirimler.Name = "cmbBirimler";
            this.cmbBirimler.NullText = "Seçim Yapınız";
            this.cmbBirimler.ValueMember = "StokBirimID";
            // 
            // clmKarsilikIndex
            // 
            this.clmKarsilikIndex.Caption = "Karsilik Index";
            this.clmKarsilikIndex.ColumnEdit = this.txtKarsilikIndex;
            this.clmKarsilikIndex.FieldName = "KarsilikIndex";
            this.clmKarsilikIndex.Name = "clmKarsilikIndex";
            this.clmKarsilikIndex.Visible = true;
            this.clmKarsilikIndex.VisibleIndex = 1;
            // 
            // txtKarsilikIndex
            // 
            this.txtKarsilikIndex.AutoHeight = false;
            this.txtKarsilikIndex.Name = "txtKarsilikIndex";
            this.txtKarsilikIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKarsilikIndex_KeyPress);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.pnlAlt);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 345);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(653, 67);
            this.panelControl2.TabIndex = 4;
            // 
            // pnlAlt
            // 
            this.pnlAlt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAlt.Controls.Add(this.btnKapat);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAlt.Location = new System.Drawing.Point(494, 0);
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(159, 67);
            this.pnlAlt.TabIndex = 2;
            // 
            // btnKapat
            // 
            this.btnKapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKapat.ImageOptions.Image")));
            this.btnKapat.Location = new System.Drawing.Point(16, 15);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(114, 40);
            this.btnKapat.TabIndex = 0;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // mnIslemler
            // 
            this.mnIslemler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSil});
            this.mnIslemler.Name = "mnIslemler";
            this.mnIslemler.Size = new System.Drawing.Size(87, 26);
            // 
            // mnSil
            // 
            this.mnSil.Name = "mnSil";
            this.mnSil.Size = new System.Drawing.Size(86, 22);
            this.mnSil.Text = "Sil";
            this.mnSil.Click += new System.EventHandler(this.mnSil_Click);
            // 
            // FrmPosBirimCevrimleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 412);
            this.Controls.Add(this.gcPosEntegrasyonAyarlari);
            this.Controls.Add(this.panelControl2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPosEntegrasyonAyarlari.IconOptions.Icon")));
            this.Name = "FrmPosEntegrasyonAyarlari";
            this.Text = " Pos Entegrasyon Ayarları";
            ((System.ComponentModel.ISupportInitialize)(this.gcPosEntegrasyonAyarlari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPosEntegrasyonAyarlari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirimler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKarsilikIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            this.mnIslemler.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcPosEntegrasyonAyarlari;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPosEntegrasyonAyarlari;
        private DevExpress.XtraGrid.Columns.GridColumn clmKarsilikIndex;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirimAdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbBirimler;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtKarsilikIndex;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private System.Windows.Forms.ContextMenuStrip mnIslemler;
        private System.Windows.Forms.ToolStripMenuItem mnSil;
    }
}

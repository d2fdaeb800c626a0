namespace MyAdmin.Forms
{
    partial class FrmYazdirmaSecenekleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYazdirmaSecenekleri));
            this.gcYazdirmaListesi = new DevExpress.XtraGrid.GridControl();
            this.gvYazdirmaListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTaslakDosyaYolu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmYaziciYolu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClmDurum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcYazdirmaListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYazdirmaListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcYazdirmaListesi
            // 
            this.gcYazdirmaListesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcYazdirmaListesi.Location = new System.Drawing.Point(0, 0);
            this.gcYazdirmaListesi.MainView = this.gvYazdirmaListesi;
            this.gcYazdirmaListesi.Name = "gcYazdirmaListesi";
            this.gcYazdirmaListesi.Size = new System.Drawing.Size(479, 174);
            this.gcYazdirmaListesi.TabIndex = 0;
            this.gcYazdirmaListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvYazdirmaListesi});
            // 
            // gvYazdirmaListesi
            // 
            this.gvYazdirmaListesi.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmAciklama,
            this.clmTaslakDosyaYolu,
            this.clmYaziciYolu,
            this.ClmDurum});
            this.gvYazdirmaListesi.GridControl = this.gcYazdirmaListesi;
            this.gvYazdirmaListesi.Name = "gvYazdirmaListesi";
            this.gvYazdirmaListesi.OptionsBehavior.Editable = false;
            // 
            // clmAciklama
            // 
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 0;
            // 
            // clmTaslakDosyaYolu
            // 
            this.clmTaslakDosyaYolu.Caption = "Dosya Yolu";
            this.clmTaslakDosyaYolu.FieldName = "TaslakDosyaYolu";
            this.clmTaslakDosyaYolu.Name = "clmTaslakDosyaYolu";
            this.clmTaslakDosyaYolu.Visible = true;
            this.clmTaslakDosyaYolu.VisibleIndex = 1;
            // 
            // clmYaziciYolu
            // 
            this.clmYaziciYolu.Caption = "Yazıcı Yolu";
            this.clmYaziciYolu.FieldName = "YaziciYolu";
            this.clmYaziciYolu.Name = "clmYaziciYolu";
            this.clmYaziciYolu.Visible = true;
            this.clmYaziciYolu.VisibleIndex = 2;
            // 
            // ClmDurum
            // 
            this.ClmDurum.Caption = "Durum";
            this.ClmDurum.FieldName = "Durum";
            this.ClmDurum.Name = "ClmDurum";
            this.ClmDurum.Visible = true;
            this.ClmDurum.VisibleIndex = 3;
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.panelControl1);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Location = new System.Drawing.Point(0, 174);
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(479, 69);
            this.pnlAlt.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnVazgec);
            this.panelControl1.Controls.Add(this.btnTamam);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(296, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(183, 69);
            this.panelControl1.TabIndex = 2;
            // 
            // btnVazgec
            // 
            this.btnVazgec.Image = ((System.Drawing.Image)(resources.GetObject("btnVazgec.Image")));
            this.btnVazgec.Location = new System.Drawing.Point(91, 17);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(80, 40);
            this.btnVazgec.TabIndex = 1;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnTamam
            // 
            this.btnTamam.Image = ((System.Drawing.Image)(resources.GetObject("btnTamam.Image")));
            this.btnTamam.Location = new System.Drawing.Point(5, 17);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(80, 40);
            this.btnTamam.TabIndex = 0;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // FrmYazdirmaSecenekleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 243);
            this.Controls.Add(this.gcYazdirmaListesi);
            this.Controls.Add(this.pnlAlt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmYazdirmaSecenekleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Yazdırma Seçenekleri";
            ((System.ComponentModel.ISupportInitialize)(this.gcYazdirmaListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYazdirmaListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcYazdirmaListesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvYazdirmaListesi;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmTaslakDosyaYolu;
        private DevExpress.XtraGrid.Columns.GridColumn clmYaziciYolu;
        private DevExpress.XtraGrid.Columns.GridColumn ClmDurum;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}

namespace MyAdmin.Forms
{
    partial class FrmPluSiralama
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
            this.btnKategoriYukari = new DevExpress.XtraEditors.SimpleButton();
            this.btnKategoriAsagi = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunYukari = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunAsagi = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.gcKategoriler = new DevExpress.XtraGrid.GridControl();
            this.gvKategoriler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmKategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKategoriAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUrunler = new DevExpress.XtraGrid.GridControl();
            this.gvUrunler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmUrunKategoriAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcKategoriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKategoriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUrunler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUrunler)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKategoriYukari
            // 
            this.btnKategoriYukari.Location = new System.Drawing.Point(12, 10);
            this.btnKategoriYukari.Name = "btnKategoriYukari";
            this.btnKategoriYukari.Size = new System.Drawing.Size(80, 30);
            this.btnKategoriYukari.TabIndex = 110;
            this.btnKategoriYukari.Text = "Yukarı";
            this.btnKategoriYukari.Click += new System.EventHandler(this.btnKategoriYukari_Click);
            // 
            // btnKategoriAsagi
            // 
            this.btnKategoriAsagi.Location = new System.Drawing.Point(98, 10);
            this.btnKategoriAsagi.Name = "btnKategoriAsagi";
            this.btnKategoriAsagi.Size = new System.Drawing.Size(80, 30);
            this.btnKategoriAsagi.TabIndex = 111;
            this.btnKategoriAsagi.Text = "Aşağı";
            this.btnKategoriAsagi.Click += new System.EventHandler(this.btnKategoriAsagi_Click);
            // 
            // btnUrunYukari
            // 
            this.btnUrunYukari.Location = new System.Drawing.Point(390, 10);
            this.btnUrunYukari.Name = "btnUrunYukari";
            this.btnUrunYukari.Size = new System.Drawing.Size(80, 30);
            this.btnUrunYukari.TabIndex = 112;
            this.btnUrunYukari.Text = "Yukarı";
            this.btnUrunYukari.Click += new System.EventHandler(this.btnUrunYukari_Click);
            // 
            // btnUrunAsagi
            // 
            this.btnUrunAsagi.Location = new System.Drawing.Point(476, 10);
            this.btnUrunAsagi.Name = "btnUrunAsagi";
            this.btnUrunAsagi.Size = new System.Drawing.Size(80, 30);
            this.btnUrunAsagi.TabIndex = 113;
            this.btnUrunAsagi.Text = "Aşağı";
            this.btnUrunAsagi.Click += new System.EventHandler(this.btnUrunAsagi_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(788, 10);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(80, 30);
            this.btnKaydet.TabIndex = 114;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // gcKategoriler
            // 
            this.gcKategoriler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcKategoriler.Location = new System.Drawing.Point(12, 50);
            this.gcKategoriler.MainView = this.gvKategoriler;
            this.gcKategoriler.Name = "gcKategoriler";
            this.gcKategoriler.Size = new System.Drawing.Size(366, 418);
            this.gcKategoriler.TabIndex = 90;
            this.gcKategoriler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKategoriler});
            // 
            // gvKategoriler
            // 
            this.gvKategoriler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmKategoriKodu,
            this.clmKategoriAdi});
            this.gvKategoriler.GridControl = this.gcKategoriler;
            this.gvKategoriler.Name = "gvKategoriler";
            this.gvKategoriler.OptionsBehavior.Editable = false;
            this.gvKategoriler.OptionsView.ShowGroupPanel = false;
            // 
            // clmKategoriKodu
            // 
            this.clmKategoriKodu.Caption = "Kategori Kodu";
            this.clmKategoriKodu.FieldName = "KategoriKodu";
            this.clmKategoriKodu.Name = "clmKategoriKodu";
            this.clmKategoriKodu.Visible = true;
            this.clmKategoriKodu.VisibleIndex = 0;
            // 
            // clmKategoriAdi
            // 
            this.clmKategoriAdi.Caption = "Kategori Adı";
            this.clmKategoriAdi.FieldName = "KategoriAdi";
            this.clmKategoriAdi.Name = "clmKategoriAdi";
            this.clmKategoriAdi.Visible = true;
            this.clmKategoriAdi.VisibleIndex = 1;
            // 
            // gcUrunler
            // 
            this.gcUrunler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcUrunler.Location = new System.Drawing.Point(390, 50);
            this.gcUrunler.MainView = this.gvUrunler;
            this.gcUrunler.Name = "gcUrunler";
            this.gcUrunler.Size = new System.Drawing.Size(478, 418);
            this.gcUrunler.TabIndex = 91;
            this.gcUrunler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUrunler});
            // 
            // gvUrunler
            // 
            this.gvUrunler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmUrunKategoriAdi,
            this.clmStokKodu,
            this.clmStokIsmi});
            this.gvUrunler.GridControl = this.gcUrunler;
            this.gvUrunler.Name = "gvUrunler";
            this.gvUrunler.OptionsBehavior.Editable = false;
            this.gvUrunler.OptionsView.ShowGroupPanel = false;
            // 
            // clmUrunKategoriAdi
            // 
            this.clmUrunKategoriAdi.Caption = "Kategori Adı";
            this.clmUrunKategoriAdi.FieldName = "KategoriAdi";
            this.clmUrunKategoriAdi.Name = "clmUrunKategoriAdi";
            this.clmUrunKategoriAdi.Visible = true;
            this.clmUrunKategoriAdi.VisibleIndex = 0;
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.Caption = "Stok Kodu";
            this.clmStokKodu.FieldName = "StokKodu";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.Visible = true;
            this.clmStokKodu.VisibleIndex = 1;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok İsmi";
            this.clmStokIsmi.FieldName = "StokIsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 2;
            // 
            // FrmPluSiralama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 480);
            this.Controls.Add(this.gcKategoriler);
            this.Controls.Add(this.gcUrunler);
            this.Controls.Add(this.btnKategoriYukari);
            this.Controls.Add(this.btnKategoriAsagi);
            this.Controls.Add(this.btnUrunYukari);
            this.Controls.Add(this.btnUrunAsagi);
            this.Controls.Add(this.btnKaydet);
            this.Name = "FrmPluSiralama";
            this.Text = "PLU Sıralama";
            ((System.ComponentModel.ISupportInitialize)(this.gcKategoriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKategoriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUrunler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUrunler)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnKategoriYukari;
        private DevExpress.XtraEditors.SimpleButton btnKategoriAsagi;
        private DevExpress.XtraEditors.SimpleButton btnUrunYukari;
        private DevExpress.XtraEditors.SimpleButton btnUrunAsagi;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraGrid.GridControl gcKategoriler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKategoriler;
        private DevExpress.XtraGrid.Columns.GridColumn clmKategoriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmKategoriAdi;
        private DevExpress.XtraGrid.GridControl gcUrunler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUrunler;
        private DevExpress.XtraGrid.Columns.GridColumn clmUrunKategoriAdi;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
    }
}

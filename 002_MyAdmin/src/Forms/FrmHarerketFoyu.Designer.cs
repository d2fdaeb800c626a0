namespace MyAdmin.Forms
{
    partial class FrmHarerketFoyu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHarerketFoyu));
            this.gcHareketListe = new DevExpress.XtraGrid.GridControl();
            this.gvHareketListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmTarihSaat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCariKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCariUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmVergiYuzdesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIskontoToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNetToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcHareketListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHareketListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcHareketListe
            // 
            this.gcHareketListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHareketListe.Location = new System.Drawing.Point(0, 0);
            this.gcHareketListe.MainView = this.gvHareketListe;
            this.gcHareketListe.Name = "gcHareketListe";
            this.gcHareketListe.Size = new System.Drawing.Size(760, 241);
            this.gcHareketListe.TabIndex = 0;
            this.gcHareketListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHareketListe});
            // 
            // gvHareketListe
            // 
            this.gvHareketListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmTarihSaat,
            this.clmBelgeNo,
            this.clmCariKodu,
            this.clmCariUnvan,
            this.clmStokKodu,
            this.clmStokIsmi,
            this.clmVergiYuzdesi,
            this.clmBirimFiyat,
            this.clmMiktar,
            this.clmTutar,
            this.clmIskontoToplami,
            this.clmNetToplam});
            this.gvHareketListe.GridControl = this.gcHareketListe;
            this.gvHareketListe.Name = "gvHareketListe";
            this.gvHareketListe.OptionsBehavior.Editable = false;
            this.gvHareketListe.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.gvHareketListe.OptionsView.ShowAutoFilterRow = true;
            this.gvHareketListe.OptionsView.ShowFooter = true;
            // 
            // clmTarihSaat
            // 
            this.clmTarihSaat.Caption = "Tarih";
            this.clmTarihSaat.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.clmTarihSaat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmTarihSaat.FieldName = "TarihSaat";
            this.clmTarihSaat.Name = "clmTarihSaat";
            this.clmTarihSaat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TarihSaat", "{0}")});
            this.clmTarihSaat.Visible = true;
            this.clmTarihSaat.VisibleIndex = 0;
            this.clmTarihSaat.Width = 69;
            // 
            // clmBelgeNo
            // 
            this.clmBelgeNo.Caption = "Belge No";
            this.clmBelgeNo.FieldName = "BelgeNo";
            this.clmBelgeNo.Name = "clmBelgeNo";
            this.clmBelgeNo.Visible = true;
            this.clmBelgeNo.VisibleIndex = 1;
            this.clmBelgeNo.Width = 60;
            // 
            // clmCariKodu
            // 
            this.clmCariKodu.Caption = "Cari Kodu";
            this.clmCariKodu.FieldName = "CariKodu";
            this.clmCariKodu.Name = "clmCariKodu";
            this.clmCariKodu.Visible = true;
            this.clmCariKodu.VisibleIndex = 2;
            this.clmCariKodu.Width = 66;
            // 
            // clmCariUnvan
            // 
            this.clmCariUnvan.Caption = "Cari Unvan";
            this.clmCariUnvan.FieldName = "CariUnvan";
            this.clmCariUnvan.Name = "clmCariUnvan";
            this.clmCariUnvan.Visible = true;
            this.clmCariUnvan.VisibleIndex = 3;
            this.clmCariUnvan.Width = 60;
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.Caption = "Stok Kodu";
            this.clmStokKodu.FieldName = "StokKodu";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.Visible = true;
            this.clmStokKodu.VisibleIndex = 4;
            this.clmStokKodu.Width = 55;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok İsmi";
            this.clmStokIsmi.FieldName = "StokIsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 5;
            this.clmStokIsmi.Width = 53;
            // 
            // clmVergiYuzdesi
            // 
            this.clmVergiYuzdesi.Caption = "Vergi Yüzdesi";
            this.clmVergiYuzdesi.FieldName = "VergiYuzdesi";
            this.clmVergiYuzdesi.Name = "clmVergiYuzdesi";
            this.clmVergiYuzdesi.Visible = true;
            this.clmVergiYuzdesi.VisibleIndex = 6;
            this.clmVergiYuzdesi.Width = 68;
            // 
            // clmBirimFiyat
            // 
            this.clmBirimFiyat.Caption = "Birim Fiyat";
            this.clmBirimFiyat.FieldName = "BirimFiyat";
            this.clmBirimFiyat.Name = "clmBirimFiyat";
            this.clmBirimFiyat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "BirimFiyat", "Ort={0:0.##}")});
            this.clmBirimFiyat.Visible = true;
            this.clmBirimFiyat.VisibleIndex = 7;
            this.clmBirimFiyat.Width = 65;
            // 
            // clmMiktar
            // 
            this.clmMiktar.Caption = "Miktar";
            this.clmMiktar.DisplayFormat.FormatString = "n2";
            this.clmMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmMiktar.FieldName = "Miktar";
            this.clmMiktar.Name = "clmMiktar";
            this.clmMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Miktar", "{0:n2}")});
            this.clmMiktar.Visible = true;
            this.clmMiktar.VisibleIndex = 8;
            this.clmMiktar.Width = 39;
            // 
            // clmTutar
            // 
            this.clmTutar.Caption = "Tutar";
            this.clmTutar.DisplayFormat.FormatString = "n2";
            this.clmTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmTutar.FieldName = "Tutar";
            this.clmTutar.Name = "clmTutar";
            this.clmTutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tutar", "{0:n2}")});
            this.clmTutar.Visible = true;
            this.clmTutar.VisibleIndex = 9;
            this.clmTutar.Width = 40;
            // 
            // clmIskontoToplami
            // 
            this.clmIskontoToplami.Caption = "Iskonto Toplamı";
            this.clmIskontoToplami.DisplayFormat.FormatString = "n2";
            this.clmIskontoToplami.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmIskontoToplami.FieldName = "IskontoToplami";
            this.clmIskontoToplami.Name = "clmIskontoToplami";
            this.clmIskontoToplami.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IskontoToplami", "{0:n2}")});
            this.clmIskontoToplami.Visible = true;
            this.clmIskontoToplami.VisibleIndex = 10;
            this.clmIskontoToplami.Width = 85;
            // 
            // clmNetToplam
            // 
            this.clmNetToplam.Caption = "Net Toplam";
            this.clmNetToplam.DisplayFormat.FormatString = "n2";
            this.clmNetToplam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmNetToplam.FieldName = "NetToplam";
            this.clmNetToplam.Name = "clmNetToplam";
            this.clmNetToplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NetToplam", "{0:0.##}")});
            this.clmNetToplam.Visible = true;
            this.clmNetToplam.VisibleIndex = 11;
            this.clmNetToplam.Width = 76;
            // 
            // btnKapat
            // 
            this.btnKapat.Image = ((System.Drawing.Image)(resources.GetObject("btnKapat.Image")));
            this.btnKapat.Location = new System.Drawing.Point(108, 6);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(80, 40);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.panelControl1);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Location = new System.Drawing.Point(0, 241);
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(760, 57);
            this.pnlAlt.TabIndex = 2;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(560, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 57);
            this.panelControl1.TabIndex = 2;
            // 
            // FrmHarerketFoyu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 298);
            this.Controls.Add(this.gcHareketListe);
            this.Controls.Add(this.pnlAlt);
            this.Name = "FrmHarerketFoyu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hareket Föyü";
            ((System.ComponentModel.ISupportInitialize)(this.gcHareketListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHareketListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcHareketListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHareketListe;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraGrid.Columns.GridColumn clmTarihSaat;
        private DevExpress.XtraGrid.Columns.GridColumn clmBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmCariUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmVergiYuzdesi;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirimFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn clmMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn clmTutar;
        private DevExpress.XtraGrid.Columns.GridColumn clmIskontoToplami;
        private DevExpress.XtraGrid.Columns.GridColumn clmNetToplam;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}

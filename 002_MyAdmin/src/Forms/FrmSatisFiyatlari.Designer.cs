namespace MyAdmin.Forms
{
    partial class FrmSatisFiyatlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSatisFiyatlari));
            this.gcSatisListe = new DevExpress.XtraGrid.GridControl();
            this.gvSatisListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmListeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDovizIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIskontoYuzdesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.mnIslemler = new System.Windows.Forms.ContextMenuStrip();
            this.mnEkle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSil = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDetay = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSatisListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSatisListe)).BeginInit();
            this.mnIslemler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcSatisListe
            // 
            this.gcSatisListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSatisListe.Location = new System.Drawing.Point(0, 0);
            this.gcSatisListe.MainView = this.gvSatisListe;
            this.gcSatisListe.Name = "gcSatisListe";
            this.gcSatisListe.Size = new System.Drawing.Size(428, 218);
            this.gcSatisListe.TabIndex = 0;
            this.gcSatisListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSatisListe});
            // 
            // gvSatisListe
            // 
            this.gvSatisListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmListeSiraNo,
            this.clmSatisFiyati,
            this.clmDovizIsmi,
            this.clmIskontoYuzdesi});
            this.gvSatisListe.GridControl = this.gcSatisListe;
            this.gvSatisListe.Name = "gvSatisListe";
            this.gvSatisListe.OptionsBehavior.Editable = false;
            this.gvSatisListe.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvSatisListe_PopupMenuShowing);
            // 
            // clmListeSiraNo
            // 
            this.clmListeSiraNo.Caption = "Liste Sira No";
            this.clmListeSiraNo.FieldName = "ListeSiraNo";
            this.clmListeSiraNo.Name = "clmListeSiraNo";
            this.clmListeSiraNo.Visible = true;
            this.clmListeSiraNo.VisibleIndex = 0;
            // 
            // clmSatisFiyati
            // 
            this.clmSatisFiyati.Caption = "Satiş Fiyati";
            this.clmSatisFiyati.DisplayFormat.FormatString = "n2";
            this.clmSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSatisFiyati.FieldName = "SatisFiyati";
            this.clmSatisFiyati.Name = "clmSatisFiyati";
            this.clmSatisFiyati.Visible = true;
            this.clmSatisFiyati.VisibleIndex = 1;
            // 
            // clmDovizIsmi
            // 
            this.clmDovizIsmi.Caption = "Döviz İsmi";
            this.clmDovizIsmi.FieldName = "DovizIsmi";
            this.clmDovizIsmi.Name = "clmDovizIsmi";
            this.clmDovizIsmi.Visible = true;
            this.clmDovizIsmi.VisibleIndex = 2;
            // 
            // clmIskontoYuzdesi
            // 
            this.clmIskontoYuzdesi.Caption = "İskonto Yüzdesi";
            this.clmIskontoYuzdesi.FieldName = "IskontoYuzdesi";
            this.clmIskontoYuzdesi.Name = "clmIskontoYuzdesi";
            this.clmIskontoYuzdesi.Visible = true;
            this.clmIskontoYuzdesi.VisibleIndex = 3;
            // 
            // btnTamam
            // 
            this.btnTamam.Image = ((System.Drawing.Image)(resources.GetObject("btnTamam.Image")));
            this.btnTamam.Location = new System.Drawing.Point(16, 17);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(80, 40);
            this.btnTamam.TabIndex = 1;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Image = ((System.Drawing.Image)(resources.GetObject("btnVazgec.Image")));
            this.btnVazgec.Location = new System.Drawing.Point(117, 15);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(80, 40);
            this.btnVazgec.TabIndex = 2;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // mnIslemler
            // 
            this.mnIslemler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnEkle,
            this.mnSil,
            this.mnDetay});
            this.mnIslemler.Name = "mnIslemler";
            this.mnIslemler.Size = new System.Drawing.Size(105, 70);
            // 
            // mnEkle
            // 
            this.mnEkle.Name = "mnEkle";
            this.mnEkle.Size = new System.Drawing.Size(104, 22);
            this.mnEkle.Text = "Ekle";
            this.mnEkle.Click += new System.EventHandler(this.mnEkle_Click);
            // 
            // mnSil
            // 
            this.mnSil.Name = "mnSil";
            this.mnSil.Size = new System.Drawing.Size(104, 22);
            this.mnSil.Text = "Sil";
            this.mnSil.Click += new System.EventHandler(this.mnSil_Click);
            // 
            // mnDetay
            // 
            this.mnDetay.Name = "mnDetay";
            this.mnDetay.Size = new System.Drawing.Size(104, 22);
            this.mnDetay.Text = "Detay";
            this.mnDetay.Click += new System.EventHandler(this.mnDetay_Click);
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.panelControl1);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Location = new System.Drawing.Point(0, 218);
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(428, 62);
            this.pnlAlt.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnTamam);
            this.panelControl1.Controls.Add(this.btnVazgec);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(228, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 62);
            this.panelControl1.TabIndex = 3;
            // 
            // FrmSatisFiyatlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 280);
            this.Controls.Add(this.gcSatisListe);
            this.Controls.Add(this.pnlAlt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSatisFiyatlari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Satış Fiyatları";
            ((System.ComponentModel.ISupportInitialize)(this.gcSatisListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSatisListe)).EndInit();
            this.mnIslemler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSatisListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSatisListe;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraGrid.Columns.GridColumn clmListeSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmDovizIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmIskontoYuzdesi;
        private System.Windows.Forms.ContextMenuStrip mnIslemler;
        private System.Windows.Forms.ToolStripMenuItem mnEkle;
        private System.Windows.Forms.ToolStripMenuItem mnSil;
        private System.Windows.Forms.ToolStripMenuItem mnDetay;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}

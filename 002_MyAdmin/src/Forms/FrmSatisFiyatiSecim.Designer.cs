namespace MyAdmin.Forms
{
    partial class FrmSatisFiyatiSecim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSatisFiyatiSecim));
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.gcSatisListe = new DevExpress.XtraGrid.GridControl();
            this.gvSatisListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmListeSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDovizIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSatisListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSatisListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTamam
            // 
            this.btnTamam.Image = ((System.Drawing.Image)(resources.GetObject("btnTamam.Image")));
            this.btnTamam.Location = new System.Drawing.Point(9, 13);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(80, 40);
            this.btnTamam.TabIndex = 0;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Image = ((System.Drawing.Image)(resources.GetObject("btnVazgec.Image")));
            this.btnVazgec.Location = new System.Drawing.Point(105, 13);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(80, 40);
            this.btnVazgec.TabIndex = 1;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // gcSatisListe
            // 
            this.gcSatisListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSatisListe.Location = new System.Drawing.Point(0, 0);
            this.gcSatisListe.MainView = this.gvSatisListe;
            this.gcSatisListe.Name = "gcSatisListe";
            this.gcSatisListe.Size = new System.Drawing.Size(516, 215);
            this.gcSatisListe.TabIndex = 2;
            this.gcSatisListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSatisListe});
            // 
            // gvSatisListe
            // 
            this.gvSatisListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmStokKodu,
            this.clmStokIsmi,
            this.clmListeSiraNo,
            this.clmSatisFiyati,
            this.clmDovizIsmi});
            this.gvSatisListe.GridControl = this.gcSatisListe;
            this.gvSatisListe.Name = "gvSatisListe";
            this.gvSatisListe.OptionsBehavior.Editable = false;
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.Caption = "Stok Kodu";
            this.clmStokKodu.FieldName = "StokKodu";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.Visible = true;
            this.clmStokKodu.VisibleIndex = 0;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok İsmi";
            this.clmStokIsmi.FieldName = "StokIsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 1;
            // 
            // clmListeSiraNo
            // 
            this.clmListeSiraNo.Caption = "Liste Sira No";
            this.clmListeSiraNo.FieldName = "ListeSiraNo";
            this.clmListeSiraNo.Name = "clmListeSiraNo";
            this.clmListeSiraNo.Visible = true;
            this.clmListeSiraNo.VisibleIndex = 2;
            // 
            // clmSatisFiyati
            // 
            this.clmSatisFiyati.Caption = "Satis Fiyati";
            this.clmSatisFiyati.DisplayFormat.FormatString = "n2";
            this.clmSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSatisFiyati.FieldName = "SatisFiyati";
            this.clmSatisFiyati.Name = "clmSatisFiyati";
            this.clmSatisFiyati.Visible = true;
            this.clmSatisFiyati.VisibleIndex = 3;
            // 
            // clmDovizIsmi
            // 
            this.clmDovizIsmi.Caption = "Doviz İsmi";
            this.clmDovizIsmi.FieldName = "DovizIsmi";
            this.clmDovizIsmi.Name = "clmDovizIsmi";
            this.clmDovizIsmi.Visible = true;
            this.clmDovizIsmi.VisibleIndex = 4;
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.btnVazgec);
            this.pnlAlt.Controls.Add(this.btnTamam);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAlt.Location = new System.Drawing.Point(316, 0);
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(200, 70);
            this.pnlAlt.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pnlAlt);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 215);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(516, 70);
            this.panelControl1.TabIndex = 4;
            // 
            // FrmSatisFiyatiSecim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 285);
            this.Controls.Add(this.gcSatisListe);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSatisFiyatiSecim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Satis Fiyatı Seçim";
            ((System.ComponentModel.ISupportInitialize)(this.gcSatisListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSatisListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraGrid.GridControl gcSatisListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSatisListe;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmListeSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn clmSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmDovizIsmi;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}

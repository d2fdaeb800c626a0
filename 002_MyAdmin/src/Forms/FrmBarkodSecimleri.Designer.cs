namespace MyAdmin.Forms
{
    partial class FrmBarkodSecimleri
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
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.gcBarkodListe = new DevExpress.XtraGrid.GridControl();
            this.gvBarkodListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcBarkodListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarkodListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).BeginInit();
            this.pnlAlt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(9, 13);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(80, 40);
            this.btnTamam.TabIndex = 0;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(105, 13);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(80, 40);
            this.btnVazgec.TabIndex = 1;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // gcBarkodListe
            // 
            this.gcBarkodListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBarkodListe.Location = new System.Drawing.Point(0, 0);
            this.gcBarkodListe.MainView = this.gvBarkodListe;
            this.gcBarkodListe.Name = "gcBarkodListe";
            this.gcBarkodListe.Size = new System.Drawing.Size(516, 215);
            this.gcBarkodListe.TabIndex = 2;
            this.gcBarkodListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBarkodListe});
            // 
            // gvBarkodListe
            // 
            this.gvBarkodListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmBarkod,
            this.clmStokKodu,
            this.clmStokIsmi});
            this.gvBarkodListe.GridControl = this.gcBarkodListe;
            this.gvBarkodListe.Name = "gvBarkodListe";
            this.gvBarkodListe.OptionsBehavior.Editable = false;
            this.gvBarkodListe.OptionsView.ShowGroupPanel = false;
            // 
            // clmBarkod
            // 
            this.clmBarkod.Caption = "Barkod";
            this.clmBarkod.FieldName = "Barkod";
            this.clmBarkod.Name = "clmBarkod";
            this.clmBarkod.Visible = true;
            this.clmBarkod.VisibleIndex = 0;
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
            // FrmBarkodSecimleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 285);
            this.Controls.Add(this.gcBarkodListe);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBarkodSecimleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Barkod Seçimi";
            ((System.ComponentModel.ISupportInitialize)(this.gcBarkodListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarkodListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraGrid.GridControl gcBarkodListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBarkodListe;
        private DevExpress.XtraGrid.Columns.GridColumn clmBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}

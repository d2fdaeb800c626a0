namespace MyAdmin.Forms
{
    partial class FrmKategoriSecimleri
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
            this.gcKategoriListe = new DevExpress.XtraGrid.GridControl();
            this.gvKategoriListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmKategoriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKategoriAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcKategoriListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKategoriListe)).BeginInit();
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
            // gcKategoriListe
            // 
            this.gcKategoriListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcKategoriListe.Location = new System.Drawing.Point(0, 0);
            this.gcKategoriListe.MainView = this.gvKategoriListe;
            this.gcKategoriListe.Name = "gcKategoriListe";
            this.gcKategoriListe.Size = new System.Drawing.Size(516, 215);
            this.gcKategoriListe.TabIndex = 2;
            this.gcKategoriListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKategoriListe});
            // 
            // gvKategoriListe
            // 
            this.gvKategoriListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmKategoriKodu,
            this.clmKategoriAdi});
            this.gvKategoriListe.GridControl = this.gcKategoriListe;
            this.gvKategoriListe.Name = "gvKategoriListe";
            this.gvKategoriListe.OptionsBehavior.Editable = false;
            this.gvKategoriListe.OptionsView.ShowGroupPanel = false;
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
            // FrmKategoriSecimleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 285);
            this.Controls.Add(this.gcKategoriListe);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmKategoriSecimleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kategori Seçimi";
            ((System.ComponentModel.ISupportInitialize)(this.gcKategoriListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKategoriListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraGrid.GridControl gcKategoriListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKategoriListe;
        private DevExpress.XtraGrid.Columns.GridColumn clmKategoriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmKategoriAdi;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}

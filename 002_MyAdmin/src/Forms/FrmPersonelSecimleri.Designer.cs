namespace MyAdmin.Forms
{
    partial class FrmPersonelSecimleri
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
            this.gcPersonelListe = new DevExpress.XtraGrid.GridControl();
            this.gvPersonelListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCariPersonelKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCariPersonelAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmCariPersonelSoyadi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAlt = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcPersonelListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonelListe)).BeginInit();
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
            // gcPersonelListe
            // 
            this.gcPersonelListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPersonelListe.Location = new System.Drawing.Point(0, 0);
            this.gcPersonelListe.MainView = this.gvPersonelListe;
            this.gcPersonelListe.Name = "gcPersonelListe";
            this.gcPersonelListe.Size = new System.Drawing.Size(516, 215);
            this.gcPersonelListe.TabIndex = 2;
            this.gcPersonelListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPersonelListe});
            // 
            // gvPersonelListe
            // 
            this.gvPersonelListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCariPersonelKodu,
            this.clmCariPersonelAdi,
            this.clmCariPersonelSoyadi});
            this.gvPersonelListe.GridControl = this.gcPersonelListe;
            this.gvPersonelListe.Name = "gvPersonelListe";
            this.gvPersonelListe.OptionsBehavior.Editable = false;
            this.gvPersonelListe.OptionsView.ShowGroupPanel = false;
            // 
            // clmCariPersonelKodu
            // 
            this.clmCariPersonelKodu.Caption = "Personel Kodu";
            this.clmCariPersonelKodu.FieldName = "CariPersonelKodu";
            this.clmCariPersonelKodu.Name = "clmCariPersonelKodu";
            this.clmCariPersonelKodu.Visible = true;
            this.clmCariPersonelKodu.VisibleIndex = 0;
            // 
            // clmCariPersonelAdi
            // 
            this.clmCariPersonelAdi.Caption = "Personel Adı";
            this.clmCariPersonelAdi.FieldName = "CariPersonelAdi";
            this.clmCariPersonelAdi.Name = "clmCariPersonelAdi";
            this.clmCariPersonelAdi.Visible = true;
            this.clmCariPersonelAdi.VisibleIndex = 1;
            // 
            // clmCariPersonelSoyadi
            // 
            this.clmCariPersonelSoyadi.Caption = "Personel Soyadı";
            this.clmCariPersonelSoyadi.FieldName = "CariPersonelSoyadi";
            this.clmCariPersonelSoyadi.Name = "clmCariPersonelSoyadi";
            this.clmCariPersonelSoyadi.Visible = true;
            this.clmCariPersonelSoyadi.VisibleIndex = 2;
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
            // FrmPersonelSecimleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 285);
            this.Controls.Add(this.gcPersonelListe);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPersonelSecimleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Personel Seçimi";
            ((System.ComponentModel.ISupportInitialize)(this.gcPersonelListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonelListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlt)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraGrid.GridControl gcPersonelListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPersonelListe;
        private DevExpress.XtraGrid.Columns.GridColumn clmCariPersonelKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmCariPersonelAdi;
        private DevExpress.XtraGrid.Columns.GridColumn clmCariPersonelSoyadi;
        private DevExpress.XtraEditors.PanelControl pnlAlt;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}

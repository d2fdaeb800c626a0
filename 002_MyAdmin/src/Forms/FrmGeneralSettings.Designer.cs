namespace MyAdmin.Forms
{
    partial class FrmGeneralSettings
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
            this.gcAyarlar = new DevExpress.XtraGrid.GridControl();
            this.gvAyarlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmAyarID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDeger = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcAyarlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAyarlar)).BeginInit();
            this.SuspendLayout();
            // 
            // gcAyarlar
            // 
            this.gcAyarlar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcAyarlar.Location = new System.Drawing.Point(12, 10);
            this.gcAyarlar.MainView = this.gvAyarlar;
            this.gcAyarlar.Name = "gcAyarlar";
            this.gcAyarlar.Size = new System.Drawing.Size(676, 428);
            this.gcAyarlar.TabIndex = 90;
            this.gcAyarlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAyarlar});
            // 
            // gvAyarlar
            // 
            this.gvAyarlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmAyarID,
            this.clmAciklama,
            this.clmDeger});
            this.gvAyarlar.GridControl = this.gcAyarlar;
            this.gvAyarlar.Name = "gvAyarlar";
            this.gvAyarlar.OptionsView.ShowGroupPanel = false;
            this.gvAyarlar.HiddenEditor += new System.EventHandler(this.gvAyarlar_HiddenEditor);
            // 
            // clmAyarID
            // 
            this.clmAyarID.Caption = "Ayar No";
            this.clmAyarID.FieldName = "AyarID";
            this.clmAyarID.Name = "clmAyarID";
            this.clmAyarID.Visible = true;
            this.clmAyarID.VisibleIndex = 0;
            // 
            // clmAciklama
            // 
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 1;
            // 
            // clmDeger
            // 
            this.clmDeger.Caption = "Değer";
            this.clmDeger.FieldName = "Deger";
            this.clmDeger.Name = "clmDeger";
            this.clmDeger.Visible = true;
            this.clmDeger.VisibleIndex = 2;
            // 
            // FrmGeneralSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.gcAyarlar);
            this.Name = "FrmGeneralSettings";
            this.Text = "Genel Ayarlar";
            ((System.ComponentModel.ISupportInitialize)(this.gcAyarlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAyarlar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcAyarlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAyarlar;
        private DevExpress.XtraGrid.Columns.GridColumn clmAyarID;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmDeger;
    }
}

namespace MyAdmin.Forms
{
    partial class FrmCafeEntegrasyon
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
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.components = new System.ComponentModel.Container();
            this.lblKanal = new DevExpress.XtraEditors.LabelControl();
            this.cmbKanal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.chkPassive = new DevExpress.XtraEditors.CheckEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.vpEntegrasyonSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcEntegrasyonlar = new DevExpress.XtraGrid.GridControl();
            this.gvEntegrasyonlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmKanal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmPassive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnIslemler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSec = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKanal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpEntegrasyonSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEntegrasyonlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntegrasyonlar)).BeginInit();
            this.mnIslemler.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKanal
            // 
            this.lblKanal.Location = new System.Drawing.Point(10, 34);
            this.lblKanal.Name = "lblKanal";
            this.lblKanal.Size = new System.Drawing.Size(30, 13);
            this.lblKanal.TabIndex = 0;
            this.lblKanal.Text = "Kanal";
            // 
            // cmbKanal
            // 
            this.cmbKanal.Location = new System.Drawing.Point(120, 31);
            this.cmbKanal.Name = "cmbKanal";
            this.cmbKanal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKanal.Properties.Items.AddRange(new object[] {
            "YEMEKSEPETI",
            "GETIRYEMEK",
            "TRENDYOLYEMEK"});
            this.cmbKanal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKanal.Size = new System.Drawing.Size(200, 20);
            this.cmbKanal.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş bırakılamaz";
            this.vpEntegrasyonSorgulama.SetValidationRule(this.cmbKanal, conditionValidationRule1);
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(10, 66);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(48, 13);
            this.lblAciklama.TabIndex = 2;
            this.lblAciklama.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(120, 63);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Properties.MaxLength = 100;
            this.txtAciklama.Size = new System.Drawing.Size(200, 20);
            this.txtAciklama.TabIndex = 3;
            // 
            // chkPassive
            // 
            this.chkPassive.Location = new System.Drawing.Point(120, 95);
            this.chkPassive.Name = "chkPassive";
            this.chkPassive.Properties.Caption = "Pasif";
            this.chkPassive.Size = new System.Drawing.Size(310, 20);
            this.chkPassive.TabIndex = 5;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(12, 152);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 100;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(237, 152);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 102;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Location = new System.Drawing.Point(12, 205);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(90, 40);
            this.btnGuncelle.TabIndex = 103;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Visible = false;
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // btnFormuTemizle
            // 
            this.btnFormuTemizle.Image = global::MyAdmin.Properties.Resources.Delete;
            this.btnFormuTemizle.Location = new System.Drawing.Point(107, 152);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 101;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // gcEntegrasyonlar
            // 
            this.gcEntegrasyonlar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcEntegrasyonlar.Location = new System.Drawing.Point(360, 10);
            this.gcEntegrasyonlar.MainView = this.gvEntegrasyonlar;
            this.gcEntegrasyonlar.Name = "gcEntegrasyonlar";
            this.gcEntegrasyonlar.Size = new System.Drawing.Size(388, 278);
            this.gcEntegrasyonlar.TabIndex = 90;
            this.gcEntegrasyonlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEntegrasyonlar});
            // 
            // gvEntegrasyonlar
            // 
            this.gvEntegrasyonlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmKanal,
            this.clmAciklama,
            this.clmPassive});
            this.gvEntegrasyonlar.GridControl = this.gcEntegrasyonlar;
            this.gvEntegrasyonlar.Name = "gvEntegrasyonlar";
            this.gvEntegrasyonlar.OptionsBehavior.Editable = false;
            this.gvEntegrasyonlar.OptionsView.ShowGroupPanel = false;
            this.gvEntegrasyonlar.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvEntegrasyonlar_PopupMenuShowing);
            // 
            // clmKanal
            // 
            this.clmKanal.Caption = "Kanal";
            this.clmKanal.FieldName = "Kanal";
            this.clmKanal.Name = "clmKanal";
            this.clmKanal.Visible = true;
            this.clmKanal.VisibleIndex = 0;
            // 
            // clmAciklama
            // 
            this.clmAciklama.Caption = "Açıklama";
            this.clmAciklama.FieldName = "Aciklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.Visible = true;
            this.clmAciklama.VisibleIndex = 1;
            // 
            // clmPassive
            // 
            this.clmPassive.Caption = "Pasif";
            this.clmPassive.FieldName = "Passive";
            this.clmPassive.Name = "clmPassive";
            this.clmPassive.Visible = true;
            this.clmPassive.VisibleIndex = 2;
            // 
            // mnIslemler
            // 
            this.mnIslemler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSec});
            this.mnIslemler.Name = "mnIslemler";
            this.mnIslemler.Size = new System.Drawing.Size(105, 26);
            // 
            // mnSec
            // 
            this.mnSec.Name = "mnSec";
            this.mnSec.Size = new System.Drawing.Size(104, 22);
            this.mnSec.Text = "Seç";
            this.mnSec.Click += new System.EventHandler(this.mnSec_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblKanal);
            this.groupControl1.Controls.Add(this.cmbKanal);
            this.groupControl1.Controls.Add(this.lblAciklama);
            this.groupControl1.Controls.Add(this.txtAciklama);
            this.groupControl1.Controls.Add(this.chkPassive);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 132);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Sipariş Kanalları";
            // 
            // FrmCafeEntegrasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 300);
            this.Controls.Add(this.gcEntegrasyonlar);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Name = "FrmCafeEntegrasyon";
            this.Text = "Entegrasyon";
            ((System.ComponentModel.ISupportInitialize)(this.cmbKanal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpEntegrasyonSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEntegrasyonlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEntegrasyonlar)).EndInit();
            this.mnIslemler.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblKanal;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKanal;
        private DevExpress.XtraEditors.LabelControl lblAciklama;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.CheckEdit chkPassive;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpEntegrasyonSorgulama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcEntegrasyonlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEntegrasyonlar;
        private DevExpress.XtraGrid.Columns.GridColumn clmKanal;
        private DevExpress.XtraGrid.Columns.GridColumn clmAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn clmPassive;
        private System.Windows.Forms.ContextMenuStrip mnIslemler;
        private System.Windows.Forms.ToolStripMenuItem mnSec;
    }
}

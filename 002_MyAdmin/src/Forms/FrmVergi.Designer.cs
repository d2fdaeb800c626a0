namespace MyAdmin.Forms
{
    partial class FrmVergi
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
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.components = new System.ComponentModel.Container();
            this.lblVergiIsmi = new DevExpress.XtraEditors.LabelControl();
            this.txtVergiIsmi = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiYuzdesi = new DevExpress.XtraEditors.LabelControl();
            this.txtVergiYuzdesi = new DevExpress.XtraEditors.TextEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormuTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.vpVergiSorgulama = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcVergiler = new DevExpress.XtraGrid.GridControl();
            this.gvVergiler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmVergiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmVergiIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmVergiYuzdesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnIslemler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSec = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiYuzdesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpVergiSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVergiler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVergiler)).BeginInit();
            this.mnIslemler.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVergiIsmi
            // 
            this.lblVergiIsmi.Location = new System.Drawing.Point(10, 34);
            this.lblVergiIsmi.Name = "lblVergiIsmi";
            this.lblVergiIsmi.Size = new System.Drawing.Size(60, 13);
            this.lblVergiIsmi.TabIndex = 0;
            this.lblVergiIsmi.Text = "Vergi İsmi";
            // 
            // txtVergiIsmi
            // 
            this.txtVergiIsmi.Location = new System.Drawing.Point(120, 31);
            this.txtVergiIsmi.Name = "txtVergiIsmi";
            this.txtVergiIsmi.Properties.MaxLength = 50;
            this.txtVergiIsmi.Size = new System.Drawing.Size(200, 20);
            this.txtVergiIsmi.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş bırakılamaz";
            this.vpVergiSorgulama.SetValidationRule(this.txtVergiIsmi, conditionValidationRule1);
            // 
            // lblVergiYuzdesi
            // 
            this.lblVergiYuzdesi.Location = new System.Drawing.Point(10, 66);
            this.lblVergiYuzdesi.Name = "lblVergiYuzdesi";
            this.lblVergiYuzdesi.Size = new System.Drawing.Size(78, 13);
            this.lblVergiYuzdesi.TabIndex = 2;
            this.lblVergiYuzdesi.Text = "Vergi Yüzdesi";
            // 
            // txtVergiYuzdesi
            // 
            this.txtVergiYuzdesi.Location = new System.Drawing.Point(120, 63);
            this.txtVergiYuzdesi.Name = "txtVergiYuzdesi";
            this.txtVergiYuzdesi.Properties.Mask.EditMask = "d";
            this.txtVergiYuzdesi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVergiYuzdesi.Size = new System.Drawing.Size(200, 20);
            this.txtVergiYuzdesi.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş bırakılamaz";
            this.vpVergiSorgulama.SetValidationRule(this.txtVergiYuzdesi, conditionValidationRule2);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(12, 120);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(80, 40);
            this.btnEkle.TabIndex = 100;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(237, 120);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(80, 40);
            this.btnSil.TabIndex = 102;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Location = new System.Drawing.Point(12, 173);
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
            this.btnFormuTemizle.Location = new System.Drawing.Point(107, 120);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(115, 40);
            this.btnFormuTemizle.TabIndex = 101;
            this.btnFormuTemizle.Text = "Formu Temizle";
            this.btnFormuTemizle.Click += new System.EventHandler(this.btnFormuTemizle_Click);
            // 
            // gcVergiler
            // 
            this.gcVergiler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcVergiler.Location = new System.Drawing.Point(360, 10);
            this.gcVergiler.MainView = this.gvVergiler;
            this.gcVergiler.Name = "gcVergiler";
            this.gcVergiler.Size = new System.Drawing.Size(388, 278);
            this.gcVergiler.TabIndex = 90;
            this.gcVergiler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVergiler});
            // 
            // gvVergiler
            // 
            this.gvVergiler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmVergiID,
            this.clmVergiIsmi,
            this.clmVergiYuzdesi});
            this.gvVergiler.GridControl = this.gcVergiler;
            this.gvVergiler.Name = "gvVergiler";
            this.gvVergiler.OptionsBehavior.Editable = false;
            this.gvVergiler.OptionsView.ShowGroupPanel = false;
            this.gvVergiler.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvVergiler_PopupMenuShowing);
            // 
            // clmVergiID
            // 
            this.clmVergiID.Caption = "Vergi No";
            this.clmVergiID.FieldName = "VergiID";
            this.clmVergiID.Name = "clmVergiID";
            this.clmVergiID.Visible = true;
            this.clmVergiID.VisibleIndex = 0;
            // 
            // clmVergiIsmi
            // 
            this.clmVergiIsmi.Caption = "Vergi İsmi";
            this.clmVergiIsmi.FieldName = "VergiIsmi";
            this.clmVergiIsmi.Name = "clmVergiIsmi";
            this.clmVergiIsmi.Visible = true;
            this.clmVergiIsmi.VisibleIndex = 1;
            // 
            // clmVergiYuzdesi
            // 
            this.clmVergiYuzdesi.Caption = "Vergi Yüzdesi";
            this.clmVergiYuzdesi.FieldName = "VergiYuzdesi";
            this.clmVergiYuzdesi.Name = "clmVergiYuzdesi";
            this.clmVergiYuzdesi.Visible = true;
            this.clmVergiYuzdesi.VisibleIndex = 2;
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
            this.groupControl1.Controls.Add(this.lblVergiIsmi);
            this.groupControl1.Controls.Add(this.txtVergiIsmi);
            this.groupControl1.Controls.Add(this.lblVergiYuzdesi);
            this.groupControl1.Controls.Add(this.txtVergiYuzdesi);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Vergi Tanımları";
            // 
            // FrmVergi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 300);
            this.Controls.Add(this.gcVergiler);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Name = "FrmVergi";
            this.Text = "Vergi";
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVergiYuzdesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpVergiSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVergiler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVergiler)).EndInit();
            this.mnIslemler.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblVergiIsmi;
        private DevExpress.XtraEditors.TextEdit txtVergiIsmi;
        private DevExpress.XtraEditors.LabelControl lblVergiYuzdesi;
        private DevExpress.XtraEditors.TextEdit txtVergiYuzdesi;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
        private DevExpress.XtraEditors.SimpleButton btnFormuTemizle;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpVergiSorgulama;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcVergiler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVergiler;
        private DevExpress.XtraGrid.Columns.GridColumn clmVergiID;
        private DevExpress.XtraGrid.Columns.GridColumn clmVergiIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmVergiYuzdesi;
        private System.Windows.Forms.ContextMenuStrip mnIslemler;
        private System.Windows.Forms.ToolStripMenuItem mnSec;
    }
}

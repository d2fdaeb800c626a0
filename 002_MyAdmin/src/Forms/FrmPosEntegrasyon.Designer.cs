namespace MyAdmin.Forms
{
    partial class FrmPosEntegrasyon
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
            this.chkAktif = new DevExpress.XtraEditors.CheckEdit();
            this.lblMarka = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblModel = new DevExpress.XtraEditors.LabelControl();
            this.txtModel = new DevExpress.XtraEditors.TextEdit();
            this.lblSeriNo = new DevExpress.XtraEditors.LabelControl();
            this.txtSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.lblIP = new DevExpress.XtraEditors.LabelControl();
            this.txtIP = new DevExpress.XtraEditors.TextEdit();
            this.lblPortNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPortNo = new DevExpress.XtraEditors.TextEdit();
            this.lblApplicationNo = new DevExpress.XtraEditors.LabelControl();
            this.txtApplicationNo = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkAktif
            // 
            this.chkAktif.Location = new System.Drawing.Point(120, 31);
            this.chkAktif.Name = "chkAktif";
            this.chkAktif.Properties.Caption = "Pos Entegrasyonu Aktif";
            this.chkAktif.Size = new System.Drawing.Size(310, 20);
            this.chkAktif.TabIndex = 1;
            // 
            // lblMarka
            // 
            this.lblMarka.Location = new System.Drawing.Point(10, 66);
            this.lblMarka.Name = "lblMarka";
            this.lblMarka.Size = new System.Drawing.Size(30, 13);
            this.lblMarka.TabIndex = 2;
            this.lblMarka.Text = "Marka";
            // 
            // cmbMarka
            // 
            this.cmbMarka.Location = new System.Drawing.Point(120, 63);
            this.cmbMarka.Name = "cmbMarka";
            this.cmbMarka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarka.Properties.Items.AddRange(new object[] {
            "INPOS",
            "PAVO"});
            this.cmbMarka.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMarka.Size = new System.Drawing.Size(200, 20);
            this.cmbMarka.TabIndex = 3;
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(10, 98);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(30, 13);
            this.lblModel.TabIndex = 4;
            this.lblModel.Text = "Model";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(120, 95);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(200, 20);
            this.txtModel.TabIndex = 5;
            // 
            // lblSeriNo
            // 
            this.lblSeriNo.Location = new System.Drawing.Point(10, 130);
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.Size = new System.Drawing.Size(42, 13);
            this.lblSeriNo.TabIndex = 6;
            this.lblSeriNo.Text = "Seri No";
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(120, 127);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(200, 20);
            this.txtSeriNo.TabIndex = 7;
            // 
            // lblIP
            // 
            this.lblIP.Location = new System.Drawing.Point(10, 162);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(54, 13);
            this.lblIP.TabIndex = 8;
            this.lblIP.Text = "IP Adresi";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(120, 159);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(200, 20);
            this.txtIP.TabIndex = 9;
            // 
            // lblPortNo
            // 
            this.lblPortNo.Location = new System.Drawing.Point(10, 194);
            this.lblPortNo.Name = "lblPortNo";
            this.lblPortNo.Size = new System.Drawing.Size(42, 13);
            this.lblPortNo.TabIndex = 10;
            this.lblPortNo.Text = "Port No";
            // 
            // txtPortNo
            // 
            this.txtPortNo.Location = new System.Drawing.Point(120, 191);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Properties.Mask.EditMask = "d";
            this.txtPortNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPortNo.Size = new System.Drawing.Size(200, 20);
            this.txtPortNo.TabIndex = 11;
            // 
            // lblApplicationNo
            // 
            this.lblApplicationNo.Location = new System.Drawing.Point(10, 226);
            this.lblApplicationNo.Name = "lblApplicationNo";
            this.lblApplicationNo.Size = new System.Drawing.Size(66, 13);
            this.lblApplicationNo.TabIndex = 12;
            this.lblApplicationNo.Text = "Uygulama No";
            // 
            // txtApplicationNo
            // 
            this.txtApplicationNo.Location = new System.Drawing.Point(120, 223);
            this.txtApplicationNo.Name = "txtApplicationNo";
            this.txtApplicationNo.Properties.Mask.EditMask = "d";
            this.txtApplicationNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtApplicationNo.Size = new System.Drawing.Size(200, 20);
            this.txtApplicationNo.TabIndex = 13;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(12, 280);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(80, 40);
            this.btnKaydet.TabIndex = 100;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkAktif);
            this.groupControl1.Controls.Add(this.lblMarka);
            this.groupControl1.Controls.Add(this.cmbMarka);
            this.groupControl1.Controls.Add(this.lblModel);
            this.groupControl1.Controls.Add(this.txtModel);
            this.groupControl1.Controls.Add(this.lblSeriNo);
            this.groupControl1.Controls.Add(this.txtSeriNo);
            this.groupControl1.Controls.Add(this.lblIP);
            this.groupControl1.Controls.Add(this.txtIP);
            this.groupControl1.Controls.Add(this.lblPortNo);
            this.groupControl1.Controls.Add(this.txtPortNo);
            this.groupControl1.Controls.Add(this.lblApplicationNo);
            this.groupControl1.Controls.Add(this.txtApplicationNo);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(335, 260);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Ödeme Kaydedici Cihaz";
            // 
            // FrmPosEntegrasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 320);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnKaydet);
            this.Name = "FrmPosEntegrasyon";
            this.Text = "Pos Entegrasyon";
            ((System.ComponentModel.ISupportInitialize)(this.chkAktif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkAktif;
        private DevExpress.XtraEditors.LabelControl lblMarka;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMarka;
        private DevExpress.XtraEditors.LabelControl lblModel;
        private DevExpress.XtraEditors.TextEdit txtModel;
        private DevExpress.XtraEditors.LabelControl lblSeriNo;
        private DevExpress.XtraEditors.TextEdit txtSeriNo;
        private DevExpress.XtraEditors.LabelControl lblIP;
        private DevExpress.XtraEditors.TextEdit txtIP;
        private DevExpress.XtraEditors.LabelControl lblPortNo;
        private DevExpress.XtraEditors.TextEdit txtPortNo;
        private DevExpress.XtraEditors.LabelControl lblApplicationNo;
        private DevExpress.XtraEditors.TextEdit txtApplicationNo;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}

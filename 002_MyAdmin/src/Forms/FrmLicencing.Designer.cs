namespace MyAdmin.Forms
{
    partial class FrmLicencing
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
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.lblMakineKodu = new DevExpress.XtraEditors.LabelControl();
            this.lblLisansKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtMakineKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtLisansKodu = new DevExpress.XtraEditors.TextEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtMakineKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLisansKodu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(12, 12);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(150, 13);
            this.lblAciklama.TabIndex = 0;
            // 
            // lblMakineKodu
            // 
            this.lblMakineKodu.Location = new System.Drawing.Point(12, 44);
            this.lblMakineKodu.Name = "lblMakineKodu";
            this.lblMakineKodu.Size = new System.Drawing.Size(62, 13);
            this.lblMakineKodu.TabIndex = 1;
            this.lblMakineKodu.Text = "Makine Kodu";
            // 
            // lblLisansKodu
            // 
            this.lblLisansKodu.Location = new System.Drawing.Point(12, 76);
            this.lblLisansKodu.Name = "lblLisansKodu";
            this.lblLisansKodu.Size = new System.Drawing.Size(58, 13);
            this.lblLisansKodu.TabIndex = 3;
            this.lblLisansKodu.Text = "Lisans Kodu";
            // 
            // txtMakineKodu
            // 
            this.txtMakineKodu.Location = new System.Drawing.Point(94, 41);
            this.txtMakineKodu.Name = "txtMakineKodu";
            this.txtMakineKodu.ReadOnly = true;
            this.txtMakineKodu.Size = new System.Drawing.Size(220, 20);
            this.txtMakineKodu.TabIndex = 2;
            // 
            // txtLisansKodu
            // 
            this.txtLisansKodu.Location = new System.Drawing.Point(94, 73);
            this.txtLisansKodu.Name = "txtLisansKodu";
            this.txtLisansKodu.Size = new System.Drawing.Size(220, 20);
            this.txtLisansKodu.TabIndex = 4;
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(148, 108);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(80, 30);
            this.btnTamam.TabIndex = 5;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(234, 108);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(80, 30);
            this.btnVazgec.TabIndex = 6;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // FrmLicencing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 150);
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.txtLisansKodu);
            this.Controls.Add(this.txtMakineKodu);
            this.Controls.Add(this.lblLisansKodu);
            this.Controls.Add(this.lblMakineKodu);
            this.Controls.Add(this.lblAciklama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLicencing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lisans";
            ((System.ComponentModel.ISupportInitialize)(this.txtMakineKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLisansKodu.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAciklama;
        private DevExpress.XtraEditors.LabelControl lblMakineKodu;
        private DevExpress.XtraEditors.LabelControl lblLisansKodu;
        private DevExpress.XtraEditors.TextEdit txtMakineKodu;
        private DevExpress.XtraEditors.TextEdit txtLisansKodu;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}

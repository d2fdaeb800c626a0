namespace MyAdmin.Forms
{
    partial class FrmSirketBilgisi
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
            this.lblSirketIsmi = new DevExpress.XtraEditors.LabelControl();
            this.lblSubeIsmi = new DevExpress.XtraEditors.LabelControl();
            this.txtSirketIsmi = new DevExpress.XtraEditors.TextEdit();
            this.txtSubeIsmi = new DevExpress.XtraEditors.TextEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtSirketIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubeIsmi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSirketIsmi
            // 
            this.lblSirketIsmi.Location = new System.Drawing.Point(12, 18);
            this.lblSirketIsmi.Name = "lblSirketIsmi";
            this.lblSirketIsmi.Size = new System.Drawing.Size(54, 13);
            this.lblSirketIsmi.TabIndex = 0;
            this.lblSirketIsmi.Text = "Şirket İsmi";
            // 
            // lblSubeIsmi
            // 
            this.lblSubeIsmi.Location = new System.Drawing.Point(12, 50);
            this.lblSubeIsmi.Name = "lblSubeIsmi";
            this.lblSubeIsmi.Size = new System.Drawing.Size(50, 13);
            this.lblSubeIsmi.TabIndex = 2;
            this.lblSubeIsmi.Text = "Şube İsmi";
            // 
            // txtSirketIsmi
            // 
            this.txtSirketIsmi.Location = new System.Drawing.Point(94, 15);
            this.txtSirketIsmi.Name = "txtSirketIsmi";
            this.txtSirketIsmi.Size = new System.Drawing.Size(200, 20);
            this.txtSirketIsmi.TabIndex = 1;
            // 
            // txtSubeIsmi
            // 
            this.txtSubeIsmi.Location = new System.Drawing.Point(94, 47);
            this.txtSubeIsmi.Name = "txtSubeIsmi";
            this.txtSubeIsmi.Size = new System.Drawing.Size(200, 20);
            this.txtSubeIsmi.TabIndex = 3;
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(128, 84);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(80, 30);
            this.btnTamam.TabIndex = 4;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(214, 84);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(80, 30);
            this.btnVazgec.TabIndex = 5;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // FrmSirketBilgisi
            // 
            this.AcceptButton = this.btnTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 126);
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.txtSubeIsmi);
            this.Controls.Add(this.txtSirketIsmi);
            this.Controls.Add(this.lblSubeIsmi);
            this.Controls.Add(this.lblSirketIsmi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSirketBilgisi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Şirket Bilgisi";
            ((System.ComponentModel.ISupportInitialize)(this.txtSirketIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubeIsmi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSirketIsmi;
        private DevExpress.XtraEditors.LabelControl lblSubeIsmi;
        private DevExpress.XtraEditors.TextEdit txtSirketIsmi;
        private DevExpress.XtraEditors.TextEdit txtSubeIsmi;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}

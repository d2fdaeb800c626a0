namespace MyAdmin.Forms
{
    partial class FrmHakkinda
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
            this.lblUrun = new DevExpress.XtraEditors.LabelControl();
            this.lblVersiyon = new DevExpress.XtraEditors.LabelControl();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblUrun
            // 
            this.lblUrun.Location = new System.Drawing.Point(20, 20);
            this.lblUrun.Name = "lblUrun";
            this.lblUrun.Size = new System.Drawing.Size(200, 13);
            this.lblUrun.TabIndex = 0;
            this.lblUrun.Text = "MyAdmin";
            // 
            // lblVersiyon
            // 
            this.lblVersiyon.Location = new System.Drawing.Point(20, 45);
            this.lblVersiyon.Name = "lblVersiyon";
            this.lblVersiyon.Size = new System.Drawing.Size(200, 13);
            this.lblVersiyon.TabIndex = 1;
            this.lblVersiyon.Text = "Versiyon";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(150, 75);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(80, 30);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // FrmHakkinda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 117);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.lblVersiyon);
            this.Controls.Add(this.lblUrun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHakkinda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hakkında";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUrun;
        private DevExpress.XtraEditors.LabelControl lblVersiyon;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}

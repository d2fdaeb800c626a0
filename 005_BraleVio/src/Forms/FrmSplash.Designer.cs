namespace BraleVio.Forms
{
    partial class FrmSplash
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblUrun = new System.Windows.Forms.Label();
            this.lblDurum = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblUrun
            // 
            this.lblUrun.Font = new System.Drawing.Font("Tahoma", 32F, System.Drawing.FontStyle.Bold);
            this.lblUrun.ForeColor = System.Drawing.Color.White;
            this.lblUrun.Location = new System.Drawing.Point(0, 60);
            this.lblUrun.Name = "lblUrun";
            this.lblUrun.Size = new System.Drawing.Size(480, 60);
            this.lblUrun.TabIndex = 0;
            this.lblUrun.Text = "BraleVio";
            this.lblUrun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDurum
            // 
            this.lblDurum.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblDurum.ForeColor = System.Drawing.Color.White;
            this.lblDurum.Location = new System.Drawing.Point(0, 150);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(480, 30);
            this.lblDurum.TabIndex = 1;
            this.lblDurum.Text = "Program açılıyor, lütfen bekleyiniz...";
            this.lblDurum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.ClientSize = new System.Drawing.Size(480, 240);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.lblUrun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BraleVio";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblUrun;
        private System.Windows.Forms.Label lblDurum;
    }
}

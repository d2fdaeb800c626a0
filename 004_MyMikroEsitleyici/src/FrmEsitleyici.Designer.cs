namespace MyMikroEsitleyici
{
    partial class FrmEsitleyici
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

        private void InitializeComponent()
        {
            this.lblDurum = new System.Windows.Forms.Label();
            this.pbIlerleme = new System.Windows.Forms.ProgressBar();
            this.lstMesajlar = new System.Windows.Forms.ListBox();
            this.btnEsitle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDurum
            // 
            this.lblDurum.Location = new System.Drawing.Point(12, 9);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(460, 20);
            this.lblDurum.TabIndex = 0;
            // 
            // pbIlerleme
            // 
            this.pbIlerleme.Location = new System.Drawing.Point(12, 32);
            this.pbIlerleme.Name = "pbIlerleme";
            this.pbIlerleme.Size = new System.Drawing.Size(460, 23);
            this.pbIlerleme.TabIndex = 1;
            // 
            // lstMesajlar
            // 
            this.lstMesajlar.FormattingEnabled = true;
            this.lstMesajlar.HorizontalScrollbar = true;
            this.lstMesajlar.Location = new System.Drawing.Point(12, 61);
            this.lstMesajlar.Name = "lstMesajlar";
            this.lstMesajlar.Size = new System.Drawing.Size(460, 264);
            this.lstMesajlar.TabIndex = 2;
            // 
            // btnEsitle
            // 
            this.btnEsitle.Location = new System.Drawing.Point(372, 331);
            this.btnEsitle.Name = "btnEsitle";
            this.btnEsitle.Size = new System.Drawing.Size(100, 28);
            this.btnEsitle.TabIndex = 3;
            this.btnEsitle.Text = "Eşitle";
            this.btnEsitle.UseVisualStyleBackColor = true;
            this.btnEsitle.Click += new System.EventHandler(this.btnEsitle_Click);
            // 
            // FrmEsitleyici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 371);
            this.Controls.Add(this.btnEsitle);
            this.Controls.Add(this.lstMesajlar);
            this.Controls.Add(this.pbIlerleme);
            this.Controls.Add(this.lblDurum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmEsitleyici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mikro Veri Eşitleyici";
            this.Shown += new System.EventHandler(this.FrmEsitleyici_Shown);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblDurum;
        private System.Windows.Forms.ProgressBar pbIlerleme;
        private System.Windows.Forms.ListBox lstMesajlar;
        private System.Windows.Forms.Button btnEsitle;
    }
}

namespace BraleVio.Forms
{
    partial class FrmMotoKuryeSec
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
            this.lblBaslik = new System.Windows.Forms.Label();
            this.flpKuryeler = new System.Windows.Forms.FlowLayoutPanel();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBaslik
            // 
            this.lblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(600, 40);
            this.lblBaslik.Text = "Kurye Seçiniz";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flpKuryeler
            // 
            this.flpKuryeler.AutoScroll = true;
            this.flpKuryeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpKuryeler.Name = "flpKuryeler";
            // 
            // btnVazgec
            // 
            this.btnVazgec.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnVazgec.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(600, 50);
            this.btnVazgec.Text = "VAZGEÇ";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // FrmMotoKuryeSec
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.flpKuryeler);
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.lblBaslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmMotoKuryeSec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kurye Seçimi";
            this.Load += new System.EventHandler(this.FrmMotoKuryeSec_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.FlowLayoutPanel flpKuryeler;
        private System.Windows.Forms.Button btnVazgec;
    }
}

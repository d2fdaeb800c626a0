namespace BraleVio.Components
{
    partial class FisLineItem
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
            this.lblStokIsmi = new System.Windows.Forms.Label();
            this.lblBarkod = new System.Windows.Forms.Label();
            this.lblIskonto = new System.Windows.Forms.Label();
            this.lblMiktar = new System.Windows.Forms.Label();
            this.lblFiyat = new System.Windows.Forms.Label();
            this.lblTutar = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblStokIsmi
            // 
            this.lblStokIsmi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblStokIsmi.Location = new System.Drawing.Point(4, 2);
            this.lblStokIsmi.Name = "lblStokIsmi";
            this.lblStokIsmi.Size = new System.Drawing.Size(330, 22);
            // 
            // lblBarkod
            // 
            this.lblBarkod.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblBarkod.ForeColor = System.Drawing.Color.DimGray;
            this.lblBarkod.Location = new System.Drawing.Point(4, 26);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new System.Drawing.Size(150, 18);
            // 
            // lblIskonto
            // 
            this.lblIskonto.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblIskonto.ForeColor = System.Drawing.Color.DarkRed;
            this.lblIskonto.Location = new System.Drawing.Point(160, 26);
            this.lblIskonto.Name = "lblIskonto";
            this.lblIskonto.Size = new System.Drawing.Size(174, 18);
            // 
            // lblMiktar
            // 
            this.lblMiktar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMiktar.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblMiktar.Location = new System.Drawing.Point(340, 8);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Size = new System.Drawing.Size(70, 30);
            this.lblMiktar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFiyat
            // 
            this.lblFiyat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFiyat.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblFiyat.Location = new System.Drawing.Point(416, 8);
            this.lblFiyat.Name = "lblFiyat";
            this.lblFiyat.Size = new System.Drawing.Size(90, 30);
            this.lblFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTutar
            // 
            this.lblTutar.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTutar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Size = new System.Drawing.Size(120, 46);
            this.lblTutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FisLineItem
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblStokIsmi);
            this.Controls.Add(this.lblBarkod);
            this.Controls.Add(this.lblIskonto);
            this.Controls.Add(this.lblMiktar);
            this.Controls.Add(this.lblFiyat);
            this.Controls.Add(this.lblTutar);
            this.Name = "FisLineItem";
            this.Size = new System.Drawing.Size(640, 48);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblStokIsmi;
        private System.Windows.Forms.Label lblBarkod;
        private System.Windows.Forms.Label lblIskonto;
        private System.Windows.Forms.Label lblMiktar;
        private System.Windows.Forms.Label lblFiyat;
        private System.Windows.Forms.Label lblTutar;
    }
}

namespace BraleVio.Components
{
    partial class AdisyonLineItem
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
            this.lblMiktar = new System.Windows.Forms.Label();
            this.lblFiyat = new System.Windows.Forms.Label();
            this.lblTutar = new System.Windows.Forms.Label();
            this.btnOdenenAzalt = new System.Windows.Forms.Button();
            this.lblOdenenMiktar = new System.Windows.Forms.Label();
            this.btnOdenenArttir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStokIsmi
            // 
            this.lblStokIsmi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblStokIsmi.Location = new System.Drawing.Point(4, 2);
            this.lblStokIsmi.Name = "lblStokIsmi";
            this.lblStokIsmi.Size = new System.Drawing.Size(240, 22);
            // 
            // lblBarkod
            // 
            this.lblBarkod.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblBarkod.ForeColor = System.Drawing.Color.DimGray;
            this.lblBarkod.Location = new System.Drawing.Point(4, 26);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new System.Drawing.Size(150, 18);
            // 
            // lblMiktar
            // 
            this.lblMiktar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMiktar.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblMiktar.Location = new System.Drawing.Point(248, 4);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Size = new System.Drawing.Size(50, 30);
            this.lblMiktar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFiyat
            // 
            this.lblFiyat.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblFiyat.Location = new System.Drawing.Point(158, 26);
            this.lblFiyat.Name = "lblFiyat";
            this.lblFiyat.Size = new System.Drawing.Size(86, 18);
            this.lblFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTutar
            // 
            this.lblTutar.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblTutar.Location = new System.Drawing.Point(300, 4);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Size = new System.Drawing.Size(88, 30);
            this.lblTutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOdenenAzalt
            // 
            this.btnOdenenAzalt.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnOdenenAzalt.Location = new System.Drawing.Point(248, 38);
            this.btnOdenenAzalt.Name = "btnOdenenAzalt";
            this.btnOdenenAzalt.Size = new System.Drawing.Size(34, 30);
            this.btnOdenenAzalt.Text = "-";
            // 
            // lblOdenenMiktar
            // 
            this.lblOdenenMiktar.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblOdenenMiktar.ForeColor = System.Drawing.Color.Navy;
            this.lblOdenenMiktar.Location = new System.Drawing.Point(284, 38);
            this.lblOdenenMiktar.Name = "lblOdenenMiktar";
            this.lblOdenenMiktar.Size = new System.Drawing.Size(60, 30);
            this.lblOdenenMiktar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOdenenArttir
            // 
            this.btnOdenenArttir.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnOdenenArttir.Location = new System.Drawing.Point(346, 38);
            this.btnOdenenArttir.Name = "btnOdenenArttir";
            this.btnOdenenArttir.Size = new System.Drawing.Size(34, 30);
            this.btnOdenenArttir.Text = "+";
            // 
            // AdisyonLineItem
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblStokIsmi);
            this.Controls.Add(this.lblBarkod);
            this.Controls.Add(this.lblMiktar);
            this.Controls.Add(this.lblFiyat);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.btnOdenenAzalt);
            this.Controls.Add(this.lblOdenenMiktar);
            this.Controls.Add(this.btnOdenenArttir);
            this.Name = "AdisyonLineItem";
            this.Size = new System.Drawing.Size(390, 48);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblStokIsmi;
        private System.Windows.Forms.Label lblBarkod;
        private System.Windows.Forms.Label lblMiktar;
        private System.Windows.Forms.Label lblFiyat;
        private System.Windows.Forms.Label lblTutar;
        private System.Windows.Forms.Button btnOdenenAzalt;
        private System.Windows.Forms.Label lblOdenenMiktar;
        private System.Windows.Forms.Button btnOdenenArttir;
    }
}

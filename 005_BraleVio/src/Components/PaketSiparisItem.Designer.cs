namespace BraleVio.Components
{
    partial class PaketSiparisItem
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
            this.lblMusteri = new System.Windows.Forms.Label();
            this.lblTutar = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.Location = new System.Drawing.Point(4, 2);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(380, 22);
            // 
            // lblMusteri
            // 
            this.lblMusteri.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblMusteri.ForeColor = System.Drawing.Color.DimGray;
            this.lblMusteri.Location = new System.Drawing.Point(4, 26);
            this.lblMusteri.Name = "lblMusteri";
            this.lblMusteri.Size = new System.Drawing.Size(380, 20);
            // 
            // lblTutar
            // 
            this.lblTutar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTutar.Location = new System.Drawing.Point(388, 8);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Size = new System.Drawing.Size(120, 30);
            this.lblTutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PaketSiparisItem
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblBaslik);
            this.Controls.Add(this.lblMusteri);
            this.Controls.Add(this.lblTutar);
            this.Name = "PaketSiparisItem";
            this.Size = new System.Drawing.Size(512, 50);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.Label lblMusteri;
        private System.Windows.Forms.Label lblTutar;
    }
}

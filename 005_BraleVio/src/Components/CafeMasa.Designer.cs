namespace BraleVio.Components
{
    partial class CafeMasa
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
            this.lblMasa = new System.Windows.Forms.Label();
            this.lblTutar = new System.Windows.Forms.Label();
            this.lblSure = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMasa
            // 
            this.lblMasa.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMasa.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblMasa.Name = "lblMasa";
            this.lblMasa.Size = new System.Drawing.Size(110, 40);
            this.lblMasa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTutar
            // 
            this.lblTutar.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTutar.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Size = new System.Drawing.Size(110, 24);
            this.lblTutar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSure
            // 
            this.lblSure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSure.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSure.Name = "lblSure";
            this.lblSure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CafeMasa
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblSure);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.lblMasa);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "CafeMasa";
            this.Size = new System.Drawing.Size(110, 100);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMasa;
        private System.Windows.Forms.Label lblTutar;
        private System.Windows.Forms.Label lblSure;
    }
}

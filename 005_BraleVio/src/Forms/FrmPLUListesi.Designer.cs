namespace BraleVio.Forms
{
    partial class FrmPLUListesi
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
            this.flpKategoriler = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPluler = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpKategoriler
            // 
            this.flpKategoriler.AutoScroll = true;
            this.flpKategoriler.Dock = System.Windows.Forms.DockStyle.Left;
            this.flpKategoriler.Name = "flpKategoriler";
            this.flpKategoriler.Size = new System.Drawing.Size(150, 500);
            // 
            // flpPluler
            // 
            this.flpPluler.AutoScroll = true;
            this.flpPluler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPluler.Name = "flpPluler";
            // 
            // FrmPLUListesi
            // 
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.flpPluler);
            this.Controls.Add(this.flpKategoriler);
            this.Name = "FrmPLUListesi";
            this.Text = "PLU Listesi";
            this.Load += new System.EventHandler(this.FrmPLUListesi_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpKategoriler;
        private System.Windows.Forms.FlowLayoutPanel flpPluler;
    }
}

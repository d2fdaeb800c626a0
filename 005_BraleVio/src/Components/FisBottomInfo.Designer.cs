namespace BraleVio.Components
{
    partial class FisBottomInfo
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
            this.lblBilgi = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblBilgi
            // 
            this.lblBilgi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBilgi.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblBilgi.Name = "lblBilgi";
            this.lblBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FisBottomInfo
            // 
            this.Controls.Add(this.lblBilgi);
            this.Name = "FisBottomInfo";
            this.Size = new System.Drawing.Size(600, 28);
            this.Load += new System.EventHandler(this.FisBottomInfo_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblBilgi;
    }
}

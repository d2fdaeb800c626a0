namespace RalnoTix
{
    partial class FrmInposOdemeAl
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
            this.Info = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Info
            // 
            this.Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Info.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Info.Name = "Info";
            this.Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmInposOdemeAl
            // 
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmInposOdemeAl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INPOS Ödeme";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label Info;
    }
}

namespace BraleVio.Forms
{
    partial class FrmCafeMasaIslemleri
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
            this.panelBolumler = new System.Windows.Forms.FlowLayoutPanel();
            this.panelMasalar = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelAlt = new System.Windows.Forms.Panel();
            this.lblHedef = new System.Windows.Forms.Label();
            this.btnTamam = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.panelAlt.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBaslik
            // 
            this.lblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(900, 40);
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBolumler
            // 
            this.panelBolumler.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBolumler.Name = "panelBolumler";
            this.panelBolumler.Size = new System.Drawing.Size(900, 54);
            // 
            // panelMasalar
            // 
            this.panelMasalar.BackColor = System.Drawing.Color.Beige;
            this.panelMasalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMasalar.Name = "panelMasalar";
            // 
            // panelAlt
            // 
            this.panelAlt.Controls.Add(this.lblHedef);
            this.panelAlt.Controls.Add(this.btnTamam);
            this.panelAlt.Controls.Add(this.btnVazgec);
            this.panelAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAlt.Name = "panelAlt";
            this.panelAlt.Size = new System.Drawing.Size(900, 60);
            // 
            // lblHedef
            // 
            this.lblHedef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHedef.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHedef.Name = "lblHedef";
            this.lblHedef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTamam
            // 
            this.btnTamam.BackColor = System.Drawing.Color.LightGreen;
            this.btnTamam.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTamam.Enabled = false;
            this.btnTamam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(180, 60);
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVazgec.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(180, 60);
            this.btnVazgec.Text = "VAZGEÇ";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // FrmCafeMasaIslemleri
            // 
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.panelMasalar);
            this.Controls.Add(this.panelAlt);
            this.Controls.Add(this.panelBolumler);
            this.Controls.Add(this.lblBaslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmCafeMasaIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Masa İşlemleri";
            this.Load += new System.EventHandler(this.FrmCafeMasaIslemleri_Load);
            this.panelAlt.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.FlowLayoutPanel panelBolumler;
        private DevExpress.XtraEditors.XtraScrollableControl panelMasalar;
        private System.Windows.Forms.Panel panelAlt;
        private System.Windows.Forms.Label lblHedef;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnVazgec;
    }
}

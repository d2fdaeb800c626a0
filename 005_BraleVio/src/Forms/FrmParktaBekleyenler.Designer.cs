namespace BraleVio.Forms
{
    partial class FrmParktaBekleyenler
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
            this.dgvFaturalar = new System.Windows.Forms.DataGridView();
            this.panelButonlar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.btnSec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaturalar)).BeginInit();
            this.panelButonlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFaturalar
            // 
            this.dgvFaturalar.AllowUserToAddRows = false;
            this.dgvFaturalar.AllowUserToDeleteRows = false;
            this.dgvFaturalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFaturalar.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvFaturalar.MultiSelect = false;
            this.dgvFaturalar.Name = "dgvFaturalar";
            this.dgvFaturalar.ReadOnly = true;
            this.dgvFaturalar.RowHeadersVisible = false;
            this.dgvFaturalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFaturalar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFaturalar_CellDoubleClick);
            // 
            // panelButonlar
            // 
            this.panelButonlar.Controls.Add(this.btnVazgec);
            this.panelButonlar.Controls.Add(this.btnSec);
            this.panelButonlar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButonlar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButonlar.Name = "panelButonlar";
            this.panelButonlar.Size = new System.Drawing.Size(700, 70);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(160, 60);
            this.btnVazgec.Text = "VAZGEÇ";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnSec
            // 
            this.btnSec.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(160, 60);
            this.btnSec.Text = "ÇAĞIR";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // FrmParktaBekleyenler
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dgvFaturalar);
            this.Controls.Add(this.panelButonlar);
            this.Name = "FrmParktaBekleyenler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parkta Bekleyen Faturalar";
            this.Load += new System.EventHandler(this.FrmParktaBekleyenler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaturalar)).EndInit();
            this.panelButonlar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvFaturalar;
        private System.Windows.Forms.FlowLayoutPanel panelButonlar;
        private System.Windows.Forms.Button btnVazgec;
        private System.Windows.Forms.Button btnSec;
    }
}

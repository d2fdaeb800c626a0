namespace BraleVio.Forms
{
    partial class FrmCariSecimi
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
            this.dgvCariler = new System.Windows.Forms.DataGridView();
            this.panelButonlar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.btnSec = new System.Windows.Forms.Button();
            this.txtAramaMetni = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCariler)).BeginInit();
            this.panelButonlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCariler
            // 
            this.dgvCariler.AllowUserToAddRows = false;
            this.dgvCariler.AllowUserToDeleteRows = false;
            this.dgvCariler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCariler.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvCariler.MultiSelect = false;
            this.dgvCariler.Name = "dgvCariler";
            this.dgvCariler.ReadOnly = true;
            this.dgvCariler.RowHeadersVisible = false;
            this.dgvCariler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCariler.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCariler_CellDoubleClick);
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
            this.btnSec.Text = "SEÇ";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // txtAramaMetni
            // 
            this.txtAramaMetni.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAramaMetni.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtAramaMetni.Name = "txtAramaMetni";
            this.txtAramaMetni.TextChanged += new System.EventHandler(this.txtAramaMetni_TextChanged);
            // 
            // FrmCariSecimi
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dgvCariler);
            this.Controls.Add(this.panelButonlar);
            this.Controls.Add(this.txtAramaMetni);
            this.Name = "FrmCariSecimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Müşteri Seçimi";
            this.Load += new System.EventHandler(this.FrmCariSecimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCariler)).EndInit();
            this.panelButonlar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvCariler;
        private System.Windows.Forms.FlowLayoutPanel panelButonlar;
        private System.Windows.Forms.Button btnVazgec;
        private System.Windows.Forms.Button btnSec;
        private System.Windows.Forms.TextBox txtAramaMetni;
    }
}

namespace BraleVio.Forms
{
    partial class FrmStokSecimi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlArama = new System.Windows.Forms.Panel();
            this.txtAramaMetni = new System.Windows.Forms.TextBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.btnKlavye = new System.Windows.Forms.Button();
            this.dgvStoklar = new System.Windows.Forms.DataGridView();
            this.pnlButonlar = new System.Windows.Forms.Panel();
            this.btnSec = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.pnlArama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoklar)).BeginInit();
            this.pnlButonlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlArama
            // 
            this.pnlArama.Controls.Add(this.txtAramaMetni);
            this.pnlArama.Controls.Add(this.btnAra);
            this.pnlArama.Controls.Add(this.btnKlavye);
            this.pnlArama.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArama.Name = "pnlArama";
            this.pnlArama.Size = new System.Drawing.Size(800, 56);
            this.pnlArama.TabIndex = 0;
            // 
            // txtAramaMetni
            // 
            this.txtAramaMetni.Font = new System.Drawing.Font("Tahoma", 16F);
            this.txtAramaMetni.Location = new System.Drawing.Point(8, 10);
            this.txtAramaMetni.Name = "txtAramaMetni";
            this.txtAramaMetni.Size = new System.Drawing.Size(560, 33);
            this.txtAramaMetni.TabIndex = 0;
            this.txtAramaMetni.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAramaMetni_KeyDown);
            // 
            // btnAra
            // 
            this.btnAra.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnAra.Location = new System.Drawing.Point(576, 6);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(100, 44);
            this.btnAra.TabIndex = 1;
            this.btnAra.Text = "ARA";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // btnKlavye
            // 
            this.btnKlavye.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnKlavye.Location = new System.Drawing.Point(684, 6);
            this.btnKlavye.Name = "btnKlavye";
            this.btnKlavye.Size = new System.Drawing.Size(108, 44);
            this.btnKlavye.TabIndex = 2;
            this.btnKlavye.Text = "KLAVYE";
            this.btnKlavye.Click += new System.EventHandler(this.btnKlavye_Click);
            // 
            // dgvStoklar
            // 
            this.dgvStoklar.AllowUserToAddRows = false;
            this.dgvStoklar.AllowUserToDeleteRows = false;
            this.dgvStoklar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStoklar.Font = new System.Drawing.Font("Tahoma", 11F);
            this.dgvStoklar.MultiSelect = false;
            this.dgvStoklar.Name = "dgvStoklar";
            this.dgvStoklar.ReadOnly = true;
            this.dgvStoklar.RowHeadersVisible = false;
            this.dgvStoklar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStoklar.TabIndex = 1;
            this.dgvStoklar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStoklar_CellDoubleClick);
            this.dgvStoklar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvStoklar_KeyDown);
            // 
            // pnlButonlar
            // 
            this.pnlButonlar.Controls.Add(this.btnSec);
            this.pnlButonlar.Controls.Add(this.btnVazgec);
            this.pnlButonlar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButonlar.Name = "pnlButonlar";
            this.pnlButonlar.Size = new System.Drawing.Size(800, 64);
            this.pnlButonlar.TabIndex = 2;
            // 
            // btnSec
            // 
            this.btnSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSec.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSec.Location = new System.Drawing.Point(504, 8);
            this.btnSec.Name = "btnSec";
            this.btnSec.Size = new System.Drawing.Size(140, 48);
            this.btnSec.TabIndex = 0;
            this.btnSec.Text = "SEÇ";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVazgec.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.Location = new System.Drawing.Point(652, 8);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(140, 48);
            this.btnVazgec.TabIndex = 1;
            this.btnVazgec.Text = "VAZGEÇ";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // FrmStokSecimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.dgvStoklar);
            this.Controls.Add(this.pnlButonlar);
            this.Controls.Add(this.pnlArama);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStokSecimi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Seçimi";
            this.Shown += new System.EventHandler(this.FrmStokSecimi_Shown);
            this.pnlArama.ResumeLayout(false);
            this.pnlArama.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoklar)).EndInit();
            this.pnlButonlar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlArama;
        private System.Windows.Forms.TextBox txtAramaMetni;
        private System.Windows.Forms.Button btnAra;
        private System.Windows.Forms.Button btnKlavye;
        private System.Windows.Forms.DataGridView dgvStoklar;
        private System.Windows.Forms.Panel pnlButonlar;
        private System.Windows.Forms.Button btnSec;
        private System.Windows.Forms.Button btnVazgec;
    }
}

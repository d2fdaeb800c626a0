namespace BraleVio.Forms
{
    partial class FrmYazdirmaTaslakSecimi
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
            this.dgvTaslaklar = new System.Windows.Forms.DataGridView();
            this.pnlAlt = new System.Windows.Forms.Panel();
            this.lblKopyaSayisi = new System.Windows.Forms.Label();
            this.nudKopyaSayisi = new System.Windows.Forms.NumericUpDown();
            this.btnTamam = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaslaklar)).BeginInit();
            this.pnlAlt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKopyaSayisi)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTaslaklar
            // 
            this.dgvTaslaklar.AllowUserToAddRows = false;
            this.dgvTaslaklar.AllowUserToDeleteRows = false;
            this.dgvTaslaklar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaslaklar.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvTaslaklar.MultiSelect = false;
            this.dgvTaslaklar.Name = "dgvTaslaklar";
            this.dgvTaslaklar.ReadOnly = true;
            this.dgvTaslaklar.RowHeadersVisible = false;
            this.dgvTaslaklar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTaslaklar.TabIndex = 0;
            this.dgvTaslaklar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaslaklar_CellDoubleClick);
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.lblKopyaSayisi);
            this.pnlAlt.Controls.Add(this.nudKopyaSayisi);
            this.pnlAlt.Controls.Add(this.btnTamam);
            this.pnlAlt.Controls.Add(this.btnVazgec);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(560, 64);
            this.pnlAlt.TabIndex = 1;
            // 
            // lblKopyaSayisi
            // 
            this.lblKopyaSayisi.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblKopyaSayisi.Location = new System.Drawing.Point(8, 20);
            this.lblKopyaSayisi.Name = "lblKopyaSayisi";
            this.lblKopyaSayisi.Size = new System.Drawing.Size(110, 24);
            this.lblKopyaSayisi.TabIndex = 0;
            this.lblKopyaSayisi.Text = "Kopya Sayısı";
            // 
            // nudKopyaSayisi
            // 
            this.nudKopyaSayisi.Font = new System.Drawing.Font("Tahoma", 14F);
            this.nudKopyaSayisi.Location = new System.Drawing.Point(124, 14);
            this.nudKopyaSayisi.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudKopyaSayisi.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudKopyaSayisi.Name = "nudKopyaSayisi";
            this.nudKopyaSayisi.Size = new System.Drawing.Size(70, 30);
            this.nudKopyaSayisi.TabIndex = 1;
            this.nudKopyaSayisi.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnTamam
            // 
            this.btnTamam.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnTamam.Location = new System.Drawing.Point(264, 8);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(140, 48);
            this.btnTamam.TabIndex = 2;
            this.btnTamam.Text = "YAZDIR";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.Location = new System.Drawing.Point(412, 8);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(140, 48);
            this.btnVazgec.TabIndex = 3;
            this.btnVazgec.Text = "VAZGEÇ";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // FrmYazdirmaTaslakSecimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.dgvTaslaklar);
            this.Controls.Add(this.pnlAlt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmYazdirmaTaslakSecimi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazdırma Taslağı Seçimi";
            this.Load += new System.EventHandler(this.FrmYazdirmaTaslakSecimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaslaklar)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudKopyaSayisi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvTaslaklar;
        private System.Windows.Forms.Panel pnlAlt;
        private System.Windows.Forms.Label lblKopyaSayisi;
        private System.Windows.Forms.NumericUpDown nudKopyaSayisi;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnVazgec;
    }
}

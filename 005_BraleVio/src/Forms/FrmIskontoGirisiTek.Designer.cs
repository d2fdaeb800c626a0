namespace BraleVio.Forms
{
    partial class FrmIskontoGirisiTek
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
            this.lblTutar = new System.Windows.Forms.Label();
            this.lblYuzde = new System.Windows.Forms.Label();
            this.txtYuzde = new System.Windows.Forms.TextBox();
            this.lblIskontoTutari = new System.Windows.Forms.Label();
            this.txtTutar = new System.Windows.Forms.TextBox();
            this.btnTamam = new System.Windows.Forms.Button();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTutar
            // 
            this.lblTutar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTutar.Location = new System.Drawing.Point(12, 12);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Size = new System.Drawing.Size(376, 30);
            // 
            // lblYuzde
            // 
            this.lblYuzde.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblYuzde.Location = new System.Drawing.Point(12, 56);
            this.lblYuzde.Name = "lblYuzde";
            this.lblYuzde.Size = new System.Drawing.Size(160, 28);
            this.lblYuzde.Text = "İskonto %";
            // 
            // txtYuzde
            // 
            this.txtYuzde.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtYuzde.Location = new System.Drawing.Point(180, 52);
            this.txtYuzde.Name = "txtYuzde";
            this.txtYuzde.Size = new System.Drawing.Size(208, 30);
            // 
            // lblIskontoTutari
            // 
            this.lblIskontoTutari.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblIskontoTutari.Location = new System.Drawing.Point(12, 100);
            this.lblIskontoTutari.Name = "lblIskontoTutari";
            this.lblIskontoTutari.Size = new System.Drawing.Size(160, 28);
            this.lblIskontoTutari.Text = "İskonto Tutarı";
            // 
            // txtTutar
            // 
            this.txtTutar.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtTutar.Location = new System.Drawing.Point(180, 96);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Size = new System.Drawing.Size(208, 30);
            // 
            // btnTamam
            // 
            this.btnTamam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnTamam.Location = new System.Drawing.Point(228, 146);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(160, 56);
            this.btnTamam.Text = "TAMAM";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.Location = new System.Drawing.Point(12, 146);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(160, 56);
            this.btnVazgec.Text = "VAZGEÇ";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // FrmIskontoGirisiTek
            // 
            this.AcceptButton = this.btnTamam;
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(400, 214);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.lblYuzde);
            this.Controls.Add(this.txtYuzde);
            this.Controls.Add(this.lblIskontoTutari);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmIskontoGirisiTek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTutar;
        private System.Windows.Forms.Label lblYuzde;
        private System.Windows.Forms.TextBox txtYuzde;
        private System.Windows.Forms.Label lblIskontoTutari;
        private System.Windows.Forms.TextBox txtTutar;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnVazgec;
    }
}

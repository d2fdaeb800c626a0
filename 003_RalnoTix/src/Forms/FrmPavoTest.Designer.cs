namespace RalnoTix.Forms
{
    partial class FrmPavoTest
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
            this.pnlAyarlar = new System.Windows.Forms.Panel();
            this.lblUrl = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblSeriNo = new System.Windows.Forms.Label();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.btnEslestir = new System.Windows.Forms.Button();
            this.btnCihazBilgisi = new System.Windows.Forms.Button();
            this.btnOdemeAraclari = new System.Windows.Forms.Button();
            this.btnXRaporu = new System.Windows.Forms.Button();
            this.btnZRaporu = new System.Windows.Forms.Button();
            this.btnZKopyasi = new System.Windows.Forms.Button();
            this.btnBatchEod = new System.Windows.Forms.Button();
            this.btnIsposEod = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.pnlAyarlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAyarlar
            // 
            this.pnlAyarlar.Controls.Add(this.lblUrl);
            this.pnlAyarlar.Controls.Add(this.txtUrl);
            this.pnlAyarlar.Controls.Add(this.lblSeriNo);
            this.pnlAyarlar.Controls.Add(this.txtSeriNo);
            this.pnlAyarlar.Controls.Add(this.btnEslestir);
            this.pnlAyarlar.Controls.Add(this.btnCihazBilgisi);
            this.pnlAyarlar.Controls.Add(this.btnOdemeAraclari);
            this.pnlAyarlar.Controls.Add(this.btnXRaporu);
            this.pnlAyarlar.Controls.Add(this.btnZRaporu);
            this.pnlAyarlar.Controls.Add(this.btnZKopyasi);
            this.pnlAyarlar.Controls.Add(this.btnBatchEod);
            this.pnlAyarlar.Controls.Add(this.btnIsposEod);
            this.pnlAyarlar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAyarlar.Name = "pnlAyarlar";
            this.pnlAyarlar.Size = new System.Drawing.Size(700, 150);
            this.pnlAyarlar.TabIndex = 0;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(12, 12);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Text = "Adres (http://IP:Port)";
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(12, 30);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(220, 20);
            this.txtUrl.TabIndex = 1;
            // 
            // lblSeriNo
            // 
            this.lblSeriNo.AutoSize = true;
            this.lblSeriNo.Location = new System.Drawing.Point(242, 12);
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.Text = "Seri No";
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(242, 30);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(130, 20);
            this.txtSeriNo.TabIndex = 2;
            // 
            // btnEslestir
            // 
            this.btnEslestir.Location = new System.Drawing.Point(12, 62);
            this.btnEslestir.Name = "btnEslestir";
            this.btnEslestir.Size = new System.Drawing.Size(130, 36);
            this.btnEslestir.TabIndex = 3;
            this.btnEslestir.Text = "Eşleştir";
            this.btnEslestir.Click += new System.EventHandler(this.btnEslestir_Click);
            // 
            // btnCihazBilgisi
            // 
            this.btnCihazBilgisi.Location = new System.Drawing.Point(152, 62);
            this.btnCihazBilgisi.Name = "btnCihazBilgisi";
            this.btnCihazBilgisi.Size = new System.Drawing.Size(130, 36);
            this.btnCihazBilgisi.TabIndex = 4;
            this.btnCihazBilgisi.Text = "Cihaz Bilgisi";
            this.btnCihazBilgisi.Click += new System.EventHandler(this.btnCihazBilgisi_Click);
            // 
            // btnOdemeAraclari
            // 
            this.btnOdemeAraclari.Location = new System.Drawing.Point(292, 62);
            this.btnOdemeAraclari.Name = "btnOdemeAraclari";
            this.btnOdemeAraclari.Size = new System.Drawing.Size(130, 36);
            this.btnOdemeAraclari.TabIndex = 5;
            this.btnOdemeAraclari.Text = "Ödeme Araçları";
            this.btnOdemeAraclari.Click += new System.EventHandler(this.btnOdemeAraclari_Click);
            // 
            // btnXRaporu
            // 
            this.btnXRaporu.Location = new System.Drawing.Point(432, 62);
            this.btnXRaporu.Name = "btnXRaporu";
            this.btnXRaporu.Size = new System.Drawing.Size(130, 36);
            this.btnXRaporu.TabIndex = 6;
            this.btnXRaporu.Text = "X Raporu";
            this.btnXRaporu.Click += new System.EventHandler(this.btnXRaporu_Click);
            // 
            // btnZRaporu
            // 
            this.btnZRaporu.Location = new System.Drawing.Point(12, 104);
            this.btnZRaporu.Name = "btnZRaporu";
            this.btnZRaporu.Size = new System.Drawing.Size(130, 36);
            this.btnZRaporu.TabIndex = 7;
            this.btnZRaporu.Text = "Z Raporu";
            this.btnZRaporu.Click += new System.EventHandler(this.btnZRaporu_Click);
            // 
            // btnZKopyasi
            // 
            this.btnZKopyasi.Location = new System.Drawing.Point(152, 104);
            this.btnZKopyasi.Name = "btnZKopyasi";
            this.btnZKopyasi.Size = new System.Drawing.Size(130, 36);
            this.btnZKopyasi.TabIndex = 8;
            this.btnZKopyasi.Text = "Z Kopyası";
            this.btnZKopyasi.Click += new System.EventHandler(this.btnZKopyasi_Click);
            // 
            // btnBatchEod
            // 
            this.btnBatchEod.Location = new System.Drawing.Point(292, 104);
            this.btnBatchEod.Name = "btnBatchEod";
            this.btnBatchEod.Size = new System.Drawing.Size(130, 36);
            this.btnBatchEod.TabIndex = 9;
            this.btnBatchEod.Text = "Batch Gün Sonu";
            this.btnBatchEod.Click += new System.EventHandler(this.btnBatchEod_Click);
            // 
            // btnIsposEod
            // 
            this.btnIsposEod.Location = new System.Drawing.Point(432, 104);
            this.btnIsposEod.Name = "btnIsposEod";
            this.btnIsposEod.Size = new System.Drawing.Size(130, 36);
            this.btnIsposEod.TabIndex = 10;
            this.btnIsposEod.Text = "Ispos Gün Sonu";
            this.btnIsposEod.Click += new System.EventHandler(this.btnIsposEod_Click);
            // 
            // txtLog
            // 
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.TabIndex = 11;
            // 
            // FrmPavoTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.pnlAyarlar);
            this.Name = "FrmPavoTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PAVO Test Ekranı";
            this.pnlAyarlar.ResumeLayout(false);
            this.pnlAyarlar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlAyarlar;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblSeriNo;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.Button btnEslestir;
        private System.Windows.Forms.Button btnCihazBilgisi;
        private System.Windows.Forms.Button btnOdemeAraclari;
        private System.Windows.Forms.Button btnXRaporu;
        private System.Windows.Forms.Button btnZRaporu;
        private System.Windows.Forms.Button btnZKopyasi;
        private System.Windows.Forms.Button btnBatchEod;
        private System.Windows.Forms.Button btnIsposEod;
        private System.Windows.Forms.TextBox txtLog;
    }
}

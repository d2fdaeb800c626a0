namespace RalnoTix.Forms
{
    partial class InposTestEkrani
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
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblSeriNo = new System.Windows.Forms.Label();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.lblUygulamaNo = new System.Windows.Forms.Label();
            this.txtUygulamaNo = new System.Windows.Forms.TextBox();
            this.btnBaglan = new System.Windows.Forms.Button();
            this.btnXRaporu = new System.Windows.Forms.Button();
            this.btnZRaporu = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.pnlAyarlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAyarlar
            // 
            this.pnlAyarlar.Controls.Add(this.lblIP);
            this.pnlAyarlar.Controls.Add(this.txtIP);
            this.pnlAyarlar.Controls.Add(this.lblPort);
            this.pnlAyarlar.Controls.Add(this.txtPort);
            this.pnlAyarlar.Controls.Add(this.lblSeriNo);
            this.pnlAyarlar.Controls.Add(this.txtSeriNo);
            this.pnlAyarlar.Controls.Add(this.lblUygulamaNo);
            this.pnlAyarlar.Controls.Add(this.txtUygulamaNo);
            this.pnlAyarlar.Controls.Add(this.btnBaglan);
            this.pnlAyarlar.Controls.Add(this.btnXRaporu);
            this.pnlAyarlar.Controls.Add(this.btnZRaporu);
            this.pnlAyarlar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAyarlar.Name = "pnlAyarlar";
            this.pnlAyarlar.Size = new System.Drawing.Size(640, 110);
            this.pnlAyarlar.TabIndex = 0;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(12, 12);
            this.lblIP.Name = "lblIP";
            this.lblIP.Text = "IP Adresi";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(12, 30);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(130, 20);
            this.txtIP.TabIndex = 1;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(152, 12);
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Port";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(152, 30);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(70, 20);
            this.txtPort.TabIndex = 2;
            // 
            // lblSeriNo
            // 
            this.lblSeriNo.AutoSize = true;
            this.lblSeriNo.Location = new System.Drawing.Point(232, 12);
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.Text = "Seri No";
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(232, 30);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(110, 20);
            this.txtSeriNo.TabIndex = 3;
            // 
            // lblUygulamaNo
            // 
            this.lblUygulamaNo.AutoSize = true;
            this.lblUygulamaNo.Location = new System.Drawing.Point(352, 12);
            this.lblUygulamaNo.Name = "lblUygulamaNo";
            this.lblUygulamaNo.Text = "Uygulama No";
            // 
            // txtUygulamaNo
            // 
            this.txtUygulamaNo.Location = new System.Drawing.Point(352, 30);
            this.txtUygulamaNo.Name = "txtUygulamaNo";
            this.txtUygulamaNo.Size = new System.Drawing.Size(70, 20);
            this.txtUygulamaNo.TabIndex = 4;
            // 
            // btnBaglan
            // 
            this.btnBaglan.Location = new System.Drawing.Point(12, 62);
            this.btnBaglan.Name = "btnBaglan";
            this.btnBaglan.Size = new System.Drawing.Size(130, 36);
            this.btnBaglan.TabIndex = 5;
            this.btnBaglan.Text = "Bağlantı Testi";
            this.btnBaglan.Click += new System.EventHandler(this.btnBaglan_Click);
            // 
            // btnXRaporu
            // 
            this.btnXRaporu.Location = new System.Drawing.Point(152, 62);
            this.btnXRaporu.Name = "btnXRaporu";
            this.btnXRaporu.Size = new System.Drawing.Size(130, 36);
            this.btnXRaporu.TabIndex = 6;
            this.btnXRaporu.Text = "X Raporu";
            this.btnXRaporu.Click += new System.EventHandler(this.btnXRaporu_Click);
            // 
            // btnZRaporu
            // 
            this.btnZRaporu.Location = new System.Drawing.Point(292, 62);
            this.btnZRaporu.Name = "btnZRaporu";
            this.btnZRaporu.Size = new System.Drawing.Size(130, 36);
            this.btnZRaporu.TabIndex = 7;
            this.btnZRaporu.Text = "Z Raporu";
            this.btnZRaporu.Click += new System.EventHandler(this.btnZRaporu_Click);
            // 
            // txtLog
            // 
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.TabIndex = 8;
            // 
            // InposTestEkrani
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.pnlAyarlar);
            this.Name = "InposTestEkrani";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INPOS Test Ekranı";
            this.pnlAyarlar.ResumeLayout(false);
            this.pnlAyarlar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlAyarlar;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblSeriNo;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.Label lblUygulamaNo;
        private System.Windows.Forms.TextBox txtUygulamaNo;
        private System.Windows.Forms.Button btnBaglan;
        private System.Windows.Forms.Button btnXRaporu;
        private System.Windows.Forms.Button btnZRaporu;
        private System.Windows.Forms.TextBox txtLog;
    }
}

namespace BraleVio.Forms
{
    partial class FrmAnaMenu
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
            this.pnlUst = new System.Windows.Forms.Panel();
            this.lblSirket = new System.Windows.Forms.Label();
            this.lblPersonel = new System.Windows.Forms.Label();
            this.lblKasa = new System.Windows.Forms.Label();
            this.flpGirisler = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSatis = new System.Windows.Forms.Button();
            this.btnIade = new System.Windows.Forms.Button();
            this.btnCafeAdisyon = new System.Windows.Forms.Button();
            this.btnKasaGirisCikis = new System.Windows.Forms.Button();
            this.btnFiyatDegisikligi = new System.Windows.Forms.Button();
            this.btnCariKayit = new System.Windows.Forms.Button();
            this.btnXRaporu = new System.Windows.Forms.Button();
            this.btnZRaporu = new System.Windows.Forms.Button();
            this.btnGunSonu = new System.Windows.Forms.Button();
            this.btnGuncelleme = new System.Windows.Forms.Button();
            this.btnGelistirici = new System.Windows.Forms.Button();
            this.btnSiparis = new System.Windows.Forms.Button();
            this.btnSiparisFatura = new System.Windows.Forms.Button();
            this.btnTahsilat = new System.Windows.Forms.Button();
            this.btnTediye = new System.Windows.Forms.Button();
            this.btnCikis = new System.Windows.Forms.Button();
            this.pnlUst.SuspendLayout();
            this.flpGirisler.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUst
            // 
            this.pnlUst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.pnlUst.Controls.Add(this.lblKasa);
            this.pnlUst.Controls.Add(this.lblPersonel);
            this.pnlUst.Controls.Add(this.lblSirket);
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new System.Drawing.Size(1024, 64);
            this.pnlUst.TabIndex = 0;
            // 
            // lblSirket
            // 
            this.lblSirket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSirket.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblSirket.ForeColor = System.Drawing.Color.White;
            this.lblSirket.Name = "lblSirket";
            this.lblSirket.TabIndex = 0;
            this.lblSirket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPersonel
            // 
            this.lblPersonel.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPersonel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPersonel.ForeColor = System.Drawing.Color.White;
            this.lblPersonel.Name = "lblPersonel";
            this.lblPersonel.Size = new System.Drawing.Size(260, 64);
            this.lblPersonel.TabIndex = 1;
            this.lblPersonel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKasa
            // 
            this.lblKasa.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKasa.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblKasa.ForeColor = System.Drawing.Color.White;
            this.lblKasa.Name = "lblKasa";
            this.lblKasa.Size = new System.Drawing.Size(140, 64);
            this.lblKasa.TabIndex = 2;
            this.lblKasa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flpGirisler
            // 
            this.flpGirisler.Controls.Add(this.btnSatis);
            this.flpGirisler.Controls.Add(this.btnIade);
            this.flpGirisler.Controls.Add(this.btnCafeAdisyon);
            this.flpGirisler.Controls.Add(this.btnKasaGirisCikis);
            this.flpGirisler.Controls.Add(this.btnFiyatDegisikligi);
            this.flpGirisler.Controls.Add(this.btnCariKayit);
            this.flpGirisler.Controls.Add(this.btnXRaporu);
            this.flpGirisler.Controls.Add(this.btnZRaporu);
            this.flpGirisler.Controls.Add(this.btnGunSonu);
            this.flpGirisler.Controls.Add(this.btnGuncelleme);
            this.flpGirisler.Controls.Add(this.btnGelistirici);
            this.flpGirisler.Controls.Add(this.btnSiparis);
            this.flpGirisler.Controls.Add(this.btnSiparisFatura);
            this.flpGirisler.Controls.Add(this.btnTahsilat);
            this.flpGirisler.Controls.Add(this.btnTediye);
            this.flpGirisler.Controls.Add(this.btnCikis);
            this.flpGirisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpGirisler.Name = "flpGirisler";
            this.flpGirisler.Padding = new System.Windows.Forms.Padding(24);
            this.flpGirisler.TabIndex = 1;
            // 
            // btnSatis
            // 
            this.btnSatis.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnSatis.Margin = new System.Windows.Forms.Padding(12);
            this.btnSatis.Name = "btnSatis";
            this.btnSatis.Size = new System.Drawing.Size(260, 140);
            this.btnSatis.Text = "SATIŞ";
            this.btnSatis.Click += new System.EventHandler(this.btnSatis_Click);
            // 
            // btnIade
            // 
            this.btnIade.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnIade.Margin = new System.Windows.Forms.Padding(12);
            this.btnIade.Name = "btnIade";
            this.btnIade.Size = new System.Drawing.Size(260, 140);
            this.btnIade.Text = "İADE";
            this.btnIade.Click += new System.EventHandler(this.btnIade_Click);
            // 
            // btnCafeAdisyon
            // 
            this.btnCafeAdisyon.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnCafeAdisyon.Margin = new System.Windows.Forms.Padding(12);
            this.btnCafeAdisyon.Name = "btnCafeAdisyon";
            this.btnCafeAdisyon.Size = new System.Drawing.Size(260, 140);
            this.btnCafeAdisyon.Text = "CAFE ADİSYON";
            this.btnCafeAdisyon.Click += new System.EventHandler(this.btnCafeAdisyon_Click);
            // 
            // btnKasaGirisCikis
            // 
            this.btnKasaGirisCikis.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnKasaGirisCikis.Margin = new System.Windows.Forms.Padding(12);
            this.btnKasaGirisCikis.Name = "btnKasaGirisCikis";
            this.btnKasaGirisCikis.Size = new System.Drawing.Size(260, 140);
            this.btnKasaGirisCikis.TabIndex = 0;
            this.btnKasaGirisCikis.Text = "KASA GİRİŞ / ÇIKIŞ";
            this.btnKasaGirisCikis.Click += new System.EventHandler(this.btnKasaGirisCikis_Click);
            // 
            // btnFiyatDegisikligi
            // 
            this.btnFiyatDegisikligi.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnFiyatDegisikligi.Margin = new System.Windows.Forms.Padding(12);
            this.btnFiyatDegisikligi.Name = "btnFiyatDegisikligi";
            this.btnFiyatDegisikligi.Size = new System.Drawing.Size(260, 140);
            this.btnFiyatDegisikligi.TabIndex = 1;
            this.btnFiyatDegisikligi.Text = "FİYAT DEĞİŞİKLİĞİ";
            this.btnFiyatDegisikligi.Click += new System.EventHandler(this.btnFiyatDegisikligi_Click);
            // 
            // btnCariKayit
            // 
            this.btnCariKayit.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnCariKayit.Margin = new System.Windows.Forms.Padding(12);
            this.btnCariKayit.Name = "btnCariKayit";
            this.btnCariKayit.Size = new System.Drawing.Size(260, 140);
            this.btnCariKayit.TabIndex = 2;
            this.btnCariKayit.Text = "CARİ KAYIT";
            this.btnCariKayit.Click += new System.EventHandler(this.btnCariKayit_Click);
            // 
            // btnXRaporu
            // 
            this.btnXRaporu.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnXRaporu.Margin = new System.Windows.Forms.Padding(12);
            this.btnXRaporu.Name = "btnXRaporu";
            this.btnXRaporu.Size = new System.Drawing.Size(260, 140);
            this.btnXRaporu.TabIndex = 3;
            this.btnXRaporu.Text = "X RAPORU";
            this.btnXRaporu.Click += new System.EventHandler(this.btnXRaporu_Click);
            // 
            // btnZRaporu
            // 
            this.btnZRaporu.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnZRaporu.Margin = new System.Windows.Forms.Padding(12);
            this.btnZRaporu.Name = "btnZRaporu";
            this.btnZRaporu.Size = new System.Drawing.Size(260, 140);
            this.btnZRaporu.TabIndex = 4;
            this.btnZRaporu.Text = "Z RAPORU";
            this.btnZRaporu.Click += new System.EventHandler(this.btnZRaporu_Click);
            // 
            // btnGunSonu
            // 
            this.btnGunSonu.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnGunSonu.Margin = new System.Windows.Forms.Padding(12);
            this.btnGunSonu.Name = "btnGunSonu";
            this.btnGunSonu.Size = new System.Drawing.Size(260, 140);
            this.btnGunSonu.TabIndex = 6;
            this.btnGunSonu.Text = "GÜN SONU";
            this.btnGunSonu.Click += new System.EventHandler(this.btnGunSonu_Click);
            // 
            // btnGuncelleme
            // 
            this.btnGuncelleme.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnGuncelleme.Margin = new System.Windows.Forms.Padding(12);
            this.btnGuncelleme.Name = "btnGuncelleme";
            this.btnGuncelleme.Size = new System.Drawing.Size(260, 140);
            this.btnGuncelleme.TabIndex = 7;
            this.btnGuncelleme.Text = "GÜNCELLEME";
            this.btnGuncelleme.Click += new System.EventHandler(this.btnGuncelleme_Click);
            // 
            // btnGelistirici
            // 
            this.btnGelistirici.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnGelistirici.Margin = new System.Windows.Forms.Padding(12);
            this.btnGelistirici.Name = "btnGelistirici";
            this.btnGelistirici.Size = new System.Drawing.Size(260, 140);
            this.btnGelistirici.TabIndex = 8;
            this.btnGelistirici.Text = "GELİŞTİRİCİ";
            this.btnGelistirici.Click += new System.EventHandler(this.btnGelistirici_Click);
            // 
            // btnSiparis
            // 
            this.btnSiparis.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnSiparis.Margin = new System.Windows.Forms.Padding(12);
            this.btnSiparis.Name = "btnSiparis";
            this.btnSiparis.Size = new System.Drawing.Size(260, 140);
            this.btnSiparis.TabIndex = 20;
            this.btnSiparis.Text = "SİPARİŞ";
            this.btnSiparis.Click += new System.EventHandler(this.btnSiparis_Click);
            // 
            // btnSiparisFatura
            // 
            this.btnSiparisFatura.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnSiparisFatura.Margin = new System.Windows.Forms.Padding(12);
            this.btnSiparisFatura.Name = "btnSiparisFatura";
            this.btnSiparisFatura.Size = new System.Drawing.Size(260, 140);
            this.btnSiparisFatura.TabIndex = 21;
            this.btnSiparisFatura.Text = "SİPARİŞİ FATURALA";
            this.btnSiparisFatura.Click += new System.EventHandler(this.btnSiparisFatura_Click);
            // 
            // btnTahsilat
            // 
            this.btnTahsilat.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnTahsilat.Margin = new System.Windows.Forms.Padding(12);
            this.btnTahsilat.Name = "btnTahsilat";
            this.btnTahsilat.Size = new System.Drawing.Size(260, 140);
            this.btnTahsilat.TabIndex = 22;
            this.btnTahsilat.Text = "TAHSİLAT";
            this.btnTahsilat.Click += new System.EventHandler(this.btnTahsilat_Click);
            // 
            // btnTediye
            // 
            this.btnTediye.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnTediye.Margin = new System.Windows.Forms.Padding(12);
            this.btnTediye.Name = "btnTediye";
            this.btnTediye.Size = new System.Drawing.Size(260, 140);
            this.btnTediye.TabIndex = 23;
            this.btnTediye.Text = "TEDİYE";
            this.btnTediye.Click += new System.EventHandler(this.btnTediye_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btnCikis.Margin = new System.Windows.Forms.Padding(12);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(260, 140);
            this.btnCikis.TabIndex = 5;
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // FrmAnaMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.flpGirisler);
            this.Controls.Add(this.pnlUst);
            this.Name = "FrmAnaMenu";
            this.Text = "BraleVio";
            this.Load += new System.EventHandler(this.FrmAnaMenu_Load);
            this.Shown += new System.EventHandler(this.FrmAnaMenu_Shown);
            this.pnlUst.ResumeLayout(false);
            this.flpGirisler.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlUst;
        private System.Windows.Forms.Label lblSirket;
        private System.Windows.Forms.Label lblPersonel;
        private System.Windows.Forms.Label lblKasa;
        private System.Windows.Forms.FlowLayoutPanel flpGirisler;
        private System.Windows.Forms.Button btnSatis;
        private System.Windows.Forms.Button btnIade;
        private System.Windows.Forms.Button btnCafeAdisyon;
        private System.Windows.Forms.Button btnKasaGirisCikis;
        private System.Windows.Forms.Button btnFiyatDegisikligi;
        private System.Windows.Forms.Button btnCariKayit;
        private System.Windows.Forms.Button btnXRaporu;
        private System.Windows.Forms.Button btnZRaporu;
        private System.Windows.Forms.Button btnGunSonu;
        private System.Windows.Forms.Button btnGuncelleme;
        private System.Windows.Forms.Button btnGelistirici;
        private System.Windows.Forms.Button btnSiparis;
        private System.Windows.Forms.Button btnSiparisFatura;
        private System.Windows.Forms.Button btnTahsilat;
        private System.Windows.Forms.Button btnTediye;
        private System.Windows.Forms.Button btnCikis;
    }
}

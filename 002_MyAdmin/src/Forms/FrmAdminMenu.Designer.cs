namespace MyAdmin.Forms
{
    partial class FrmAdminMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCariKarti = new System.Windows.Forms.Button();
            this.btnBarkod = new System.Windows.Forms.Button();
            this.btnSatisFiyatlari = new System.Windows.Forms.Button();
            this.btnKategori = new System.Windows.Forms.Button();
            this.btnStok = new System.Windows.Forms.Button();
            this.btnVergi = new System.Windows.Forms.Button();
            this.btnPersonelTanimlama = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCafeBolumler = new System.Windows.Forms.Button();
            this.btnCafeMasalar = new System.Windows.Forms.Button();
            this.btnCafeKurye = new System.Windows.Forms.Button();
            this.btnCafeEntegrasyon = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnGenelAyarlar = new System.Windows.Forms.Button();
            this.btnPosBirimCevrimleri = new System.Windows.Forms.Button();
            this.btnPosEntegrasyon = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnYazdirmaParametreleri = new System.Windows.Forms.Button();
            this.btnYazdirmaTasarimi = new System.Windows.Forms.Button();
            this.btnPluSiralama = new System.Windows.Forms.Button();
            this.btnSQLEditor = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPluSiralama);
            this.groupBox1.Controls.Add(this.btnPersonelTanimlama);
            this.groupBox1.Controls.Add(this.btnVergi);
            this.groupBox1.Controls.Add(this.btnStok);
            this.groupBox1.Controls.Add(this.btnKategori);
            this.groupBox1.Controls.Add(this.btnSatisFiyatlari);
            this.groupBox1.Controls.Add(this.btnBarkod);
            this.groupBox1.Controls.Add(this.btnCariKarti);
            this.groupBox1.Location = new System.Drawing.Point(19, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 244);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tanimlar";
            // 
            // btnCariKarti
            // 
            this.btnCariKarti.Location = new System.Drawing.Point(13, 28);
            this.btnCariKarti.Name = "btnCariKarti";
            this.btnCariKarti.Size = new System.Drawing.Size(81, 55);
            this.btnCariKarti.TabIndex = 0;
            this.btnCariKarti.Text = "Cari Karti";
            this.btnCariKarti.UseVisualStyleBackColor = true;
            this.btnCariKarti.Click += new System.EventHandler(this.btnCariKarti_Click);
            // 
            // btnBarkod
            // 
            this.btnBarkod.Location = new System.Drawing.Point(114, 28);
            this.btnBarkod.Name = "btnBarkod";
            this.btnBarkod.Size = new System.Drawing.Size(81, 55);
            this.btnBarkod.TabIndex = 1;
            this.btnBarkod.Text = "Barkod";
            this.btnBarkod.UseVisualStyleBackColor = true;
            this.btnBarkod.Click += new System.EventHandler(this.btnBarkod_Click);
            // 
            // btnSatisFiyatlari
            // 
            this.btnSatisFiyatlari.Location = new System.Drawing.Point(216, 28);
            this.btnSatisFiyatlari.Name = "btnSatisFiyatlari";
            this.btnSatisFiyatlari.Size = new System.Drawing.Size(81, 55);
            this.btnSatisFiyatlari.TabIndex = 2;
            this.btnSatisFiyatlari.Text = "Satis Fiyati";
            this.btnSatisFiyatlari.UseVisualStyleBackColor = true;
            this.btnSatisFiyatlari.Click += new System.EventHandler(this.btnSatisFiyatlari_Click);
            // 
            // btnKategori
            // 
            this.btnKategori.Location = new System.Drawing.Point(13, 101);
            this.btnKategori.Name = "btnKategori";
            this.btnKategori.Size = new System.Drawing.Size(81, 55);
            this.btnKategori.TabIndex = 3;
            this.btnKategori.Text = "Kategori";
            this.btnKategori.UseVisualStyleBackColor = true;
            this.btnKategori.Click += new System.EventHandler(this.btnKategori_Click);
            // 
            // btnStok
            // 
            this.btnStok.Location = new System.Drawing.Point(114, 101);
            this.btnStok.Name = "btnStok";
            this.btnStok.Size = new System.Drawing.Size(81, 55);
            this.btnStok.TabIndex = 4;
            this.btnStok.Text = "Stok";
            this.btnStok.UseVisualStyleBackColor = true;
            this.btnStok.Click += new System.EventHandler(this.btnStok_Click);
            // 
            // btnVergi
            // 
            this.btnVergi.Location = new System.Drawing.Point(216, 101);
            this.btnVergi.Name = "btnVergi";
            this.btnVergi.Size = new System.Drawing.Size(81, 55);
            this.btnVergi.TabIndex = 5;
            this.btnVergi.Text = "Vergi";
            this.btnVergi.UseVisualStyleBackColor = true;
            this.btnVergi.Click += new System.EventHandler(this.btnVergi_Click);
            // 
            // btnPersonelTanimlama
            // 
            this.btnPersonelTanimlama.Location = new System.Drawing.Point(13, 174);
            this.btnPersonelTanimlama.Name = "btnPersonelTanimlama";
            this.btnPersonelTanimlama.Size = new System.Drawing.Size(81, 55);
            this.btnPersonelTanimlama.TabIndex = 6;
            this.btnPersonelTanimlama.Text = "Personel Tanimlama";
            this.btnPersonelTanimlama.UseVisualStyleBackColor = true;
            this.btnPersonelTanimlama.Click += new System.EventHandler(this.btnPersonelTanimlama_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCafeEntegrasyon);
            this.groupBox2.Controls.Add(this.btnCafeKurye);
            this.groupBox2.Controls.Add(this.btnCafeMasalar);
            this.groupBox2.Controls.Add(this.btnCafeBolumler);
            this.groupBox2.Location = new System.Drawing.Point(357, 37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 243);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cafe/Restaurant";
            // 
            // btnCafeBolumler
            // 
            this.btnCafeBolumler.Location = new System.Drawing.Point(17, 28);
            this.btnCafeBolumler.Name = "btnCafeBolumler";
            this.btnCafeBolumler.Size = new System.Drawing.Size(81, 55);
            this.btnCafeBolumler.TabIndex = 1;
            this.btnCafeBolumler.Text = "Bolumler";
            this.btnCafeBolumler.UseVisualStyleBackColor = true;
            this.btnCafeBolumler.Click += new System.EventHandler(this.btnCafeBolumler_Click);
            // 
            // btnCafeMasalar
            // 
            this.btnCafeMasalar.Location = new System.Drawing.Point(114, 28);
            this.btnCafeMasalar.Name = "btnCafeMasalar";
            this.btnCafeMasalar.Size = new System.Drawing.Size(81, 55);
            this.btnCafeMasalar.TabIndex = 2;
            this.btnCafeMasalar.Text = "Masalar";
            this.btnCafeMasalar.UseVisualStyleBackColor = true;
            this.btnCafeMasalar.Click += new System.EventHandler(this.btnCafeMasalar_Click);
            // 
            // btnCafeKurye
            // 
            this.btnCafeKurye.Location = new System.Drawing.Point(213, 28);
            this.btnCafeKurye.Name = "btnCafeKurye";
            this.btnCafeKurye.Size = new System.Drawing.Size(81, 55);
            this.btnCafeKurye.TabIndex = 3;
            this.btnCafeKurye.Text = "Kuryeler";
            this.btnCafeKurye.UseVisualStyleBackColor = true;
            this.btnCafeKurye.Click += new System.EventHandler(this.btnCafeKurye_Click);
            // 
            // btnCafeEntegrasyon
            // 
            this.btnCafeEntegrasyon.Location = new System.Drawing.Point(17, 101);
            this.btnCafeEntegrasyon.Name = "btnCafeEntegrasyon";
            this.btnCafeEntegrasyon.Size = new System.Drawing.Size(81, 55);
            this.btnCafeEntegrasyon.TabIndex = 4;
            this.btnCafeEntegrasyon.Text = "Entegrasyon";
            this.btnCafeEntegrasyon.UseVisualStyleBackColor = true;
            this.btnCafeEntegrasyon.Click += new System.EventHandler(this.btnCafeEntegrasyon_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSQLEditor);
            this.groupBox3.Controls.Add(this.btnPosEntegrasyon);
            this.groupBox3.Controls.Add(this.btnPosBirimCevrimleri);
            this.groupBox3.Controls.Add(this.btnGenelAyarlar);
            this.groupBox3.Location = new System.Drawing.Point(19, 302);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(318, 188);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ayarlar";
            // 
            // btnGenelAyarlar
            // 
            this.btnGenelAyarlar.Location = new System.Drawing.Point(13, 33);
            this.btnGenelAyarlar.Name = "btnGenelAyarlar";
            this.btnGenelAyarlar.Size = new System.Drawing.Size(81, 55);
            this.btnGenelAyarlar.TabIndex = 2;
            this.btnGenelAyarlar.Text = "Genel Ayarlar";
            this.btnGenelAyarlar.UseVisualStyleBackColor = true;
            this.btnGenelAyarlar.Click += new System.EventHandler(this.btnGenelAyarlar_Click);
            // 
            // btnPosBirimCevrimleri
            // 
            this.btnPosBirimCevrimleri.Location = new System.Drawing.Point(114, 33);
            this.btnPosBirimCevrimleri.Name = "btnPosBirimCevrimleri";
            this.btnPosBirimCevrimleri.Size = new System.Drawing.Size(81, 55);
            this.btnPosBirimCevrimleri.TabIndex = 3;
            this.btnPosBirimCevrimleri.Text = "Pos Birim Cevrimleri";
            this.btnPosBirimCevrimleri.UseVisualStyleBackColor = true;
            this.btnPosBirimCevrimleri.Click += new System.EventHandler(this.btnPosBirimCevrimleri_Click);
            // 
            // btnPosEntegrasyon
            // 
            this.btnPosEntegrasyon.Location = new System.Drawing.Point(216, 33);
            this.btnPosEntegrasyon.Name = "btnPosEntegrasyon";
            this.btnPosEntegrasyon.Size = new System.Drawing.Size(81, 55);
            this.btnPosEntegrasyon.TabIndex = 4;
            this.btnPosEntegrasyon.Text = "Pos Entegrasyon";
            this.btnPosEntegrasyon.UseVisualStyleBackColor = true;
            this.btnPosEntegrasyon.Click += new System.EventHandler(this.btnPosEntegrasyon_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnYazdirmaTasarimi);
            this.groupBox4.Controls.Add(this.btnYazdirmaParametreleri);
            this.groupBox4.Location = new System.Drawing.Point(357, 302);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(268, 108);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Yazdirma";
            // 
            // btnYazdirmaParametreleri
            // 
            this.btnYazdirmaParametreleri.Location = new System.Drawing.Point(17, 33);
            this.btnYazdirmaParametreleri.Name = "btnYazdirmaParametreleri";
            this.btnYazdirmaParametreleri.Size = new System.Drawing.Size(81, 55);
            this.btnYazdirmaParametreleri.TabIndex = 3;
            this.btnYazdirmaParametreleri.Text = "Yazdirma Parametreleri";
            this.btnYazdirmaParametreleri.UseVisualStyleBackColor = true;
            this.btnYazdirmaParametreleri.Click += new System.EventHandler(this.btnYazdirmaParametreleri_Click);
            // 
            // btnYazdirmaTasarimi
            // 
            this.btnYazdirmaTasarimi.Location = new System.Drawing.Point(114, 33);
            this.btnYazdirmaTasarimi.Name = "btnYazdirmaTasarimi";
            this.btnYazdirmaTasarimi.Size = new System.Drawing.Size(81, 55);
            this.btnYazdirmaTasarimi.TabIndex = 4;
            this.btnYazdirmaTasarimi.Text = "Yazdirma Tasarimi";
            this.btnYazdirmaTasarimi.UseVisualStyleBackColor = true;
            this.btnYazdirmaTasarimi.Click += new System.EventHandler(this.btnYazdirmaTasarimi_Click);
            // 
            // btnPluSiralama
            // 
            this.btnPluSiralama.Location = new System.Drawing.Point(114, 174);
            this.btnPluSiralama.Name = "btnPluSiralama";
            this.btnPluSiralama.Size = new System.Drawing.Size(81, 55);
            this.btnPluSiralama.TabIndex = 7;
            this.btnPluSiralama.Text = "PLU Siralama";
            this.btnPluSiralama.UseVisualStyleBackColor = true;
            this.btnPluSiralama.Click += new System.EventHandler(this.btnPluSiralama_Click);
            // 
            // btnSQLEditor
            // 
            this.btnSQLEditor.Location = new System.Drawing.Point(13, 109);
            this.btnSQLEditor.Name = "btnSQLEditor";
            this.btnSQLEditor.Size = new System.Drawing.Size(81, 55);
            this.btnSQLEditor.TabIndex = 5;
            this.btnSQLEditor.Text = "SQL Editor";
            this.btnSQLEditor.UseVisualStyleBackColor = true;
            this.btnSQLEditor.Click += new System.EventHandler(this.btnSQLEditor_Click);
            // 
            // FrmAdminMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 612);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmAdminMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmAdminMenu";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCariKarti;
        private System.Windows.Forms.Button btnBarkod;
        private System.Windows.Forms.Button btnSatisFiyatlari;
        private System.Windows.Forms.Button btnKategori;
        private System.Windows.Forms.Button btnStok;
        private System.Windows.Forms.Button btnVergi;
        private System.Windows.Forms.Button btnPersonelTanimlama;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCafeBolumler;
        private System.Windows.Forms.Button btnCafeMasalar;
        private System.Windows.Forms.Button btnCafeKurye;
        private System.Windows.Forms.Button btnCafeEntegrasyon;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnGenelAyarlar;
        private System.Windows.Forms.Button btnPosBirimCevrimleri;
        private System.Windows.Forms.Button btnPosEntegrasyon;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnYazdirmaParametreleri;
        private System.Windows.Forms.Button btnYazdirmaTasarimi;
        private System.Windows.Forms.Button btnPluSiralama;
        private System.Windows.Forms.Button btnSQLEditor;
    }
}

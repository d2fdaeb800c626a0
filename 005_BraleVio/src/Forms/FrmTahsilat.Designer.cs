namespace BraleVio.Forms
{
    partial class FrmTahsilat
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
            this.lblBaslik = new System.Windows.Forms.Label();
            this.btnCariSec = new System.Windows.Forms.Button();
            this.lblCari = new System.Windows.Forms.Label();
            this.lblEvrak = new System.Windows.Forms.Label();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.txtEvrakSira = new BraleVio.Classes.NumericTextBox();
            this.lblOdemeTipi = new System.Windows.Forms.Label();
            this.cmbOdemeTipi = new System.Windows.Forms.ComboBox();
            this.lblBelgeNo = new System.Windows.Forms.Label();
            this.txtBelgeNo = new System.Windows.Forms.TextBox();
            this.lblVadeTarihi = new System.Windows.Forms.Label();
            this.dtpVadeTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblTutar = new System.Windows.Forms.Label();
            this.txtTutar = new BraleVio.Classes.NumericTextBox();
            this.btnSatirEkle = new System.Windows.Forms.Button();
            this.btnSatirSil = new System.Windows.Forms.Button();
            this.dgvSatirlar = new System.Windows.Forms.DataGridView();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.lblToplam = new System.Windows.Forms.Label();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatirlar)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBaslik.Location = new System.Drawing.Point(12, 9);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(736, 40);
            this.lblBaslik.TabIndex = 0;
            // 
            // btnCariSec
            // 
            this.btnCariSec.Click += new System.EventHandler(this.btnCariSec_Click);
            this.btnCariSec.Location = new System.Drawing.Point(12, 56);
            this.btnCariSec.Name = "btnCariSec";
            this.btnCariSec.Size = new System.Drawing.Size(180, 44);
            this.btnCariSec.TabIndex = 1;
            this.btnCariSec.Text = "MÜŞTERİ SEÇ";
            // 
            // lblCari
            // 
            this.lblCari.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCari.Location = new System.Drawing.Point(200, 56);
            this.lblCari.Name = "lblCari";
            this.lblCari.Size = new System.Drawing.Size(548, 44);
            this.lblCari.TabIndex = 2;
            // 
            // lblEvrak
            // 
            this.lblEvrak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEvrak.Location = new System.Drawing.Point(12, 112);
            this.lblEvrak.Name = "lblEvrak";
            this.lblEvrak.Size = new System.Drawing.Size(180, 30);
            this.lblEvrak.TabIndex = 3;
            this.lblEvrak.Text = "EVRAK SERİ / SIRA";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new System.Drawing.Point(200, 112);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(120, 30);
            this.txtEvrakSeri.TabIndex = 4;
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(328, 112);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(150, 30);
            this.txtEvrakSira.TabIndex = 5;
            // 
            // lblOdemeTipi
            // 
            this.lblOdemeTipi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOdemeTipi.Location = new System.Drawing.Point(12, 152);
            this.lblOdemeTipi.Name = "lblOdemeTipi";
            this.lblOdemeTipi.Size = new System.Drawing.Size(180, 30);
            this.lblOdemeTipi.TabIndex = 6;
            this.lblOdemeTipi.Text = "ÖDEME TİPİ";
            // 
            // cmbOdemeTipi
            // 
            this.cmbOdemeTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOdemeTipi.Location = new System.Drawing.Point(200, 152);
            this.cmbOdemeTipi.Name = "cmbOdemeTipi";
            this.cmbOdemeTipi.Size = new System.Drawing.Size(278, 30);
            this.cmbOdemeTipi.TabIndex = 7;
            // 
            // lblBelgeNo
            // 
            this.lblBelgeNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBelgeNo.Location = new System.Drawing.Point(12, 192);
            this.lblBelgeNo.Name = "lblBelgeNo";
            this.lblBelgeNo.Size = new System.Drawing.Size(180, 30);
            this.lblBelgeNo.TabIndex = 8;
            this.lblBelgeNo.Text = "BELGE NO";
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(200, 192);
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Size = new System.Drawing.Size(278, 30);
            this.txtBelgeNo.TabIndex = 9;
            // 
            // lblVadeTarihi
            // 
            this.lblVadeTarihi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVadeTarihi.Location = new System.Drawing.Point(12, 232);
            this.lblVadeTarihi.Name = "lblVadeTarihi";
            this.lblVadeTarihi.Size = new System.Drawing.Size(180, 30);
            this.lblVadeTarihi.TabIndex = 10;
            this.lblVadeTarihi.Text = "VADE TARİHİ";
            // 
            // dtpVadeTarihi
            // 
            this.dtpVadeTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVadeTarihi.Location = new System.Drawing.Point(200, 232);
            this.dtpVadeTarihi.Name = "dtpVadeTarihi";
            this.dtpVadeTarihi.Size = new System.Drawing.Size(278, 30);
            this.dtpVadeTarihi.TabIndex = 11;
            // 
            // lblTutar
            // 
            this.lblTutar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTutar.Location = new System.Drawing.Point(12, 272);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Size = new System.Drawing.Size(180, 30);
            this.lblTutar.TabIndex = 12;
            this.lblTutar.Text = "TUTAR";
            // 
            // txtTutar
            // 
            this.txtTutar.Location = new System.Drawing.Point(200, 272);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Size = new System.Drawing.Size(278, 30);
            this.txtTutar.TabIndex = 13;
            // 
            // btnSatirEkle
            // 
            this.btnSatirEkle.Click += new System.EventHandler(this.btnSatirEkle_Click);
            this.btnSatirEkle.Location = new System.Drawing.Point(488, 152);
            this.btnSatirEkle.Name = "btnSatirEkle";
            this.btnSatirEkle.Size = new System.Drawing.Size(126, 70);
            this.btnSatirEkle.TabIndex = 14;
            this.btnSatirEkle.Text = "EKLE";
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.Click += new System.EventHandler(this.btnSatirSil_Click);
            this.btnSatirSil.Location = new System.Drawing.Point(622, 152);
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.Size = new System.Drawing.Size(126, 70);
            this.btnSatirSil.TabIndex = 15;
            this.btnSatirSil.Text = "SİL";
            // 
            // dgvSatirlar
            // 
            this.dgvSatirlar.AllowUserToAddRows = false;
            this.dgvSatirlar.AllowUserToDeleteRows = false;
            this.dgvSatirlar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSatirlar.ReadOnly = true;
            this.dgvSatirlar.RowHeadersVisible = false;
            this.dgvSatirlar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSatirlar.Location = new System.Drawing.Point(12, 312);
            this.dgvSatirlar.Name = "dgvSatirlar";
            this.dgvSatirlar.Size = new System.Drawing.Size(736, 200);
            this.dgvSatirlar.TabIndex = 16;
            // 
            // lblAciklama
            // 
            this.lblAciklama.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAciklama.Location = new System.Drawing.Point(12, 522);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(180, 30);
            this.lblAciklama.TabIndex = 17;
            this.lblAciklama.Text = "AÇIKLAMA";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(200, 522);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(548, 30);
            this.txtAciklama.TabIndex = 18;
            // 
            // lblToplam
            // 
            this.lblToplam.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblToplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToplam.Location = new System.Drawing.Point(488, 562);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Size = new System.Drawing.Size(260, 44);
            this.lblToplam.TabIndex = 19;
            this.lblToplam.Text = "0,00";
            // 
            // btnYazdir
            // 
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            this.btnYazdir.Location = new System.Drawing.Point(12, 612);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(360, 60);
            this.btnYazdir.TabIndex = 20;
            this.btnYazdir.Text = "KAYDET VE YAZDIR";
            // 
            // btnKapat
            // 
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.btnKapat.Location = new System.Drawing.Point(388, 612);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(360, 60);
            this.btnKapat.TabIndex = 21;
            this.btnKapat.Text = "KAPAT";
            // 
            // FrmTahsilat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 684);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnYazdir);
            this.Controls.Add(this.lblToplam);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.dgvSatirlar);
            this.Controls.Add(this.btnSatirSil);
            this.Controls.Add(this.btnSatirEkle);
            this.Controls.Add(this.txtTutar);
            this.Controls.Add(this.lblTutar);
            this.Controls.Add(this.dtpVadeTarihi);
            this.Controls.Add(this.lblVadeTarihi);
            this.Controls.Add(this.txtBelgeNo);
            this.Controls.Add(this.lblBelgeNo);
            this.Controls.Add(this.cmbOdemeTipi);
            this.Controls.Add(this.lblOdemeTipi);
            this.Controls.Add(this.txtEvrakSira);
            this.Controls.Add(this.txtEvrakSeri);
            this.Controls.Add(this.lblEvrak);
            this.Controls.Add(this.lblCari);
            this.Controls.Add(this.btnCariSec);
            this.Controls.Add(this.lblBaslik);
            this.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTahsilat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tahsilat / Tediye";
            this.Load += new System.EventHandler(this.FrmTahsilat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatirlar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.Button btnCariSec;
        private System.Windows.Forms.Label lblCari;
        private System.Windows.Forms.Label lblEvrak;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private BraleVio.Classes.NumericTextBox txtEvrakSira;
        private System.Windows.Forms.Label lblOdemeTipi;
        private System.Windows.Forms.ComboBox cmbOdemeTipi;
        private System.Windows.Forms.Label lblBelgeNo;
        private System.Windows.Forms.TextBox txtBelgeNo;
        private System.Windows.Forms.Label lblVadeTarihi;
        private System.Windows.Forms.DateTimePicker dtpVadeTarihi;
        private System.Windows.Forms.Label lblTutar;
        private BraleVio.Classes.NumericTextBox txtTutar;
        private System.Windows.Forms.Button btnSatirEkle;
        private System.Windows.Forms.Button btnSatirSil;
        private System.Windows.Forms.DataGridView dgvSatirlar;
        private System.Windows.Forms.Label lblAciklama;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.Label lblToplam;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.Button btnKapat;
    }
}

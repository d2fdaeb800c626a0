namespace BraleVio
{
    partial class FrmKasaGirisCikisIslemleri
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mnGirisCikislar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnGirisCikisSil = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.lblTarih = new System.Windows.Forms.Label();
            this.lblGirisCikisTutar = new System.Windows.Forms.Label();
            this.txtGirisCikisAciklama = new System.Windows.Forms.TextBox();
            this.lblGirisCikisAciklama = new System.Windows.Forms.Label();
            this.lblIslemTipi = new System.Windows.Forms.Label();
            this.rbIslemTipiGiris = new System.Windows.Forms.RadioButton();
            this.rbIslemTipiCikis = new System.Windows.Forms.RadioButton();
            this.btnEkle = new System.Windows.Forms.Button();
            this.pnlGirisCikisUst = new System.Windows.Forms.Panel();
            this.txtGirisCikisTutar = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvGirisCikislar = new System.Windows.Forms.DataGridView();
            this.clmKasaGirisCikisID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIslemAciklamasi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGirisTutari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCikisTutari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPlasiyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTarihSaat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mnGirisCikislar.SuspendLayout();
            this.pnlGirisCikisUst.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGirisCikislar)).BeginInit();
            this.SuspendLayout();
            // 
            // mnGirisCikislar
            // 
            this.mnGirisCikislar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnGirisCikisSil});
            this.mnGirisCikislar.Name = "mn";
            this.mnGirisCikislar.Size = new System.Drawing.Size(121, 26);
            // 
            // mnGirisCikisSil
            // 
            this.mnGirisCikisSil.Name = "mnGirisCikisSil";
            this.mnGirisCikisSil.Size = new System.Drawing.Size(120, 22);
            this.mnGirisCikisSil.Text = "İşlemi Sil";
            this.mnGirisCikisSil.Click += new System.EventHandler(this.mnGirisCikisSil_Click);
            // 
            // dtpTarih
            // 
            this.dtpTarih.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpTarih.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.dtpTarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTarih.Location = new System.Drawing.Point(115, 9);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(435, 30);
            this.dtpTarih.TabIndex = 1;
            this.dtpTarih.ValueChanged += new System.EventHandler(this.dtpTarih_ValueChanged);
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lblTarih.Location = new System.Drawing.Point(8, 15);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(53, 23);
            this.lblTarih.TabIndex = 0;
            this.lblTarih.Text = "Tarih";
            // 
            // lblGirisCikisTutar
            // 
            this.lblGirisCikisTutar.AutoSize = true;
            this.lblGirisCikisTutar.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lblGirisCikisTutar.Location = new System.Drawing.Point(8, 85);
            this.lblGirisCikisTutar.Name = "lblGirisCikisTutar";
            this.lblGirisCikisTutar.Size = new System.Drawing.Size(55, 23);
            this.lblGirisCikisTutar.TabIndex = 3;
            this.lblGirisCikisTutar.Text = "Tutar";
            // 
            // txtGirisCikisAciklama
            // 
            this.txtGirisCikisAciklama.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtGirisCikisAciklama.Location = new System.Drawing.Point(115, 120);
            this.txtGirisCikisAciklama.Name = "txtGirisCikisAciklama";
            this.txtGirisCikisAciklama.Size = new System.Drawing.Size(356, 30);
            this.txtGirisCikisAciklama.TabIndex = 6;
            this.txtGirisCikisAciklama.Click += new System.EventHandler(this.txtGirisCikisAciklama_Click);
            this.txtGirisCikisAciklama.TextChanged += new System.EventHandler(this.txtGirisCikisAciklama_TextChanged);
            // 
            // lblGirisCikisAciklama
            // 
            this.lblGirisCikisAciklama.AutoSize = true;
            this.lblGirisCikisAciklama.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lblGirisCikisAciklama.Location = new System.Drawing.Point(8, 120);
            this.lblGirisCikisAciklama.Name = "lblGirisCikisAciklama";
            this.lblGirisCikisAciklama.Size = new System.Drawing.Size(83, 23);
            this.lblGirisCikisAciklama.TabIndex = 5;
            this.lblGirisCikisAciklama.Text = "Açıklama";
            // 
            // lblIslemTipi
            // 
            this.lblIslemTipi.AutoSize = true;
            this.lblIslemTipi.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lblIslemTipi.Location = new System.Drawing.Point(8, 50);
            this.lblIslemTipi.Name = "lblIslemTipi";
            this.lblIslemTipi.Size = new System.Drawing.Size(91, 23);
            this.lblIslemTipi.TabIndex = 0;
            this.lblIslemTipi.Text = "İşlem Tipi";
            // 
            // rbIslemTipiGiris
            // 
            this.rbIslemTipiGiris.AutoSize = true;
            this.rbIslemTipiGiris.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.rbIslemTipiGiris.Location = new System.Drawing.Point(115, 48);
            this.rbIslemTipiGiris.Name = "rbIslemTipiGiris";
            this.rbIslemTipiGiris.Size = new System.Drawing.Size(64, 27);
            this.rbIslemTipiGiris.TabIndex = 1;
            this.rbIslemTipiGiris.Text = "Giriş";
            this.rbIslemTipiGiris.UseVisualStyleBackColor = true;
            // 
            // rbIslemTipiCikis
            // 
            this.rbIslemTipiCikis.AutoSize = true;
            this.rbIslemTipiCikis.Checked = true;
            this.rbIslemTipiCikis.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.rbIslemTipiCikis.Location = new System.Drawing.Point(205, 48);
            this.rbIslemTipiCikis.Name = "rbIslemTipiCikis";
            this.rbIslemTipiCikis.Size = new System.Drawing.Size(64, 27);
            this.rbIslemTipiCikis.TabIndex = 2;
            this.rbIslemTipiCikis.TabStop = true;
            this.rbIslemTipiCikis.Text = "Çıkış";
            this.rbIslemTipiCikis.UseVisualStyleBackColor = true;
            // 
            // btnEkle
            // 
            this.btnEkle.Enabled = false;
            this.btnEkle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEkle.Image = global::BraleVio.Properties.Resources.ok_icon;
            this.btnEkle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEkle.Location = new System.Drawing.Point(490, 118);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(105, 29);
            this.btnEkle.TabIndex = 7;
            this.btnEkle.Tag = "INSERT";
            this.btnEkle.Text = "Ekle";
            this.btnEkle.UseVisualStyleBackColor = true;
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // pnlGirisCikisUst
            // 
            this.pnlGirisCikisUst.Controls.Add(this.txtGirisCikisTutar);
            this.pnlGirisCikisUst.Controls.Add(this.dtpTarih);
            this.pnlGirisCikisUst.Controls.Add(this.btnEkle);
            this.pnlGirisCikisUst.Controls.Add(this.lblTarih);
            this.pnlGirisCikisUst.Controls.Add(this.rbIslemTipiCikis);
            this.pnlGirisCikisUst.Controls.Add(this.rbIslemTipiGiris);
            this.pnlGirisCikisUst.Controls.Add(this.lblIslemTipi);
            this.pnlGirisCikisUst.Controls.Add(this.lblGirisCikisAciklama);
            this.pnlGirisCikisUst.Controls.Add(this.txtGirisCikisAciklama);
            this.pnlGirisCikisUst.Controls.Add(this.lblGirisCikisTutar);
            this.pnlGirisCikisUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGirisCikisUst.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pnlGirisCikisUst.Location = new System.Drawing.Point(0, 0);
            this.pnlGirisCikisUst.Name = "pnlGirisCikisUst";
            this.pnlGirisCikisUst.Size = new System.Drawing.Size(930, 160);
            this.pnlGirisCikisUst.TabIndex = 0;
            // 
            // txtGirisCikisTutar
            // 
            this.txtGirisCikisTutar.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtGirisCikisTutar.Location = new System.Drawing.Point(115, 82);
            this.txtGirisCikisTutar.Name = "txtGirisCikisTutar";
            this.txtGirisCikisTutar.Size = new System.Drawing.Size(230, 30);
            this.txtGirisCikisTutar.TabIndex = 8;
            this.txtGirisCikisTutar.Click += new System.EventHandler(this.txtGirisCikisTutar_Enter);
            this.txtGirisCikisTutar.TextChanged += new System.EventHandler(this.txtGirisCikisTutar_TextChanged);
            this.txtGirisCikisTutar.Enter += new System.EventHandler(this.txtGirisCikisTutar_Enter);
            this.txtGirisCikisTutar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGirisCikisTutar_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvGirisCikislar);
            this.panel1.Controls.Add(this.pnlGirisCikisUst);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(930, 496);
            this.panel1.TabIndex = 2;
            // 
            // dgvGirisCikislar
            // 
            this.dgvGirisCikislar.AllowUserToAddRows = false;
            this.dgvGirisCikislar.AllowUserToDeleteRows = false;
            this.dgvGirisCikislar.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGirisCikislar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGirisCikislar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmKasaGirisCikisID,
            this.clmIslemAciklamasi,
            this.clmGirisTutari,
            this.clmCikisTutari,
            this.clmPlasiyer,
            this.clmTarihSaat});
            this.dgvGirisCikislar.ContextMenuStrip = this.mnGirisCikislar;
            this.dgvGirisCikislar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGirisCikislar.Location = new System.Drawing.Point(0, 160);
            this.dgvGirisCikislar.Name = "dgvGirisCikislar";
            this.dgvGirisCikislar.ReadOnly = true;
            this.dgvGirisCikislar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGirisCikislar.Size = new System.Drawing.Size(930, 336);
            this.dgvGirisCikislar.TabIndex = 1;
            this.dgvGirisCikislar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGirisCikislar_CellFormatting);
            this.dgvGirisCikislar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvGirisCikislar_MouseDown);
            // 
            // clmKasaGirisCikisID
            // 
            this.clmKasaGirisCikisID.DataPropertyName = "KasaGirisCikisID";
            this.clmKasaGirisCikisID.HeaderText = "KasaGirisCikisID";
            this.clmKasaGirisCikisID.Name = "clmKasaGirisCikisID";
            this.clmKasaGirisCikisID.ReadOnly = true;
            this.clmKasaGirisCikisID.Visible = false;
            // 
            // clmIslemAciklamasi
            // 
            this.clmIslemAciklamasi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmIslemAciklamasi.DataPropertyName = "Aciklama";
            this.clmIslemAciklamasi.HeaderText = "Açıklama";
            this.clmIslemAciklamasi.Name = "clmIslemAciklamasi";
            this.clmIslemAciklamasi.ReadOnly = true;
            // 
            // clmGirisTutari
            // 
            this.clmGirisTutari.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmGirisTutari.DataPropertyName = "GirisTutari";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "C2";
            dataGridViewCellStyle1.NullValue = "0";
            this.clmGirisTutari.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmGirisTutari.HeaderText = "Giriş Tutarı";
            this.clmGirisTutari.Name = "clmGirisTutari";
            this.clmGirisTutari.ReadOnly = true;
            this.clmGirisTutari.Width = 89;
            // 
            // clmCikisTutari
            // 
            this.clmCikisTutari.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmCikisTutari.DataPropertyName = "CikisTutari";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = "0";
            this.clmCikisTutari.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmCikisTutari.HeaderText = "Çıkış Tutarı";
            this.clmCikisTutari.Name = "clmCikisTutari";
            this.clmCikisTutari.ReadOnly = true;
            this.clmCikisTutari.Width = 90;
            // 
            // clmPlasiyer
            // 
            this.clmPlasiyer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmPlasiyer.DataPropertyName = "Plasiyer";
            this.clmPlasiyer.HeaderText = "Plasiyer";
            this.clmPlasiyer.Name = "clmPlasiyer";
            this.clmPlasiyer.ReadOnly = true;
            this.clmPlasiyer.Width = 71;
            // 
            // clmTarihSaat
            // 
            this.clmTarihSaat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmTarihSaat.DataPropertyName = "TarihSaat";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.clmTarihSaat.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmTarihSaat.HeaderText = "Tarih Saat";
            this.clmTarihSaat.Name = "clmTarihSaat";
            this.clmTarihSaat.ReadOnly = true;
            this.clmTarihSaat.Width = 87;
            // 
            // FrmKasaGirisCikisIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 496);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmKasaGirisCikisIslemleri";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kasa Giriş-Çıkış İşlemleri";
            this.Shown += new System.EventHandler(this.FrmKasaGirisCikisIslemleri_Shown);
            this.mnGirisCikislar.ResumeLayout(false);
            this.pnlGirisCikisUst.ResumeLayout(false);
            this.pnlGirisCikisUst.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGirisCikislar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.Label lblTarih;
        private System.Windows.Forms.ContextMenuStrip mnGirisCikislar;
        private System.Windows.Forms.ToolStripMenuItem mnGirisCikisSil;
        private System.Windows.Forms.Label lblGirisCikisTutar;
        private System.Windows.Forms.TextBox txtGirisCikisAciklama;
        private System.Windows.Forms.Label lblGirisCikisAciklama;
        private System.Windows.Forms.Label lblIslemTipi;
        private System.Windows.Forms.RadioButton rbIslemTipiGiris;
        private System.Windows.Forms.RadioButton rbIslemTipiCikis;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.Panel pnlGirisCikisUst;
        private System.Windows.Forms.TextBox txtGirisCikisTutar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvGirisCikislar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaGirisCikisID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIslemAciklamasi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGirisTutari;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCikisTutari;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPlasiyer;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTarihSaat;
    }
}

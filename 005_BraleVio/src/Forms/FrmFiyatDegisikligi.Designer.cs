namespace BraleVio.Forms
{
    partial class FrmFiyatDegisikligi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiyatDegisikligi));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblDurum = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvStoklar = new System.Windows.Forms.DataGridView();
            this.clmStokKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBarkodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStokIsmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEskiFiyati = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmYeniFiyati = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStokID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mnGridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnSatirSil = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDosyadanAl = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAlinanSiparisEvragindanAl = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFiyatTuru = new System.Windows.Forms.Label();
            this.cmbFiyatTuru = new System.Windows.Forms.ComboBox();
            this.pnlUst = new System.Windows.Forms.Panel();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoklar)).BeginInit();
            this.mnGridMenu.SuspendLayout();
            this.pnlUst.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDurum});
            this.statusStrip1.Location = new System.Drawing.Point(0, 275);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(792, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblDurum
            // 
            this.lblDurum.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(0, 17);
            // 
            // dgvStoklar
            // 
            this.dgvStoklar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStoklar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStoklar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmStokKodu,
            this.clmBarkodu,
            this.clmStokIsmi,
            this.clmEskiFiyati,
            this.clmYeniFiyati,
            this.clmStokID});
            this.dgvStoklar.ContextMenuStrip = this.mnGridMenu;
            this.dgvStoklar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStoklar.Location = new System.Drawing.Point(0, 43);
            this.dgvStoklar.Name = "dgvStoklar";
            this.dgvStoklar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvStoklar.Size = new System.Drawing.Size(792, 232);
            this.dgvStoklar.TabIndex = 1;
            this.dgvStoklar.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStoklar_CellEnter);
            this.dgvStoklar.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStoklar_CellValueChanged);
            this.dgvStoklar.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvStoklar_EditingControlShowing);
            this.dgvStoklar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvStoklar_KeyDown);
            this.dgvStoklar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvStoklar_MouseDown);
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.HeaderText = "Stok Kodu";
            this.clmStokKodu.Name = "clmStokKodu";
            // 
            // clmBarkodu
            // 
            this.clmBarkodu.HeaderText = "Barkodu";
            this.clmBarkodu.Name = "clmBarkodu";
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.HeaderText = "Stok İsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            // 
            // clmEskiFiyati
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = "0";
            this.clmEskiFiyati.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmEskiFiyati.HeaderText = "Eski Fiyatı";
            this.clmEskiFiyati.Name = "clmEskiFiyati";
            this.clmEskiFiyati.ReadOnly = true;
            // 
            // clmYeniFiyati
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0";
            this.clmYeniFiyati.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmYeniFiyati.HeaderText = "Yeni Fiyatı";
            this.clmYeniFiyati.Name = "clmYeniFiyati";
            // 
            // clmStokID
            // 
            this.clmStokID.HeaderText = "StokID";
            this.clmStokID.Name = "clmStokID";
            this.clmStokID.ReadOnly = true;
            this.clmStokID.Visible = false;
            // 
            // mnGridMenu
            // 
            this.mnGridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSatirSil,
            this.mnDosyadanAl,
            this.mnAlinanSiparisEvragindanAl});
            this.mnGridMenu.Name = "contextMenuStrip1";
            this.mnGridMenu.Size = new System.Drawing.Size(222, 70);
            // 
            // mnSatirSil
            // 
            this.mnSatirSil.Name = "mnSatirSil";
            this.mnSatirSil.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.mnSatirSil.Size = new System.Drawing.Size(221, 22);
            this.mnSatirSil.Text = "Satır Sil";
            this.mnSatirSil.Click += new System.EventHandler(this.mnSatirSil_Click);
            // 
            // mnDosyadanAl
            // 
            this.mnDosyadanAl.Name = "mnDosyadanAl";
            this.mnDosyadanAl.Size = new System.Drawing.Size(221, 22);
            this.mnDosyadanAl.Text = "Dosyadan Al";
            this.mnDosyadanAl.Click += new System.EventHandler(this.mnDosyadanAl_Click);
            // 
            // mnAlinanSiparisEvragindanAl
            // 
            this.mnAlinanSiparisEvragindanAl.Name = "mnAlinanSiparisEvragindanAl";
            this.mnAlinanSiparisEvragindanAl.Size = new System.Drawing.Size(221, 22);
            this.mnAlinanSiparisEvragindanAl.Text = "Alınan Sipariş Evrağından Al";
            // 
            // lblFiyatTuru
            // 
            this.lblFiyatTuru.AutoSize = true;
            this.lblFiyatTuru.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFiyatTuru.Location = new System.Drawing.Point(12, 17);
            this.lblFiyatTuru.Name = "lblFiyatTuru";
            this.lblFiyatTuru.Size = new System.Drawing.Size(68, 14);
            this.lblFiyatTuru.TabIndex = 0;
            this.lblFiyatTuru.Text = "Fiyat Türü";
            // 
            // cmbFiyatTuru
            // 
            this.cmbFiyatTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiyatTuru.FormattingEnabled = true;
            this.cmbFiyatTuru.Location = new System.Drawing.Point(86, 12);
            this.cmbFiyatTuru.Name = "cmbFiyatTuru";
            this.cmbFiyatTuru.Size = new System.Drawing.Size(250, 22);
            this.cmbFiyatTuru.TabIndex = 1;
            // 
            // pnlUst
            // 
            this.pnlUst.Controls.Add(this.btnVazgec);
            this.pnlUst.Controls.Add(this.cmbFiyatTuru);
            this.pnlUst.Controls.Add(this.lblFiyatTuru);
            this.pnlUst.Controls.Add(this.btnKaydet);
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Location = new System.Drawing.Point(0, 0);
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new System.Drawing.Size(792, 43);
            this.pnlUst.TabIndex = 0;
            // 
            // btnVazgec
            // 
            this.btnVazgec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVazgec.Image = global::BraleVio.Properties.Resources.delete_icon;
            this.btnVazgec.Location = new System.Drawing.Point(670, 12);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(110, 25);
            this.btnVazgec.TabIndex = 3;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVazgec.UseVisualStyleBackColor = true;
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Image = global::BraleVio.Properties.Resources.ok_icon;
            this.btnKaydet.Location = new System.Drawing.Point(554, 12);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(110, 25);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // FrmFiyatDegisikligi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 297);
            this.Controls.Add(this.dgvStoklar);
            this.Controls.Add(this.pnlUst);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmFiyatDegisikligi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BraleVio :: Fiyat Değişikliği";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFiyatDegisikligi_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoklar)).EndInit();
            this.mnGridMenu.ResumeLayout(false);
            this.pnlUst.ResumeLayout(false);
            this.pnlUst.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblDurum;
        private System.Windows.Forms.DataGridView dgvStoklar;
        private System.Windows.Forms.Label lblFiyatTuru;
        private System.Windows.Forms.ComboBox cmbFiyatTuru;
        private System.Windows.Forms.Panel pnlUst;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.ContextMenuStrip mnGridMenu;
        private System.Windows.Forms.ToolStripMenuItem mnSatirSil;
        private System.Windows.Forms.ToolStripMenuItem mnDosyadanAl;
        private System.Windows.Forms.ToolStripMenuItem mnAlinanSiparisEvragindanAl;
        private System.Windows.Forms.Button btnVazgec;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStokKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBarkodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStokIsmi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEskiFiyati;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmYeniFiyati;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStokID;
    }
}

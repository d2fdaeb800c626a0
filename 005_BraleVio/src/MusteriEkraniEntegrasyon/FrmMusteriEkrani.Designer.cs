namespace MyBase
{
    partial class FrmMusteriEkrani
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
            this.lblUstBilgi = new System.Windows.Forms.Label();
            this.dgvSatirlar = new System.Windows.Forms.DataGridView();
            this.colStokIsmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMiktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBirim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBirimFiyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTutar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tlpToplamlar = new System.Windows.Forms.TableLayoutPanel();
            this.lblIskonto = new System.Windows.Forms.Label();
            this.lblIskontoDeger = new System.Windows.Forms.Label();
            this.lblToplam = new System.Windows.Forms.Label();
            this.lblToplamDeger = new System.Windows.Forms.Label();
            this.lblOdenen = new System.Windows.Forms.Label();
            this.lblOdenenDeger = new System.Windows.Forms.Label();
            this.lblParaUstu = new System.Windows.Forms.Label();
            this.lblParaUstuDeger = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatirlar)).BeginInit();
            this.tlpToplamlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUstBilgi
            // 
            this.lblUstBilgi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(78)))), ((int)(((byte)(121)))));
            this.lblUstBilgi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUstBilgi.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.lblUstBilgi.ForeColor = System.Drawing.Color.White;
            this.lblUstBilgi.Name = "lblUstBilgi";
            this.lblUstBilgi.Size = new System.Drawing.Size(800, 70);
            this.lblUstBilgi.TabIndex = 0;
            this.lblUstBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvSatirlar
            // 
            this.dgvSatirlar.AllowUserToAddRows = false;
            this.dgvSatirlar.AllowUserToDeleteRows = false;
            this.dgvSatirlar.AllowUserToResizeRows = false;
            this.dgvSatirlar.BackgroundColor = System.Drawing.Color.White;
            this.dgvSatirlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSatirlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStokIsmi,
            this.colMiktar,
            this.colBirim,
            this.colBirimFiyat,
            this.colTutar});
            this.dgvSatirlar.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dgvSatirlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSatirlar.Name = "dgvSatirlar";
            this.dgvSatirlar.ReadOnly = true;
            this.dgvSatirlar.RowHeadersVisible = false;
            this.dgvSatirlar.RowTemplate.Height = 32;
            this.dgvSatirlar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSatirlar.TabIndex = 1;
            // 
            // colStokIsmi
            // 
            this.colStokIsmi.HeaderText = "ÜRÜN";
            this.colStokIsmi.Name = "colStokIsmi";
            this.colStokIsmi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colMiktar
            // 
            this.colMiktar.HeaderText = "MİKTAR";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.Width = 90;
            this.colMiktar.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // colBirim
            // 
            this.colBirim.HeaderText = "BİRİM";
            this.colBirim.Name = "colBirim";
            this.colBirim.Width = 80;
            this.colBirim.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // colBirimFiyat
            // 
            this.colBirimFiyat.HeaderText = "BİRİM FİYAT";
            this.colBirimFiyat.Name = "colBirimFiyat";
            this.colBirimFiyat.Width = 120;
            this.colBirimFiyat.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // colTutar
            // 
            this.colTutar.HeaderText = "TUTAR";
            this.colTutar.Name = "colTutar";
            this.colTutar.Width = 120;
            this.colTutar.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // tlpToplamlar
            // 
            this.tlpToplamlar.ColumnCount = 4;
            this.tlpToplamlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpToplamlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpToplamlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpToplamlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpToplamlar.RowCount = 2;
            this.tlpToplamlar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpToplamlar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpToplamlar.Controls.Add(this.lblIskonto, 0, 0);
            this.tlpToplamlar.Controls.Add(this.lblIskontoDeger, 0, 1);
            this.tlpToplamlar.Controls.Add(this.lblToplam, 1, 0);
            this.tlpToplamlar.Controls.Add(this.lblToplamDeger, 1, 1);
            this.tlpToplamlar.Controls.Add(this.lblOdenen, 2, 0);
            this.tlpToplamlar.Controls.Add(this.lblOdenenDeger, 2, 1);
            this.tlpToplamlar.Controls.Add(this.lblParaUstu, 3, 0);
            this.tlpToplamlar.Controls.Add(this.lblParaUstuDeger, 3, 1);
            this.tlpToplamlar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpToplamlar.Name = "tlpToplamlar";
            this.tlpToplamlar.Size = new System.Drawing.Size(800, 100);
            this.tlpToplamlar.TabIndex = 2;
            // 
            // lblIskonto
            // 
            this.lblIskonto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIskonto.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblIskonto.Name = "lblIskonto";
            this.lblIskonto.Text = "İSKONTO";
            this.lblIskonto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIskontoDeger
            // 
            this.lblIskontoDeger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIskontoDeger.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblIskontoDeger.Name = "lblIskontoDeger";
            this.lblIskontoDeger.Text = "0,00";
            this.lblIskontoDeger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblToplam
            // 
            this.lblToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToplam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Text = "TOPLAM";
            this.lblToplam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblToplamDeger
            // 
            this.lblToplamDeger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToplamDeger.Font = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Bold);
            this.lblToplamDeger.Name = "lblToplamDeger";
            this.lblToplamDeger.Text = "0,00";
            this.lblToplamDeger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOdenen
            // 
            this.lblOdenen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOdenen.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblOdenen.Name = "lblOdenen";
            this.lblOdenen.Text = "ÖDENEN";
            this.lblOdenen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOdenenDeger
            // 
            this.lblOdenenDeger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOdenenDeger.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblOdenenDeger.Name = "lblOdenenDeger";
            this.lblOdenenDeger.Text = "0,00";
            this.lblOdenenDeger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblParaUstu
            // 
            this.lblParaUstu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParaUstu.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblParaUstu.Name = "lblParaUstu";
            this.lblParaUstu.Text = "PARA ÜSTÜ";
            this.lblParaUstu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblParaUstuDeger
            // 
            this.lblParaUstuDeger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParaUstuDeger.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblParaUstuDeger.Name = "lblParaUstuDeger";
            this.lblParaUstuDeger.Text = "0,00";
            this.lblParaUstuDeger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmMusteriEkrani
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.dgvSatirlar);
            this.Controls.Add(this.tlpToplamlar);
            this.Controls.Add(this.lblUstBilgi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMusteriEkrani";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Müşteri Ekranı";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSatirlar)).EndInit();
            this.tlpToplamlar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblUstBilgi;
        private System.Windows.Forms.DataGridView dgvSatirlar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStokIsmi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMiktar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBirim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBirimFiyat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTutar;
        private System.Windows.Forms.TableLayoutPanel tlpToplamlar;
        private System.Windows.Forms.Label lblIskonto;
        private System.Windows.Forms.Label lblIskontoDeger;
        private System.Windows.Forms.Label lblToplam;
        private System.Windows.Forms.Label lblToplamDeger;
        private System.Windows.Forms.Label lblOdenen;
        private System.Windows.Forms.Label lblOdenenDeger;
        private System.Windows.Forms.Label lblParaUstu;
        private System.Windows.Forms.Label lblParaUstuDeger;
    }
}

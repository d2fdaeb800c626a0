namespace BraleVio.Forms
{
    partial class FrmKrediKartiOdemeTipi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKrediKartiOdemeTipi));
            this.btnSatis = new DevExpress.XtraEditors.SimpleButton();
            this.btnTaksitliSatis = new DevExpress.XtraEditors.SimpleButton();
            this.btnPuanKullanimi = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnPosUzerindeIslemYap = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnSatis
            // 
            this.btnSatis.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSatis.Appearance.Options.UseFont = true;
            this.btnSatis.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSatis.Location = new System.Drawing.Point(0, 75);
            this.btnSatis.Name = "btnSatis";
            this.btnSatis.Size = new System.Drawing.Size(434, 75);
            this.btnSatis.TabIndex = 0;
            this.btnSatis.Tag = "1";
            this.btnSatis.Text = "Satış";
            this.btnSatis.Click += new System.EventHandler(this.OdemeTipi_Click);
            // 
            // btnTaksitliSatis
            // 
            this.btnTaksitliSatis.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTaksitliSatis.Appearance.Options.UseFont = true;
            this.btnTaksitliSatis.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTaksitliSatis.Location = new System.Drawing.Point(0, 150);
            this.btnTaksitliSatis.Name = "btnTaksitliSatis";
            this.btnTaksitliSatis.Size = new System.Drawing.Size(434, 75);
            this.btnTaksitliSatis.TabIndex = 1;
            this.btnTaksitliSatis.Tag = "2";
            this.btnTaksitliSatis.Text = "Taksitli Satış";
            this.btnTaksitliSatis.Click += new System.EventHandler(this.OdemeTipi_Click);
            // 
            // btnPuanKullanimi
            // 
            this.btnPuanKullanimi.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPuanKullanimi.Appearance.Options.UseFont = true;
            this.btnPuanKullanimi.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPuanKullanimi.Location = new System.Drawing.Point(0, 225);
            this.btnPuanKullanimi.Name = "btnPuanKullanimi";
            this.btnPuanKullanimi.Size = new System.Drawing.Size(434, 75);
            this.btnPuanKullanimi.TabIndex = 2;
            this.btnPuanKullanimi.Tag = "3";
            this.btnPuanKullanimi.Text = "Puan Kullanımı";
            this.btnPuanKullanimi.Click += new System.EventHandler(this.OdemeTipi_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnKapat.Location = new System.Drawing.Point(0, 300);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(434, 75);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Tag = "255";
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.OdemeTipi_Click);
            // 
            // btnPosUzerindeIslemYap
            // 
            this.btnPosUzerindeIslemYap.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPosUzerindeIslemYap.Appearance.Options.UseFont = true;
            this.btnPosUzerindeIslemYap.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPosUzerindeIslemYap.Location = new System.Drawing.Point(0, 0);
            this.btnPosUzerindeIslemYap.Name = "btnPosUzerindeIslemYap";
            this.btnPosUzerindeIslemYap.Size = new System.Drawing.Size(434, 75);
            this.btnPosUzerindeIslemYap.TabIndex = 3;
            this.btnPosUzerindeIslemYap.Tag = "0";
            this.btnPosUzerindeIslemYap.Text = "ÖKC Üzerinde İşlem Yap";
            this.btnPosUzerindeIslemYap.Click += new System.EventHandler(this.OdemeTipi_Click);
            // 
            // FrmKrediKartiOdemeTipi
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 377);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnPuanKullanimi);
            this.Controls.Add(this.btnTaksitliSatis);
            this.Controls.Add(this.btnSatis);
            this.Controls.Add(this.btnPosUzerindeIslemYap);
            this.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKrediKartiOdemeTipi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kredi Kartı Ödeme Tipi";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSatis;
        private DevExpress.XtraEditors.SimpleButton btnTaksitliSatis;
        private DevExpress.XtraEditors.SimpleButton btnPuanKullanimi;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnPosUzerindeIslemYap;
    }
}

using System;
using System.Windows.Forms;

namespace BraleVio.Forms
{
    partial class FrmNumerikGiris
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private readonly double varsayilanDeger;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod Oluşturucu tarafından oluşturulan kod

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNumerikGiris));
            this.btnRakam1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOndalikAyrac = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSilmeTusu = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam7 = new DevExpress.XtraEditors.SimpleButton();
            this.txtNumerikDeger = new DevExpress.XtraEditors.TextEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnIptal = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerikDeger.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRakam1
            // 
            this.btnRakam1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam1.Appearance.Options.UseBackColor = true;
            this.btnRakam1.Appearance.Options.UseFont = true;
            this.btnRakam1.Appearance.Options.UseForeColor = true;
            this.btnRakam1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam1.BackgroundImage")));
            this.btnRakam1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam1.Location = new System.Drawing.Point(12, 52);
            this.btnRakam1.Name = "btnRakam1";
            this.btnRakam1.Size = new System.Drawing.Size(65, 65);
            this.btnRakam1.TabIndex = 1;
            this.btnRakam1.Tag = "1";
            this.btnRakam1.Text = "1";
            this.btnRakam1.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam2
            // 
            this.btnRakam2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam2.Appearance.Options.UseBackColor = true;
            this.btnRakam2.Appearance.Options.UseFont = true;
            this.btnRakam2.Appearance.Options.UseForeColor = true;
            this.btnRakam2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam2.BackgroundImage")));
            this.btnRakam2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam2.Location = new System.Drawing.Point(83, 52);
            this.btnRakam2.Name = "btnRakam2";
            this.btnRakam2.Size = new System.Drawing.Size(65, 65);
            this.btnRakam2.TabIndex = 2;
            this.btnRakam2.Tag = "2";
            this.btnRakam2.Text = "2";
            this.btnRakam2.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnOndalikAyrac
            // 
            this.btnOndalikAyrac.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOndalikAyrac.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnOndalikAyrac.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOndalikAyrac.Appearance.Options.UseBackColor = true;
            this.btnOndalikAyrac.Appearance.Options.UseFont = true;
            this.btnOndalikAyrac.Appearance.Options.UseForeColor = true;
            this.btnOndalikAyrac.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOndalikAyrac.BackgroundImage")));
            this.btnOndalikAyrac.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOndalikAyrac.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOndalikAyrac.Location = new System.Drawing.Point(154, 265);
            this.btnOndalikAyrac.Name = "btnOndalikAyrac";
            this.btnOndalikAyrac.Size = new System.Drawing.Size(65, 65);
            this.btnOndalikAyrac.TabIndex = 12;
            this.btnOndalikAyrac.Tag = ",";
            this.btnOndalikAyrac.Text = ",";
            this.btnOndalikAyrac.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam3
            // 
            this.btnRakam3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam3.Appearance.Options.UseBackColor = true;
            this.btnRakam3.Appearance.Options.UseFont = true;
            this.btnRakam3.Appearance.Options.UseForeColor = true;
            this.btnRakam3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam3.BackgroundImage")));
            this.btnRakam3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam3.Location = new System.Drawing.Point(154, 52);
            this.btnRakam3.Name = "btnRakam3";
            this.btnRakam3.Size = new System.Drawing.Size(65, 65);
            this.btnRakam3.TabIndex = 3;
            this.btnRakam3.Tag = "3";
            this.btnRakam3.Text = "3";
            this.btnRakam3.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam0
            // 
            this.btnRakam0.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam0.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam0.Appearance.Options.UseBackColor = true;
            this.btnRakam0.Appearance.Options.UseFont = true;
            this.btnRakam0.Appearance.Options.UseForeColor = true;
            this.btnRakam0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam0.BackgroundImage")));
            this.btnRakam0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam0.Location = new System.Drawing.Point(83, 265);
            this.btnRakam0.Name = "btnRakam0";
            this.btnRakam0.Size = new System.Drawing.Size(65, 65);
            this.btnRakam0.TabIndex = 11;
            this.btnRakam0.Tag = "0";
            this.btnRakam0.Text = "0";
            this.btnRakam0.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam4
            // 
            this.btnRakam4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam4.Appearance.Options.UseBackColor = true;
            this.btnRakam4.Appearance.Options.UseFont = true;
            this.btnRakam4.Appearance.Options.UseForeColor = true;
            this.btnRakam4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam4.BackgroundImage")));
            this.btnRakam4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam4.Location = new System.Drawing.Point(12, 123);
            this.btnRakam4.Name = "btnRakam4";
            this.btnRakam4.Size = new System.Drawing.Size(65, 65);
            this.btnRakam4.TabIndex = 4;
            this.btnRakam4.Tag = "4";
            this.btnRakam4.Text = "4";
            this.btnRakam4.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnSilmeTusu
            // 
            this.btnSilmeTusu.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSilmeTusu.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnSilmeTusu.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSilmeTusu.Appearance.Options.UseBackColor = true;
            this.btnSilmeTusu.Appearance.Options.UseFont = true;
            this.btnSilmeTusu.Appearance.Options.UseForeColor = true;
            this.btnSilmeTusu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSilmeTusu.BackgroundImage")));
            this.btnSilmeTusu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSilmeTusu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSilmeTusu.Location = new System.Drawing.Point(12, 265);
            this.btnSilmeTusu.Name = "btnSilmeTusu";
            this.btnSilmeTusu.Size = new System.Drawing.Size(65, 65);
            this.btnSilmeTusu.TabIndex = 10;
            this.btnSilmeTusu.Text = "C";
            this.btnSilmeTusu.Click += new System.EventHandler(this.btnSilmeTusu_Click);
            // 
            // btnRakam5
            // 
            this.btnRakam5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam5.Appearance.Options.UseBackColor = true;
            this.btnRakam5.Appearance.Options.UseFont = true;
            this.btnRakam5.Appearance.Options.UseForeColor = true;
            this.btnRakam5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam5.BackgroundImage")));
            this.btnRakam5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam5.Location = new System.Drawing.Point(83, 123);
            this.btnRakam5.Name = "btnRakam5";
            this.btnRakam5.Size = new System.Drawing.Size(65, 65);
            this.btnRakam5.TabIndex = 5;
            this.btnRakam5.Tag = "5";
            this.btnRakam5.Text = "5";
            this.btnRakam5.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam9
            // 
            this.btnRakam9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam9.Appearance.Options.UseBackColor = true;
            this.btnRakam9.Appearance.Options.UseFont = true;
            this.btnRakam9.Appearance.Options.UseForeColor = true;
            this.btnRakam9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam9.BackgroundImage")));
            this.btnRakam9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam9.Location = new System.Drawing.Point(154, 194);
            this.btnRakam9.Name = "btnRakam9";
            this.btnRakam9.Size = new System.Drawing.Size(65, 65);
            this.btnRakam9.TabIndex = 9;
            this.btnRakam9.Tag = "9";
            this.btnRakam9.Text = "9";
            this.btnRakam9.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam6
            // 
            this.btnRakam6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam6.Appearance.Options.UseBackColor = true;
            this.btnRakam6.Appearance.Options.UseFont = true;
            this.btnRakam6.Appearance.Options.UseForeColor = true;
            this.btnRakam6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam6.BackgroundImage")));
            this.btnRakam6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam6.Location = new System.Drawing.Point(154, 123);
            this.btnRakam6.Name = "btnRakam6";
            this.btnRakam6.Size = new System.Drawing.Size(65, 65);
            this.btnRakam6.TabIndex = 6;
            this.btnRakam6.Tag = "6";
            this.btnRakam6.Text = "6";
            this.btnRakam6.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam8
            // 
            this.btnRakam8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam8.Appearance.Options.UseBackColor = true;
            this.btnRakam8.Appearance.Options.UseFont = true;
            this.btnRakam8.Appearance.Options.UseForeColor = true;
            this.btnRakam8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam8.BackgroundImage")));
            this.btnRakam8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam8.Location = new System.Drawing.Point(83, 194);
            this.btnRakam8.Name = "btnRakam8";
            this.btnRakam8.Size = new System.Drawing.Size(65, 65);
            this.btnRakam8.TabIndex = 8;
            this.btnRakam8.Tag = "8";
            this.btnRakam8.Text = "8";
            this.btnRakam8.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam7
            // 
            this.btnRakam7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnRakam7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRakam7.Appearance.Options.UseBackColor = true;
            this.btnRakam7.Appearance.Options.UseFont = true;
            this.btnRakam7.Appearance.Options.UseForeColor = true;
            this.btnRakam7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRakam7.BackgroundImage")));
            this.btnRakam7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRakam7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRakam7.Location = new System.Drawing.Point(12, 194);
            this.btnRakam7.Name = "btnRakam7";
            this.btnRakam7.Size = new System.Drawing.Size(65, 65);
            this.btnRakam7.TabIndex = 7;
            this.btnRakam7.Tag = "7";
            this.btnRakam7.Text = "7";
            this.btnRakam7.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // txtNumerikDeger
            // 
            this.txtNumerikDeger.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNumerikDeger.Location = new System.Drawing.Point(0, 0);
            this.txtNumerikDeger.Name = "txtNumerikDeger";
            this.txtNumerikDeger.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.txtNumerikDeger.Properties.Appearance.Options.UseFont = true;
            this.txtNumerikDeger.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNumerikDeger.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNumerikDeger.Size = new System.Drawing.Size(357, 46);
            this.txtNumerikDeger.TabIndex = 0;
            // 
            // btnTamam
            // 
            this.btnTamam.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTamam.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTamam.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTamam.Appearance.Options.UseBackColor = true;
            this.btnTamam.Appearance.Options.UseFont = true;
            this.btnTamam.Appearance.Options.UseForeColor = true;
            this.btnTamam.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTamam.BackgroundImage")));
            this.btnTamam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTamam.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTamam.Location = new System.Drawing.Point(225, 52);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(120, 136);
            this.btnTamam.TabIndex = 13;
            this.btnTamam.Tag = "3";
            this.btnTamam.Text = "TAMAM";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnIptal.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btnIptal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnIptal.Appearance.Options.UseBackColor = true;
            this.btnIptal.Appearance.Options.UseFont = true;
            this.btnIptal.Appearance.Options.UseForeColor = true;
            this.btnIptal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIptal.BackgroundImage")));
            this.btnIptal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIptal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptal.Location = new System.Drawing.Point(225, 194);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(120, 136);
            this.btnIptal.TabIndex = 14;
            this.btnIptal.Tag = "3";
            this.btnIptal.Text = "İPTAL";
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // FrmNumerikGiris
            // 
            this.Appearance.Options.UseFont = true;
            this.AcceptButton = this.btnTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(20F, 37F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(357, 342);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.txtNumerikDeger);
            this.Controls.Add(this.btnRakam1);
            this.Controls.Add(this.btnRakam2);
            this.Controls.Add(this.btnOndalikAyrac);
            this.Controls.Add(this.btnRakam3);
            this.Controls.Add(this.btnRakam0);
            this.Controls.Add(this.btnRakam4);
            this.Controls.Add(this.btnSilmeTusu);
            this.Controls.Add(this.btnRakam5);
            this.Controls.Add(this.btnRakam9);
            this.Controls.Add(this.btnRakam6);
            this.Controls.Add(this.btnRakam8);
            this.Controls.Add(this.btnRakam7);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(10, 9, 10, 9);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNumerikGiris";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lütfen Miktar Giriniz";
            this.Load += new System.EventHandler(this.FrmNumerikGiris_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerikDeger.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnRakam1;
        private DevExpress.XtraEditors.SimpleButton btnRakam2;
        private DevExpress.XtraEditors.SimpleButton btnOndalikAyrac;
        private DevExpress.XtraEditors.SimpleButton btnRakam3;
        private DevExpress.XtraEditors.SimpleButton btnRakam0;
        private DevExpress.XtraEditors.SimpleButton btnRakam4;
        private DevExpress.XtraEditors.SimpleButton btnSilmeTusu;
        private DevExpress.XtraEditors.SimpleButton btnRakam5;
        private DevExpress.XtraEditors.SimpleButton btnRakam9;
        private DevExpress.XtraEditors.SimpleButton btnRakam6;
        private DevExpress.XtraEditors.SimpleButton btnRakam8;
        private DevExpress.XtraEditors.SimpleButton btnRakam7;
        private DevExpress.XtraEditors.TextEdit txtNumerikDeger;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnIptal;
    }
}

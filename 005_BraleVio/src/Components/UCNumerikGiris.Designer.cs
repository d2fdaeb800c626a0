using System;
using System.Windows.Forms;

namespace BraleVio.Components
{
    public class UCNumerikGiris : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UCNumerikGiris()
        {
            InitializeComponent();
        }

        internal bool OdemeGirisiDevamEt { get; set; }

        internal double Deger
        {
            get
            {
                double dblDeger = 0;
                double.TryParse(txtNumerikDeger.Text, out dblDeger);

                return dblDeger;
            }
            set
            {
                txtNumerikDeger.Text = string.Format("{0:0.########}", Convert.ToDecimal(value));
            }
        }

        /// <summary>
        /// Numerik giriş textbox'ı içerisindeki tüm metni seçer.
        /// </summary>
        internal void NumerikGirisTumunuSec()
        {
            txtNumerikDeger.SelectAll();
        }

        /// <summary>
        /// Sayısal tuşlara basıldığında gerçekleşir.
        /// </summary>
        /// <param name="sender">Event tetikleyen obje.</param>
        /// <param name="e">Event ile ilgili parametreler.</param>
        private void btnRakam_Click(object sender, EventArgs e)
        {
            Control ctrlButton = sender as Control;

            if (ctrlButton.Tag != null)
            {
                if (!OdemeGirisiDevamEt)
                    txtNumerikDeger.Text = string.Empty;

                OdemeGirisiDevamEt = true;

                string strGirilecekDeger = txtNumerikDeger.Text + ctrlButton.Tag;
                double dblGirilecekDeger = 0;

                if (double.TryParse(strGirilecekDeger, out dblGirilecekDeger))
                    txtNumerikDeger.Text = strGirilecekDeger;
            }

            BraleVio.Classes.CommonHelper.SesCal(BraleVio.Classes.SesDosyaYollari.ButtonClick);
        }

        /// <summary>
        /// Silme tuşuna basıldığında gerçekleşir.
        /// </summary>
        /// <param name="sender">Event tetikleyen obje.</param>
        /// <param name="e">Event ile ilgili parametreler.</param>
        private void btnSilmeTusu_Click(object sender, EventArgs e)
        {
            if (txtNumerikDeger.Text.Length > 0)
                txtNumerikDeger.Text = txtNumerikDeger.Text.Remove(txtNumerikDeger.Text.Length - 1);

            BraleVio.Classes.CommonHelper.SesCal(BraleVio.Classes.SesDosyaYollari.ButtonClick);
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNumerikDeger = new BraleVio.Classes.NumericTextBox();
            this.btnOndalikAyrac = new System.Windows.Forms.Button();
            this.btnRakam0 = new System.Windows.Forms.Button();
            this.btnSilmeTusu = new System.Windows.Forms.Button();
            this.btnRakam9 = new System.Windows.Forms.Button();
            this.btnRakam8 = new System.Windows.Forms.Button();
            this.btnRakam7 = new System.Windows.Forms.Button();
            this.btnRakam6 = new System.Windows.Forms.Button();
            this.btnRakam5 = new System.Windows.Forms.Button();
            this.btnRakam4 = new System.Windows.Forms.Button();
            this.btnRakam3 = new System.Windows.Forms.Button();
            this.btnRakam2 = new System.Windows.Forms.Button();
            this.btnRakam1 = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumerikDeger
            // 
            this.txtNumerikDeger.AllowSpace = false;
            this.txtNumerikDeger.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNumerikDeger.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtNumerikDeger.Location = new System.Drawing.Point(0, 0);
            this.txtNumerikDeger.Name = "txtNumerikDeger";
            this.txtNumerikDeger.Size = new System.Drawing.Size(246, 35);
            this.txtNumerikDeger.TabIndex = 13;
            this.txtNumerikDeger.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnOndalikAyrac
            // 
            this.btnOndalikAyrac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnOndalikAyrac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOndalikAyrac.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnOndalikAyrac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOndalikAyrac.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnOndalikAyrac.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnOndalikAyrac.Location = new System.Drawing.Point(167, 204);
            this.btnOndalikAyrac.Name = "btnOndalikAyrac";
            this.btnOndalikAyrac.Size = new System.Drawing.Size(76, 63);
            this.btnOndalikAyrac.TabIndex = 25;
            this.btnOndalikAyrac.Tag = ",";
            this.btnOndalikAyrac.Text = ",";
            this.btnOndalikAyrac.UseVisualStyleBackColor = false;
            this.btnOndalikAyrac.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam0
            // 
            this.btnRakam0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam0.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam0.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam0.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam0.Location = new System.Drawing.Point(85, 204);
            this.btnRakam0.Name = "btnRakam0";
            this.btnRakam0.Size = new System.Drawing.Size(76, 63);
            this.btnRakam0.TabIndex = 24;
            this.btnRakam0.Tag = "0";
            this.btnRakam0.Text = "0";
            this.btnRakam0.UseVisualStyleBackColor = false;
            this.btnRakam0.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnSilmeTusu
            // 
            this.btnSilmeTusu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnSilmeTusu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSilmeTusu.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnSilmeTusu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSilmeTusu.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSilmeTusu.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnSilmeTusu.Location = new System.Drawing.Point(3, 204);
            this.btnSilmeTusu.Name = "btnSilmeTusu";
            this.btnSilmeTusu.Size = new System.Drawing.Size(76, 63);
            this.btnSilmeTusu.TabIndex = 23;
            this.btnSilmeTusu.Text = "C";
            this.btnSilmeTusu.UseVisualStyleBackColor = false;
            this.btnSilmeTusu.Click += new System.EventHandler(this.btnSilmeTusu_Click);
            // 
            // btnRakam9
            // 
            this.btnRakam9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam9.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam9.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam9.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam9.Location = new System.Drawing.Point(167, 137);
            this.btnRakam9.Name = "btnRakam9";
            this.btnRakam9.Size = new System.Drawing.Size(76, 61);
            this.btnRakam9.TabIndex = 22;
            this.btnRakam9.Tag = "9";
            this.btnRakam9.Text = "9";
            this.btnRakam9.UseVisualStyleBackColor = false;
            this.btnRakam9.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam8
            // 
            this.btnRakam8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam8.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam8.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam8.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam8.Location = new System.Drawing.Point(85, 137);
            this.btnRakam8.Name = "btnRakam8";
            this.btnRakam8.Size = new System.Drawing.Size(76, 61);
            this.btnRakam8.TabIndex = 21;
            this.btnRakam8.Tag = "8";
            this.btnRakam8.Text = "8";
            this.btnRakam8.UseVisualStyleBackColor = false;
            this.btnRakam8.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam7
            // 
            this.btnRakam7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam7.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam7.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam7.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam7.Location = new System.Drawing.Point(3, 137);
            this.btnRakam7.Name = "btnRakam7";
            this.btnRakam7.Size = new System.Drawing.Size(76, 61);
            this.btnRakam7.TabIndex = 20;
            this.btnRakam7.Tag = "7";
            this.btnRakam7.Text = "7";
            this.btnRakam7.UseVisualStyleBackColor = false;
            this.btnRakam7.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam6
            // 
            this.btnRakam6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam6.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam6.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam6.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam6.Location = new System.Drawing.Point(167, 70);
            this.btnRakam6.Name = "btnRakam6";
            this.btnRakam6.Size = new System.Drawing.Size(76, 61);
            this.btnRakam6.TabIndex = 19;
            this.btnRakam6.Tag = "6";
            this.btnRakam6.Text = "6";
            this.btnRakam6.UseVisualStyleBackColor = false;
            this.btnRakam6.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam5
            // 
            this.btnRakam5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam5.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam5.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam5.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam5.Location = new System.Drawing.Point(85, 70);
            this.btnRakam5.Name = "btnRakam5";
            this.btnRakam5.Size = new System.Drawing.Size(76, 61);
            this.btnRakam5.TabIndex = 18;
            this.btnRakam5.Tag = "5";
            this.btnRakam5.Text = "5";
            this.btnRakam5.UseVisualStyleBackColor = false;
            this.btnRakam5.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam4
            // 
            this.btnRakam4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam4.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam4.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam4.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam4.Location = new System.Drawing.Point(3, 70);
            this.btnRakam4.Name = "btnRakam4";
            this.btnRakam4.Size = new System.Drawing.Size(76, 61);
            this.btnRakam4.TabIndex = 17;
            this.btnRakam4.Tag = "4";
            this.btnRakam4.Text = "4";
            this.btnRakam4.UseVisualStyleBackColor = false;
            this.btnRakam4.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam3
            // 
            this.btnRakam3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam3.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam3.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam3.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam3.Location = new System.Drawing.Point(167, 3);
            this.btnRakam3.Name = "btnRakam3";
            this.btnRakam3.Size = new System.Drawing.Size(76, 61);
            this.btnRakam3.TabIndex = 16;
            this.btnRakam3.Tag = "3";
            this.btnRakam3.Text = "3";
            this.btnRakam3.UseVisualStyleBackColor = false;
            this.btnRakam3.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam2
            // 
            this.btnRakam2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam2.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam2.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam2.Location = new System.Drawing.Point(85, 3);
            this.btnRakam2.Name = "btnRakam2";
            this.btnRakam2.Size = new System.Drawing.Size(76, 61);
            this.btnRakam2.TabIndex = 15;
            this.btnRakam2.Tag = "2";
            this.btnRakam2.Text = "2";
            this.btnRakam2.UseVisualStyleBackColor = false;
            this.btnRakam2.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam1
            // 
            this.btnRakam1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(83)))), ((int)(((byte)(166)))));
            this.btnRakam1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRakam1.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnRakam1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRakam1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRakam1.ForeColor = System.Drawing.Color.Gainsboro;
            this.btnRakam1.Location = new System.Drawing.Point(3, 3);
            this.btnRakam1.Name = "btnRakam1";
            this.btnRakam1.Size = new System.Drawing.Size(76, 61);
            this.btnRakam1.TabIndex = 14;
            this.btnRakam1.Tag = "1";
            this.btnRakam1.Text = "1";
            this.btnRakam1.UseVisualStyleBackColor = false;
            this.btnRakam1.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.btnRakam1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRakam2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOndalikAyrac, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnRakam3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRakam0, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnRakam4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSilmeTusu, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnRakam5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnRakam9, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnRakam6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnRakam8, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnRakam7, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 35);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(246, 270);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // UCNumerikGiris
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.txtNumerikDeger);
            this.Name = "UCNumerikGiris";
            this.Size = new System.Drawing.Size(246, 305);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected internal BraleVio.Classes.NumericTextBox txtNumerikDeger;
        private System.Windows.Forms.Button btnOndalikAyrac;
        private System.Windows.Forms.Button btnRakam0;
        private System.Windows.Forms.Button btnSilmeTusu;
        private System.Windows.Forms.Button btnRakam9;
        private System.Windows.Forms.Button btnRakam8;
        private System.Windows.Forms.Button btnRakam7;
        private System.Windows.Forms.Button btnRakam6;
        private System.Windows.Forms.Button btnRakam5;
        private System.Windows.Forms.Button btnRakam4;
        private System.Windows.Forms.Button btnRakam3;
        private System.Windows.Forms.Button btnRakam2;
        private System.Windows.Forms.Button btnRakam1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}

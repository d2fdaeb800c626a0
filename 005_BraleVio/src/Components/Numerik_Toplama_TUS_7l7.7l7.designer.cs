namespace BraleVio.Components
{
    partial class UCNumerikGiris2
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNumerikDeger = new DevExpress.XtraEditors.TextEdit();
            this.btnRakam1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOndalikAyrac = new DevExpress.XtraEditors.SimpleButton();
            this.btnRakam0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSilmeTusu = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerikDeger.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNumerikDeger
            // 
            this.txtNumerikDeger.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNumerikDeger.Enabled = false;
            this.txtNumerikDeger.Location = new System.Drawing.Point(0, 0);
            this.txtNumerikDeger.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNumerikDeger.Name = "txtNumerikDeger";
            this.txtNumerikDeger.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.txtNumerikDeger.Properties.Appearance.Options.UseFont = true;
            this.txtNumerikDeger.Size = new System.Drawing.Size(197, 42);
            this.txtNumerikDeger.TabIndex = 0;
            this.txtNumerikDeger.Enter += new System.EventHandler(this.txtNumerikDeger_Enter);
            this.txtNumerikDeger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumerikDeger_KeyDown);
            this.txtNumerikDeger.Leave += new System.EventHandler(this.txtNumerikDeger_Leave);
            // 
            // btnRakam1
            // 
            this.btnRakam1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam1.Appearance.Options.UseFont = true;
            this.btnRakam1.Location = new System.Drawing.Point(3, 52);
            this.btnRakam1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam1.Name = "btnRakam1";
            this.btnRakam1.Size = new System.Drawing.Size(58, 62);
            this.btnRakam1.TabIndex = 1;
            this.btnRakam1.Tag = "1";
            this.btnRakam1.Text = "1";
            this.btnRakam1.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam2
            // 
            this.btnRakam2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam2.Appearance.Options.UseFont = true;
            this.btnRakam2.Location = new System.Drawing.Point(69, 52);
            this.btnRakam2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam2.Name = "btnRakam2";
            this.btnRakam2.Size = new System.Drawing.Size(58, 62);
            this.btnRakam2.TabIndex = 2;
            this.btnRakam2.Tag = "2";
            this.btnRakam2.Text = "2";
            this.btnRakam2.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam3
            // 
            this.btnRakam3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam3.Appearance.Options.UseFont = true;
            this.btnRakam3.Location = new System.Drawing.Point(134, 52);
            this.btnRakam3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam3.Name = "btnRakam3";
            this.btnRakam3.Size = new System.Drawing.Size(58, 62);
            this.btnRakam3.TabIndex = 3;
            this.btnRakam3.Tag = "3";
            this.btnRakam3.Text = "3";
            this.btnRakam3.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam6
            // 
            this.btnRakam6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam6.Appearance.Options.UseFont = true;
            this.btnRakam6.Location = new System.Drawing.Point(134, 122);
            this.btnRakam6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam6.Name = "btnRakam6";
            this.btnRakam6.Size = new System.Drawing.Size(58, 62);
            this.btnRakam6.TabIndex = 6;
            this.btnRakam6.Tag = "6";
            this.btnRakam6.Text = "6";
            this.btnRakam6.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam5
            // 
            this.btnRakam5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam5.Appearance.Options.UseFont = true;
            this.btnRakam5.Location = new System.Drawing.Point(69, 122);
            this.btnRakam5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam5.Name = "btnRakam5";
            this.btnRakam5.Size = new System.Drawing.Size(58, 62);
            this.btnRakam5.TabIndex = 5;
            this.btnRakam5.Tag = "5";
            this.btnRakam5.Text = "5";
            this.btnRakam5.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam4
            // 
            this.btnRakam4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam4.Appearance.Options.UseFont = true;
            this.btnRakam4.Location = new System.Drawing.Point(3, 122);
            this.btnRakam4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam4.Name = "btnRakam4";
            this.btnRakam4.Size = new System.Drawing.Size(58, 62);
            this.btnRakam4.TabIndex = 4;
            this.btnRakam4.Tag = "4";
            this.btnRakam4.Text = "4";
            this.btnRakam4.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam9
            // 
            this.btnRakam9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam9.Appearance.Options.UseFont = true;
            this.btnRakam9.Location = new System.Drawing.Point(134, 192);
            this.btnRakam9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam9.Name = "btnRakam9";
            this.btnRakam9.Size = new System.Drawing.Size(58, 62);
            this.btnRakam9.TabIndex = 9;
            this.btnRakam9.Tag = "9";
            this.btnRakam9.Text = "9";
            this.btnRakam9.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam8
            // 
            this.btnRakam8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam8.Appearance.Options.UseFont = true;
            this.btnRakam8.Location = new System.Drawing.Point(69, 192);
            this.btnRakam8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam8.Name = "btnRakam8";
            this.btnRakam8.Size = new System.Drawing.Size(58, 62);
            this.btnRakam8.TabIndex = 8;
            this.btnRakam8.Tag = "8";
            this.btnRakam8.Text = "8";
            this.btnRakam8.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam7
            // 
            this.btnRakam7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam7.Appearance.Options.UseFont = true;
            this.btnRakam7.Location = new System.Drawing.Point(3, 192);
            this.btnRakam7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam7.Name = "btnRakam7";
            this.btnRakam7.Size = new System.Drawing.Size(58, 62);
            this.btnRakam7.TabIndex = 7;
            this.btnRakam7.Tag = "7";
            this.btnRakam7.Text = "7";
            this.btnRakam7.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnOndalikAyrac
            // 
            this.btnOndalikAyrac.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnOndalikAyrac.Appearance.Options.UseFont = true;
            this.btnOndalikAyrac.Location = new System.Drawing.Point(134, 262);
            this.btnOndalikAyrac.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOndalikAyrac.Name = "btnOndalikAyrac";
            this.btnOndalikAyrac.Size = new System.Drawing.Size(58, 62);
            this.btnOndalikAyrac.TabIndex = 12;
            this.btnOndalikAyrac.Tag = ",";
            this.btnOndalikAyrac.Text = ",";
            this.btnOndalikAyrac.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnRakam0
            // 
            this.btnRakam0.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnRakam0.Appearance.Options.UseFont = true;
            this.btnRakam0.Location = new System.Drawing.Point(69, 262);
            this.btnRakam0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRakam0.Name = "btnRakam0";
            this.btnRakam0.Size = new System.Drawing.Size(58, 62);
            this.btnRakam0.TabIndex = 11;
            this.btnRakam0.Tag = "0";
            this.btnRakam0.Text = "0";
            this.btnRakam0.Click += new System.EventHandler(this.btnRakam_Click);
            // 
            // btnSilmeTusu
            // 
            this.btnSilmeTusu.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btnSilmeTusu.Appearance.Options.UseFont = true;
            this.btnSilmeTusu.Location = new System.Drawing.Point(3, 262);
            this.btnSilmeTusu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSilmeTusu.Name = "btnSilmeTusu";
            this.btnSilmeTusu.Size = new System.Drawing.Size(58, 62);
            this.btnSilmeTusu.TabIndex = 10;
            this.btnSilmeTusu.Text = "C";
            this.btnSilmeTusu.Click += new System.EventHandler(this.btnSilmeTusu_Click);
            // 
            // UCNumerikGiris2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOndalikAyrac);
            this.Controls.Add(this.btnRakam0);
            this.Controls.Add(this.btnSilmeTusu);
            this.Controls.Add(this.btnRakam9);
            this.Controls.Add(this.btnRakam8);
            this.Controls.Add(this.btnRakam7);
            this.Controls.Add(this.btnRakam6);
            this.Controls.Add(this.btnRakam5);
            this.Controls.Add(this.btnRakam4);
            this.Controls.Add(this.btnRakam3);
            this.Controls.Add(this.btnRakam2);
            this.Controls.Add(this.btnRakam1);
            this.Controls.Add(this.txtNumerikDeger);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UCNumerikGiris2";
            this.Size = new System.Drawing.Size(197, 326);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumerikDeger.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnRakam1;
        private DevExpress.XtraEditors.SimpleButton btnRakam2;
        private DevExpress.XtraEditors.SimpleButton btnRakam3;
        private DevExpress.XtraEditors.SimpleButton btnRakam6;
        private DevExpress.XtraEditors.SimpleButton btnRakam5;
        private DevExpress.XtraEditors.SimpleButton btnRakam4;
        private DevExpress.XtraEditors.SimpleButton btnRakam9;
        private DevExpress.XtraEditors.SimpleButton btnRakam8;
        private DevExpress.XtraEditors.SimpleButton btnRakam7;
        private DevExpress.XtraEditors.SimpleButton btnOndalikAyrac;
        private DevExpress.XtraEditors.SimpleButton btnRakam0;
        private DevExpress.XtraEditors.SimpleButton btnSilmeTusu;
        public DevExpress.XtraEditors.TextEdit txtNumerikDeger;
    }
}

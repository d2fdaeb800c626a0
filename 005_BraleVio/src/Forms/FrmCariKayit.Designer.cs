namespace BraleVio.Forms
{
    partial class FrmCariKayit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCariKayit));
            this.lblCepTelefonu = new DevExpress.XtraEditors.LabelControl();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.txtCepTelefonu = new DevExpress.XtraEditors.TextEdit();
            this.txtUnvan1 = new DevExpress.XtraEditors.TextEdit();
            this.lblUnvan1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnvan2 = new DevExpress.XtraEditors.TextEdit();
            this.lblUnvan2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCepTelefonuKlavye = new System.Windows.Forms.Button();
            this.btnUnvan2Klavye = new System.Windows.Forms.Button();
            this.btnUnvan1Klavye = new System.Windows.Forms.Button();
            this.btnTckimlikVknKlavye = new System.Windows.Forms.Button();
            this.txtTckimlikVkn = new DevExpress.XtraEditors.TextEdit();
            this.lblTcKimlikVkn = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtCepTelefonu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnvan1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnvan2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTckimlikVkn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCepTelefonu
            // 
            this.lblCepTelefonu.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblCepTelefonu.Location = new System.Drawing.Point(12, 52);
            this.lblCepTelefonu.Name = "lblCepTelefonu";
            this.lblCepTelefonu.Size = new System.Drawing.Size(125, 23);
            this.lblCepTelefonu.TabIndex = 0;
            this.lblCepTelefonu.Text = "Cep Telefonu";
            // 
            // btnVazgec
            // 
            this.btnVazgec.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVazgec.Appearance.Options.UseFont = true;
            this.btnVazgec.Image = ((System.Drawing.Image)(resources.GetObject("btnVazgec.Image")));
            this.btnVazgec.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnVazgec.Location = new System.Drawing.Point(437, 164);
            this.btnVazgec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(150, 47);
            this.btnVazgec.TabIndex = 10;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Image")));
            this.btnKaydet.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnKaydet.Location = new System.Drawing.Point(279, 164);
            this.btnKaydet.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(150, 47);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtCepTelefonu
            // 
            this.txtCepTelefonu.Location = new System.Drawing.Point(187, 49);
            this.txtCepTelefonu.Name = "txtCepTelefonu";
            this.txtCepTelefonu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtCepTelefonu.Properties.Appearance.Options.UseFont = true;
            this.txtCepTelefonu.Properties.MaxLength = 12;
            this.txtCepTelefonu.Size = new System.Drawing.Size(270, 30);
            this.txtCepTelefonu.TabIndex = 1;
            // 
            // txtUnvan1
            // 
            this.txtUnvan1.Location = new System.Drawing.Point(187, 85);
            this.txtUnvan1.Name = "txtUnvan1";
            this.txtUnvan1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtUnvan1.Properties.Appearance.Options.UseFont = true;
            this.txtUnvan1.Properties.MaxLength = 30;
            this.txtUnvan1.Size = new System.Drawing.Size(400, 30);
            this.txtUnvan1.TabIndex = 4;
            // 
            // lblUnvan1
            // 
            this.lblUnvan1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblUnvan1.Location = new System.Drawing.Point(12, 88);
            this.lblUnvan1.Name = "lblUnvan1";
            this.lblUnvan1.Size = new System.Drawing.Size(78, 23);
            this.lblUnvan1.TabIndex = 3;
            this.lblUnvan1.Text = "Ünvan 1";
            // 
            // txtUnvan2
            // 
            this.txtUnvan2.Location = new System.Drawing.Point(187, 126);
            this.txtUnvan2.Name = "txtUnvan2";
            this.txtUnvan2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtUnvan2.Properties.Appearance.Options.UseFont = true;
            this.txtUnvan2.Properties.MaxLength = 30;
            this.txtUnvan2.Size = new System.Drawing.Size(400, 30);
            this.txtUnvan2.TabIndex = 7;
            // 
            // lblUnvan2
            // 
            this.lblUnvan2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblUnvan2.Location = new System.Drawing.Point(13, 129);
            this.lblUnvan2.Name = "lblUnvan2";
            this.lblUnvan2.Size = new System.Drawing.Size(78, 23);
            this.lblUnvan2.TabIndex = 6;
            this.lblUnvan2.Text = "Ünvan 2";
            // 
            // btnCepTelefonuKlavye
            // 
            this.btnCepTelefonuKlavye.BackColor = System.Drawing.Color.Transparent;
            this.btnCepTelefonuKlavye.FlatAppearance.BorderSize = 0;
            this.btnCepTelefonuKlavye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCepTelefonuKlavye.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCepTelefonuKlavye.Image = global::BraleVio.Properties.Resources.keyboard_icon_48x48;
            this.btnCepTelefonuKlavye.Location = new System.Drawing.Point(463, 42);
            this.btnCepTelefonuKlavye.Name = "btnCepTelefonuKlavye";
            this.btnCepTelefonuKlavye.Size = new System.Drawing.Size(52, 39);
            this.btnCepTelefonuKlavye.TabIndex = 2;
            this.btnCepTelefonuKlavye.UseVisualStyleBackColor = false;
            this.btnCepTelefonuKlavye.Click += new System.EventHandler(this.btnCepTelefonuKlavye_Click);
            // 
            // btnUnvan2Klavye
            // 
            this.btnUnvan2Klavye.BackColor = System.Drawing.Color.Transparent;
            this.btnUnvan2Klavye.FlatAppearance.BorderSize = 0;
            this.btnUnvan2Klavye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnvan2Klavye.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUnvan2Klavye.Image = global::BraleVio.Properties.Resources.keyboard_icon_48x48;
            this.btnUnvan2Klavye.Location = new System.Drawing.Point(593, 119);
            this.btnUnvan2Klavye.Name = "btnUnvan2Klavye";
            this.btnUnvan2Klavye.Size = new System.Drawing.Size(52, 39);
            this.btnUnvan2Klavye.TabIndex = 8;
            this.btnUnvan2Klavye.UseVisualStyleBackColor = false;
            this.btnUnvan2Klavye.Click += new System.EventHandler(this.btnUnvan2Klavye_Click);
            // 
            // btnUnvan1Klavye
            // 
            this.btnUnvan1Klavye.BackColor = System.Drawing.Color.Transparent;
            this.btnUnvan1Klavye.FlatAppearance.BorderSize = 0;
            this.btnUnvan1Klavye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnvan1Klavye.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUnvan1Klavye.Image = global::BraleVio.Properties.Resources.keyboard_icon_48x48;
            this.btnUnvan1Klavye.Location = new System.Drawing.Point(593, 78);
            this.btnUnvan1Klavye.Name = "btnUnvan1Klavye";
            this.btnUnvan1Klavye.Size = new System.Drawing.Size(52, 39);
            this.btnUnvan1Klavye.TabIndex = 5;
            this.btnUnvan1Klavye.UseVisualStyleBackColor = false;
            this.btnUnvan1Klavye.Click += new System.EventHandler(this.btnUnvan1Klavye_Click);
            // 
            // btnTckimlikVknKlavye
            // 
            this.btnTckimlikVknKlavye.BackColor = System.Drawing.Color.Transparent;
            this.btnTckimlikVknKlavye.FlatAppearance.BorderSize = 0;
            this.btnTckimlikVknKlavye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTckimlikVknKlavye.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTckimlikVknKlavye.Image = global::BraleVio.Properties.Resources.keyboard_icon_48x48;
            this.btnTckimlikVknKlavye.Location = new System.Drawing.Point(463, 5);
            this.btnTckimlikVknKlavye.Name = "btnTckimlikVknKlavye";
            this.btnTckimlikVknKlavye.Size = new System.Drawing.Size(52, 39);
            this.btnTckimlikVknKlavye.TabIndex = 13;
            this.btnTckimlikVknKlavye.UseVisualStyleBackColor = false;
            this.btnTckimlikVknKlavye.Click += new System.EventHandler(this.btnTckimlikVknKlavye_Click);
            // 
            // txtTckimlikVkn
            // 
            this.txtTckimlikVkn.Location = new System.Drawing.Point(187, 12);
            this.txtTckimlikVkn.Name = "txtTckimlikVkn";
            this.txtTckimlikVkn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.txtTckimlikVkn.Properties.Appearance.Options.UseFont = true;
            this.txtTckimlikVkn.Properties.MaxLength = 12;
            this.txtTckimlikVkn.Size = new System.Drawing.Size(270, 30);
            this.txtTckimlikVkn.TabIndex = 12;
            // 
            // lblTcKimlikVkn
            // 
            this.lblTcKimlikVkn.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTcKimlikVkn.Location = new System.Drawing.Point(12, 15);
            this.lblTcKimlikVkn.Name = "lblTcKimlikVkn";
            this.lblTcKimlikVkn.Size = new System.Drawing.Size(161, 23);
            this.lblTcKimlikVkn.TabIndex = 11;
            this.lblTcKimlikVkn.Text = "TC. Kimlik / VKN";
            // 
            // FrmCariKayit
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 225);
            this.Controls.Add(this.btnTckimlikVknKlavye);
            this.Controls.Add(this.txtTckimlikVkn);
            this.Controls.Add(this.lblTcKimlikVkn);
            this.Controls.Add(this.btnUnvan1Klavye);
            this.Controls.Add(this.btnUnvan2Klavye);
            this.Controls.Add(this.btnCepTelefonuKlavye);
            this.Controls.Add(this.txtUnvan2);
            this.Controls.Add(this.lblUnvan2);
            this.Controls.Add(this.txtUnvan1);
            this.Controls.Add(this.lblUnvan1);
            this.Controls.Add(this.txtCepTelefonu);
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.lblCepTelefonu);
            this.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCariKayit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Yeni Cari Hesap Kaydı";
            this.Shown += new System.EventHandler(this.FrmCariKayit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtCepTelefonu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnvan1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnvan2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTckimlikVkn.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCepTelefonu;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.TextEdit txtCepTelefonu;
        private DevExpress.XtraEditors.TextEdit txtUnvan1;
        private DevExpress.XtraEditors.LabelControl lblUnvan1;
        private DevExpress.XtraEditors.TextEdit txtUnvan2;
        private DevExpress.XtraEditors.LabelControl lblUnvan2;
        private System.Windows.Forms.Button btnCepTelefonuKlavye;
        private System.Windows.Forms.Button btnUnvan2Klavye;
        private System.Windows.Forms.Button btnUnvan1Klavye;
        private System.Windows.Forms.Button btnTckimlikVknKlavye;
        private DevExpress.XtraEditors.TextEdit txtTckimlikVkn;
        private DevExpress.XtraEditors.LabelControl lblTcKimlikVkn;
    }
}

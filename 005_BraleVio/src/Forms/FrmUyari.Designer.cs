namespace BraleVio.Forms
{
    partial class FrmUyari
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
            this.components = new System.ComponentModel.Container();
            this.picIkon = new System.Windows.Forms.PictureBox();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picIkon)).BeginInit();
            this.SuspendLayout();
            // 
            // picIkon
            // 
            this.picIkon.Location = new System.Drawing.Point(20, 20);
            this.picIkon.Name = "picIkon";
            this.picIkon.Size = new System.Drawing.Size(48, 48);
            this.picIkon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picIkon.TabIndex = 0;
            this.picIkon.TabStop = false;
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.Location = new System.Drawing.Point(84, 20);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(440, 30);
            this.lblBaslik.TabIndex = 1;
            // 
            // lblMesaj
            // 
            this.lblMesaj.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblMesaj.Location = new System.Drawing.Point(84, 56);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(440, 110);
            this.lblMesaj.TabIndex = 2;
            // 
            // btn1
            // 
            this.btn1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn1.Location = new System.Drawing.Point(244, 176);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(136, 48);
            this.btn1.TabIndex = 3;
            // 
            // btn2
            // 
            this.btn2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btn2.Location = new System.Drawing.Point(388, 176);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(136, 48);
            this.btn2.TabIndex = 4;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmUyari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 240);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.lblBaslik);
            this.Controls.Add(this.picIkon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUyari";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BraleVio";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.FrmUyari_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.picIkon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picIkon;
        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.Label lblMesaj;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        public System.Windows.Forms.Timer timer1;
    }
}

namespace BraleVio.MusteriEkraniEntegrasyon
{
    partial class FrmPluResmi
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrPluResmiGoster = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrPluResmiGoster
            // 
            this.tmrPluResmiGoster.Interval = 3000;
            this.tmrPluResmiGoster.Tick += new System.EventHandler(this.tmrPluResmiGoster_Tick);
            // 
            // FrmPluResmi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::BraleVio.Properties.Resources.resim_bulunamadi;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPluResmi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Plu Resmi";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer tmrPluResmiGoster;
    }
}

namespace BraleVio.MusteriEkraniEntegrasyon
{
    partial class FrmReklamResimleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReklamResimleri));
            this.tmrResimGetir = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrResimGetir
            // 
            this.tmrResimGetir.Tick += new System.EventHandler(this.tmrResimGetir_Tick);
            // 
            // FrmReklamResimleri
            // 
            this.Appearance.BackColor = System.Drawing.Color.LightBlue;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Zoom;
            this.BackgroundImageStore = global::BraleVio.Properties.Resources.resim_bulunamadi;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmReklamResimleri.IconOptions.Icon")));
            this.IconOptions.Image = global::BraleVio.Properties.Resources.my_icon1;
            this.Name = "FrmReklamResimleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Reklam Resmi";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.FrmReklamResimleri_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer tmrResimGetir;
    }
}

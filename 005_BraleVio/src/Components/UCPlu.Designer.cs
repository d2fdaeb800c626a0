using System;

namespace BraleVio.Components
{
    public class UCPlu : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public UCPlu()
        {
            InitializeComponent();
        }

        public UCPlu(System.Data.DataRow drPlu)
            : this()
        {
            Tag = drPlu["StokKodu"].ToString();
            lblStokIsmi.Text = drPlu["StokIsmi"].ToString();

            if (drPlu["UrunResmi"] != null && drPlu["UrunResmi"] != DBNull.Value && ((byte[])drPlu["UrunResmi"]).Length > 0) UrunResmiOlustur((byte[])drPlu["UrunResmi"]);

            WireAllControls(this);
        }

        private void UrunResmiOlustur(byte[] urunResmiByteArray)
        {
            System.IO.Stream streamUrunResmi = new System.IO.MemoryStream(urunResmiByteArray);
            System.Drawing.Image gelenResim = System.Drawing.Image.FromStream(streamUrunResmi);
            picUrunResmi.BackgroundImage = gelenResim.GetThumbnailImage(110, 75, null, System.IntPtr.Zero);
        }

        private void WireAllControls(System.Windows.Forms.Control container)
        {
            foreach (System.Windows.Forms.Control ctrl in container.Controls)
            {
                ctrl.Click += ctrl_Click;
                if (ctrl.HasChildren) WireAllControls(ctrl);
            }
        }

        private void ctrl_Click(object sender, System.EventArgs e)
        {
            InvokeOnClick(this, System.EventArgs.Empty);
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
            this.picUrunResmi = new System.Windows.Forms.PictureBox();
            this.lblStokIsmi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picUrunResmi)).BeginInit();
            this.SuspendLayout();
            // 
            // picUrunResmi
            // 
            this.picUrunResmi.BackgroundImage = global::BraleVio.Properties.Resources.resim_bulunamadi;
            this.picUrunResmi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picUrunResmi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picUrunResmi.Location = new System.Drawing.Point(0, 0);
            this.picUrunResmi.Name = "picUrunResmi";
            this.picUrunResmi.Size = new System.Drawing.Size(110, 75);
            this.picUrunResmi.TabIndex = 0;
            this.picUrunResmi.TabStop = false;
            // 
            // lblStokIsmi
            // 
            this.lblStokIsmi.BackColor = System.Drawing.Color.DarkSlateGray;
            this.lblStokIsmi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStokIsmi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokIsmi.ForeColor = System.Drawing.Color.White;
            this.lblStokIsmi.Location = new System.Drawing.Point(0, 75);
            this.lblStokIsmi.Name = "lblStokIsmi";
            this.lblStokIsmi.Size = new System.Drawing.Size(110, 35);
            this.lblStokIsmi.TabIndex = 1;
            this.lblStokIsmi.Text = "BOŞ";
            this.lblStokIsmi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCPlu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.picUrunResmi);
            this.Controls.Add(this.lblStokIsmi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "UCPlu";
            this.Size = new System.Drawing.Size(110, 110);
            ((System.ComponentModel.ISupportInitialize)(this.picUrunResmi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picUrunResmi;
        internal System.Windows.Forms.Label lblStokIsmi;
    }
}

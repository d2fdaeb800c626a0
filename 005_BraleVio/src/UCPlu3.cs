/*
 * A clickable tile for one stock item, built from a DataRow. It stores the stock code in Tag and
 * shows the stock name in a label. The row's image bytes become a 70×70 background thumbnail;
 * without an image, the tile is a solid blue fill and the label fills it. Clicks on any child
 * control are raised again as the tile's own Click.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BraleVio
{
    public class UCPlu3 : XtraUserControl
    {
        internal LabelControl lblStokIsmi;
        private IContainer components = null;

        // 🔹 Default constructor → Designer için zorunlu
        public UCPlu3()
        {
            InitializeComponent();
        }

        // 🔹 Parametreli constructor -> başlangıçta UI'yi doldur
        public UCPlu3(DataRow drPlu) : this()
        {
            // ToString on a DBNull value gives an empty string, so a missing code or name leaves
            // an empty Tag or label rather than throwing.
            this.Tag = drPlu["StokKodu"].ToString();
            this.lblStokIsmi.Text = drPlu["StokIsmi"].ToString();

            // Resim yükle
            UrunResmiOlustur(drPlu);
        }

 

        private void UrunResmiOlustur(DataRow drPlu)
        {
            // Needs bytes that are neither null nor DBNull and are not empty; the cast throws if
            // the column holds another type.
            if (drPlu["UrunResmi"] != null && drPlu["UrunResmi"] != DBNull.Value && ((byte[])drPlu["UrunResmi"]).Length > 0)
            {
                byte[] imageData = (byte[])drPlu["UrunResmi"];
                // The stream isn't disposed, because an Image from Image.FromStream needs its
                // stream kept open while the image is in use.
                Stream dosyaIcerigi = new MemoryStream(imageData);
                Image img = Image.FromStream(dosyaIcerigi);

                // The 70×70 thumbnail sits inside the 80×84 tile, with the name label docked along
                // the bottom.
                this.BackgroundImage = img.GetThumbnailImage(70, 70, null, IntPtr.Zero);
                this.BackColor = Color.Transparent;
                lblStokIsmi.Dock = DockStyle.Bottom;
            }
            else
            {
                this.BackgroundImage = null;
                this.BackColor = Color.FromArgb(79, 129, 189);
                lblStokIsmi.Appearance.Image = null;
                // With no picture, the name label covers the whole tile on the blue background.
                lblStokIsmi.Dock = DockStyle.Fill;
            }

            // Kontrol click eventlerini panele yönlendir
            WireAllControls(this);
        }

        /// <summary>
        /// Subscribes ctrl_Click on every descendant control, recursively. It runs once per
        /// construction; calling it again would subscribe twice and raise duplicate clicks.
        /// </summary>
        private void WireAllControls(Control container)
        {
            foreach (Control c in container.Controls)
            {
                c.Click += ctrl_Click;
                if (c.HasChildren)
                    WireAllControls(c);
            }
        }

        private void ctrl_Click(object sender, EventArgs e)
        {
            // Raises the tile's own Click with the tile as sender, so handlers never see which
            // child was clicked.
            this.InvokeOnClick(this, EventArgs.Empty);
        }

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
            lblStokIsmi = new LabelControl();
            SuspendLayout();
            // 
            // lblStokIsmi
            // 
            lblStokIsmi.Appearance.BackColor = Color.White;
            lblStokIsmi.Appearance.Font = new Font("Arial", 7.8F, FontStyle.Bold);
            lblStokIsmi.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblStokIsmi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblStokIsmi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblStokIsmi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblStokIsmi.AutoSizeMode = LabelAutoSizeMode.None;
            lblStokIsmi.Dock = DockStyle.Bottom;
            lblStokIsmi.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            lblStokIsmi.Location = new Point(0, 59);
            lblStokIsmi.Margin = new Padding(3, 4, 3, 4);
            lblStokIsmi.Name = "lblStokIsmi";
            lblStokIsmi.Size = new Size(80, 25);
            lblStokIsmi.TabIndex = 2;
            lblStokIsmi.Text = "BOŞ";
            // 
            // UCPlu3
            // 
            Appearance.BorderColor = Color.Red;
            Appearance.Options.UseBorderColor = true;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.resim_bulunamadi70x70;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblStokIsmi);
            Margin = new Padding(3, 4, 3, 4);
            Name = "UCPlu3";
            Size = new Size(80, 84);
            ResumeLayout(false);
        }
    }
}

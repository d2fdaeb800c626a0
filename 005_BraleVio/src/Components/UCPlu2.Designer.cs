using System;

namespace BraleVio.Components
{
    public class UCPlu2 : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public UCPlu2()
        {
            InitializeComponent();
        }

        public UCPlu2(System.Data.DataRow drPlu)
            : this()
        {
            Tag = drPlu["StokKodu"].ToString();
            lblStokIsmi.Text = drPlu["StokIsmi"].ToString();
            UrunResmiOlustur(drPlu);
        }

        /// <summary>
        /// Ürün resmi oluşturur.
        /// </summary>
        private void UrunResmiOlustur(System.Data.DataRow drPlu)
        {
            if (drPlu["UrunResmi"] != null && drPlu["UrunResmi"] != DBNull.Value && ((byte[])drPlu["UrunResmi"]).Length > 0)
            {
                byte[] urunResmiByteArray = (byte[])drPlu["UrunResmi"];

                System.IO.Stream streamUrunResmi = new System.IO.MemoryStream(urunResmiByteArray);
                System.Drawing.Image gelenResim = System.Drawing.Image.FromStream(streamUrunResmi);

                BackgroundImage = gelenResim.GetThumbnailImage(70, 70, null, System.IntPtr.Zero);

                BackColor = System.Drawing.Color.Transparent;
                lblStokIsmi.Appearance.Image = BraleVio.Properties.Resources.labelImage;
                lblStokIsmi.Dock = System.Windows.Forms.DockStyle.Bottom;
            }
            else
            {
                BackgroundImage = null;
                BackColor = System.Drawing.Color.FromArgb(79, 129, 189);
                lblStokIsmi.Appearance.Image = null;
                lblStokIsmi.Appearance.BackColor = System.Drawing.Color.FromArgb(197, 198, 197);
                lblStokIsmi.Dock = System.Windows.Forms.DockStyle.Fill;
            }

            WireAllControls(this);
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
            this.lblStokIsmi = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblStokIsmi
            // 
            this.lblStokIsmi.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStokIsmi.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lblStokIsmi.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblStokIsmi.Appearance.Image = global::BraleVio.Properties.Resources.labelImage;
            this.lblStokIsmi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStokIsmi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStokIsmi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblStokIsmi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStokIsmi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStokIsmi.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblStokIsmi.Location = new System.Drawing.Point(0, 34);
            this.lblStokIsmi.Name = "lblStokIsmi";
            this.lblStokIsmi.Size = new System.Drawing.Size(70, 36);
            this.lblStokIsmi.TabIndex = 1;
            this.lblStokIsmi.Text = "BOŞ";
            // 
            // UCPlu2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BraleVio.Properties.Resources.resim_bulunamadi70x70;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblStokIsmi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "UCPlu2";
            this.Size = new System.Drawing.Size(70, 70);
            this.ResumeLayout(false);

        }

        #endregion

        internal DevExpress.XtraEditors.LabelControl lblStokIsmi;


    }
}

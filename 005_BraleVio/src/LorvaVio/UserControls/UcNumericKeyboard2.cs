/*
 * An on-screen numeric keypad that writes into a caller-supplied TextBox: twelve buttons in a
 * four-by-three grid share two click handlers, one appending the pressed button's label and one
 * appending a decimal separator. TxtValue must be set before any click.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace LorvaVio.UserControls
{
    public class UcNumericKeyboard2 : XtraUserControl
    {
        private SimpleButton btnRakam1;
        private SimpleButton btnRakam2;
        private SimpleButton btnRakam3;
        private SimpleButton btnRakam6;
        private SimpleButton btnRakam5;
        private SimpleButton btnRakam4;
        private SimpleButton btnRakam9;
        private SimpleButton btnRakam8;
        private SimpleButton btnRakam7;
        private SimpleButton BtnDecimal;
        private SimpleButton btnRakam0;
        private SimpleButton BtnCiftSifir;

        [Description("Barkod değerinin yazıldığı TextEdit Değeri")]
        [Category("Data")]
        public TextBox TxtValue { get; set; }

        private IContainer components = null;

        public UcNumericKeyboard2()
        {
            InitializeComponent();
        }


        private void BtnNumber_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // Carriage returns and line feeds at either end are removed first, so "1\r\n" followed
            // by 2 becomes "12".
            TxtValue.Text = TxtValue.Text?.Trim(new char[] { '\r', '\n' }) ?? string.Empty;
            // The label, not Tag, is appended, so the double-zero button turns "12" into "1200".
            TxtValue.Text += btn.Text;
        }

        private void BtnDecimal_Click(object sender, EventArgs e)
        {
            // Empty or blank text gets no separator, so a value never starts with one.
            if (string.IsNullOrWhiteSpace(TxtValue.Text))
                return;

            // Uses the invariant culture's separator, independent of the button's label.
            TxtValue.Text += CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnRakam1 = new SimpleButton();
            this.btnRakam2 = new SimpleButton();
            this.btnRakam3 = new SimpleButton();
            this.btnRakam6 = new SimpleButton();
            this.btnRakam5 = new SimpleButton();
            this.btnRakam4 = new SimpleButton();
            this.btnRakam9 = new SimpleButton();
            this.btnRakam8 = new SimpleButton();
            this.btnRakam7 = new SimpleButton();
            this.BtnDecimal = new SimpleButton();
            this.btnRakam0 = new SimpleButton();
            this.BtnCiftSifir = new SimpleButton();
            this.SuspendLayout();
            // 
            // btnRakam1
            // 
            this.btnRakam1.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam1.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam1.Appearance.ForeColor = Color.White;
            this.btnRakam1.Appearance.Options.UseBackColor = true;
            this.btnRakam1.Appearance.Options.UseFont = true;
            this.btnRakam1.Appearance.Options.UseForeColor = true;
            this.btnRakam1.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam1.Location = new Point(3, 0);
            this.btnRakam1.Name = "btnRakam1";
            this.btnRakam1.Size = new Size(95, 60);
            this.btnRakam1.TabIndex = 1;
            this.btnRakam1.Tag = "1";
            this.btnRakam1.Text = "1";
            this.btnRakam1.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // btnRakam2
            // 
            this.btnRakam2.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam2.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam2.Appearance.ForeColor = Color.White;
            this.btnRakam2.Appearance.Options.UseBackColor = true;
            this.btnRakam2.Appearance.Options.UseFont = true;
            this.btnRakam2.Appearance.Options.UseForeColor = true;
            this.btnRakam2.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam2.Location = new Point(101, 0);
            this.btnRakam2.Name = "btnRakam2";
            this.btnRakam2.Size = new Size(95, 60);
            this.btnRakam2.TabIndex = 2;
            this.btnRakam2.Tag = "2";
            this.btnRakam2.Text = "2";
            this.btnRakam2.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // btnRakam3
            // 
            this.btnRakam3.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam3.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam3.Appearance.ForeColor = Color.White;
            this.btnRakam3.Appearance.Options.UseBackColor = true;
            this.btnRakam3.Appearance.Options.UseFont = true;
            this.btnRakam3.Appearance.Options.UseForeColor = true;
            this.btnRakam3.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam3.Location = new Point(199, 0);
            this.btnRakam3.Name = "btnRakam3";
            this.btnRakam3.Size = new Size(95, 60);
            this.btnRakam3.TabIndex = 3;
            this.btnRakam3.Tag = "3";
            this.btnRakam3.Text = "3";
            this.btnRakam3.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // btnRakam6
            // 
            this.btnRakam6.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam6.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam6.Appearance.ForeColor = Color.White;
            this.btnRakam6.Appearance.Options.UseBackColor = true;
            this.btnRakam6.Appearance.Options.UseFont = true;
            this.btnRakam6.Appearance.Options.UseForeColor = true;
            this.btnRakam6.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam6.Location = new Point(199, 63);
            this.btnRakam6.Name = "btnRakam6";
            this.btnRakam6.Size = new Size(95, 60);
            this.btnRakam6.TabIndex = 6;
            this.btnRakam6.Tag = "6";
            this.btnRakam6.Text = "6";
            this.btnRakam6.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // btnRakam5
            // 
            this.btnRakam5.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam5.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam5.Appearance.ForeColor = Color.White;
            this.btnRakam5.Appearance.Options.UseBackColor = true;
            this.btnRakam5.Appearance.Options.UseFont = true;
            this.btnRakam5.Appearance.Options.UseForeColor = true;
            this.btnRakam5.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam5.Location = new Point(101, 63);
            this.btnRakam5.Name = "btnRakam5";
            this.btnRakam5.Size = new Size(95, 60);
            this.btnRakam5.TabIndex = 5;
            this.btnRakam5.Tag = "5";
            this.btnRakam5.Text = "5";
            this.btnRakam5.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // btnRakam4
            // 
            this.btnRakam4.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam4.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam4.Appearance.ForeColor = Color.White;
            this.btnRakam4.Appearance.Options.UseBackColor = true;
            this.btnRakam4.Appearance.Options.UseFont = true;
            this.btnRakam4.Appearance.Options.UseForeColor = true;
            this.btnRakam4.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam4.Location = new Point(3, 63);
            this.btnRakam4.Name = "btnRakam4";
            this.btnRakam4.Size = new Size(95, 60);
            this.btnRakam4.TabIndex = 4;
            this.btnRakam4.Tag = "4";
            this.btnRakam4.Text = "4";
            this.btnRakam4.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // btnRakam9
            // 
            this.btnRakam9.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam9.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam9.Appearance.ForeColor = Color.White;
            this.btnRakam9.Appearance.Options.UseBackColor = true;
            this.btnRakam9.Appearance.Options.UseFont = true;
            this.btnRakam9.Appearance.Options.UseForeColor = true;
            this.btnRakam9.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam9.Location = new Point(199, 126);
            this.btnRakam9.Name = "btnRakam9";
            this.btnRakam9.Size = new Size(95, 60);
            this.btnRakam9.TabIndex = 9;
            this.btnRakam9.Tag = "9";
            this.btnRakam9.Text = "9";
            this.btnRakam9.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // btnRakam8
            // 
            this.btnRakam8.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam8.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam8.Appearance.ForeColor = Color.White;
            this.btnRakam8.Appearance.Options.UseBackColor = true;
            this.btnRakam8.Appearance.Options.UseFont = true;
            this.btnRakam8.Appearance.Options.UseForeColor = true;
            this.btnRakam8.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam8.Location = new Point(101, 126);
            this.btnRakam8.Name = "btnRakam8";
            this.btnRakam8.Size = new Size(95, 60);
            this.btnRakam8.TabIndex = 8;
            this.btnRakam8.Tag = "8";
            this.btnRakam8.Text = "8";
            this.btnRakam8.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // btnRakam7
            // 
            this.btnRakam7.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam7.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam7.Appearance.ForeColor = Color.White;
            this.btnRakam7.Appearance.Options.UseBackColor = true;
            this.btnRakam7.Appearance.Options.UseFont = true;
            this.btnRakam7.Appearance.Options.UseForeColor = true;
            this.btnRakam7.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam7.Location = new Point(3, 126);
            this.btnRakam7.Name = "btnRakam7";
            this.btnRakam7.Size = new Size(95, 60);
            this.btnRakam7.TabIndex = 7;
            this.btnRakam7.Tag = "7";
            this.btnRakam7.Text = "7";
            this.btnRakam7.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // BtnDecimal
            // 
            this.BtnDecimal.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.BtnDecimal.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.BtnDecimal.Appearance.ForeColor = Color.White;
            this.BtnDecimal.Appearance.Options.UseBackColor = true;
            this.BtnDecimal.Appearance.Options.UseFont = true;
            this.BtnDecimal.Appearance.Options.UseForeColor = true;
            this.BtnDecimal.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnDecimal.Location = new Point(199, 189);
            this.BtnDecimal.Name = "BtnOndalikAyrac";
            this.BtnDecimal.Size = new Size(95, 60);
            this.BtnDecimal.TabIndex = 12;
            this.BtnDecimal.Tag = ",";
            this.BtnDecimal.Text = ",";
            this.BtnDecimal.Click += new EventHandler(this.BtnDecimal_Click);
            // 
            // btnRakam0
            // 
            this.btnRakam0.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.btnRakam0.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.btnRakam0.Appearance.ForeColor = Color.White;
            this.btnRakam0.Appearance.Options.UseBackColor = true;
            this.btnRakam0.Appearance.Options.UseFont = true;
            this.btnRakam0.Appearance.Options.UseForeColor = true;
            this.btnRakam0.ButtonStyle = BorderStyles.UltraFlat;
            this.btnRakam0.Location = new Point(101, 189);
            this.btnRakam0.Name = "btnRakam0";
            this.btnRakam0.Size = new Size(95, 60);
            this.btnRakam0.TabIndex = 11;
            this.btnRakam0.Tag = "0";
            this.btnRakam0.Text = "0";
            this.btnRakam0.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // BtnCiftSifir
            // 
            this.BtnCiftSifir.Appearance.BackColor = Color.FromArgb(68, 115, 197);
            this.BtnCiftSifir.Appearance.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.BtnCiftSifir.Appearance.ForeColor = Color.White;
            this.BtnCiftSifir.Appearance.Options.UseBackColor = true;
            this.BtnCiftSifir.Appearance.Options.UseFont = true;
            this.BtnCiftSifir.Appearance.Options.UseForeColor = true;
            this.BtnCiftSifir.ButtonStyle = BorderStyles.UltraFlat;
            this.BtnCiftSifir.Location = new Point(3, 189);
            this.BtnCiftSifir.Name = "BtnCiftSifir";
            this.BtnCiftSifir.Size = new Size(95, 60);
            this.BtnCiftSifir.TabIndex = 10;
            this.BtnCiftSifir.Tag = "0";
            this.BtnCiftSifir.Text = "00";
            this.BtnCiftSifir.Click += new EventHandler(this.BtnNumber_Click);
            // 
            // UcNumericKeyboard2
            // 
            this.Appearance.BackColor = Color.FromArgb(47, 85, 150);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.BtnDecimal);
            this.Controls.Add(this.btnRakam0);
            this.Controls.Add(this.BtnCiftSifir);
            this.Controls.Add(this.btnRakam9);
            this.Controls.Add(this.btnRakam8);
            this.Controls.Add(this.btnRakam7);
            this.Controls.Add(this.btnRakam6);
            this.Controls.Add(this.btnRakam5);
            this.Controls.Add(this.btnRakam4);
            this.Controls.Add(this.btnRakam3);
            this.Controls.Add(this.btnRakam2);
            this.Controls.Add(this.btnRakam1);
            this.Name = "UCNumerikGiris2";
            this.Size = new Size(297, 250);
            this.ResumeLayout(false);
        }
    }
}

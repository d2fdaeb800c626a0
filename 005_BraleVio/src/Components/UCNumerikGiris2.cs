/*
 * A touch keypad control for entering a number: the digit and comma buttons append their Tag to
 * the read-only text box, the C button removes the last character, and Deger reads or writes that
 * text as a double. A button click also raises the control's own Click event, so a host sees one
 * event per key. The manuelGiris flag tracks whether the text box itself holds focus. Pressing
 * Return in the box clears the flag and hands focus back through SatisIadeFormu.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BraleVio.Components
{
    public partial class UCNumerikGiris2 : XtraUserControl
    {
        /// <summary>
        /// True only between the text box's Enter and its Leave or Return key; any keypad button
        /// press also resets it to false.
        /// </summary>
        public bool manuelGiris { get; private set; }

        public BraleVio.Classes.SatisIadeFormuInterface SatisIadeFormu;

        /// <summary>
        /// While false, the next keypad press clears the box first, so the press starts a new
        /// number instead of extending the old one.
        /// </summary>
        internal bool SayiGirisiDevamEt { get; set; }

        internal double Deger
        {
            get
            {
                double value = 0;

                // If TryParse fails, as on empty text, it sets value to 0, so the getter returns 0
                // and never throws.
                double.TryParse(txtNumerikDeger.Text, out value);

                return value;
            }
            set
            {
                // Up to eight decimal places are kept and trailing zeros are dropped, so 2.50 is
                // shown as "2.5" and 3.0 as "3".
                txtNumerikDeger.Text = string.Format("{0:0.########}", Convert.ToDecimal(value));
            }
        }

        internal void NumerikGirisTumunuSec()
        {
            txtNumerikDeger.SelectAll();
        }

        public UCNumerikGiris2()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so each button's designer Click handler runs before
            // this control's own Click is raised.
            WireAllControls(this);
        }

        private void btnRakam_Click(object sender, EventArgs e)
        {
            var btn = sender as Control;

            if (btn.Tag != null)
            {
                if (SayiGirisiDevamEt == false)
                    txtNumerikDeger.Text = string.Empty;

                SayiGirisiDevamEt = true;

                var value = txtNumerikDeger.Text + btn.Tag.ToString();
                double doubleVal = 0;

                // The new character is kept only if the whole text still parses, so a press that
                // would make the text invalid is dropped. For example, "12" plus "3" becomes
                // "123".
                if (double.TryParse(value, out doubleVal))
                    txtNumerikDeger.Text = value;
            }

            // The sound plays even when the press was ignored.
            BraleVio.Classes.CommonHelper.SesCal(BraleVio.Classes.SesDosyaYollari.ButtonClick);

            manuelGiris = false;
        }

        private void btnSilmeTusu_Click(object sender, EventArgs e)
        {
            //Textbox içinde bulunan son değeri siler.
            if (txtNumerikDeger.Text.Length > 0)
                txtNumerikDeger.Text = txtNumerikDeger.Text.Remove(txtNumerikDeger.Text.Length - 1);

            BraleVio.Classes.CommonHelper.SesCal(BraleVio.Classes.SesDosyaYollari.ButtonClick);
        }

        // Recursive olarak userControl'e eklenen kontrollerin içindeki kontrollerin de click/tıklama yapılmışsa userControl'ün click olayını tetiklemeli.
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
            // Only buttons forward the click, so clicks on the text box do not raise this
            // control's Click.
            if (sender is SimpleButton)
                this.InvokeOnClick(this, EventArgs.Empty);
        }

        private void txtNumerikDeger_Enter(object sender, EventArgs e)
        {
            manuelGiris = true;
        }

        private void txtNumerikDeger_Leave(object sender, EventArgs e)
        {
            manuelGiris = false;
        }

        private void txtNumerikDeger_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                manuelGiris = false;

                if (SatisIadeFormu != null)
                    SatisIadeFormu.BarkodFocus();
            }
        }
    }
}

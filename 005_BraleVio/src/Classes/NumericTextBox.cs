using System.Globalization;
using System.Windows.Forms;

namespace BraleVio.Classes
{
    /// <summary>
    /// TextBox that accepts only digits, the culture's decimal separator, a negative sign and
    /// (when AllowSpace is set) spaces. Control keys such as Backspace pass through.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public bool AllowSpace { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            string tus = e.KeyChar.ToString();

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                return;
            if (tus == nfi.NumberDecimalSeparator || tus == nfi.NumberGroupSeparator || tus == nfi.NegativeSign)
                return;
            if (AllowSpace && e.KeyChar == ' ')
                return;

            e.Handled = true;
        }
    }
}

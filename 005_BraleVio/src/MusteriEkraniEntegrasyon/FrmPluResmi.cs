/*
 * Shows a product image, given as raw bytes, in a borderless top-most window that closes on its
 * first 3000 ms timer tick.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BraleVio.Properties;

namespace BraleVio.MusteriEkraniEntegrasyon
{
    public partial class FrmPluResmi : XtraForm
	{
		public FrmPluResmi(byte[] urunResmi)
		{
			InitializeComponent();
			Stream s = new MemoryStream(urunResmi);
			BackgroundImage = Image.FromStream(s);
			tmrPluResmiGoster.Enabled = true;
		}

		private void tmrPluResmiGoster_Tick(object sender, EventArgs e)
		{
			Close();

			MusteriEkraniHelper.PluResmiTaskDispose();
		}
	}
}

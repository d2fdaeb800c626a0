/*
 * Cycles advertisement images from a list of file paths as the form's background. It loads one
 * image when shown, then one per timer tick while the helper's ReklamGosteriliyor flag is set.
 */
using System;
using System.Drawing;
using System.Threading;
using BraleVio.Classes;
using DevExpress.XtraEditors;
using BraleVio.Properties;

namespace BraleVio.MusteriEkraniEntegrasyon
{
    public partial class FrmReklamResimleri : XtraForm
    {
        private readonly string[] _dosyaYollari;
        private int _index;

        public FrmReklamResimleri(string[] dosyaYollari)
        {
            InitializeComponent();
            _dosyaYollari = dosyaYollari;
        }

        private void TimerCallback(object state)
        {
            try
            {
                if (MusteriEkraniHelper.ReklamGosteriliyor)
                    BackgroundImage = Image.FromFile(_dosyaYollari[_index++ % _dosyaYollari.Length]);
            }
            catch (Exception ex)
            {
				CommonHelper.WriteLog(nameof(FrmReklamResimleri), "TimerCallback", ex.Message);
            }
        }

		private void FrmReklamResimleri_Shown(object sender, EventArgs e)
		{
			// Runs the tick handler by hand so the first image appears at once. The interval is
			// seconds from settings times 1000, so 5 gives 5000 ms.
			tmrResimGetir_Tick(sender, e);

			// timer'ın açılması
			tmrResimGetir.Interval = Ayarlar.GosterimSuresi * 1000;
			tmrResimGetir.Enabled = true;
		}

		private void tmrResimGetir_Tick(object sender, EventArgs e)
		{
			try
			{
				if (MusteriEkraniHelper.ReklamGosteriliyor)
				{
					var eskiResim = BackgroundImage;
					// The modulo wraps the slideshow: with three paths, _index values 0,1,2,3 pick
					// files 0,1,2,0. The old image is disposed only after the new one is set.
					BackgroundImage = Image.FromFile(_dosyaYollari[_index++ % _dosyaYollari.Length]);
					eskiResim?.Dispose();
				}
			}
			catch (Exception ex)
			{
				CommonHelper.WriteLog(nameof(FrmReklamResimleri), "TimerCallback", ex.Message);
			}
		}
	}
}

/*
 * Coordinates the customer-facing display for the invoice, cafe and order screens. Settings choose
 * the device: type 0 goes through ComMusteriEkrani's serial display, and type 1 through the
 * FrmMusteriEkrani form. InitializeScreen must create that form before any MusteriEkraniYenile
 * call. Each MusteriEkraniYenile overload stores the calling sales form and opens or closes the
 * advertisement slideshow as reklamGoster asks. It then refreshes the form with the lines and
 * totals on the UI thread and hands focus back to the sales form. ReklamGosteriliyor and
 * _frmReklamResimleri track the single slideshow window.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BraleVio.Classes;
using MyBase;
using DevExpress.XtraEditors;

namespace BraleVio.MusteriEkraniEntegrasyon
{
    public class MusteriEkraniHelper
    {
        //FIELDS
        public static bool ReklamGosteriliyor { get; private set; }
        private static readonly Task _pluTask;
		/// <summary>
		/// Set by every MusteriEkraniYenile overload. MusteriEkraniTopMost uses it to refocus the
		/// barcode input, so before the first refresh that call fails and is only logged.
		/// </summary>
		private static SatisIadeFormuInterface _satisIadeFormu;

		public static FrmMusteriEkrani FrmMusteriEkrani;
		/// <summary>
		/// Holds the open slideshow window, or null when none is open. ReklamResimleriniKapat
		/// relies on the null, so repeated closes do nothing.
		/// </summary>
		private static FrmReklamResimleri _frmReklamResimleri;
        public static bool PluResmiGosterildi = false;
        private static string[] dosyaYollari;
        private static int musteriEkranGenisligi;
        private static int musteriEkraniYuksekligi;

        private MusteriEkraniHelper()
        {
            ReklamGosteriliyor = false;
        }

		internal static void PluResmiTaskDispose()
        {
            try
            {
                if (_pluTask != null && _pluTask.Status == TaskStatus.RanToCompletion)
                    _pluTask.Dispose();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("CommonHelper", "ReklamResimleriniKapat()", ex.Message);
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Reklam resimleri kapatılırken hata meydana geldi.", "Hata");
            }
		}

        public static void InitializeScreen()
        {
            try
            {
                if (Ayarlar.MusteriEkraniAktif)
                {
                    if (Ayarlar.MusteriEkranTipi == 0) // Müşteri Ekranı
                    {
                        // The port is opened first because MesajGoruntule writes only to an open
                        // port. The company name becomes the first line of the welcome text.
                        ComMusteriEkrani.PortAyarla();
                        ComMusteriEkrani.MesajGoruntule(Ayarlar.SirketIsmi, "HOŞGELDİNİZ");
					}
					else if (Ayarlar.MusteriEkranTipi == 1) // Tablet Müşteri Ekranı
                    {
                        Screen dusukSecenekler = Screen.PrimaryScreen;
                        FrmMusteriEkrani = new FrmMusteriEkrani();
                        FrmMusteriEkrani.Show();
                        // Lets the newly shown form handle pending window messages before its
                        // width and height are read.
                        System.Windows.Forms.Application.DoEvents();

                        musteriEkranGenisligi = FrmMusteriEkrani.Width;
                        musteriEkraniYuksekligi = FrmMusteriEkrani.Height;

                        // Starts the form with an empty line collection and all totals at zero.
                        FrmMusteriEkrani.Yenile("HOŞ GELDİNİZ", new ObservableCollection<FaturaSatiri>(), 0, 0, 0, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("CommonHelper", "InitializeScreen()", ex.Message);
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Müşteri ekrani görüntülenirken hata meydana geldi.", "Hata");
            }
        }

		// FATURADAN ÇAĞRILIN - SİPARİŞ VE İRSALİYE DE
		internal static void MusteriEkraniYenile(SatisIadeFormuInterface satisIadeFormu, bool reklamGoster, string ustBilgi, Fatura fatura, double odemeToplami, double paraUstu)
		{
			try
			{
				// Only the form-based display (type 1) is refreshed. With type 0, or with the
				// display disabled, the call does nothing.
				if (Ayarlar.MusteriEkraniAktif && Ayarlar.MusteriEkranTipi == 1)
				{
					_satisIadeFormu = satisIadeFormu; // Metod çağırmak için
					// Ads open only on the first request. While ReklamGosteriliyor is true, a
					// repeated true does nothing, and false closes the slideshow.
					if (reklamGoster && !ReklamGosteriliyor)
					{
						FrmMusteriEkrani.GorunumDegistir(Ayarlar.MusteriEkraniGorunum);
						satisIadeFormu.DetayGosterButonuSifirla();
						ReklamResimleriniGoruntule();
					}
					else if (!reklamGoster)
					{
						ReklamResimleriniKapat();
					}

					// Sum of the invoice's discount amounts, passed to the form as the discount
					// total.
					double iskontoToplami = fatura.Iskonto.Sum();
					// When the caller is off the UI thread, Invoke runs Yenile on the form's
					// thread and waits for it to finish.
					if (FrmMusteriEkrani.InvokeRequired)
					{
						FrmMusteriEkrani.Invoke(new MethodInvoker(delegate ()
						{
							FrmMusteriEkrani.Yenile(ustBilgi, fatura.FaturaSatirlari, iskontoToplami, fatura.Meblag, odemeToplami, paraUstu);
						}));
					}
					else
					{
						FrmMusteriEkrani.Yenile(ustBilgi, fatura.FaturaSatirlari, iskontoToplami, fatura.Meblag, odemeToplami, paraUstu);
					}
					System.Windows.Forms.Application.DoEvents();

					MusteriEkraniTopMost();
				}
			}
			catch { }
		}

		// CAFEDEN ÇAĞRILANLAR
		internal static void MusteriEkraniYenile(SatisIadeFormuInterface satisIadeFormu, bool reklamGoster, string ustBilgi, CafeAdisyon adisyon, double odemeToplami, double paraUstu)
		{
			// Same steps as the invoice overload, reading lines and amount from the cafe ticket.
			// Here, failures are logged and shown to the user.
			try
			{
				if (Ayarlar.MusteriEkraniAktif && Ayarlar.MusteriEkranTipi == 1)
				{
					_satisIadeFormu = satisIadeFormu; // Metod çağırmak için
					if (reklamGoster && !ReklamGosteriliyor)
					{
						FrmMusteriEkrani.GorunumDegistir(Ayarlar.MusteriEkraniGorunum);
						satisIadeFormu.DetayGosterButonuSifirla();
						ReklamResimleriniGoruntule();
					}
					else if (!reklamGoster)
					{
						ReklamResimleriniKapat();
					}

					double iskontoToplami = adisyon.Iskonto.Sum();
					if (FrmMusteriEkrani.InvokeRequired)
					{
						FrmMusteriEkrani.Invoke(new MethodInvoker(delegate ()
						{
							FrmMusteriEkrani.Yenile(ustBilgi, adisyon.AdisyonSatirlari, iskontoToplami, adisyon.Meblag, odemeToplami, paraUstu);
						}));
					}
					else
					{
						FrmMusteriEkrani.Yenile(ustBilgi, adisyon.AdisyonSatirlari, iskontoToplami, adisyon.Meblag, odemeToplami, paraUstu);
					}
					System.Windows.Forms.Application.DoEvents();

					MusteriEkraniTopMost();
				}
			}
			catch (Exception ex)
			{
				CommonHelper.WriteLog("CommonHelper", "MusteriEkraniYenile()", ex.Message);
				CommonHelper.UyariGoruntule(MesajTipi.Hata, "Müşteri ekrani yenileme sırasında hata meydana geldi.", "Hata");
			}
		}

		// MobilUrunListesi DAN ÇAĞRILANLAR
		internal static void MusteriEkraniYenile(SatisIadeFormuInterface satisIadeFormu, bool reklamGoster, string ustBilgi, Siparis siparis, double odemeToplami, double paraUstu)
		{
			// Same steps for an order. As in the invoice overload, any failure is swallowed
			// without logging.
			try
			{
				if (Ayarlar.MusteriEkraniAktif && Ayarlar.MusteriEkranTipi == 1)
				{
					_satisIadeFormu = satisIadeFormu; // Metod çağırmak için
					if (reklamGoster && !ReklamGosteriliyor)
					{
						FrmMusteriEkrani.GorunumDegistir(Ayarlar.MusteriEkraniGorunum);
						satisIadeFormu.DetayGosterButonuSifirla();
						ReklamResimleriniGoruntule();
					}
					else if (!reklamGoster)
					{
						ReklamResimleriniKapat();
					}

					double iskontoToplami = siparis.Iskonto.Sum();
					if (FrmMusteriEkrani.InvokeRequired)
					{
						FrmMusteriEkrani.Invoke(new MethodInvoker(delegate ()
						{
							FrmMusteriEkrani.Yenile(ustBilgi, siparis.SiparisSatirlari, iskontoToplami, siparis.Meblag, odemeToplami, paraUstu);
						}));
					}
					else
					{
						FrmMusteriEkrani.Yenile(ustBilgi, siparis.SiparisSatirlari, iskontoToplami, siparis.Meblag, odemeToplami, paraUstu);
					}
					System.Windows.Forms.Application.DoEvents();

					MusteriEkraniTopMost();
				}
			}
			catch (Exception ex)
			{ }
		}

		internal static void ReklamResimleriniKapat()
        {
            try
            {
                if (_frmReklamResimleri != null)
                {
                    // The flag is cleared before Close so ticks on the closing form stop loading
                    // images. A failure below restores it to true, so the helper still treats the
                    // slideshow as shown.
                    ReklamGosteriliyor = false;
                    _frmReklamResimleri.Close();
                    System.Windows.Forms.Application.DoEvents();
                    // Cleared so a later reklamGoster request can create a fresh window.
                    _frmReklamResimleri = null;
                    MusteriEkraniTopMost();
                }
            }
            catch (Exception ex)
            {
                ReklamGosteriliyor = true;
                CommonHelper.WriteLog("CommonHelper", "ReklamResimleriniKapat()", ex.Message);
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Reklam resimleri kapatılırken hata meydana geldi.", "Hata");
            }
        }

        private static void ReklamResimleriniGoruntule()
        {
            try
            {
                // A positive GosterimSuresi is required because the slideshow uses it, in seconds,
                // as its timer interval.
                if (Ayarlar.MusteriEkraniAktif &&
                    Ayarlar.MusteriEkranTipi == 1 &&
                    Ayarlar.ReklamResimleriKlasoru != "" &&
                    Ayarlar.GosterimSuresi > 0)
                {
                    // Takes only files directly in the folder, matched by lower-cased extension,
                    // so "AD.JPG" and "ad.jpg" both qualify.
                    dosyaYollari = Directory.GetFiles(Ayarlar.ReklamResimleriKlasoru, "*.*", SearchOption.TopDirectoryOnly)
                                .Where(s => s.ToLower().EndsWith(".bmp") ||
                                            s.ToLower().EndsWith(".gif") ||
                                            s.ToLower().EndsWith(".jpg") ||
                                            s.ToLower().EndsWith(".jpeg") ||
                                            s.ToLower().EndsWith(".jpe") ||
                                            s.ToLower().EndsWith(".jif") ||
                                            s.ToLower().EndsWith(".jfif") ||
                                            s.ToLower().EndsWith(".jfi") ||
                                            s.ToLower().EndsWith(".png") ||
                                            s.ToLower().EndsWith(".tif") ||
                                            s.ToLower().EndsWith(".tiff")).ToArray();
                    // With no matching file the flag stays false and no window opens, so the next
                    // refresh with reklamGoster tries again.
                    if (dosyaYollari.Length > 0)
                    {
                        ReklamGosteriliyor = true;

                        //FORMU DIŞ EKRANA AKTAR
                        Screen ikinciEkran = Screen.PrimaryScreen;
                        int deskWidth = ikinciEkran.Bounds.Width;
                        _frmReklamResimleri = new FrmReklamResimleri(dosyaYollari);
                        // X equals the primary screen's width, which puts the window's left edge
                        // just right of the primary screen.
                        _frmReklamResimleri.Location = new Point(deskWidth, 0);
                        _frmReklamResimleri.Show();

                        MusteriEkraniTopMost();
                    }
                }
            }
            catch (Exception ex)
            {
                ReklamGosteriliyor = false;
                CommonHelper.WriteLog("CommonHelper", "ReklamResimleriniGoruntule()", ex.Message);
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Reklam resimleri görüntülenirken hata meydana geldi.", "Hata");
            }
        }

        internal static void MusteriEkraniTopMost()
        {
            try
            {
                // Clears TopMost on the customer form and refocuses the sales form's barcode
                // input. Errors, such as no sales form stored yet, are only logged.
                FrmMusteriEkrani.TopMost = false;
                _satisIadeFormu.BarkodFocus();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("CommonHelper", "MusteriEkraniTopMost()", ex.Message);
            }
        }
    }
}

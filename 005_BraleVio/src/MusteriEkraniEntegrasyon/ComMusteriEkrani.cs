/*
 * Drives a serial customer pole display. PortAyarla opens the port named in settings and stores it
 * in the shared static property. MesajGoruntule then sends a command through KomutYaz, followed by
 * two lines of text. Writing needs PortAyarla to have run first, and only happens while display
 * type 0 is enabled.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using BraleVio.Classes;

namespace BraleVio.MusteriEkraniEntegrasyon
{
	internal class ComMusteriEkrani
	{
		internal static SerialPort MusteriEkraniPortu { get; set; }

		/// <summary>
		/// Parses the text as hexadecimal and casts it to a char, so "1B" gives the char with code
		/// 27.
		/// </summary>
		private static char HexStrToChar(string strHex)
		{
			return (char)int.Parse(strHex, NumberStyles.HexNumber);
		}

		private static string KarakterDonustur(string metin)
		{
			string girilenTurkceKarakterler = "ĞğÜüŞşİıÖöÇç";
			string istenenASCIIKodlari = HexStrToChar("5D").ToString() +
										 HexStrToChar("5D").ToString() +
										 HexStrToChar("5E").ToString() +
										 HexStrToChar("5E").ToString() +
										 HexStrToChar("7D").ToString() +
										 HexStrToChar("7D").ToString() +
										 HexStrToChar("7B").ToString() +
										 HexStrToChar("5C").ToString() +
										 HexStrToChar("7C").ToString() +
										 HexStrToChar("7C").ToString() +
										 HexStrToChar("5B").ToString() +
										 HexStrToChar("5B").ToString();
			string strDegisen = string.Empty;
			// Walks both strings in step, replacing each Turkish character at position a with the
			// character at position a of the code string, so both strings must stay twelve
			// characters long.
			for (int a = 0; a <= girilenTurkceKarakterler.Length - 1; a++)
			{
				strDegisen = girilenTurkceKarakterler.Substring(a, 1);
				metin = metin.Replace(strDegisen, istenenASCIIKodlari.Substring(a, 1));
			}
			return metin;
		}

		private static void KomutYaz(string komutMetni)
		{
			try
			{
				string[] hexStr = komutMetni.Split(' ');
				// The array has one spare slot, but only the i parsed bytes are sent: for "1B 40",
				// i ends at 2 and Write sends two bytes.
				byte[] byteArray = new byte[hexStr.Length + 1];
				int i = 0;
				// An empty command splits into one empty token, which byte.Parse would reject, so
				// nothing is written.
				if (komutMetni != string.Empty && komutMetni != String.Empty && String.IsNullOrEmpty(komutMetni) == false)
				{
					for (i = 0; i <= hexStr.Length - 1; i++)
					{
						byteArray[i] = byte.Parse(hexStr[i], NumberStyles.HexNumber);
					}
					MusteriEkraniPortu.Write(byteArray, 0, i);
				}
			}
			catch (Exception ex)
			{
				CommonHelper.WriteLog("MusteriEkrani", "KomutYaz()", $"HATA: {ex.Message}");
				CommonHelper.UyariGoruntule(MesajTipi.Hata, "Müşteri ekranına komut yazılırken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata);
			}
		}

		internal static void MesajGoruntule(string satir1, string satir2)
		{
			if (Ayarlar.MusteriEkraniAktif && Ayarlar.MusteriEkranTipi == 0)
			{
				if (MusteriEkraniPortu.IsOpen)
				{
					// Modu Standart Moda Getir
					KomutYaz("1B 40");

					//İLK SATIRA YAZ
					MusteriEkraniPortu.Write(CommonHelper.TurkceKarakterDonustur(CommonHelper.MetinUzunluguAyarla(satir1, 0, 20, true) + CommonHelper.MetinUzunluguAyarla(satir2, 0, 20, true)));
				}
			}
		}

		internal static void PortAyarla()
		{
			try
			{
				// The property is assigned before Open, so if Open throws, a closed port remains
				// and MesajGoruntule's IsOpen check skips later writes.
				MusteriEkraniPortu = new SerialPort(Ayarlar.MusteriEkraniPortu);
				MusteriEkraniPortu.Open();
			}
			catch (Exception ex)
			{
				CommonHelper.WriteLog("MusteriEkrani", "PortAyarla()", $"HATA: {ex.Message}");
				CommonHelper.UyariGoruntule(MesajTipi.Hata, "Müşteri ekranı portu açılırken hata meydana geldi.\r\nHata: " + ex.Message, "Müşteri Ekranı Portu Açılamadı", SesDosyaYollari.Hata);
			}
		}
	}
}

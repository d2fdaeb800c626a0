/*
 * Handles the payment stage of the receipt form. The subtotal button either saves the invoice at
 * once (returns, open-account sales) or opens the payment tab. Payment-type buttons then append
 * OdemeSatiri rows to _fatura. For open-account invoices with setting 178 equal to "1",
 * posEntegrasyon first sends the invoice lines and payments to a PAVO or INPOS M530 device, and
 * FaturaKaydet runs only after the device reports success. Both device paths rebuild each line
 * total from price, quantity and a VAT-adjusted discount, then shift the first payment row so the
 * payment total matches the rounded receipt total.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using RalnoTix;
using RalnoTix.ECR.PAAVOO;
using RalnoTix.ECR.PAAVOO.Models;
using BraleVio.Classes;
using FaturaSatiri = BraleVio.Classes.FaturaSatiri;
using Util = BraleVio.Classes.Util;

namespace BraleVio.Forms;

public partial class FrmFis : Form, SatisIadeFormuInterface
{
	/// <summary>
	/// Set only around the awaited POS call, so a second click while the device sale is pending
	/// returns at once instead of starting another sale.
	/// </summary>
	private bool _araToplamIslemi;
	private async void btnAraToplam_Click(object sender, EventArgs e)
	{
		try
		{
			if (_araToplamIslemi)
			{
				return;
			}

			// Recomputes the totals before any branch decides how to save.
			ToplamlariHesapla();

			// An empty line panel means no lines were entered, so only an error sound is played.
			if (panelListe.Controls.Count == 0)
			{
				CommonHelper.SesCal(SesDosyaYollari.Hata);
			}
			else
			{
				// Returns are saved at once with no template, no printer and no payment step.
				if (NormalIade)
				{
					FaturaKaydet(1, "", "", 1);
				}
				else if (_fatura.CariID > 0)
				{
					// With a customer selected the invoice is offered as an open-account sale;
					// answering No leaves the form unchanged.
					if (CommonHelper.UyariGoruntule(MesajTipi.Soru, "Fatura AÇIK HESAP olarak cariye kaydedilecektir. Onayliyor musunuz?", "Açık Hesap?") == DialogResult.Yes)
					{
						// When setting 178 is "1", the sale must first succeed on the POS device.
						// FaturaKaydet runs only if posEntegrasyon returns true, and the finally
						// block clears the flag even if the device call throws.
						if ((SqlHelper.AyarGetir(178, null!) ?? "") == "1")
						{
							_araToplamIslemi = true;
							try
							{
								if (await posEntegrasyon())
								{
									FaturaKaydet(1, "", "", 1);
								}
							}
							finally
							{
								_araToplamIslemi = false;
							}
						}
						else if (CommonHelper.UyariGoruntule(MesajTipi.Soru, "Bilgi Fişi Yazdırılsın mı?", "Yazdır?") == DialogResult.Yes)
						{
							string sablonDosyaYolu = string.Empty;
							string yaziciYolu = string.Empty;
							bool etiketBasimi = false;
							int kopyaSayisi = 1;

							// On a non-zero return the out values supply the template and printer
							// passed to FaturaKaydet.
							if (CommonHelper.YazdirmaDegiskenleriniGetir(0, out sablonDosyaYolu, out yaziciYolu, ref kopyaSayisi, out etiketBasimi) == 0)
							{
								//Kullanıcı kopya yazdırma ayarını "0" olarak girerse kaydetme iptal edilir.
								CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İşlem İptal Edildi", "Kaydetme ve yazdırma iptal edildi!");
								return;
							}

							FaturaKaydet(1, sablonDosyaYolu, yaziciYolu, kopyaSayisi);
						}
						else
						{
							FaturaKaydet(1, "", "", 1);
						}
					}
				}
				else
				{
					// Without a customer, payment must be collected, so amounts are shown and tab
					// page index 1 is opened for the payment buttons.
					OdemeTutarlariGoruntule();
					xtraTabControl2.SelectedTabPageIndex = 1;
				}
			}
		}
		catch (Exception ex)
		{
			CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
		}
	}

	private async Task<bool> posEntegrasyon()
	{
		try
		{
			IniFile iniFile = new IniFile("Database.ini");
			string ecrMarka = iniFile.IniReadValue("POS", "Marka");
			string ecrModel = iniFile.IniReadValue("POS", "Model");
			string ecrSerialNo = iniFile.IniReadValue("POS", "SeriNo");
			string ecrIPAddress = iniFile.IniReadValue("POS", "IP");
			int ecrPortNo = ((iniFile.IniReadValue("POS", "PortNo") == "") ? 59000 : Convert.ToInt32(iniFile.IniReadValue("POS", "PortNo")));
			uint ApplicationNo = ((iniFile.IniReadValue("POS", "ApplicationNo") == "") ? 1u : Convert.ToUInt32(iniFile.IniReadValue("POS", "ApplicationNo")));
			ecrIPAddress = ((!(ecrIPAddress.Trim() == "")) ? ecrIPAddress : "0.0.0.0");

			if (ecrMarka == "" || ecrModel == "" || ecrSerialNo == "")
			{
				CommonHelper.UyariGoruntule(MesajTipi.Uyari, "POS Entegrasyonu Hatası", "POS entegrasyon ayarları eksik. Lütfen ayarları kontrol ediniz.", SesDosyaYollari.Hata);
				return false;
			}
			if (ecrMarka.ToUpper() == "INPOS" || ecrModel.ToUpper() == "M530")
			{
				return posTahsilat_InposM530(ApplicationNo, ecrSerialNo, ecrIPAddress, ecrPortNo);
			}
			if (ecrMarka.ToUpper() == "PAVO")
			{
				return await PosTahsilat_Pavo(ecrSerialNo, ecrIPAddress, ecrPortNo);
			}
			CommonHelper.UyariGoruntule(MesajTipi.Uyari, "POS Entegrasyonu Hatası", "POS entegrasyon markası/modeli tanımlı değil. Lütfen ayarları kontrol ediniz.", SesDosyaYollari.Hata);
			return false;
		}
		catch (Exception ex)
		{
			CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
		}
		return false;
	}

	/// <summary>
	/// Pairs with the PAVO device over HTTP, builds a Sale from the invoice lines and payments, and
	/// returns true only when CompleteSale reports status 7.
	/// </summary>
	private async Task<bool> PosTahsilat_Pavo(string EcrSerialNo, string EcrIPAddress, int PortNo)
	{
		try
		{
			// Nothing is sent when there are no payment rows and the invoice is not an
			// open-account sale under setting 178.
			if (_fatura.OdemeSatirlari.Count == 0 && (_fatura.CariID <= 0 || (SqlHelper.AyarGetir(178, null!) ?? "") != "1"))
			{
				return false;
			}

			string url = "http://" + EcrIPAddress + ":" + PortNo;
			Pavo.Configure(url, EcrSerialNo, "BraleVio2026", "80mm");
			PaavooResult pairingResult = await Pavo.Pairing();

			// A null pairing result is treated like an error; the null-conditional keeps the
			// message from throwing.
			if (pairingResult == null || pairingResult.HasError)
			{
				CommonHelper.UyariGoruntule(MesajTipi.Uyari, "POS Entegrasyonu Hatası", "POS cihazı ile eşleşme sağlanamadı. Lütfen cihaz bağlantısını ve ayarları kontrol ediniz.\n\n" + pairingResult?.Message, SesDosyaYollari.Hata);
				return false;
			}
			
			double fisYuvarlakToplam = 0;
			double odemeYuvarlakToplam = 0;
			double farkYuvarlakToplam = 0;

			Sale sale = new Sale
			{
				RefererApp = "BraleVio2026",
				RefererAppVersion = "1.0.0",
				MainDocumentType = 1,
				AddedSaleItems = new List<AddedSaleItem>(),
				CustomerParty = customerParty
			};

			decimal grossToplam = 0; // Fiyat * Miktar toplamı

			foreach (FaturaSatiri satir in _fatura.FaturaSatirlari)
			{
				// The six discount slots are summed and grossed up by VAT, so the discount matches
				// VAT-inclusive prices. Example: discounts 5 and 5 at 20% VAT give 10 × 1.2 = 12.
				double iskTop = satir.Iskonto[0] + satir.Iskonto[1] + satir.Iskonto[2] + satir.Iskonto[3] + satir.Iskonto[4] + satir.Iskonto[5];
				iskTop *= (1 + satir.VergiYuzdesi / 100d);

				// Example: price 50, quantity 2 and discount 12 give 100 − 12 = 88, rounded to two
				// decimals, while the gross amount stays 100.
				double tutar = Math.Round((double)satir.BirimFiyat * (double)satir.Miktar - iskTop, 2);
				AddedSaleItem item = new AddedSaleItem
				{
					Name = satir.StokIsmi,
					UnitCode = satir.Birim,
					VATRate = (decimal)satir.VergiYuzdesi,
					IsGeneric = true,
					UnitPriceAmount = (decimal)satir.BirimFiyat,
					ItemQuantity = (decimal)satir.Miktar,
					TotalPriceAmount = (decimal)tutar,
					GrossPriceAmount = (decimal)Math.Round((double)satir.BirimFiyat * (double)satir.Miktar, 2)
				};

				// Only discounted lines carry a PriceEffect: type 1, no rate, and the
				// VAT-inclusive discount as a fixed amount.
				if (iskTop > 0)
				{
					item.PriceEffect = new PriceEffect
					{
						Type = 1,
						Rate = null,
						Amount = (decimal)iskTop
					};
				}

				grossToplam += item.GrossPriceAmount;

				// Bu alan POS cihazi için odeme toplamini fis toplamina göre esitlemek icin kullanilacak (odeme toplamini tabloda gösterimde yuvarlatilan bakiye toplamina esitler)
				fisYuvarlakToplam += tutar;

				sale.AddedSaleItems.Add(item);
			}

			// TotalPrice is the sum of rounded net line totals, and GrossPrice the sum of rounded
			// gross amounts.
			sale.TotalPrice = (decimal)fisYuvarlakToplam;
			sale.GrossPrice = grossToplam;

			// Acik Hesap Odeme Tipi
			if ((_fatura.CariID > 0) && ((SqlHelper.AyarGetir(178, null!) ?? "") == "1"))
			{
				// "ACIK HESAP" Odemetipi MediatorId'sini realtime olarak POS cihazindan getir
				int MediatorId_AcikHesap = await Pavo.GetMediatorId(Pavo.MediatorPaymentType.AcikHesap);
				
				// A negative id means the device has no open-account payment type, so the sale is
				// aborted before CompleteSale.
				if (MediatorId_AcikHesap < 0)
				{
					CommonHelper.UyariGoruntule(MesajTipi.Uyari, "POS Entegrasyonu Hatası", "Açık Hesap ödeme tipi POS cihazında tanımlı değil. Lütfen PAVO ile iletisime gecip ACIK HESAP odeme tipi ekletiniz.", SesDosyaYollari.Hata);
					return false;
				}
				
				sale.PaymentInformations = new List<PaymentInformation>();
				// The whole invoice amount is sent as one open-account payment, with nothing given
				// in cash.
				sale.PaymentInformations.Add(new PaymentInformation{ Mediator = MediatorId_AcikHesap, Amount = (decimal)_fatura.Meblag,	CurrencyCode = "TRY",	GivenAmount = 0 });
			}
			else // Nakit, Kredi, Diger Odemetipleri
			{
				if (_fatura.OdemeSatirlari.Count > 0)
				{
					// If any row already carries change, change is not assigned to another row.
					bool paraUstuEklendi = false;
					foreach (OdemeSatiri odemeSatiri in _fatura.OdemeSatirlari)
					{
						if (odemeSatiri.ParaUstu > 0)
							paraUstuEklendi = true; // Para ustu eklendiyse, tekrar para ustu eklenmesin
					}
					foreach (OdemeSatiri odemeSatiri in _fatura.OdemeSatirlari) // NAKIT odeme tipinde Fiyat = Girilen Tutar - ParaUstu olarak POS cihazina eklenmek icin ParaUstu atanir
					{
						// The first row whose payment type is 0 receives _paraUstu, so its device
						// amount becomes tendered amount minus change.
						if (SqlHelper.OdemeTipiGetir(odemeSatiri.OdemeTanimNo, null) == 0 && paraUstuEklendi == false)
						{
							odemeSatiri.ParaUstu = _paraUstu;
							paraUstuEklendi = true;
						}
					}

					// Example: receipt total 88.00 and payments summing to 88.01 give a difference
					// of 0.01, which is taken off the first payment row; a difference of 0 leaves
					// it unchanged.
					foreach (OdemeSatiri odeme in _fatura.OdemeSatirlari)
					{
						// Bu alan POS cihazi için FisToplami ile OdemeToplamini esitlemek icin kullanilacak (odeme toplamini tabloda gösterimde yuvarlatilan bakiye toplamina esitler)
						odemeYuvarlakToplam += Math.Round(odeme.Tutar - odeme.ParaUstu, 2);
					}

					// Pos cihazi ödeme toplamini fis toplamina esitle
					farkYuvarlakToplam = odemeYuvarlakToplam - fisYuvarlakToplam;
					// Odeme farkini ilk satirdan fark kadar azalt
					_fatura.OdemeSatirlari[0].Tutar = _fatura.OdemeSatirlari[0].Tutar - farkYuvarlakToplam;

					sale.PaymentInformations = new List<PaymentInformation>();
					foreach (OdemeSatiri odeme in _fatura.OdemeSatirlari)
					{
						// NAKIT(1), KREDI_KARTI(2)
						int mediator = 1;

						// The payment name is upper-cased with Util.UpcaseEng and stripped of
						// spaces before matching. Names containing neither NAKIT nor KREDI keep
						// mediator 1.
						string odemeIsmi = Util.UpcaseEng(SqlHelper.OdemeTipiAciklama(odeme.OdemeTanimNo, null)).Replace(" ", "");
						if (odemeIsmi.Contains("NAKIT"))
						{
							mediator = 1;
						}
						else if (odemeIsmi.Contains("KREDI"))
						{
							mediator = 2;
						}

						// Amount is the net paid after change. GivenAmount carries the full
						// tendered amount only for mediator 1 and is 0 otherwise.
						sale.PaymentInformations.Add(new PaymentInformation
						{
							Mediator = mediator,
							Amount = (decimal)(odeme.Tutar - odeme.ParaUstu),
							CurrencyCode = "TRY",
							GivenAmount = mediator == 1 ? (decimal)odeme.Tutar : 0
						}); 
					}
				}
			}

			// An error result, any status other than 7 or 4, or an exception shows a warning and
			// returns false.
			CompleteSaleResult result = await Pavo.CompleteSale(sale);

			if (!result.HasError)
			{
				// Status 7 (SaleStatus.Success) is the only result treated as success. Any other
				// status returns false, so the invoice is not saved.
				if (result.Data.StatusId == 7)
				{
					CommonHelper.UyariGoruntule(MesajTipi.Bilgi, "Satis basariyla tamamlandi.", "Basarili");
					return true;
				}
				// Status 4 shows a cancellation notice and returns false.
				if (result.Data.StatusId == 4)
				{
					CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Satış İptal edildi", "İptal");
					return false;
				}
				CommonHelper.UyariGoruntule(MesajTipi.Uyari, $"Hata: Satis sonlandirilamadi. StatusId: {result.Data.StatusId}", "Hata");
				return false;
			}
			CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Hata: " + result.Message, "Hata");
			return false;
		}
		catch (Exception ex)
		{
			CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
		}
		return false;
	}

	/// <summary>
	/// Fills FrmInposOdemeAl with the device settings and items, aligns the payments to the rounded
	/// receipt total, starts a device sale and posts each payment row in order. A failed payment
	/// cancels the device sale.
	/// </summary>
	private bool posTahsilat_InposM530(uint ApplicationNo, string EcrSerialNo, string EcrIPAddress, int PortNo)
	{
		try
		{
			// Without payment rows nothing is sent to the device, and false is returned.
			if (_fatura.OdemeSatirlari.Count == 0) return false;
			
			bool satisBaslatilacak = false;
			bool odemeHatasi = false;
			FrmInposOdemeAl frmInposOdemeAl = new FrmInposOdemeAl();
			frmInposOdemeAl.ApplicationNo = ApplicationNo;
			frmInposOdemeAl.EcrSerialNo = EcrSerialNo;
			frmInposOdemeAl.EcrIPAddress = EcrIPAddress;
			frmInposOdemeAl.PortNo = PortNo;
			double fisYuvarlakToplam = 0;
			double odemeYuvarlakToplam = 0;
			double farkYuvarlakToplam = 0;

			foreach (FaturaSatiri satir in _fatura.FaturaSatirlari)
			{
				double iskTop = satir.Iskonto[0] + satir.Iskonto[1] + satir.Iskonto[2] + satir.Iskonto[3] + satir.Iskonto[4] + satir.Iskonto[5];
				iskTop *= (1 + satir.VergiYuzdesi / 100d);

				// The discount is sent as a VAT-inclusive amount with rate 0, computed the same
				// way as on the PAVO path.
				RalnoTix.Item item = new RalnoTix.Item
				{
					ItemName = satir.StokIsmi,
					Unit = satir.Birim,
					VatRate = (double)satir.VergiYuzdesi,
					Price = satir.BirimFiyat,
					Quantity = satir.Miktar,
					DiscountRate = 0,
					DiscountAmount = iskTop
				};
				fisYuvarlakToplam += Math.Round(satir.BirimFiyat * satir.Miktar - iskTop, 2);
				frmInposOdemeAl.ItemList.Add(item);
			}

			// The first payment row absorbs the rounding difference; for example, payments of
			// 88.01 against a receipt total of 88.00 reduce row 0 by 0.01.
			if (_fatura.OdemeSatirlari.Count > 0)
			{
				foreach (OdemeSatiri odeme in _fatura.OdemeSatirlari)
				{
					// Bu alan POS cihazi için FisToplami ile OdemeToplamini esitlemek icin kullanilacak (odeme toplamini tabloda gösterimde yuvarlatilan bakiye toplamina esitler)
					odemeYuvarlakToplam += Math.Round(odeme.Tutar, 2);
				}

				// Pos cihazi ödeme toplamini fis toplamina esitle
				farkYuvarlakToplam = odemeYuvarlakToplam - fisYuvarlakToplam;
				// Odeme farkini ilk satirdan fark kadar azalt
				_fatura.OdemeSatirlari[0].Tutar = _fatura.OdemeSatirlari[0].Tutar - farkYuvarlakToplam;
			}

			satisBaslatilacak = true;
			// SatisBaslat is retried as long as the operator answers Yes to the device message.
			// Any other answer returns false before any payment is posted.
			while (satisBaslatilacak)
			{
				if (frmInposOdemeAl.SatisBaslat())
				{
					satisBaslatilacak = false;
				}
				else if (CommonHelper.UyariGoruntule(MesajTipi.Soru, frmInposOdemeAl.Info.Text, "Cihaz Uyarı", "") != DialogResult.Yes)
				{
					return false;
				}
			}
			
			// Odeme tipleri sirasiyla isleniyor
			foreach (OdemeSatiri odeme in _fatura.OdemeSatirlari)
			{
				// Payment types are matched by their name with spaces removed. A name that matches
				// none of these leaves odemeAlindi false and cancels the whole device sale.
				string textAsciiUpper = Util.UpcaseEng(odeme.Aciklama.Trim()).Replace(" ", "");
				bool odemeAlindi = false;
				if (textAsciiUpper == "NAKIT")
				{
					// kismiOde takes a type code, the amount and a module code; the module is
					// non-zero only for the meal-card branches.
					odemeAlindi = frmInposOdemeAl.kismiOde(1, odeme.Tutar, 0);	// tip = 1, modul = 0 (1=NAKIT)
				}
				else if (textAsciiUpper.Contains("KREDI"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(0, odeme.Tutar, 0);	// tip = 0, modul = 0 (0=KREDI KARTI)
				}
				else if (textAsciiUpper.Contains("SODEXO"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(2, odeme.Tutar, 10004);	// tip = 2, modul = 10004 (10004=SODEXO)
				}
				else if (textAsciiUpper.Contains("METROPOL"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(2, odeme.Tutar, 10001);	// tip = 2, modul = 10001 (10001=METROPOL)
				}
				else if (textAsciiUpper.Contains("SETCARD"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(2, odeme.Tutar, 10003);	// tip = 2, modul = 10003 (10003=SETCARD)
				}
				else if (textAsciiUpper.Contains("MULTINET"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(2, odeme.Tutar, 10002);	// tip = 2, modul = 10002 (10002=MULTINET)
				}
				else if (textAsciiUpper.Contains("TOKEN"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(2, odeme.Tutar, 10006);	// tip = 2, modul = 10006 (10006=TOKEN)
				}
				else if (textAsciiUpper.Contains("WALLET"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(2, odeme.Tutar, 10008);	// tip = 2, modul = 10008 (10008=WALLETCARD)
				}
				else if (textAsciiUpper.Contains("EDENRED"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(2, odeme.Tutar, 10005);	// tip = 2, modul = 10005 (10005=EDENRED)
				}
				else if (textAsciiUpper.Contains("PAYCELL"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(2, odeme.Tutar, 10007);	// tip = 2, modul = 10007 (10007=PAYCELL)
				}
				else if (textAsciiUpper.Contains("ACIKHESAP"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(5, odeme.Tutar, 0);	// tip = 5, modul = 0 (5=AcikHesap)
				}
				else if (textAsciiUpper.Contains("IBAN") || textAsciiUpper.Contains("HAVALE") || textAsciiUpper.Contains("EFT") || textAsciiUpper.Contains("BANKA"))
				{
					odemeAlindi = frmInposOdemeAl.kismiOde(6, odeme.Tutar, 0);	// tip = 6, modul = 0 (6=HAVALE/EFT)
				}

				// The first failed payment stops the loop, and the device sale is cancelled below.
				if (!odemeAlindi)
				{
					odemeHatasi = true;
					CommonHelper.UyariGoruntule(MesajTipi.Uyari, frmInposOdemeAl.Info.Text, "Cihaz Uyari1 S=" + textAsciiUpper);
					break;
				}
			}

			if (odemeHatasi)
			{
				// A failed cancel is only reported; the method returns false either way.
				if (!frmInposOdemeAl.SatisIptal())
				{
					CommonHelper.UyariGoruntule(MesajTipi.Uyari, frmInposOdemeAl.Info.Text, "Cihaz Uyari2");
				}

				return false;
			}

			return true;
		}
		catch (Exception ex)
		{
			CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
		}
		return false;
	}

	/// <summary>
	/// Adds one payment row for the clicked button, whose Tag holds the payment definition number.
	/// The row is added only after checks on the customer, open-account mixing, overpayment and the
	/// risk limit.
	/// </summary>
	private void btnOdemeTipi1_Click(object sender, EventArgs e)
	{
		try
		{
			// A non-numeric amount throws here and is reported by the outer catch, which also
			// clears _odemeIslemi.
			double odemeTutari = Convert.ToDouble(txtOdeme.Text);

			// A zero or negative amount, or a click while another payment is being added, only
			// plays a cancel sound.
			if (odemeTutari <= 0.0 || _odemeIslemi)
			{
				CommonHelper.SesCal(SesDosyaYollari.KayitIptal);
			}
			else
			{
				byte odemeTanimNo = Convert.ToByte(((Control)sender).Tag);
				byte odemeTipi = SqlHelper.OdemeTipiGetir(odemeTanimNo, null);
				string aciklama = ((Control)sender).Text;

				// With AcikHesapDisiIslemYapilamaz on, an invoice linked to a customer accepts
				// only open-account payments.
				if (Ayarlar.AcikHesapDisiIslemYapilamaz && _fatura.CariID > 0 && odemeTipi != (byte)OdemeTipleri.AcikSatis)
				{
					CommonHelper.UyariGoruntule(MesajTipi.Uyari, "MÜŞTERİ SEÇİMİ YAPILDI", "Müşteri seçimi varken sadece açık hesap işlemi yapılabilir.", SesDosyaYollari.Hata);
					CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Seçili cariye ait sadece açık hesap işlemi yapılabilir.", "Uyarı", SesDosyaYollari.Hata);
					return;
				}

				_odemeIslemi = true;

				if (odemeTipi == (byte)OdemeTipleri.AcikSatis && !(_fatura.CariID > 0))
				{
					CommonHelper.UyariGoruntule(MesajTipi.Uyari, "MÜŞTERİ SEÇİLMEMİŞ", "Müşteri seçimi yapılmadan açık satış işlemi yapılamaz.", SesDosyaYollari.Hata);
					_odemeIslemi = false;
				}
				else
				{
					// Open-account payments cannot be mixed with cash, card, cheque, EFT or other
					// payments, whichever is added first.
					if (odemeTipi == (byte)OdemeTipleri.AcikSatis && OdemeTipiMevcut(new byte[] { (byte)OdemeTipleri.Nakit, (byte)OdemeTipleri.Kredi, (byte)OdemeTipleri.Cek, (byte)OdemeTipleri.EFT, (byte)OdemeTipleri.Diger }))
					{
						CommonHelper.UyariGoruntule(MesajTipi.Uyari, "UYARI", "Eklenen başka tip ödemeler varken açık satış işlemi yapılamaz.", SesDosyaYollari.Hata);
						_odemeIslemi = false;
					}
					else if (odemeTipi != (byte)OdemeTipleri.AcikSatis && OdemeTipiMevcut(new byte[] { (byte)OdemeTipleri.AcikSatis }))
					{
						CommonHelper.UyariGoruntule(MesajTipi.Uyari, "UYARI", $"Daha önce eklenen açık satış tutarı bulunduğundan {((Control)sender).Text} tipi ödeme yapılamaz.", SesDosyaYollari.Hata);
						_odemeIslemi = false;
					}
					else if (decimal.Round(Convert.ToDecimal(odemeTutari), 2, MidpointRounding.AwayFromZero) > decimal.Round(Convert.ToDecimal(_fatura.Meblag) - Convert.ToDecimal(_odemeToplami), 2, MidpointRounding.AwayFromZero) && odemeTipi != (byte)OdemeTipleri.Nakit)
					{
						CommonHelper.UyariGoruntule(MesajTipi.Uyari, "UYARI", "Nakit dışı satışta para üstü verilemez.", SesDosyaYollari.Hata);
						_odemeIslemi = false;
					}
					else
					{
						// The risk check runs only for non-return invoices. A failed connection or
						// an exception is reported but does not block the payment.
						if (Ayarlar.CariRiskLimitiAktif && !_fatura.NormalIade)
						{
							try
							{
								string baglantiDurumu = string.Empty;
								if ((baglantiDurumu = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive()) == "1")
								{
									double riskLimiti = Ayarlar.MikroWebService.CariRiskLimitiGetir("SERVICE_KEY_PLACEHOLDER", Ayarlar.ServisParolasi, _fatura.CariKodu);
									// The check is skipped when the limit is 0 or less.
									if (riskLimiti > 0.0)
									{
										double odemelerToplami = 0.0;
										foreach (OdemeSatiri item in _fatura.OdemeSatirlari)
										{
											if (item.OdemeTipi == (byte)OdemeTipleri.AcikSatis)
											{
												odemelerToplami += item.Tutar;
											}
										}
										if (odemeTipi == (byte)OdemeTipleri.AcikSatis)
										{
											odemelerToplami += odemeTutari;
										}
										// The balance adds the back-office balance to the offline
										// balance. Example: balance 900, existing open-account
										// rows 50 and a new payment of 100 give 1050, which a
										// limit of 1000 refuses.
										double bakiye = Ayarlar.MikroWebService.CariBakiyeGetir("SERVICE_KEY_PLACEHOLDER", Ayarlar.ServisParolasi, _fatura.CariKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(_fatura.CariKodu, null);

										if (odemeTipi == (byte)OdemeTipleri.AcikSatis && bakiye + odemelerToplami > riskLimiti)
										{
											CommonHelper.UyariGoruntule(MesajTipi.Uyari, "CARİ RİSK LİMİTİ AŞILDI", $"Cari risk limiti aşıldı.\r\n{((Control)sender).Text} tipi ödeme yapılamaz.\r\nÖnceki Bakiye: {bakiye:C}", SesDosyaYollari.Hata);
											_odemeIslemi = false;
											return;
										}
									}
								}
								else
								{
									CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro bağlantısı kurulurken hata meydana geldi.\r\nHata: " + baglantiDurumu, "Hata", SesDosyaYollari.Hata);
								}
							}
							catch (Exception ex)
							{
								CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata);
							}
						}

						// After the row is added, the grid, the running total, the amount display
						// and the merged table are refreshed in that order. _odemeToplami feeds
						// the remaining-balance check on the next click.
						OdemeSatiri odemeSatiri = new OdemeSatiri();
						odemeSatiri.OdemeTanimNo = odemeTanimNo;
						odemeSatiri.Tutar = odemeTutari;
						odemeSatiri.Aciklama = aciklama;
						odemeSatiri.OdemeTipi = odemeTipi;
						_fatura.OdemeSatirlari.Add(odemeSatiri);
						OdemeGridYenile();
						_odemeToplami += odemeTutari;
						OdemeTutarlariGoruntule();
						OdemeTablosuBirlestir();
						CommonHelper.SesCal(SesDosyaYollari.EklemeYapildi);
						// The cash drawer opens for every accepted payment, whatever its type.
						CekmeceEntegrasyon.GenelCekmeceIslemleri.CekmeceAc();
						_odemeIslemi = false;

						// With OdemeTipiIleKayit on, each accepted payment also saves and prints
						// at once.
						if (Ayarlar.OdemeTipiIleKayit)
						{
							KaydetVeYazdir();
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			_odemeIslemi = false;
			CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
		}
	}

	/// <summary>
	/// The copy count starts from the customer or non-customer setting and may be changed through
	/// the ref argument. Returns false when printing is cancelled, otherwise the result of
	/// FaturaKaydet.
	/// </summary>
	private bool KaydetVeYazdir()
	{
		string sablonDosyaYolu = string.Empty;
		string yaziciYolu = string.Empty;
		bool etiketBasimi = false;
		int kopyaSayisi = ((_fatura.CariID > 0) ? Ayarlar.CariSecimiFaturaKopyaSayisi : Ayarlar.FaturaKopyaSayisi);

		if (CommonHelper.YazdirmaDegiskenleriniGetir(0, out sablonDosyaYolu, out yaziciYolu, ref kopyaSayisi, out etiketBasimi) == 0)
		{
			//Kullanıcı kopya yazdırma ayarını "0" olarak girerse kaydetme iptal edilir.
			CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İşlem İptal Edildi", "Kaydetme ve yazdırma iptal edildi!");
			return false;
		}

		return FaturaKaydet(1, sablonDosyaYolu, yaziciYolu, kopyaSayisi);
	}
}

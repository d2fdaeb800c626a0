/*
 * Prints an information slip for one invoice on a narrow receipt printer using
 * System.Drawing.Printing. BilgiFisiYazdir loads the invoice header row and its stock lines from
 * SQL into fields. It then prints either one tall page, or, when Ayarlar.MaxStokSatirSayisi is
 * positive, one PrintDocument per block of that many lines. Each Print call raises
 * printDocument_PrintPage, which reads the shared fields and sayfaIndex to decide which header,
 * lines and totals to draw. The header appears only on the first page, and totals, tax, payments,
 * balance and footer only on the last, with araToplam adding up line amounts across pages.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;

namespace BraleVio.Classes
{
	/// <summary>
	/// Holds the state for printing one invoice; the page handler reads fields that BilgiFisiYazdir
	/// must fill before any Print call.
	/// </summary>
	public class BilgiFisi
	{
		/// <summary>
		/// First row of the header query; the handler reads POS number, date, open/closed flag,
		/// return flag, amount, account code and description from it on every page.
		/// </summary>
		private DataRow drFaturaBasligi;
		/// <summary>
		/// Line rows ordered by SatirNo, so the page ranges computed from row indexes follow that
		/// order.
		/// </summary>
		private DataTable dtFaturaSatirlari;
		/// <summary>
		/// Running sum of line amounts, only ever added to in the handler; because it carries over
		/// between pages, on the last page it holds the total of every line printed by this
		/// instance and is compared against the header amount.
		/// </summary>
		private double araToplam;
		/// <summary>
		/// Row count of dtFaturaSatirlari, used as the upper bound of the line loop.
		/// </summary>
		private int evrakDetaySayisi;
		/// <summary>
		/// Zero-based page being printed; set and advanced by BilgiFisiYazdir and read by the
		/// handler to pick rows and to decide whether header or totals are drawn.
		/// </summary>
		private int sayfaIndex;
		/// <summary>
		/// Page count in paged mode; single-page mode does not assign it, so on a new instance it
		/// stays zero and the footer prints a dot instead of a page number.
		/// </summary>
		private int sayfaSayisi;
		/// <summary>
		/// The document currently printing; the handler also sets the paper kind on it, so it has
		/// to refer to the document that raised the event.
		/// </summary>
		private PrintDocument printDocument;

		private readonly int faturaID;

		public BilgiFisi(int faturaID)
		{
			this.faturaID = faturaID;
		}

		/// <summary>
		/// Loads the invoice and prints it. Returns without printing if no header row exists. Any
		/// exception from the queries or from printing is logged and shown as an error, and the
		/// method returns normally.
		/// </summary>
		internal void BilgiFisiYazdir()
		{
			try
			{
				SqlCommand cmd = new SqlCommand();
				// The shared connection from SqlHelper is used as it is; an adapter's Fill opens a
				// closed connection and closes it again afterwards.
				cmd.Connection = SqlHelper.DinamikConn;

				// The same command object and its @FaturaID parameter are reused for the line
				// query below; only the text changes.
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@FaturaID", faturaID);

				// ISNULL turns a missing account code into an empty string, so the handler's
				// IsNullOrEmpty checks skip the account sections.
				cmd.CommandText = "SELECT [PosNo],[TarihSaat],[AcikKapali],\r\n" +
								  "                                        [NormalIade],[Meblag],\r\n" +
								  "                                        ISNULL([CariKodu],'') [CariKodu],\r\n" +
								  "                                        [Aciklama] \r\n" +
								  "                                 FROM [FATURALAR] \r\n" +
								  "                                 WHERE FaturaID=@FaturaID";
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				DataTable dt = new DataTable();
				da.Fill(dt);

				// No header row means there is no such invoice, so nothing is printed.
				if ((dt == null) || (dt.Rows.Count == 0))
				{
					CommonHelper.UyariGoruntule(MesajTipi.Hata, "Evrak kaydı bulunamadığı için yazdırma yapılamadı.", "Uyarı", SesDosyaYollari.Hata, false);
					return;
				}

				drFaturaBasligi = dt.Rows[0];
				// Line amounts come back with tax added as Tutar*(1+pct/100), where pct is the
				// value VergiYuzdesiAl returns for the line's tax id; for example a Tutar of 100
				// with 18 gives 118.
				cmd.CommandText = "SELECT S.StokKodu,\r\n" +
								  "                                 S.StokIsmi,\r\n" +
								  "                                 S.Birim,\r\n" +
								  "                                 FD.Miktar,\r\n" +
								  "                                 FD.Tutar*(1+(CAST(dbo.VergiYuzdesiAl(FD.Fk_VergiID) AS FLOAT)/100)) Tutar,\r\n" +
								  "                                 FD.Barkod \r\n" +
								  "                          FROM FATURA_DETAYLARI FD INNER JOIN STOK_KARTLARI S ON FD.Fk_StokID=S.StokID \r\n" +
								  "                          WHERE FD.Fk_FaturaID=@FaturaID \r\n" +
								  "                          ORDER BY SatirNo";
				da = new SqlDataAdapter(cmd);
				dtFaturaSatirlari = new DataTable();
				da.Fill(dtFaturaSatirlari);

				if (dtFaturaSatirlari == null)
				{
					CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Evrak detayı bulunamadı!", "Uyarı", SesDosyaYollari.Hata, false);
					return;
				}

				// Stored so the handler's loop stops at the last row on the final page.
				this.evrakDetaySayisi = dtFaturaSatirlari.Rows.Count;
				
				// MaxStokSatirSayisi sıfırsa tek bir sayfa olarak yazıcıya gönderelim.
				if (Ayarlar.MaxStokSatirSayisi == 0)
				{
					this.printDocument = new PrintDocument();
					printDocument.PrinterSettings.PrinterName = Ayarlar.YaziciIsmi;
					// PaperSize takes width and height in hundredths of an inch, giving a 2.85
					// inch wide and very tall page; the handler later replaces it with a
					// 100000-high size.
					PaperSize ps = new PaperSize("Custom", 285, 10000);
					printDocument.DefaultPageSettings.PaperSize = ps;
					printDocument.DefaultPageSettings.PaperSize.RawKind = 119;
					printDocument.PrinterSettings.DefaultPageSettings.PaperSize.RawKind = 119;
					// The handler never sets HasMorePages, so each Print call produces exactly one
					// page.
					printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
					printDocument.Print();
				}
				else // MaxStokSatirSayisi>0 ise sayfalara göre yazıcıya gönderelim.
				{
					// Example: 23 lines with a maximum of 10 gives Ceiling(2.3) = 3 pages. With
					// zero lines the count is 0 and the loop below prints nothing.
					sayfaSayisi = (int)Math.Ceiling(((double)dtFaturaSatirlari.Rows.Count / (double)Ayarlar.MaxStokSatirSayisi));
					sayfaIndex = 0;

					// A new PrintDocument is made per page, and sayfaIndex is advanced only after
					// Print returns, so the handler sees the page number that belongs to each
					// document.
					while (sayfaIndex < sayfaSayisi)
					{
						this.printDocument = new PrintDocument();
						printDocument.PrinterSettings.PrinterName = Ayarlar.YaziciIsmi;
						PaperSize ps = new PaperSize("Custom", 285, 100000);
						printDocument.DefaultPageSettings.PaperSize = ps;
						printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
						printDocument.Print();
						sayfaIndex++;
					}
				}
				
				if (printDocument != null)
					printDocument.Dispose();
			}
			catch (Exception ex)
			{
				// Exceptions are logged with the class and method name, then shown to the user
				// with the message text.
				CommonHelper.WriteLog("BilgiFisi", "BilgiFisiYazdir()", string.Format("HATA : {0}", ex.Message));
				CommonHelper.UyariGoruntule(MesajTipi.Hata, "Bilgi fişi yazdırılırken hata meydana geldi!\r\nHata: " + ex.Message, "Uyarı", SesDosyaYollari.Hata, false);
			}
		}

		/// <summary>
		/// Draws one slip page. Sections are stacked by adding to offsetY before or after each
		/// DrawString. Header sections are drawn on page 0 or in single-page mode; totals and
		/// footer on the last page or in single-page mode. Errors are logged and shown, and
		/// whatever was drawn before the error stays on the page.
		/// </summary>
		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			try
			{

				// Paper size and raw kind are set again on every page, on both the event's page
				// settings and the current document.
				PaperSize ps = new PaperSize("Custom", 285, 100000);
				e.PageSettings.PaperSize = ps;
				e.PageSettings.PrinterSettings.DefaultPageSettings.PaperSize = ps;

				printDocument.DefaultPageSettings.PaperSize.RawKind = 119;
				printDocument.PrinterSettings.DefaultPageSettings.PaperSize.RawKind = 119;

				// Header values are converted on every page even when the header section is
				// skipped; a DBNull in PosNo, TarihSaat, AcikKapali, NormalIade or Meblag throws
				// an exception that ends in the catch below.
				short kasaNo = Convert.ToInt16(drFaturaBasligi["PosNo"]);
				DateTime tarih = Convert.ToDateTime(drFaturaBasligi["TarihSaat"]);
				byte acikKapali = Convert.ToByte(drFaturaBasligi["AcikKapali"]);
				bool normalIade = Convert.ToBoolean(drFaturaBasligi["NormalIade"]);
				double toplamTutar = Convert.ToDouble(drFaturaBasligi["Meblag"]);
				string cariKodu = drFaturaBasligi["CariKodu"].ToString().Trim();
				string aciklama = drFaturaBasligi["Aciklama"].ToString().Trim();
				Graphics g1 = e.Graphics;
				g1.Clear(Color.White);
				Color seciliRenk = Color.Black;

				// Drawing starts 5 units in from the top left; every DrawString uses startY +
				// offsetY.
				int startX = 5;               
				int startY = 5;
				int offsetY = 0;

				// Separator line drawn between sections.
				String replaceNewLine = "--------------------------------";
				#region Üst bilgi
				// The header is drawn on the first page in paged mode and always in single-page
				// mode.
				if (Ayarlar.MaxStokSatirSayisi == 0 || (sayfaIndex == 0))
				{
					// Concatenating the four header lines tests whether all of them are empty;
					// only then are the company name and a fixed title used instead.
					if (String.IsNullOrEmpty(Ayarlar.UstBilgi1 + Ayarlar.UstBilgi2 + Ayarlar.UstBilgi3 + Ayarlar.UstBilgi4) == true)
					{
						// Sadece şirket ismi ve Bilgilendirme Fişi yazar
						String strFormat = Ayarlar.SirketIsmi.PadLeft(Ayarlar.SirketIsmi.Length + (29 - Ayarlar.SirketIsmi.Length) / 2, ' ').PadRight(29, ' ');
						// The company name is centered in 29 columns: PadLeft to Length + (29 -
						// Length)/2, then PadRight to 29. A 9-character name gets 10 spaces on
						// each side; a name longer than 29 stays as it is, since PadLeft with a
						// smaller width returns the string unchanged.
						g1.DrawString(strFormat, new Font("Courier New", 12.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
						offsetY += 20;

						String strFormat2 = "     BİLGİLENDİRME FİŞİ     ";
						g1.DrawString(strFormat2, new Font("Courier New", 12.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
						offsetY += 25;
					}
					else // Ayarlardaki üst bilgilere göre yazar
					{
						if (!String.IsNullOrEmpty(Ayarlar.UstBilgi1))
						{
							// Each configured header line is centered the same way in 35 columns
							// at 9 point; empty lines are skipped and take no space.
							String strFormat = Ayarlar.UstBilgi1.PadLeft(Ayarlar.UstBilgi1.Length + (35 - Ayarlar.UstBilgi1.Length) / 2, ' ').PadRight(35, ' ');
							g1.DrawString(strFormat, new Font("Courier New", 9.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
							offsetY += 20;
						}

						if (!String.IsNullOrEmpty(Ayarlar.UstBilgi2))
						{
							String strFormat = Ayarlar.UstBilgi2.PadLeft(Ayarlar.UstBilgi2.Length + (35 - Ayarlar.UstBilgi2.Length) / 2, ' ').PadRight(35, ' ');
							g1.DrawString(strFormat, new Font("Courier New", 9.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
							offsetY += 20;
						}

						if (!String.IsNullOrEmpty(Ayarlar.UstBilgi3))
						{
							String strFormat = Ayarlar.UstBilgi3.PadLeft(Ayarlar.UstBilgi3.Length + (35 - Ayarlar.UstBilgi3.Length) / 2, ' ').PadRight(35, ' ');
							g1.DrawString(strFormat, new Font("Courier New", 9.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
							offsetY += 20;
						}

						if (!String.IsNullOrEmpty(Ayarlar.UstBilgi4))
						{
							String strFormat = Ayarlar.UstBilgi4.PadLeft(Ayarlar.UstBilgi4.Length + (35 - Ayarlar.UstBilgi4.Length) / 2, ' ').PadRight(35, ' ');
							g1.DrawString(strFormat, new Font("Courier New", 9.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
							offsetY += 20;
						}
					}
					// Eğer iade ise iade yazar
					if (normalIade == true)
					{
						// Return slips get a centered marker line; NormalIade true marks a return
						// here.
						String strFormat2 = new String(' ', 9) + "-- İADE --" + new String(' ', 9);
						g1.DrawString(strFormat2, new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
						offsetY += 20;
					}


					// Kasa No bilgisi
					g1.DrawString(String.Format("Kasa No : {0}", kasaNo), new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
					offsetY += 20;

					// Fiş Tarihi
					g1.DrawString(String.Format("Tarih   : {0:dd.MM.yyyy HH:mm:ss}", tarih), new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
					offsetY += 20;

					// Account name and description are printed only when the setting is on and the
					// invoice has an account code; both are cut to 21 characters to follow the
					// 10-character label.
					if (Ayarlar.CariUnvaniGosterilsin && !String.IsNullOrEmpty(cariKodu))
					{
						String cariIsmi = SqlHelper.CariIsmiGetir(cariKodu, null);

						g1.DrawString(String.Format("Sayın   : {0}", cariIsmi.Length > 21 ? cariIsmi.Substring(0, 21) : cariIsmi), new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
						offsetY += 20;

						// The description is drawn only inside this block, so an invoice without
						// an account code never shows it.
						if (!String.IsNullOrEmpty(aciklama))
						{
							g1.DrawString(String.Format("Açıklama: {0}", aciklama.Length > 21 ? aciklama.Substring(0, 21) : aciklama), new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
							offsetY += 20;
						}
					}

					if (Ayarlar.CariAdresiGosterilsin && !String.IsNullOrEmpty(cariKodu))
					{
						String adres = SqlHelper.CariSevkAdresiGetir(cariKodu, null);
						// The delivery address is passed to CommonHelper.MetniBol with 31 and 3;
						// each non-empty piece it returns is drawn on its own line, cut to 31
						// characters.
						String[] adresDizi = CommonHelper.MetniBol(adres, 31, 3);

						foreach (String al in adresDizi)
						{
							if (!String.IsNullOrEmpty(al))
							{
								g1.DrawString(al.Length > 31 ? al.Substring(0, 31) : al, new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
								offsetY += 20;
							}

						}
					}


					// Separator closing the header block.
					g1.DrawString(replaceNewLine, new Font("Courier New", 10.0f), new SolidBrush(seciliRenk), startX, startY + offsetY);
					offsetY += 20;
				}
				#endregion

                #region Stok Satırları
                // Row range for this page starts at sayfaIndex*Max and stops before
                // (sayfaIndex+1)*Max or at the last row. With Max 10 and sayfaIndex 2 on 23 rows
                // this is rows 20 to 22. When Max is 0 the start is 0 and only the row count
                // limits the loop, so all rows print.
                for (int i = sayfaIndex * Ayarlar.MaxStokSatirSayisi; (Ayarlar.MaxStokSatirSayisi == 0 || i < ((sayfaIndex + 1) * Ayarlar.MaxStokSatirSayisi)) && i < evrakDetaySayisi; i++)
                {
                  DataRow dr = this.dtFaturaSatirlari.Rows[i];

                  double stokTutari = Convert.ToDouble(dr["Tutar"]);
                  double miktar = Convert.ToDouble(dr["Miktar"]);
                  // The unit price is derived from the tax-inclusive line amount; a zero or
                  // negative quantity gives 0 instead of dividing.
                  double birimFiyat = (miktar > 0) ? stokTutari / miktar : 0.0;

                  // Ara toplamı hesapla
                  this.araToplam += stokTutari;

                  // Designs 0 and 1 use two lines per item, first barcode and quantity, then name
                  // and amount; design 2 uses one compact line. Other values draw nothing for the
                  // row, but it still advances offsetY and adds to araToplam.
                  if (Ayarlar.BilgiFisiTasarimi < 2)
                  {
                    string barkodWithBosluk = String.Empty;

                    if (Ayarlar.BilgiFisiTasarimi == 1)
                    {
                      // FisMiktarFormati becomes the number format of the quantity placeholder; a
                      // setting of 0.## turns the template into {0:0.##} {1}*{2:C}, printing
                      // quantity, unit and the unit price in currency format.
                      String miktarYaz = "{0:#MIKTAR_FORMATI#} {1}*{2:C}";
                      miktarYaz = miktarYaz.Replace("#MIKTAR_FORMATI#", Ayarlar.FisMiktarFormati);
                      // The barcode padded to 13 plus the quantity text right-aligned in 22 gives
                      // 35 columns; longer values are not cut and make the line wider.
                      barkodWithBosluk = String.Format("{0}{1}", dr["Barkod"].ToString().PadRight(13), String.Format(miktarYaz, miktar, dr["Birim"], birimFiyat).PadLeft(22));
                    }

                    else
                    {
                      String miktarYaz = "{0:#MIKTAR_FORMATI#} {1}";
                      miktarYaz = miktarYaz.Replace("#MIKTAR_FORMATI#", Ayarlar.FisMiktarFormati);
                      // Design 0 shows no unit price: the barcode padded to 15 and quantity with
                      // unit right-aligned in 20, again 35 columns.
                      barkodWithBosluk = String.Format("{0}{1}", dr["Barkod"].ToString().PadRight(15), String.Format(miktarYaz, miktar, dr["Birim"]).PadLeft(20));
                    }


                    g1.DrawString(barkodWithBosluk, new Font("Courier New", 9.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
                    // The item's second line sits 12 units below the first; the loop's 20 after it
                    // separates items.
                    offsetY += 12;

                    // Mal İsmi Yaz
                    string vStokIsmi = dr["StokIsmi"].ToString();
                    string vTutar = String.Format("{0:#,##0.00} TL", stokTutari).PadLeft(10, ' ');

                    // The name is cut or padded to exactly 24, so with the space and the amount
                    // padded to 10 the amounts line up in one column.
                    vStokIsmi = vStokIsmi.Length > 24 ? vStokIsmi.Substring(0, 24) : vStokIsmi.PadRight(24, ' ');

                    g1.DrawString(String.Format("{0} {1}", vStokIsmi, vTutar), new Font("Courier New", 9.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
                  }
                  else if (Ayarlar.BilgiFisiTasarimi == 2)
                  {
                    string miktar_ = string.Empty;
                    string stokIsmi = string.Empty;
                    string birim = string.Empty;
                    string vTutarBirimFiyat = string.Empty;
                    string vTutar = string.Empty;

                    {
                      String miktarYaz = "{0:#MIKTAR_FORMATI#}";
                      miktarYaz = miktarYaz.Replace("#MIKTAR_FORMATI#", Ayarlar.FisMiktarFormati);
                      // The quantity is right-aligned in 5, the unit cut or padded to 4 and the
                      // name to 17; the two amounts are padded to 8 but not cut, so large values
                      // shift the line.
                      miktar_ = String.Format(miktarYaz, miktar).PadLeft(5);
                    }

                    stokIsmi = dr["StokIsmi"].ToString();
                    birim = dr["Birim"].ToString();

                    vTutarBirimFiyat = String.Format("{0:#,##0.00} TL", birimFiyat).PadLeft(8);
                    vTutar = String.Format("{0:#,##0.00} TL", stokTutari).PadLeft(8);

                    stokIsmi = stokIsmi.Length > 17 ? stokIsmi.Substring(0, 17) : stokIsmi.PadRight(17);
                    birim = birim.Length > 4 ? birim.Substring(0, 4) : birim.PadRight(4);

                    // The one-line layout is drawn at 7 point, smaller than the other layouts.
                    g1.DrawString(String.Format("{0} {1} {2} {3} {4}", miktar_, birim, stokIsmi, vTutarBirimFiyat, vTutar), new Font("Courier New", 7.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
                  }

                  offsetY += 20;
                } 
                #endregion

				// The separator after the lines is drawn on every page without advancing offsetY;
				// the next section adds to offsetY before drawing.
				g1.DrawString(replaceNewLine, new Font("Courier New", 10.0f), new SolidBrush(seciliRenk), startX, startY + offsetY);
								
				// Sadece son sayfada toplam bilgilerini yazdırsın
				if (Ayarlar.MaxStokSatirSayisi == 0 || (sayfaIndex == sayfaSayisi - 1))
				{
					// Toplam tutara göre ara toplam farklıysa ara toplam ve iskonto toplamını yazdır
					if (Math.Round(Convert.ToDecimal(this.araToplam), 2, MidpointRounding.AwayFromZero) != Math.Round(Convert.ToDecimal(toplamTutar), 2, MidpointRounding.AwayFromZero))
					{
						// Subtotal and discount appear only when the rounded sum of lines differs
						// from the rounded invoice amount; for lines summing 118.00 and a Meblag
						// of 110.00 the discount shown is 8.00. Both sides are rounded to 2
						// decimals away from zero before comparing, so tiny double errors do not
						// trigger it.
						offsetY += 20;
						g1.DrawString("Ara Toplam     : " + String.Format("{0:#,##0.00} TL", this.araToplam).PadLeft(12), new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);

						offsetY += 20;
						g1.DrawString("İskonto Toplamı: " + String.Format("{0:#,##0.00} TL", this.araToplam - toplamTutar).PadLeft(12), new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);

						offsetY += 20;
						g1.DrawString(replaceNewLine, new Font("Courier New", 10.0f), new SolidBrush(seciliRenk), startX, startY + offsetY);
					}

					// The tax breakdown reads ten tax slots of the invoice with a separate query.
					if (Ayarlar.BilgiFisiVergiDetayi == true)
					{
						SqlCommand cmd = new SqlCommand();
						cmd.Connection = SqlHelper.DinamikConn;

						// FATURALAR tablosunda percentage bilgisi olmadığından vergi yüzdesini buradan alıp formla aynı kalmasını sağlıyoruz.
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@FaturaID", faturaID);
						// Each of the ten slots returns the percentage for tax id 1 to 10 and the
						// invoice's stored total for that slot, both turned to 0 by ISNULL when
						// missing.
						cmd.CommandText = "SELECT ISNULL(dbo.VergiYuzdesiAl(1),0) VergiYuzdesi1,\r\n" +
										  "                                                ISNULL(F.[Vergi1],0) VergiToplami1,\r\n" +
										  "                                                ISNULL(dbo.VergiYuzdesiAl(2),0) VergiYuzdesi2,\r\n" +
										  "                                                ISNULL(F.[Vergi2],0) VergiToplami2,\r\n" +
										  "                                                ISNULL(dbo.VergiYuzdesiAl(3),0) VergiYuzdesi3,\r\n" +
										  "                                                ISNULL(F.[Vergi3],0) VergiToplami3,\r\n" +
										  "                                                ISNULL(dbo.VergiYuzdesiAl(4),0) VergiYuzdesi4,\r\n" +
										  "                                                ISNULL(F.[Vergi4],0) VergiToplami4,\r\n" +
										  "                                                ISNULL(dbo.VergiYuzdesiAl(5),0) VergiYuzdesi5,\r\n" +
										  "                                                ISNULL(F.[Vergi5],0) VergiToplami5,\r\n" +
										  "                                                ISNULL(dbo.VergiYuzdesiAl(6),0) VergiYuzdesi6,\r\n" +
										  "                                                ISNULL(F.[Vergi6],0) VergiToplami6,\r\n" +
										  "                                                ISNULL(dbo.VergiYuzdesiAl(7),0) VergiYuzdesi7,\r\n" +
										  "                                                ISNULL(F.[Vergi7],0) VergiToplami7,\r\n" +
										  "                                                ISNULL(dbo.VergiYuzdesiAl(8),0) VergiYuzdesi8,\r\n" +
										  "                                                ISNULL(F.[Vergi8],0) VergiToplami8,\r\n" +
										  "                                                ISNULL(dbo.VergiYuzdesiAl(9),0) VergiYuzdesi9,\r\n" +
										  "                                                ISNULL(F.[Vergi9],0) VergiToplami9,\r\n" +
										  "                                                ISNULL(dbo.VergiYuzdesiAl(10),0) VergiYuzdesi10,\r\n" +
										  "                                                ISNULL(F.[Vergi10],0) VergiToplami10 \r\n" +
										  "                                          FROM [FATURALAR] F \r\n" +
										  "                                          WHERE [FaturaID]=@FaturaID";
						SqlDataAdapter da = new SqlDataAdapter(cmd);
						DataTable vergiDT = new DataTable();
						da.Fill(vergiDT);

						if ((vergiDT != null) && (vergiDT.Rows.Count > 0))
						{
							offsetY += 20;
							DataRow drVergi = vergiDT.Rows[0];
							double KDVToplamı = 0;

							// Slots whose total is exactly 0 are skipped; the rest print a
							// percentage label padded to 15, a colon and the amount in 13, and
							// their totals are summed for the overall tax line.
							for (int i = 1; i <= 10; i++)
							{
								double vergiToplamı = Convert.ToDouble(drVergi[String.Format("VergiToplami{0}", i)]);

								if (vergiToplamı == 0)
									continue;

								// The percentage is converted to byte, so a value above 255 throws
								// an OverflowException that ends in the page's catch.
								byte vergiYüzdesi = Convert.ToByte(drVergi[String.Format("VergiYuzdesi{0}", i)]);
								KDVToplamı += vergiToplamı;

								String vergiStr = String.Format("KDV TOPLAMI %{0}", vergiYüzdesi).PadRight(15, ' ');
								String toplamVergiMetin = String.Format("{0:#,##0.00} TL", vergiToplamı).PadLeft(13, ' ');
								g1.DrawString(vergiStr + ":" + toplamVergiMetin, new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
								// Tax lines are 15 units apart, closer than the 20 used elsewhere.
								offsetY += 15;
							}
							g1.DrawString(replaceNewLine, new Font("Courier New", 10.0f), new SolidBrush(seciliRenk), startX, startY + offsetY);

							offsetY += 20;
							String KDVToplamıMetin = "KDV Toplamı    : " + String.Format("{0:#,##0.00} TL", KDVToplamı).PadLeft(12);
							g1.DrawString(KDVToplamıMetin, new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
						}
					}

					// The sales total is printed on every last page, below the optional subtotal
					// and tax blocks.
					offsetY += 20;
					// Sadece fişin en altında yazsın
					g1.DrawString("Satış Toplamı  : " + String.Format("{0:#,##0.00} TL", toplamTutar).PadLeft(12), new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);

					// Payments are grouped by payment type description, with amounts and change
					// summed per type and rows ordered by description.
					if (Ayarlar.OdemelerGosterilsin)
					{
						SqlCommand cmd = new SqlCommand();
						cmd.Connection = SqlHelper.DinamikConn;

						// Yapılan ödemeleri göster
						cmd.Parameters.Clear();
						cmd.Parameters.AddWithValue("@FaturaID", faturaID);
						cmd.CommandText = "SELECT OT.Aciklama,\r\n" +
										  "                                            ISNULL(SUM(O.Tutar),0) Tutar,\r\n" +
										  "                                            ISNULL(SUM(O.ParaUstu),0) ParaUstu \r\n" +
										  "                                     FROM ODEMELER O INNER JOIN ODEME_TANIMLARI OT ON O.Fk_OdemeTanimNo=OT.OdemeTanimNo \r\n" +
										  "                                     WHERE O.Fk_FaturaID=@FaturaID \r\n" +
										  "                                     GROUP BY OT.Aciklama \r\n" +
										  "                                     ORDER BY OT.Aciklama";
						SqlDataAdapter da = new SqlDataAdapter(cmd);
						DataTable dtOdemeler = new DataTable();
						da.Fill(dtOdemeler);

						// Change is added up over every payment type and printed once after the
						// list, only when it rounds to a nonzero amount.
						double paraUstu = 0;
						if ((dtOdemeler != null) && (dtOdemeler.Rows.Count > 0))
						{
							offsetY += 20;
							g1.DrawString(replaceNewLine, new Font("Courier New", 10.0f), new SolidBrush(seciliRenk), startX, startY + offsetY);

							foreach (DataRow dr in dtOdemeler.Rows)
							{
								string odemeAciklama = dr["Aciklama"].ToString();
								double odenen = Convert.ToDouble(dr["Tutar"]);
								paraUstu += Convert.ToDouble(dr["ParaUstu"]);

								// The description is sized to 15 characters by
								// CommonHelper.MetinUzunluguAyarla, then the amount is
								// right-aligned in 12.
								string odemeMetni = CommonHelper.MetinUzunluguAyarla(odemeAciklama, 0, 15, true) + ": " + String.Format("{0:#,##0.00} TL", odenen).PadLeft(12);
								offsetY += 20;

								g1.DrawString(odemeMetni, new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
							}
						}

						if (Math.Round(Convert.ToDecimal(paraUstu), 2, MidpointRounding.AwayFromZero) != decimal.Zero)
						{
							offsetY += 20;
							g1.DrawString("Para Üstü      : " + String.Format("{0:#,##0.00} TL", paraUstu).PadLeft(12), new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
						}
					}

					// Balance lines need an account code and a live back-office connection; any
					// exception inside is caught here, so the footer below still prints.
					if (Ayarlar.CariBakiyeGosterilsin && !String.IsNullOrEmpty(cariKodu))
					{
						// Cari Hesap Bakiyesini Getir
						try
						{
							string vpnDurum = string.Empty;
							
							// The connection check has to return the string "1"; any other answer
							// shows a warning and skips the balance lines.
							if ((vpnDurum = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive()) == "1")
							{
								// The current balance is the web service balance plus the offline
								// balance from SqlHelper.CevrimdisiCariHesapBakiyesiGetir.
								double cariBakiye = Ayarlar.MikroWebService.CariBakiyeGetir("WEB_KULLANICI_KODU", Ayarlar.ServisParolasi, cariKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(cariKodu, null);

								// When AcikKapali is 0 the old balance is rebuilt by undoing this
								// invoice: a sale subtracts its total, a return adds it. Example:
								// a current balance of 500 after a 100 sale gives an old balance
								// of 400. For any other AcikKapali value the old balance equals
								// the current one and is not printed.
								double cariEskiBakiye = (acikKapali == 0) ? cariBakiye + ((normalIade == true) ? 1 : -1) * toplamTutar : cariBakiye;

								// The old balance is shown only when it is nonzero and different
								// from the current one.
								if ((cariEskiBakiye != 0) && (cariEskiBakiye != cariBakiye))
								{
									offsetY += 20;
									g1.DrawString(replaceNewLine, new Font("Courier New", 10.0f), new SolidBrush(seciliRenk), startX, startY + offsetY);

									offsetY += 20;
									g1.DrawString("Eski Bakiye    : " + String.Format("{0:#,##0.00} TL", cariEskiBakiye).PadLeft(12), new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
								}

								if (cariBakiye != 0)
								{
									offsetY += 20;
									g1.DrawString(replaceNewLine, new Font("Courier New", 10.0f), new SolidBrush(seciliRenk), startX, startY + offsetY);

									offsetY += 20;
									g1.DrawString("Son Bakiye     : " + String.Format("{0:#,##0.00} TL", cariBakiye).PadLeft(12), new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);

								}

								// The remaining limit needs both settings on and is printed only
								// when the risk limit exceeds the current balance, as limit minus
								// balance.
								if ((Ayarlar.CariKalanLimitGosterilsin == true) && (Ayarlar.CariRiskLimitiAktif == true))
								{
									// Cari kalan limiti getir
									double cariRiskLimiti = Ayarlar.MikroWebService.CariRiskLimitiGetir("WEB_KULLANICI_KODU", Ayarlar.ServisParolasi, cariKodu);

									if (cariRiskLimiti - cariBakiye > 0)
									{
										offsetY += 20;
										g1.DrawString(replaceNewLine, new Font("Courier New", 10.0f), new SolidBrush(seciliRenk), startX, startY + offsetY);

										offsetY += 20;
										g1.DrawString("Kalan Limit    : " + String.Format("{0:#,##0.00} TL", cariRiskLimiti - cariBakiye).PadLeft(12), new Font("Courier New", 11.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
									}
								} 
							}
							else
							{
								CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Mikro bağlantısı kurulamadığı için bakiye getirilemedi.", "Uyarı", SesDosyaYollari.Hata, false);
							}
						}
						catch (Exception exc)
						{
							CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + exc.Message, "Hata", SesDosyaYollari.Hata, false);
						}
					}

					// A separator comes before the footer lines only if at least one of the four
					// is non-empty.
					if (!String.IsNullOrEmpty(Ayarlar.AltBilgi1 + Ayarlar.AltBilgi2 + Ayarlar.AltBilgi3 + Ayarlar.AltBilgi4))
					{
						offsetY += 20;
						g1.DrawString(replaceNewLine, new Font("Courier New", 10.0f), new SolidBrush(seciliRenk), startX, startY + offsetY);
					}

					// Footer lines are centered in 33 columns at 10 point, using the same padding
					// as the header.
					if (!String.IsNullOrEmpty(Ayarlar.AltBilgi1))
					{
						offsetY += 20;
						String strFormat = Ayarlar.AltBilgi1.PadLeft(Ayarlar.AltBilgi1.Length + (33 - Ayarlar.AltBilgi1.Length) / 2, ' ').PadRight(33, ' ');
						g1.DrawString(strFormat, new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
					}

					if (!String.IsNullOrEmpty(Ayarlar.AltBilgi2))
					{
						offsetY += 20;
						String strFormat = Ayarlar.AltBilgi2.PadLeft(Ayarlar.AltBilgi2.Length + (33 - Ayarlar.AltBilgi2.Length) / 2, ' ').PadRight(33, ' ');
						g1.DrawString(strFormat, new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
					}

					if (!String.IsNullOrEmpty(Ayarlar.AltBilgi3))
					{
						offsetY += 20;
						String strFormat = Ayarlar.AltBilgi3.PadLeft(Ayarlar.AltBilgi3.Length + (33 - Ayarlar.AltBilgi3.Length) / 2, ' ').PadRight(33, ' ');
						g1.DrawString(strFormat, new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
					}

					if (!String.IsNullOrEmpty(Ayarlar.AltBilgi4))
					{
						offsetY += 20;
						String strFormat = Ayarlar.AltBilgi4.PadLeft(Ayarlar.AltBilgi4.Length + (33 - Ayarlar.AltBilgi4.Length) / 2, ' ').PadRight(33, ' ');
						g1.DrawString(strFormat, new Font("Courier New", 10.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);
					}
				}

				// Configured extra space is added below the content on every page, before the page
				// marker.
				offsetY += Ayarlar.FisAltBosluk;

				// With one page or fewer the marker is a single dot; otherwise it reads Sayfa:
				// n/total, with n counted from one.
				g1.DrawString(String.Format(sayfaSayisi <= 1 ? "." : "Sayfa: {0}/{1}", (sayfaIndex + 1), sayfaSayisi), new Font("Courier New", 9.0f, FontStyle.Bold), new SolidBrush(seciliRenk), startX, startY + offsetY);

				// Called once for every page drawn, so a three-page slip calls it three times with
				// faturaID and 1.
				SqlHelper.FaturaBasimSayisiArttir(faturaID, 1, null);

			}
			catch (Exception ex)
			{
				// Drawing errors are logged and shown as a warning; they do not stop the Print
				// call, and the page goes out with whatever was drawn before the error.
				CommonHelper.WriteLog("BilgiFisi", "printDocument_PrintPage()", string.Format("HATA : {0}", ex.Message));
				CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Bilgi fişi yazdırılırken hata meydana geldi!\r\nHata: " + ex.Message, "Uyarı", SesDosyaYollari.Hata, false);
			}
		}
	}
}

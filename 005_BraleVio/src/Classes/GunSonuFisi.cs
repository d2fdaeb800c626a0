/*
 * Prints an end-of-day report for register Ayarlar.KasaNo over a date range, optionally limited to
 * one plasiyerKodu. The constructor only stores the range and code. GunSonuYazdir builds a
 * PrintDocument for the configured printer, and its Print call raises PrintPage, where
 * printDocument_PrintPage runs several SQL queries and draws each section with DrawString at a
 * growing y offset. The invoice rows are read first because the totals gathered from them are
 * printed at the very end. The tax, payment and count queries reuse the same SqlCommand and its
 * four parameters and change only CommandText.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BraleVio.Classes
{
    public class GunSonuFisi
    {
        /// <summary>
        /// Created anew on each GunSonuYazdir call, and its PrintPage event is wired to
        /// printDocument_PrintPage.
        /// </summary>
        PrintDocument printDocument;
        /// <summary>
        /// Both dates go to SQL BETWEEN, which includes both ends, so a bitisTarihi at midnight
        /// leaves out any later time on that day; the header prints only their date part.
        /// </summary>
        DateTime baslangicTarihi = DateTime.MinValue;
        DateTime bitisTarihi = DateTime.MinValue;
        readonly string plasiyerKodu = string.Empty;

        /// <summary>
        /// Only stores its arguments; no query runs until the page is printed.
        /// </summary>
        public GunSonuFisi(DateTime baslangicTarihi, DateTime bitisTarihi, string plasiyerKodu)
        {
            this.baslangicTarihi = baslangicTarihi;
            this.bitisTarihi = bitisTarihi;
            this.plasiyerKodu = plasiyerKodu;
        }

        /// <summary>
        /// Sends the report to GunSonuYaziciIsmi, or to YaziciIsmi when that setting is null or
        /// empty. Errors during setup or Print are logged under "GunSonu" and shown as a warning,
        /// not thrown to the caller.
        /// </summary>
        internal void GunSonuYazdir()
        {
            try
            {
                printDocument = new PrintDocument();
                MessageBox.Show(string.IsNullOrEmpty(Ayarlar.GunSonuYaziciIsmi) ? Ayarlar.YaziciIsmi : Ayarlar.GunSonuYaziciIsmi);

                printDocument.PrinterSettings.PrinterName = string.IsNullOrEmpty(Ayarlar.GunSonuYaziciIsmi) ? Ayarlar.YaziciIsmi : Ayarlar.GunSonuYaziciIsmi;
                // PaperSize is in hundredths of an inch, so 285 gives a 2.85-inch-wide roll and
                // 100000 a 1000-inch page. The whole report fits on the single page the handler
                // draws, because it never sets HasMorePages.
                PaperSize paperSize = new PaperSize("Custom", 285, 100000);

                printDocument.DefaultPageSettings.PaperSize = paperSize;

                // Print raises PrintPage synchronously, but the handler catches its own
                // exceptions, so those never reach the catch below.
                printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
                printDocument.Print();
                if (printDocument != null) printDocument.Dispose();
            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("GunSonu", nameof(GunSonuYazdir) + "()", string.Format("HATA : {0}", hata.Message));
                CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Gün sonu yazdırılırken hata meydana geldi!\r\nHata: " + hata.Message,
                    "Uyarı", SesDosyaYollari.Hata, false);
            }
        }

        /// <summary>
        /// Draws the whole report on one page in this order: header, optional invoice list,
        /// optional tax bases and tax totals, payment totals, invoice counts, money totals and
        /// footer. Every line is drawn at x = 5 and xx + y, and y only grows, so moving a block
        /// means moving its y steps with it. A failure part way through is logged and shown as a
        /// warning, and the page keeps whatever was already drawn.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn };
                cmd.Parameters.Clear();
                // These four parameters stay on cmd for every later query, and each block only
                // swaps CommandText, so a new query must use these names or add its own
                // parameters.
                cmd.Parameters.AddWithValue("@PosNo", Ayarlar.KasaNo);
                cmd.Parameters.AddWithValue("@BaslangicTarihi", baslangicTarihi);
                cmd.Parameters.AddWithValue("@BitisTarihi", bitisTarihi);
                cmd.Parameters.AddWithValue("@PlasiyerKodu", plasiyerKodu);
                // ORDER BY TarihSaat keeps the printed invoice list in time order.
                cmd.CommandText = @"SELECT [TarihSaat],[NormalIade],[AcikKapali],[Meblag],[Durum] 
                                 FROM [FATURALAR] 
                                 WHERE [TarihSaat] BETWEEN @BaslangicTarihi AND @BitisTarihi AND 
                                       [PosNo]=@PosNo AND (@PlasiyerKodu='' OR [PlasiyerKodu]=@PlasiyerKodu) 
                                 ORDER BY [TarihSaat]";

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                // Fill opens the connection itself when it is closed and restores its state
                // afterwards.
                da.Fill(dt);
                if (dt != null)
                {
                    Graphics graphics = e.Graphics;
                    int x = 5;
                    int y = 0;
                    // xx is a fixed top offset of 5 that is added to every y.
                    int xx = 5;

                    // Centres the name in 23 characters. For "ABC": (23 - 3) / 2 = 10, PadLeft(13)
                    // puts 10 spaces before it, and PadRight(23) adds 10 after it. A name longer
                    // than 23 is left unchanged.
                    string firmaIsmiStr = Ayarlar.SirketIsmi.PadLeft(Ayarlar.SirketIsmi.Length + (23 - Ayarlar.SirketIsmi.Length) / 2, ' ').PadRight(23, ' ');
                    graphics.DrawString(firmaIsmiStr, new System.Drawing.Font("Courier New", 14, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));
                    y += 20;

                    graphics.DrawString("        GÜN SONU       ", new System.Drawing.Font("Courier New", 14, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));
                    y += 40;
                    graphics.DrawString(string.Format("Kasa No : {0}", Ayarlar.KasaNo), new System.Drawing.Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));
                    y += 20;
                    if (!string.IsNullOrEmpty(plasiyerKodu))
                    {
                        graphics.DrawString(string.Format("Plasiyer: {0}", plasiyerKodu), new System.Drawing.Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));
                        y += 20;
                    }
                    graphics.DrawString(string.Format("Başlangıç Tarihi: {0:dd.MM.yyyy}", baslangicTarihi), new System.Drawing.Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));
                    y += 20;
                    graphics.DrawString(string.Format("Bitiş Tarihi    : {0:dd.MM.yyyy}", bitisTarihi), new System.Drawing.Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    string ayirac = "--------------------------------";
                    // With GunSonuFaturaDetayi on, a separator and heading are drawn here and each
                    // invoice gets its own line below; the totals are gathered either way.
                    if (Ayarlar.GunSonuFaturaDetayi)
                    {
                        y += 20;
                        graphics.DrawString(ayirac, new System.Drawing.Font("Courier New", 10), new SolidBrush(Color.Black), x, (xx + y));
                        y += 20;
                        graphics.DrawString("FATURALAR", new System.Drawing.Font("Courier New", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), x, (xx + y));

                        y += 5;
                    }

                    /* açık-kapalı satış hesapları için kullanılan değişkenler */
                    double aciktanSatis = 0;
                    double kapalidanSatis = 0;
                    /* açık-kapalı iade hesapları için kullanılan değişkenler */
                    double aciktanIade = 0;
                    double kapalidanIade = 0;
                    double iptalToplam = 0;
                    double parkToplam = 0;

                    // Durum 0 adds to iptalToplam, Durum 2 adds to parkToplam, and Durum 1 is
                    // split four ways by NormalIade (true = iade) and AcikKapali (0 = aciktan
                    // side). Any other Durum value is left out of every total. Example: Durum 1,
                    // NormalIade false, AcikKapali 1 and Meblag 40 add 40 to kapalidanSatis.
                    foreach (DataRow drFatura in dt.Rows)
                    {
                        bool normalIade = Convert.ToBoolean(drFatura["NormalIade"]);
                        /* açık-kapalı */
                        byte acikKapali = Convert.ToByte(drFatura["AcikKapali"]);
                        byte durum = Convert.ToByte(drFatura["Durum"]);
                        double meblag = Convert.ToDouble(drFatura["Meblag"]);
                        /* iptal toplamı */
                        if (durum == 0) iptalToplam += meblag;
                        else if (durum == 1)
                        {
                            if (normalIade)
                            {
                                /* acik iade */
                                if (acikKapali == 0) aciktanIade += meblag;
                                /* kapali ihade */
                                else kapalidanIade += meblag;
                            }
                            else
                            {
                                /* acik satış */
                                if (acikKapali == 0) aciktanSatis += meblag;
                                /* kapali satış */
                                else kapalidanSatis += meblag;
                            }
                        }
                        else if (durum == 2) parkToplam += meblag;

                        if (Ayarlar.GunSonuFaturaDetayi)
                        {
                            DateTime tarih = Convert.ToDateTime(drFatura["TarihSaat"]);
                            // A Durum 1 return gets " (İADE)" and a Durum 1 sale gets no tag.
                            // Durum 2 gets "(PARK)", and every other Durum, 0 included, gets
                            // "(İPTAL)".
                            string iade = durum == 1 ? (normalIade ? " (İADE)" : string.Empty) : (durum == 2 ? "(PARK)" : "(İPTAL)");
                            // "HH:mm:ss" is 8 characters, so "12:30:05 (İADE)" fills exactly 15. A
                            // sale is padded with 7 spaces, and with the space and the 19-wide
                            // amount every row is 35 characters in the fixed-width font.
                            string tarihIade = (string.Format("{0:HH:mm:ss}", tarih) + iade).PadRight(15, ' ');
                            string meblagStr = string.Format("{0:#,##0.00} TL", meblag).PadLeft(19, ' ');

                            y += 15;
                            graphics.DrawString(tarihIade + " " + meblagStr, new System.Drawing.Font("Courier New", 9, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));
                        }
                    }

                    // Both tax sections run only with GunSonuVergiDetayi on, and both count only
                    // Durum 1 invoices.
                    if (Ayarlar.GunSonuVergiDetayi)
                    {
                        /* kdv matrahı */
                        cmd.CommandText = @"SELECT ISNULL(dbo.VergiYuzdesiAl(D.Fk_VergiID),0) VergiYuzdesi,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)
                                                     *
                                                     (D.Tutar-D.Iskonto1-D.Iskonto2-D.Iskonto3-D.Iskonto4-D.Iskonto5-D.Iskonto6)),0) VergiMatrahi 
                                  FROM [FATURALAR] F INNER JOIN [FATURA_DETAYLARI] D ON D.[Fk_FaturaID]=F.[FaturaID] 
                                  WHERE F.[Durum]=1 AND F.[TarihSaat] BETWEEN @BaslangicTarihi AND @BitisTarihi AND 
                                        F.[PosNo]=@PosNo AND (@PlasiyerKodu='' OR F.[PlasiyerKodu]=@PlasiyerKodu) 
                                  GROUP BY ISNULL(dbo.VergiYuzdesiAl(D.Fk_VergiID),0) 
                                  ORDER BY ISNULL(dbo.VergiYuzdesiAl(D.Fk_VergiID),0)";

                        // Sums each detail line's Tutar minus its six discount columns, with sign
                        // +1 for NormalIade=0 and -1 otherwise, grouped by the rate from
                        // dbo.VergiYuzdesiAl. Example: a sale line of 100 with a discount of 10
                        // and a return line of 30 at the same rate give a base of 60.
                        da = new SqlDataAdapter(cmd);
                        DataTable dtVergiMatrahiToplam = new DataTable();
                        da.Fill(dtVergiMatrahiToplam);
                        // With no matching invoices this table is empty, and the whole section,
                        // heading included, is skipped.
                        if (dtVergiMatrahiToplam != null && dtVergiMatrahiToplam.Rows.Count > 0)
                        {
                            y += 20;
                            graphics.DrawString(ayirac, new System.Drawing.Font("Courier New", 10), new SolidBrush(Color.Black), x, (xx + y));
                            y += 20;
                            graphics.DrawString("KDV MATRAHLARI", new System.Drawing.Font("Courier New", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), x, (xx + y));

                            y += 5;

                            foreach (DataRow drVergiMatrahi in dtVergiMatrahiToplam.Rows)
                            {
                                y += 15;

                                double vergimatrahi = Convert.ToDouble(drVergiMatrahi["VergiMatrahi"]);
                                // The rate must lie in 0–255 or Convert.ToByte throws, and the
                                // catch turns that into a warning.
                                byte vergiYuzdesi = Convert.ToByte(drVergiMatrahi["VergiYuzdesi"]);
                                // The label is padded to 17, then " : " and a 15-wide amount
                                // follow, so each row is 35 characters.
                                string vergimatrahiBaslik = string.Format("KDV MATRAHI %{0}", vergiYuzdesi).PadRight(17, ' ');
                                string vergimatrahiStr = string.Format("{0:#,##0.00} TL", vergimatrahi).PadLeft(15, ' ');
                                graphics.DrawString(vergimatrahiBaslik + " : " + vergimatrahiStr, new System.Drawing.Font("Courier New", 9, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));
                            }
                        }

                        /* kdv toplamları */
                        cmd.CommandText = @"SELECT ISNULL(dbo.VergiYuzdesiAl(1),0) VergiYuzdesi1,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi1])),0) VergiToplami1,
                                         ISNULL(dbo.VergiYuzdesiAl(2),0) VergiYuzdesi2,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi2])),0) VergiToplami2,
                                         ISNULL(dbo.VergiYuzdesiAl(3),0) VergiYuzdesi3,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi3])),0) VergiToplami3,
                                         ISNULL(dbo.VergiYuzdesiAl(4),0) VergiYuzdesi4,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi4])),0) VergiToplami4,
                                         ISNULL(dbo.VergiYuzdesiAl(5),0) VergiYuzdesi5,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi5])),0) VergiToplami5,
                                         ISNULL(dbo.VergiYuzdesiAl(6),0) VergiYuzdesi6,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi6])),0) VergiToplami6,
                                         ISNULL(dbo.VergiYuzdesiAl(7),0) VergiYuzdesi7,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi7])),0) VergiToplami7,
                                         ISNULL(dbo.VergiYuzdesiAl(8),0) VergiYuzdesi8,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi8])),0) VergiToplami8,
                                         ISNULL(dbo.VergiYuzdesiAl(9),0) VergiYuzdesi9,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi9])),0) VergiToplami9,
                                         ISNULL(dbo.VergiYuzdesiAl(10),0) VergiYuzdesi10,
                                         ISNULL(SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                                          ELSE -1 END)*(F.[Vergi10])),0) VergiToplami10 
                                  FROM [FATURALAR] F 
                                  WHERE [Durum]=1 AND [TarihSaat] BETWEEN @BaslangicTarihi AND @BitisTarihi AND 
                                        [PosNo]=@PosNo AND (@PlasiyerKodu='' OR [PlasiyerKodu]=@PlasiyerKodu)";

                        // This query aggregates without GROUP BY, so it returns one row even when
                        // no invoice matches, with every total at 0 through ISNULL. The Rows.Count
                        // check below therefore passes and the heading and KDV Toplamı line still
                        // print.
                        da = new SqlDataAdapter(cmd);
                        DataTable dtToplam = new DataTable();
                        da.Fill(dtToplam);
                        if (dtToplam != null && dtToplam.Rows.Count > 0)
                        {
                            y += 20;
                            graphics.DrawString(ayirac, new System.Drawing.Font("Courier New", 10), new SolidBrush(Color.Black), x, (xx + y));
                            y += 20;
                            graphics.DrawString("KDV TOPLAMLARI", new System.Drawing.Font("Courier New", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), x, (xx + y));

                            y += 20;

                            DataRow drToplam = dtToplam.Rows[0];
                            double vergiToplam = 0;
                            // Reads the ten VergiToplamiN / VergiYuzdesiN column pairs by building
                            // their names. It skips totals of exactly 0 and adds the rest to
                            // vergiToplam for the closing line, so a negative net total is still
                            // printed and summed.
                            for (int i = 1; i <= 10; i++)
                            {
                                double drim = Convert.ToDouble(drToplam[string.Format("VergiToplami{0}", i)]);
                                if (drim == 0) continue;

                                byte vergiYuzdesi = Convert.ToByte(drToplam[string.Format("VergiYuzdesi{0}", i)]);
                                vergiToplam += drim;

                                string vergiToplamBaslik = string.Format("KDV TOPLAMI %{0}", vergiYuzdesi).PadRight(17, ' ');
                                string vergiToplamStr = string.Format("{0:#,##0.00} TL", drim).PadLeft(15, ' ');
                                graphics.DrawString(vergiToplamBaslik + " : " + vergiToplamStr, new System.Drawing.Font("Courier New", 9, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                                // Here y moves after each line, not before it, so the separator
                                // below lands on the next free line.
                                y += 15;
                            }


                            graphics.DrawString(ayirac, new System.Drawing.Font("Courier New", 10), new SolidBrush(Color.Black), x, (xx + y));
                            y += 20;
                            string kdvToplamiBaslik = "KDV Toplamı    : " + string.Format("{0:#,##0.00} TL", vergiToplam).PadLeft(12);
                            graphics.DrawString(kdvToplamiBaslik, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));
                        }
                    }

                    /* ödeme toplamları */
                    cmd.CommandText = @"SELECT ISNULL(OT.[Aciklama],'TANIMSIZ') OdemeTipiAciklama,
                                     SUM((CASE WHEN F.[NormalIade]=0 THEN 1 
                                               ELSE -1 END)*(O.[Tutar]-O.[ParaUstu])) Tutar,
                                     OT.[OdemeTipi] 
                              FROM [ODEMELER] O INNER JOIN [FATURALAR] F ON O.[Fk_FaturaID]=F.[FaturaID] 
                                                LEFT JOIN [ODEME_TANIMLARI] OT ON OT.[OdemeTanimNo]=O.[Fk_OdemeTanimNo] 
                              WHERE [Durum]=1 AND [TarihSaat] BETWEEN @BaslangicTarihi AND @BitisTarihi AND 
                                    [PosNo]=@PosNo AND (@PlasiyerKodu='' OR [PlasiyerKodu]=@PlasiyerKodu) 
                              GROUP BY O.[Fk_OdemeTanimNo],OT.[Aciklama],OT.[OdemeTipi] 
                              ORDER BY O.[Fk_OdemeTanimNo]";
                    // Each payment's Tutar minus ParaUstu is signed like the tax queries and
                    // grouped per Fk_OdemeTanimNo. The LEFT JOIN keeps payments whose definition
                    // is missing and labels them TANIMSIZ.
                    da = new SqlDataAdapter(cmd);
                    DataTable dtOdemeler = new DataTable();
                    da.Fill(dtOdemeler);
                    // Fill never leaves the table null, so this section and its total line always
                    // print, with a zero total when there are no payments.
                    if (dtOdemeler != null)
                    {
                        y += 20;
                        graphics.DrawString(ayirac, new System.Drawing.Font("Courier New", 10), new SolidBrush(Color.Black), x, (xx + y));
                        y += 20;
                        graphics.DrawString("ÖDEME TOPLAMLARI", new System.Drawing.Font("Courier New", 10, FontStyle.Bold | FontStyle.Underline), new SolidBrush(Color.Black), x, (xx + y));

                        y += 20;

                        double odemeToplami = 0;
                        foreach (DataRow drOdeme in dtOdemeler.Rows)
                        {
                            // Example: a row of 100 with OdemeTipi 1 and a row of 50 with
                            // OdemeTipi 4 both print, but odemeToplami ends at 100.
                            string odemeTipi = drOdeme["OdemeTipiAciklama"].ToString().PadRight(17, ' ');
                            double tutar = Convert.ToDouble(drOdeme["Tutar"]);
                            // A missing definition leaves OdemeTipi null, and that is read
                            // as 0.
                            byte odemeTipiKodu = drOdeme["OdemeTipi"] == DBNull.Value ? (byte)0 : Convert.ToByte(drOdeme["OdemeTipi"]);
                            /* odeme seklindeye bakmaksizin kırdeye yazilacak olanlar müşteri havalesi sayılmaz */
                            if (odemeTipiKodu != 4) odemeToplami += tutar;
                            string tutarStr = string.Format("{0:#,##0.00} TL", tutar).PadLeft(15, ' ');
                            graphics.DrawString(odemeTipi + " : " + tutarStr, new System.Drawing.Font("Courier New", 9, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                            y += 15;
                        }

                        graphics.DrawString(ayirac, new System.Drawing.Font("Courier New", 10), new SolidBrush(Color.Black), x, (xx + y));
                        y += 20;
                        string odemeToplamiBaslik = "Ödeme Toplamı  : " + string.Format("{0:#,##0.00} TL", odemeToplami).PadLeft(12);
                        graphics.DrawString(odemeToplamiBaslik, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));
                    }

                    y += 20;
                    graphics.DrawString(ayirac, new System.Drawing.Font("Courier New", 10), new SolidBrush(Color.Black), x, (xx + y));
                    y += 20;

                    // Counts Durum 1 sales. ExecuteScalar, unlike Fill, does not open the
                    // connection itself, so SqlHelper.DinamikConn must already be open here.
                    cmd.CommandText = @"SELECT COUNT(*) 
                              FROM [FATURALAR] F 
                              WHERE [Durum]=1 AND NormalIade=0 AND [TarihSaat] BETWEEN @BaslangicTarihi AND @BitisTarihi AND 
                                    [PosNo]=@PosNo AND (@PlasiyerKodu='' OR [PlasiyerKodu]=@PlasiyerKodu)";
                    object objMusteriSayisi = cmd.ExecuteScalar();
                    // COUNT always yields one value; the null and DBNull checks map a missing
                    // result to 0.
                    int musteriSayisi = objMusteriSayisi == null || objMusteriSayisi == DBNull.Value ? 0 : Convert.ToInt32(objMusteriSayisi);
                    graphics.DrawString("Müşteri Sayısı (Satış): " + musteriSayisi.ToString(), new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    y += 20;

                    cmd.CommandText = @"SELECT COUNT(*) 
                              FROM [FATURALAR] F 
                              WHERE [Durum]=1 AND NormalIade=1 AND [TarihSaat] BETWEEN @BaslangicTarihi AND @BitisTarihi AND 
                                    [PosNo]=@PosNo AND (@PlasiyerKodu='' OR [PlasiyerKodu]=@PlasiyerKodu)";
                    object objIadeMusteriSayisi = cmd.ExecuteScalar();
                    int iadeMusteriSayisi = objIadeMusteriSayisi == null || objIadeMusteriSayisi == DBNull.Value ? 0 : Convert.ToInt32(objIadeMusteriSayisi);
                    graphics.DrawString("Müşteri Sayısı (İade) : " + iadeMusteriSayisi.ToString(), new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    y += 20;

                    // Counts Durum 0 invoices, sales and returns alike, which are the same rows
                    // iptalToplam summed.
                    cmd.CommandText = @"SELECT COUNT(1) 
                              FROM [FATURALAR] F 
                              WHERE [Durum]=0 AND [TarihSaat] BETWEEN @BaslangicTarihi AND @BitisTarihi AND 
                                    [PosNo]=@PosNo AND (@PlasiyerKodu='' OR [PlasiyerKodu]=@PlasiyerKodu)";
                    object objIptal = cmd.ExecuteScalar();
                    int iptalSayisi = objIptal == null || objIptal == DBNull.Value ? 0 : Convert.ToInt32(objIptal);
                    graphics.DrawString("Müşteri Sayısı (İptal): " + iptalSayisi.ToString(), new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    y += 20;
                    graphics.DrawString(ayirac, new System.Drawing.Font("Courier New", 10), new SolidBrush(Color.Black), x, (xx + y));
                    y += 20;

                    // The aciktan and kapalidan lines print only when both parts are above zero;
                    // otherwise only the combined total appears. Example: 200 aciktan and 0
                    // kapalidan print just Satış Toplamı 200.
                    if (aciktanSatis > 0 && kapalidanSatis > 0)
                    {
                        string aciktanSatisStr = "Açık Satış Top  : " + string.Format("{0:#,##0.00} TL", aciktanSatis).PadLeft(11);
                        graphics.DrawString(aciktanSatisStr, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                        y += 20;

                        string kapalidanSatisStr = "Kapalı Satış Top: " + string.Format("{0:#,##0.00} TL", kapalidanSatis).PadLeft(11);
                        graphics.DrawString(kapalidanSatisStr, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                        y += 20;
                    }

                    // Printed even when it is zero; the same holds for the iade, net, iptal and
                    // park lines below.
                    string satisStr = "Satış Toplamı   : " + string.Format("{0:#,##0.00} TL", (aciktanSatis + kapalidanSatis)).PadLeft(11);
                    graphics.DrawString(satisStr, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    y += 20;

                    if (aciktanIade > 0 && kapalidanIade > 0)
                    {
                        string aciktanIadeStr = "Açık İade Top   : " + string.Format("{0:#,##0.00} TL", aciktanIade).PadLeft(11);
                        graphics.DrawString(aciktanIadeStr, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                        y += 20;

                        string kapalidanIadeStr = "Kapalı İade Top : " + string.Format("{0:#,##0.00} TL", kapalidanIade).PadLeft(11);
                        graphics.DrawString(kapalidanIadeStr, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                        y += 20;
                    }

                    string iadeStr = "İade Toplamı    : " + string.Format("{0:#,##0.00} TL", (aciktanIade + kapalidanIade)).PadLeft(11);
                    graphics.DrawString(iadeStr, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    y += 20;

                    // Net is sales minus returns, and iptal and park amounts stay outside it.
                    // Example: sales of 500 and returns of 80 give 420.
                    string netStr = "Net Toplam      : " + string.Format("{0:#,##0.00} TL", (aciktanSatis + kapalidanSatis - aciktanIade - kapalidanIade)).PadLeft(11);
                    graphics.DrawString(netStr, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    y += 20;

                    string iptalStr = "İptal Toplamı   : " + string.Format("{0:#,##0.00} TL", iptalToplam).PadLeft(11);
                    graphics.DrawString(iptalStr, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    y += 20;

                    string parkStr = "Park Toplamı    : " + string.Format("{0:#,##0.00} TL", parkToplam).PadLeft(11);
                    graphics.DrawString(parkStr, new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    y += 25;

                    // DateTime.Now records when the report was printed, which can differ from the
                    // report's date range.
                    graphics.DrawString(string.Format("Yazdırma Tarihi: {0:dd.MM.yyyy HH:mm}", DateTime.Now), new System.Drawing.Font("Courier New", 9, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    y += 15;
                    graphics.DrawString("   BİLGİLENDİRME AMAÇLIDIR.  ", new System.Drawing.Font("Courier New", 11, FontStyle.Bold), new SolidBrush(Color.Black), x, (xx + y));

                    /* yazıcının son toparlamaları için */
                    y += Ayarlar.FisAltBosluk;
                    // The tiny dot at x = 0, drawn FisAltBosluk below the last text, stretches the
                    // printed area so that this blank space is fed out after the report.
                    graphics.DrawString(".", new System.Drawing.Font("Courier New", 5, FontStyle.Bold), new SolidBrush(Color.Black), 0, (xx + y));
                }
            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("GunSonuFisi", nameof(printDocument_PrintPage) + "()", string.Format("HATA : {0}", hata.Message));
                CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Gün sonu yazdırılırken hata meydana geldi!\r\nHata: " + hata.Message,
                    "Uyarı", SesDosyaYollari.Hata, false);
            }
        }
    }
}

/*
 * Builds, prices and totals the lines of a sale or return receipt, and handles the receipt form's
 * buttons. FaturaSatiriOlustur turns the first row of a stock query into a FaturaSatiri.
 * FaturaSatiriEkle checks that line, computes its net subtotal, discounts and tax, then merges it
 * into an existing line of the shared `_fatura` or appends it, updating the detail grid and the
 * customer display. ToplamlariHesapla rebuilds every total from `_fatura.FaturaSatirlari` and
 * refreshes the labels, discount panel and customer balance. The other handlers park and recall
 * invoices, cancel a line or the whole document, read the scale, toggle price-check mode and pick
 * or clear the customer. The single txtMiktar box serves quantity entry, price entry and scale
 * readings, and flags record which edit is in progress.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using BraleVio.Classes;
using BraleVio.Components;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using MyDatabase;
using System.CodeDom.Compiler;
using Microsoft.VisualBasic.ApplicationServices;
using System.Security.Policy;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using DevExpress.Utils.Drawing;
using System.Security.Principal;

namespace BraleVio.Forms
{
    public partial class FrmFis : Form, SatisIadeFormuInterface
    {
        #region Satır Miktar
        /// <summary>
        /// Starts an in-place quantity edit for the clicked receipt line. The row index goes to
        /// _MiktarDegisimIndex, bMiktarGiris is set, and txtMiktar is loaded with the line's
        /// quantity and fully selected so that typing replaces it.
        /// </summary>
        private void SatirMiktar_Click(object sender, EventArgs e)
        {
            try
            {
                // From the product list tab the form jumps back to the first tab before editing; a
                // click made on any other tab is ignored.
                if (xtraTabControl2.SelectedTabPage == tabPagePLUListe)
                    xtraTabControl2.SelectedTabPageIndex = 0;

                if (xtraTabControl2.SelectedTabPageIndex != 0)
                    return;

                // sender must be a FisLineItem; any other sender throws on the cast and is
                // reported by the catch below.
                FisLineItem item = (FisLineItem)sender;

                _MiktarDegisimIndex = item.RowIndex;
                bMiktarGiris = true;
                txtMiktar.Text = item.Miktar.ToString();
                txtMiktar.Focus();
                txtMiktar.SelectAll();

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        #endregion

        #region Satır Fiyat
        /// <summary>
        /// Works like SatirMiktar_Click but for the price: the index goes to _FiyatDegisimIndex,
        /// bFiyatGiris is set and txtMiktar shows the line's Fiyat. The two flags decide how the
        /// shared box's value is later applied.
        /// </summary>
        private void SatirFiyat_Click(object sender, EventArgs e)
        {
            try
            {
                if (xtraTabControl2.SelectedTabPage == tabPagePLUListe)
                    xtraTabControl2.SelectedTabPageIndex = 0;

                if (xtraTabControl2.SelectedTabPageIndex != 0)
                    return;

                FisLineItem item = (FisLineItem)sender;

                _FiyatDegisimIndex = item.RowIndex;
                bFiyatGiris = true;
                txtMiktar.Text = item.Fiyat.ToString();
                txtMiktar.Focus();
                txtMiktar.SelectAll();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        #endregion

        #region SatisIadeFormuInterface Implementasyonu

        #region Fatura Satırı Ekle
        /// <summary>
        /// Checks a prepared line, computes its amounts and shows it on the customer display, then
        /// folds it into a matching line or appends it. tran is passed only to the barcode lookup,
        /// so that lookup can run inside a caller's transaction. Every rejection shows a warning
        /// and returns without changing _fatura.
        /// </summary>
        void FaturaSatiriEkle(FaturaSatiri satir, SqlTransaction tran = null)
        {
            try
            {
                double miktar = 0;

                miktar = satir.Miktar;
                // Zero or negative quantities are refused before any calculation.
                if (miktar <= 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "MİKTAR GİRİLMEDİ", "Lütfen geçerli bir miktar giriniz.", SesDosyaYollari.Hata);
                    return;
                }
                else
                {
                    // A barcode lookup result other than 1 means only whole quantities are
                    // accepted for this product; the message calls it not weighed.
                    if (miktar > 0 && SqlHelper.BarkodIcerigiGetir(satir.StokID, satir.Barkod, tran) != 1)
                    {
                        // Splits the quantity text at either decimal separator and subtracts the
                        // integer part. For example, 2.5 gives "2" and a remainder of 0.5, so it
                        // is rejected; 3 leaves 0 and passes.
                        string[] deger = miktar.ToString().Split(new char[] { ',', '.' });
                        double virgulden_sonraki_karakter = Convert.ToDouble(miktar) - Convert.ToDouble(deger[0]);
                        if (virgulden_sonraki_karakter > 0)
                        {
                            CommonHelper.UyariGoruntule(MesajTipi.Hata, "Seçili ürün tartılı ürün değil. Tam sayı Giriniz!", "DİKKAT", SesDosyaYollari.Hata);
                            return;
                        }
                    }
                }

                satir.Miktar = miktar;

                // BirimFiyat is treated as tax-inclusive. It is divided by one plus the tax rate
                // to get the net unit price, and AraToplam is that net price times the quantity.
                double yeniEklenenFiyat = satir.BirimFiyat / (1 + satir.VergiYuzdesi / 100);
                satir.AraToplam = yeniEklenenFiyat * miktar;




                // Discount amounts are derived from the percentages before tax, because tax is
                // charged on the subtotal after all six discount amounts are removed.
                CommonHelper.YuzdedenSatirIskontosuGetir(satir);

                satir.Vergi = (satir.AraToplam - CommonHelper.DoubleArraySum(satir.Iskonto)) * (satir.VergiYuzdesi / 100);
                satir.VergiDahilToplam = satir.AraToplam - CommonHelper.DoubleArraySum(satir.Iskonto) + satir.Vergi;

                // Rounding happens before the merge below, so merged lines add already-rounded
                // amounts.
                CommonHelper.SatirTutarYuvarla(satir);



                // The display shows the incoming line's own quantity and price, not a merged
                // total.
                BraleVio.MusteriEkraniEntegrasyon.ComMusteriEkrani.MesajGoruntule(satir.StokIsmi,
                                                String.Format("{0:0.###} X {1:#,##0.00}", satir.Miktar, satir.BirimFiyat));
                BraleVio.MusteriEkraniEntegrasyon.MusteriEkraniHelper.MusteriEkraniYenile(this, false, "HOŞ GELDİNİZ", _fatura, _odemeToplami,
                    _paraUstu);


                // With line merging on, a new line joins an existing one only when the stock ID
                // and all six discount percentages match; the first match wins.
                bool birKezAyni = false;
                if (Ayarlar.SatirBirlestirme == 1)
                    for (int i = 0; i < _fatura.FaturaSatirlari.Count; i++)
                    {
                        FaturaSatiri fatSatir = _fatura.FaturaSatirlari[i];

                        if (fatSatir.IskontoYuzdeleri[0] != satir.IskontoYuzdeleri[0]) continue;
                        if (fatSatir.IskontoYuzdeleri[1] != satir.IskontoYuzdeleri[1]) continue;
                        if (fatSatir.IskontoYuzdeleri[2] != satir.IskontoYuzdeleri[2]) continue;
                        if (fatSatir.IskontoYuzdeleri[3] != satir.IskontoYuzdeleri[3]) continue;
                        if (fatSatir.IskontoYuzdeleri[4] != satir.IskontoYuzdeleri[4]) continue;
                        if (fatSatir.IskontoYuzdeleri[5] != satir.IskontoYuzdeleri[5]) continue;

                        if (fatSatir.StokID != satir.StokID) continue;

                        // Amounts are summed instead of recalculated, so the merged line holds the
                        // sum of two separately rounded lines.
                        for (int k = 0; k < 6; k++)
                            fatSatir.Iskonto[k] += satir.Iskonto[k];

                        fatSatir.AraToplam += satir.AraToplam;
                        // hesapYapma is raised only around the two quantity updates and lowered
                        // right after, so it is never left set on the stored line.
                        fatSatir.hesapYapma = true;
                        fatSatir.Miktar += satir.Miktar;
                        fatSatir.BarkodMiktari += satir.BarkodMiktari;
                        fatSatir.hesapYapma = false;
                        fatSatir.Vergi += satir.Vergi;
                        fatSatir.VergiDahilToplam += satir.VergiDahilToplam;

                        // satir now refers to the merged line, so the grid update below refreshes
                        // that line rather than the discarded one.
                        satir = fatSatir;

                        birKezAyni = true;

                        // The merged line moves to index 0, so the most recently added product is
                        // listed first.
                        _fatura.FaturaSatirlari.Move(i, 0);

                        break;
                    }

                if (!birKezAyni)
                {
                    _fatura.FaturaSatirlari.Add(satir);
                    // A new line goes both into the invoice collection and into the detail grid;
                    // the two are kept in step here.
                    FaturaDetayGridEkle(satir);
                }
                else
                {
                    FaturaDetayGridUpdate(satir);
                }

                // The quantity box goes back to 1 after every attempt that gets past validation.
                txtMiktar.Text = "1";
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        #endregion

        #region Faturayı Tekrar Hesapla
        /// <summary>
        /// Rebuilds the invoice totals from scratch from every line with a positive quantity. Each
        /// such line's discounts, tax and total are recomputed and rounded, then summed into
        /// _fatura's subtotal, six discount slots and ten tax slots. _toplamHesaplama makes any
        /// call that arrives while a pass is running return at once.
        /// </summary>
        void ToplamlariHesapla()
        {

            if (_toplamHesaplama)
                return;

            _toplamHesaplama = true;

            // All totals are reset first; without this, each call would add the lines on top of
            // the previous totals.
            _fatura.AraToplam = 0;
            _fatura.AraToplamVergili = 0;
            _fatura.Meblag = 0;
            _fatura.Iskonto = new double[6];
            _fatura.Vergi = new double[10];
            foreach (FaturaSatiri row in _fatura.FaturaSatirlari)
            {
                // Lines with zero or negative quantity add nothing to any total and are not
                // recalculated.
                if (row.Miktar <= 0)
                    continue;
                _fatura.AraToplam += row.AraToplam;
                // The tax-inclusive subtotal uses the net subtotal before discounts, so it is the
                // gross figure the discount label is measured against.
                _fatura.AraToplamVergili += row.AraToplam * (1 + (row.VergiYuzdesi / 100));

                // Lines without a customer discount definition take the invoice's general discount
                // percentage into slot 1; lines with a definition keep their own.
                if (row.IskontoTanimiMevcut == false)
                    row.IskontoYuzdeleri[1] = _fatura.IskontoYuzdeleri[1];

                CommonHelper.YuzdedenSatirIskontosuGetir(row);
                row.Vergi = ((row.AraToplam - CommonHelper.DoubleArraySum(row.Iskonto)) * (row.VergiYuzdesi / 100));
                row.VergiDahilToplam = row.AraToplam - CommonHelper.DoubleArraySum(row.Iskonto) + row.Vergi;

                CommonHelper.SatirTutarYuvarla(row);

                for (byte i = 0; i < 6; i++)
                    _fatura.Iskonto[i] += row.Iskonto[i];

                // Tax is grouped by VergiID into slot VergiID - 1 of the ten-slot array. A line
                // with VergiID 0 adds its tax to no slot and therefore not to Meblag.
                if (row.VergiID > 0)
                    _fatura.Vergi[row.VergiID - 1] += row.Vergi;
            }
            _fatura.AraToplamVergili = CommonHelper.TutarYuvarla(_fatura.AraToplamVergili);

            // The payable amount is subtotal minus all discounts plus all taxes, rounded. For
            // example, subtotal 200, discounts 20 and tax 32.40 give 212.40.
            _fatura.Meblag = CommonHelper.TutarYuvarla((_fatura.AraToplam - _fatura.Iskonto.Sum() + _fatura.Vergi.Sum()));
            // The invoice-level percentages are derived back from the summed discount amounts
            // against the subtotal.
            _fatura.IskontoYuzdeleri = CommonHelper.IskontoYuzdeleriniGetir(_fatura.AraToplam, _fatura.Iskonto);

            lblAraToplam.Text = String.Format("{0:#,##0.00} TL", _fatura.AraToplamVergili);
            // The discount label shows gross subtotal minus payable amount, so it also carries any
            // rounding difference.
            lblToplamIskonto.Text = String.Format("{0:#,##0.00} TL", (_fatura.AraToplamVergili - _fatura.Meblag));
            lblToplam.Text = String.Format("{0:#,##0.00} TL", _fatura.Meblag);
            lblToplam2.Text = String.Format("{0:#,##0.00} TL", _fatura.Meblag);

            // The general discount label is written only when the percentage is positive;
            // otherwise it keeps its previous text.
            if (_fatura.IskontoYuzdeleri[1] > 0)
            {
                lblGenelIskontoYuzde.Text = String.Format("%{0:#,##.##}", _fatura.IskontoYuzdeleri[1]);
            }

            if ((_fatura.AraToplamVergili - _fatura.Meblag) > 0)
            {
                panelIskontolar.Visible = true;
            }
            else
            {
                panelIskontolar.Visible = false;
            }

            OdemeTutarlariGoruntule();

            if (_fatura.CariID > 0)
            {
                // This is the balance after this document: the amount is added to the previous
                // balance, or subtracted when _normalIade is true. For example, previous 500 and
                // amount 120 give 620, or 380.
                _kalanBakiye = _oncekiBakiye + (_normalIade ? -1 : 1) * _fatura.Meblag;

                lblKalanBakiye.Text = String.Format("{0:#,##0.00} TL", _kalanBakiye);
            }

            _toplamHesaplama = false;
        }
        #endregion

        #region Fatura Satirini Stoktan Cek
        /// <summary>
        /// Builds a new, unsaved line from the first row of a stock query, filling in identity,
        /// barcode unit, currency, tax, quantity, price and discount percentages. It returns null
        /// in price-check mode, when a fractional quantity or a zero price is refused, and when any
        /// step throws; callers must check for null. Miktar is in barcode units and is converted to
        /// stock units with the barcode multiplier.
        /// </summary>
        Classes.FaturaSatiri FaturaSatiriOlustur(System.Data.DataTable dtStokBilgisi, double Miktar, bool yeniEkleme)
        {
            Classes.FaturaSatiri fatSatir = new Classes.FaturaSatiri();
            try
            {

                // Price-check mode only shows the product's price and details, turns the mode off
                // through btnFiyatGor_Click and returns no line.
                if (_FiyatGor)
                {
                    if (dtStokBilgisi.Rows.Count > 0)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Bilgi,
                            string.Format("Fiyat: {0:#,##0.00} TL\r\n\r\nUrun Ismi: {1}\r\nBirim: {2}\r\nBarkod: {3}\r\n",
                            (double)dtStokBilgisi.Rows[0]["BirimFiyat"],
                            dtStokBilgisi.Rows[0]["StokIsmi"].ToString(),
                            dtStokBilgisi.Rows[0]["BarkodBirimiAciklama"].ToString(),
                            dtStokBilgisi.Rows[0]["Barkod"].ToString()),
                            "Fiyat", SesDosyaYollari.EklemeYapildi);
                    }
                    btnFiyatGor_Click(null, null);
                    return null;
                }
                Classes.FaturaSatiri newLine = fatSatir;
                // Only the first row is used; an empty table throws here, ends in the catch and
                // returns null.
                DataRow row = dtStokBilgisi.Rows[0];

                newLine.StokID = Convert.ToInt32(row["StokID"]);
                newLine.StokKodu = row["StokKodu"].ToString();

                newLine.StokIsmi = row["StokIsmi"].ToString();
                newLine.IskontoYapilamaz = Convert.ToBoolean(row["IskontoYapilamaz"]);
                newLine.Birim = row["Birim"].ToString();
                newLine.Barkod = row["Barkod"].ToString();
                newLine.BarkodBirimi = Convert.ToByte((row["BirimPntr"]));
                newLine.BarkodBirimiAciklama = row["BarkodBirimiAciklama"].ToString();


                newLine.OrjinalDovizCinsID = Convert.ToByte(row["OrjinalDovizCinsID"]);
                // Today's exchange rate for the stock's original currency is fetched for each line
                // built.
                newLine.OrjinalDovizKuru = SqlHelper.DovizKuruAl(newLine.OrjinalDovizCinsID, DateTime.Today);
                newLine.ToptanVergiID = Convert.ToByte(row["ToptanVergiID"]);
                newLine.ToptanVergiYuzdesi = Convert.ToByte(row["ToptanVergiYuzdesi"]);
                newLine.PerakendeVergiID = Convert.ToByte(row["PerakendeVergiID"]);
                newLine.PerakendeVergiYuzdesi = Convert.ToByte(row["PerakendeVergiYuzdesi"]);
                // Ayarlar.ToptanPerakende 0 selects the wholesale tax ID and rate; any other value
                // selects the retail ones.
                newLine.VergiID = Ayarlar.ToptanPerakende == 0 ? newLine.ToptanVergiID : newLine.PerakendeVergiID;
                newLine.VergiYuzdesi = Ayarlar.ToptanPerakende == 0 ? newLine.ToptanVergiYuzdesi : newLine.PerakendeVergiYuzdesi;

                double eklenecekMiktar = Miktar;
                byte katsi = SqlHelper.BarkodIcerigiGetir(newLine.StokID, newLine.Barkod);
                // Unlike FaturaSatiriEkle, a fractional quantity for a whole-unit product is
                // replaced by 1 when the invoice already has lines, and is refused only on an
                // empty invoice.
                if (eklenecekMiktar > 0 && katsi != 1)
                {
                    string[] deger = eklenecekMiktar.ToString().Split(new char[] { ',', '.' });
                    double virgulden_sonraki_karakter = Convert.ToDouble(eklenecekMiktar) - Convert.ToDouble(deger[0]);
                    if (virgulden_sonraki_karakter > 0)
                    {
                        if (_fatura.FaturaSatirlari.Count > 0)
                        {
                            eklenecekMiktar = 1;
                        }
                        else
                        {
                            CommonHelper.UyariGoruntule(MesajTipi.Hata, "Seçili ürün tartılı ürün değil. Tam sayı Giriniz!", "DİKKAT", SesDosyaYollari.Hata);
                            return null;
                        }
                    }
                }

                // Katsayi converts barcode units to stock units: 0 means 1, a positive value
                // divides and a negative value multiplies. For example, Katsayi -12 gives kat 12,
                // so 2 packs become 24 units; Katsayi 4 gives kat 0.25, so 2 become 0.5.
                double kat = Convert.ToDouble(row["Katsayi"]);
                if (kat == 0) kat = 1;
                else kat = kat > 0 ? 1 / kat : -1 * kat;
                newLine.BarkodKatsayisi = kat;
                newLine.BarkodMiktari = eklenecekMiktar;
                eklenecekMiktar = eklenecekMiktar * kat;
                newLine.Miktar = eklenecekMiktar;

                // The barcode's own price is used only when it is flagged as entered and is
                // positive; otherwise the stock's unit price serves as the barcode price.
                if (Convert.ToByte(row["BarkodFiyatiGirildi"]) == 0 || Convert.ToDouble(row["BarkodFiyati"]) <= 0)
                    newLine.BarkodFiyati = Convert.ToDouble(row["BirimFiyat"]);
                else
                    newLine.BarkodFiyati = Convert.ToDouble(row["BarkodFiyati"]);
                // The unit price is per stock unit: with kat 12, a barcode price of 60 gives 5.
                newLine.BirimFiyat = newLine.BarkodFiyati / kat;


                // Stored prices are handled as including the retail rate. When the chosen rate
                // differs, the retail tax is taken out, the chosen rate is applied, and both
                // prices are rounded to two decimals away from zero.
                if (newLine.VergiYuzdesi != newLine.PerakendeVergiYuzdesi)
                {
                    newLine.BarkodFiyati = Math.Round(newLine.BarkodFiyati / (1 + newLine.PerakendeVergiYuzdesi / 100) * (1 + newLine.VergiYuzdesi / 100),
                                                        2, MidpointRounding.AwayFromZero);
                    newLine.BirimFiyat = Math.Round(newLine.BirimFiyat / (1 + newLine.PerakendeVergiYuzdesi / 100) * (1 + newLine.VergiYuzdesi / 100),
                                                    2, MidpointRounding.AwayFromZero);
                }


                // A nonzero currency ID converts both prices by the fetched rate; ID 0 leaves them
                // unchanged.
                if (newLine.OrjinalDovizCinsID != 0)
                {
                    double kur = newLine.OrjinalDovizKuru;
                    newLine.BarkodFiyati *= kur;
                    newLine.BirimFiyat *= kur;
                }
                // The customer's price-list number selects a discount definition. When a row is
                // found, its percentages replace the line's and IskontoTanimiMevcut is set, which
                // also stops ToplamlariHesapla from overwriting slot 1.
                if (Ayarlar.CariStokIskontoTanimiUygulansin)
                {
                    int fiyatListeSiraNo = SqlHelper.CariFiyatListeSiraNoAl(_fatura.CariID, newLine.StokID);
                    DataTable dt = SqlHelper.StokCariIskontoTanimiGetir(newLine.StokID, fiyatListeSiraNo, newLine.BarkodBirimi, _fatura.CariIskontoKodu);
                    if (dt != null)
                        if (dt.Rows.Count > 0)
                        {
                            DataRow dr = dt.Rows[0];
                            double[] iskontolar = new double[6];
                            for (byte i = 0; i < 6; i++)
                            {
                                byte iskUygulama = Convert.ToByte(dr[$"IskontoUygulama{i + 1}"]);
                                // Slot 0 takes its percentage when its application code is 0 or 1;
                                // slots 1 to 5 take theirs only when the code is 1. Any other code
                                // leaves the slot at 0.
                                switch (i)
                                {
                                    case 0:
                                        switch (iskUygulama)
                                        {
                                            case 0:
                                            case 1:
                                                iskontolar[i] = Convert.ToByte(dr[$"IskontoYuzdesi{i + 1}"]);
                                                break;
                                        }
                                        break;

                                    default:
                                        if (i > 0 && iskUygulama == 1)
                                            iskontolar[i] = Convert.ToByte(dr[$"IskontoYuzdesi{i + 1}"]);
                                        break;
                                }
                            }
                            newLine.IskontoYuzdeleri = iskontolar;
                            newLine.IskontoTanimiMevcut = true;
                        }
                }
                // The department discount fills slot 0 only for lines without a customer
                // definition.
                if (newLine.IskontoTanimiMevcut == false && Ayarlar.ReyonIndirimiUygulansin)
                    newLine.IskontoYuzdeleri[0] = Convert.ToDouble(row["ReyonIskontoYuzdesi"]);

                // The zero-price check and the found and zero-price sounds apply only when
                // yeniEkleme is true; otherwise the line is returned without either.
                if (yeniEkleme)
                    if (newLine.BirimFiyat <= 0)
                        if (Ayarlar.SifirFiyatliUrunSatilabilsin)
                        {
                            CommonHelper.SesCal(SesDosyaYollari.FiyatSifir);
                        }
                        else
                        {
                            CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Geçersiz fiyat", "Ürün fiyatı 0'dan büyük olmalıdır. Ekleme iptal edildi.");
                            return null;
                        }
                    else
                        CommonHelper.SesCal(SesDosyaYollari.KayitBulundu);

                return newLine;

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }

            return null;
        }
        #endregion

        #endregion

        #region Fatura Yöneticisi Form Event Handler'ları
        /// <summary>
        /// Parks the current document through ParkEt.
        /// </summary>
        private void btnAskiyaAl_Click(object sender, EventArgs e)
        {
            ParkEt();
        }

        /// <summary>
        /// Recalls a parked invoice chosen in FrmParktaBekleyenler into _fatura, restores or resets
        /// the customer, and refreshes the line and payment grids. It then deletes that invoice's
        /// detail, payment and header rows from the database, so from then on the invoice exists
        /// only in the form until it is saved again. The delete runs only when loading returned an
        /// invoice.
        /// </summary>
        private void btnAskidanCagir_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParktaBekleyenler frm = new FrmParktaBekleyenler();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.faturaID > 0)
                    {
                        _fatura = SqlHelper.FaturaGetir(frm.faturaID);

                        if (_fatura != null)
                        {
                            lblAciklama.Text = _fatura.Aciklama;
                            if (_fatura.CariID > 0)
                            {
                                CariBilgileriAta(_fatura.CariID);
                            }
                            else
                            {
                                CariBilgileriTemizle();
                                btnCariSec.Tag = "SELECT";
                                btnCariSec.Text = "MÜŞTERİ";
                            }
                            FaturaDetayGridYenile();
                            OdemeGridYenile();

                            SqlCommand sqlCommand = new SqlCommand
                            {
                                Connection = SqlHelper.DinamikConn
                            };
                            sqlCommand.Parameters.Clear();
                            sqlCommand.Parameters.AddWithValue("@FaturaID", frm.faturaID);
                            // Child rows are deleted before the header row they reference.
                            sqlCommand.CommandText = @"DELETE FROM FATURA_DETAYLARI WHERE Fk_FaturaID=@FaturaID;
                                    DELETE FROM ODEMELER WHERE Fk_FaturaID=@FaturaID;
                                    DELETE FROM FATURALAR WHERE FaturaID=@FaturaID;
                                ";
                            sqlCommand.ExecuteNonQuery();

                            // Returns to the first tab so the recalled lines are visible.
                            xtraTabControl2.SelectedTabPageIndex = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Cancels the first selected line after the line-cancel password check and a confirmation.
        /// The panel item's RowIndex is used directly as an index into _fatura.FaturaSatirlari, so
        /// the two must stay in the same order.
        /// </summary>
        private void btnSatirIptal_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonHelper.SatirIptaliSifreKontrolu() == false)
                    return;

                int deleted = -1;

                foreach (FisLineItem lineItem in panelListe.Controls)
                {
                    if (lineItem.Selected == true)
                    {
                        deleted = lineItem.RowIndex;
                        break;
                    }
                }

                if (deleted >= 0)
                {
                    if (CommonHelper.UyariGoruntule(MesajTipi.Soru, "Secili satiri iptal etmek istiyor musunuz?", "Satir Iptal?",
                        "") != DialogResult.Yes)
                        return;

                    // The cancellation is recorded before removal, while the line is still in the
                    // collection.
                    SqlHelper.SatirIptaliEkle(_fatura.FaturaSatirlari[deleted]);

                    // The GUID is read before RemoveAt, because afterwards the line is gone and
                    // the grid row could not be found.
                    Guid guid = _fatura.FaturaSatirlari[deleted].LineGuid;
                    _fatura.FaturaSatirlari.RemoveAt(deleted);
                    FaturaDetayGridSil(guid);
                    CommonHelper.SesCal(SesDosyaYollari.KayitIptal);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnUrunler_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabControl2.SelectedTabPage = tabPagePLUListe;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Fills the quantity box from the scale reading held in teraziMiktar.
        /// </summary>
        private void btnTerazi_Click(object sender, EventArgs e)
        {
            try
            {
                // Mono's SerialPort never raises DataReceived, so the lines waiting in the buffer are
                // read here; the last one is the current weight. Where the event runs it finds none.
                while (serialPort1.IsOpen && serialPort1.BytesToRead > 0) serialPort1_DataReceived(serialPort1, null);

                // Readings of 0.02 or less count as an empty scale and reset the quantity to 1;
                // heavier readings are shown with three decimals, for example 1.25 as 1.250.
                if (teraziMiktar > 0.02)
                {
                    txtMiktar.Text = string.Format("{0:0.000}", teraziMiktar);
                }
                else
                {
                    txtMiktar.Text = "1";
                }

                // Clears the flag set by SatirMiktar_Click, so the scale value is not tied to a
                // line chosen earlier for a quantity edit.
                bMiktarGiris = false;

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Toggles price-check mode: navy with white text marks it on, the normal colours mark it
        /// off. FaturaSatiriOlustur also calls this handler to turn the mode off after one check.
        /// </summary>
        private void btnFiyatGor_Click(object sender, EventArgs e)
        {
            try
            {
                _FiyatGor = !_FiyatGor;
                if (_FiyatGor)
                {
                    btnFiyatGor.BackColor = Color.Navy;
                    btnFiyatGor.ForeColor = Color.White;
                }
                else
                {
                    btnFiyatGor.BackColor = Color.FromArgb(205, 117, 64);
                    btnFiyatGor.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// The confirmation is asked every time, but only a normal sale acts on the answer: after
        /// Yes and the document-cancel password, FaturaKaydet runs with these arguments. When the
        /// form was opened from an adisyon, an order or a package service, the answer is ignored
        /// and the form closes with DialogResult.Cancel.
        /// </summary>
        private void btnBelgeIptal_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult cvp = CommonHelper.UyariGoruntule(MesajTipi.Soru, "Faturayı iptal etmek istediğinize emin misiniz?", "Fatura İptal Edilsin mi", SesDosyaYollari.ButtonClick);
                if (fromAdisyon == false && fromSiparis == false && fromPaketServis == false)
                {
                    if ((cvp == DialogResult.Yes) && CommonHelper.BelgeIptaliSifreKontrolu())
                        FaturaKaydet(0, "", "", 1);
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Closing is blocked while a normal sale still has lines, so it must first be saved or
        /// cancelled. Otherwise the customer display returns to the welcome message and the scale
        /// port is closed. Any error here also cancels the close.
        /// </summary>
        private void FrmFis_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_fatura.FaturaSatirlari.Count > 0 && fromAdisyon == false && fromPaketServis == false && fromSiparis == false)
                {
                    e.Cancel = true;
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Fatura kaydedilmeden veya iptal edilmeden kapatılamaz.", "Çıkış Yapamazsınız",
                        SesDosyaYollari.Hata);
                    return;
                }
                BraleVio.MusteriEkraniEntegrasyon.ComMusteriEkrani.MesajGoruntule(Ayarlar.SirketIsmi, "HOŞGELDİNİZ");
                BraleVio.MusteriEkraniEntegrasyon.MusteriEkraniHelper.MusteriEkraniYenile(this, true, "HOŞ GELDİNİZ", _fatura, _odemeToplami,
                     _paraUstu);

                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The button's Tag selects the action: "SELECT" opens customer selection, and any other
        /// value clears the current customer and resets the button. A null Tag throws on ToString
        /// and is reported by the catch.
        /// </summary>
        private void btnCariSec_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnCariSec.Tag.ToString() == "SELECT")
                {
                    int currAccInfo = 0;
                    FrmCariSecimi frm = new FrmCariSecimi();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        currAccInfo = frm.CariID;
                        // A dialog result of customer ID 0 clears the customer fields on _fatura
                        // without calling CariBilgileriAta.
                        if (currAccInfo == 0)
                        {
                            _fatura.CariID = 0;
                            _fatura.CariKodu = String.Empty;
                            _fatura.Vade = 0;
                            _fatura.VergiDairesi = String.Empty;
                            _fatura.VergiNo = String.Empty;
                        }
                        else
                        {
                            // When only open-account payments are allowed with a customer, any
                            // existing payment of another type blocks the selection.
                            if (Ayarlar.AcikHesapDisiIslemYapilamaz && _fatura != null && _fatura.OdemeSatirlari.Count > 0)
                            {
                                foreach (var odemeSatiri in _fatura.OdemeSatirlari)
                                {
                                    if (odemeSatiri.OdemeTipi != (byte)ETahsilatTipi.CariHesap)
                                    {
                                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "AÇIK HESAP DIŞI ÖDEME MEVCUT", "Müşteri seçimi varken " + odemeSatiri.Aciklama + " ödeme tipi kullanılamaz. Lütfen ödemeleri gözden geçiriniz.", SesDosyaYollari.Hata);
                                        return;
                                    }
                                }
                            }

                            string stringCurrAccCode = SqlHelper.CariKoduAl(currAccInfo);
                            // With the risk limit active, the back-office web service is asked
                            // whether the account is locked; a locked account clears the customer
                            // fields and stops. A failed connection or an exception only warns,
                            // and the customer is still assigned below.
                            if (Ayarlar.CariRiskLimitiAktif)
                            {
                                // Mikro WebService bağlantı kontrolü
                                try
                                {
                                    string wsConnectionStatus = String.Empty;

                                    // The connection check returns "1" when the service is
                                    // reachable; any other return value is shown as the error
                                    // text.
                                    if ((wsConnectionStatus = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive()) == "1")
                                    {
                                        if (Ayarlar.MikroWebService.CariKilitBilgisiGetir("SERVICE_KEY_PLACEHOLDER", Ayarlar.ServisParolasi, stringCurrAccCode))
                                        {
                                            CommonHelper.UyariGoruntule(MesajTipi.Uyari, "CARİ HESAP KİLİTLİ", "CARİ HESAP KİLİTLİDİR,\r\nİŞLEM YAPILAMAZ.", SesDosyaYollari.Hata);
                                            _fatura.CariID = 0;
                                            _fatura.CariKodu = String.Empty;
                                            _fatura.Vade = 0;
                                            _fatura.VergiDairesi = String.Empty;
                                            _fatura.VergiNo = String.Empty;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro bağlantısı kurulurken hata meydana geldi.\r\nHata: " + wsConnectionStatus, "Hata", SesDosyaYollari.Hata);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata);
                                }
                            }

                            CariBilgileriAta(currAccInfo);
                        }
                    }
                }
                else
                {
                    // Clearing the customer is refused while the risk limit is active and an
                    // open-account payment exists.
                    if (Ayarlar.CariRiskLimitiAktif && OdemeTipiMevcut((byte)ETahsilatTipi.CariHesap))
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "AÇIK ÖDEME TİPİ MEVCUT", "Seçili müşteri için girilen açık ödeme tipi bulunduğundan öncelikle bu girişler silinmelidir.", "");
                        return;
                    }
                    CariBilgileriTemizle();
                    btnCariSec.Tag = "SELECT";
                    btnCariSec.Text = "MÜŞTERİ";
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        #endregion
    }
}

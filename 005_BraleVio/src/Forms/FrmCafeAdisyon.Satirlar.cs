/*
 * Manages the line items of a cafe order held in _cafeAdisyon, from entry through saving. Barcode
 * or stock-code scans and the product picker build a row with AdisyonSatiriOlustur, which reads
 * stock data and derives quantity and price. AdisyonSatiriEkle then validates and prices that row
 * and appends it. AdisyonDetayGridYenile rebuilds panelListe with one AdisyonLineItem per row, and
 * those items feed touch, quantity and paid-quantity events back into selection, quantity editing
 * and ToplamlariHesapla. AdisyonKaydet writes the header and all detail rows in one SQL
 * transaction, then optionally prints; the confirm, confirm-and-print and cancel buttons call it
 * and then switch tabs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using BraleVio.Classes;
using System.Linq;

using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using BraleVio.Components;
using BraleVio.MusteriEkraniEntegrasyon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace BraleVio.Forms
{
    public partial class FrmCafeAdisyon : Form, SatisIadeFormuInterface
    {
        #region Barkod Islemleri
        /// <summary>
        /// Looks the product up by barcode first and falls back to stock code when nothing matches.
        /// Only the first returned row is used, and the typed quantity is scaled by its
        /// Birim1Katsayi: for example miktar 2 with Birim1Katsayi 6 gives 12. Any exception is
        /// shown as an error message and no row is added.
        /// </summary>
        void barkodOkut(string barkod, double miktar)
        {
            try
            {
                DataTable dtStokBilgisi = SqlHelper.StokKartiGetir(0, barkod, StokAramaTuru.Barkod, 1, Ayarlar.SatisFiyatiListeNo);
                
                if (dtStokBilgisi.Rows.Count == 0)
                {
                    dtStokBilgisi = SqlHelper.StokKartiGetir(0, barkod, StokAramaTuru.StokKodu, 1, Ayarlar.SatisFiyatiListeNo);
                }

                Application.DoEvents();
                if (dtStokBilgisi.Rows.Count > 0)
                {
                    // A SatisDursun value whose text is "1" stops the sale before any row is
                    // built.
                    if(dtStokBilgisi.Rows[0]["SatisDursun"].ToString()== "1")
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ürün satışı durdurulmuş!" + Environment.NewLine + "Barkod:" + barkod, "Ürün Pasif!", SesDosyaYollari.KayitBulunamadi, false);
                        return;
                    }

                    double Miktar = miktar * (double)dtStokBilgisi.Rows[0]["Birim1Katsayi"];
                    // AdisyonSatiriOlustur returns null in price-view mode, on a rejected
                    // fractional quantity, on a refused zero price, or on error; a null row adds
                    // nothing.
                    CafeAdisyonSatiri satirBilgisi = AdisyonSatiriOlustur(dtStokBilgisi, Miktar, true);
                    if (satirBilgisi != null)
                        AdisyonSatiriEkle(satirBilgisi);
                    Application.DoEvents();
                }
                else
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ürün bulunamadı!" + Environment.NewLine + "Barkod:" + barkod, "Ürün Bulunamadi!", SesDosyaYollari.KayitBulunamadi, false);
                }
            }
            catch (System.Exception exception)
            {
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
                }
            }
        }

        /// <summary>
        /// F10 opens the product picker. Enter takes the trimmed barcode and the current quantity
        /// before anything is cleared.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F10)
                {
                    btnUrunAra_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(txtBarkod.Text.Trim()))
                    {
                        string barkod = this.txtBarkod.Text.Trim();
                        // Miktar() throws on non-numeric text; because this runs before Clear, the
                        // barcode and quantity boxes keep their text and the catch below shows the
                        // error.
                        double Miktar = this.Miktar();                        
                        // Both boxes are reset before the lookup, so a warning dialog raised
                        // during the lookup leaves the form ready for the next scan with quantity
                        // 1.
                        this.txtBarkod.Clear();
                        this.txtMiktar.Text = "1";

                        txtBarkod.Focus();
                        Application.DoEvents();



                        barkodOkut(barkod, Miktar);
                    }
                }
            }
            catch (Exception exception)
            {
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
                }
            }
        }

        /// <summary>
        /// Runs only when Ayarlar.UrunSecimiYapilabilsin allows manual picking. The picker is
        /// seeded with the barcode box text as a stock-name search. Unlike the scan path, the
        /// quantity is not multiplied by Birim1Katsayi, and both SatisDursun and AktifPasif are
        /// checked through SatisDursunKontrolu.
        /// </summary>
        private void btnUrunAra_Click(object sender, EventArgs e)
        {
            try
            { 
            if (!Ayarlar.UrunSecimiYapilabilsin)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ürün seçimi yapılamaz. Sadece barkod ve stok kodu okutulabilir.", "Uyarı");
                return;
            }
            DataTable dtStokBilgisi = CommonHelper.StokKartiSecimEkrani(0, this.txtBarkod.Text.Trim(), StokAramaTuru.StokIsmi);            
            // The picker may return null or an empty table, for example when the user closes it
            // without choosing; either case adds nothing.
            if (dtStokBilgisi != null && dtStokBilgisi.Rows.Count > 0)
            {
                if (!CommonHelper.SatisDursunKontrolu(Convert.ToBoolean(dtStokBilgisi.Rows[0]["SatisDursun"]),
                Convert.ToBoolean(dtStokBilgisi.Rows[0]["AktifPasif"]),
                dtStokBilgisi.Rows[0]["StokIsmi"].ToString()))
                    return;
                CafeAdisyonSatiri satirBilgisi = AdisyonSatiriOlustur(dtStokBilgisi, this.Miktar(), true);
                if(satirBilgisi != null)
                    AdisyonSatiriEkle(satirBilgisi);               
            }
            }
            catch (Exception exception)
            {
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
                }
            }
        }

        #endregion


        /// <summary>
        /// After the password check and a confirmation, the selected row is flagged with SatirIptal
        /// = 1 rather than removed. It therefore stays in AdisyonSatirlari and is redrawn, but it
        /// no longer counts toward the visible line numbers.
        /// </summary>
        private void btnSatirIptal_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CommonHelper.SatirIptaliSifreKontrolu())
                    return;

                int satirIndex = -1;

                // Casts every child of panelListe to AdisyonLineItem; this holds because
                // AdisyonDetayGridYenile fills the panel only with such items.
                foreach(AdisyonLineItem satir in panelListe.Controls)
                {
                    if(satir.Selected)
                    {
                        satirIndex = satir.RowIndex;
                        break;
                    }
                }

                // Nothing is cancelled when no line item is selected.
                if (satirIndex < 0)
                    return;

                if (CommonHelper.UyariGoruntule(MesajTipi.Soru, "Secili satiri iptal etmek istiyor musunuz?", "Satir Iptal?") != System.Windows.Forms.DialogResult.Yes)
                    return;

                // RowIndex can index AdisyonSatirlari directly because AdisyonDetayGridYenile
                // assigns RowIndex as each row's position in that list.
                _cafeAdisyon.AdisyonSatirlari[satirIndex].SatirIptal = 1;
                AdisyonDetayGridYenile();
                CommonHelper.SesCal(SesDosyaYollari.KayitIptal);
                _modified = true;
            }
            catch
                (System.Exception exception)
            {
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
                }
            }
        }

        /// <summary>
        /// Toggles the tapped item and deselects every other item, so at most one line is selected
        /// at a time. _secilenRowIndex ends as that item's RowIndex, or -1 when the tap cleared the
        /// selection. The treat and line-cancel buttons are shown only while a line is selected.
        /// </summary>
        private void Satir_Click(object sender, EventArgs e)
        {
            try
            {
                _secilenRowIndex = -1;
                // Leaving the PLU tab brings the first tab back into view.
                if (xtraTabControl2.SelectedTabPage == tabPagePLUListe)
                    xtraTabControl2.SelectedTabPageIndex = 0;

                AdisyonLineItem satirSender = (AdisyonLineItem)sender;
                foreach (AdisyonLineItem lineItem in panelListe.Controls)
                {
                    if (lineItem.RowIndex == satirSender.RowIndex)
                    {
                        
                        lineItem.Selected = !lineItem.Selected;
                        if (lineItem.Selected)
                            _secilenRowIndex = lineItem.RowIndex;
                    }
                    else 
                        lineItem.Selected = false;
                }

                if (_secilenRowIndex >= 0)
                {
                    btnIkram.Visible = true;
                    btnSatirIptal.Visible = true;
                }
                else
                {
                    btnIkram.Visible = false;
                    btnSatirIptal.Visible = false;
                }


            }
            catch
                (System.Exception exception)
            {
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
                }
            }

        }

        /// <summary>
        /// Copies the paid quantity from the edited line item into the row at the same index, with
        /// a bounds check. Totals are recalculated in every case, including when no row matched.
        /// </summary>
        private void Event_OdenenMiktarChange(object sender, EventArgs e)
        {
            try
            {
                if (_cafeAdisyon != null && _cafeAdisyon.AdisyonSatirlari.Count > 0)
                {
                    int rowIndex = ((AdisyonLineItem)sender).RowIndex;

                    if (rowIndex >= 0 && rowIndex < _cafeAdisyon.AdisyonSatirlari.Count)
                    {
                        _cafeAdisyon.AdisyonSatirlari[rowIndex].OdenenMiktar = ((AdisyonLineItem)sender).OdenenMiktar;
                    }
                }

                ToplamlariHesapla();
            }
            catch
                (System.Exception exception)
            {
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
                }
            }
        }

        /// <summary>
        /// Rebuilds the visible list from scratch. The old items are disposed, and one new item is
        /// created per row with its event handlers attached.
        /// </summary>
        private void AdisyonDetayGridYenile()
        {
            try
            {
                // The panel stays hidden while items are removed and added, and is shown again
                // only after the last one is in place.
                panelListe.Visible = false;
                Application.DoEvents();

                // Iterates over a copy, because disposing a child control detaches it from
                // panelListe.Controls and would change the collection during enumeration.
                foreach (AdisyonLineItem ctr in panelListe.Controls.Cast<AdisyonLineItem>().ToList())
                    ctr.Dispose();

                panelListe.Controls.Clear();
                // RowIndex counts every row, while VisibleIndex skips cancelled rows. For example,
                // rows [active, cancelled, active] get RowIndex 0, 1, 2 and VisibleIndex 0, 1, 1,
                // and the label shows "Satır: 2".
                int VisibleIndex = 0;
                int RowIndex = 0;

                foreach (CafeAdisyonSatiri satir in _cafeAdisyon.AdisyonSatirlari)
                {
                    AdisyonLineItem satirUserControl = new AdisyonLineItem();
                    satirUserControl.StokIsmi = satir.StokIsmi;
                    satirUserControl.Barkod = satir.Barkod;
                    satirUserControl.Miktar = satir.Miktar;
                    satirUserControl.OdenenMiktar = satir.OdenenMiktar;
                    satirUserControl.Fiyat = satir.BirimFiyat;
                    satirUserControl.Tutar = satir.TutarVergiDahil;
                    satirUserControl.KdvYuzde = satir.VergiYuzdesi;
                    satirUserControl.VisibleIndex = VisibleIndex;
                    satirUserControl.RowIndex = RowIndex;
                    satirUserControl.OnTouch += Satir_Click;
                    satirUserControl.OnOdenenMiktarChange += Event_OdenenMiktarChange;                    
                    satirUserControl.OnMiktarClick += SatirMiktar_Click;
                    
                    satirUserControl.SatirIptal = satir.SatirIptal;
                    satirUserControl.Ikram = satir.Ikram == 1 ? true : false;
                    satirUserControl.Selected = false;
                    satirUserControl.KismiOdeme = this.KismiOdeme;

                    panelListe.Controls.Add(satirUserControl);
                    satirUserControl.Dock = DockStyle.Top;
                    if (satir.SatirIptal == 0)
                        VisibleIndex += 1;
                    RowIndex += 1;
                }

                this.lblSatirSayisi.Text = string.Format("Satır: {0}", VisibleIndex);
                panelListe.Visible = true;
                // Totals follow the rebuild so that the label and the customer info match the
                // current rows.
                ToplamlariHesapla();
                Application.DoEvents();
            }
            catch (System.Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
        }

        /// <summary>
        /// Quantity editing is refused while partial payment is on. Otherwise the tapped row's
        /// index goes to _MiktarDegisimIndex and bMiktarGiris is raised. The row's current quantity
        /// is then loaded into txtMiktar, fully selected so that typing replaces it.
        /// </summary>
        private void SatirMiktar_Click(object sender, EventArgs e)
        {
            try
            {
                if (xtraTabControl2.SelectedTabPage == tabPagePLUListe)
                {
                    xtraTabControl2.SelectedTabPageIndex = 0;
                    Application.DoEvents();
                }

                if (KismiOdeme)
                {
                    Classes.CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Kısmi ödeme butonunu kapatınız!", "Kısmi Ödeme Açık Kalmış");
                    return;
                }

                AdisyonLineItem satir = ((AdisyonLineItem)sender);
                _MiktarDegisimIndex = satir.RowIndex;

                bMiktarGiris = true;

                txtMiktar.Text = satir.Miktar.ToString();
                txtMiktar.Focus();
                txtMiktar.SelectAll();
            }
            catch (System.Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
        }

        /// <summary>
        /// Rejects a zero or negative quantity, and a fractional one for products that are not
        /// weighed (BarkodIcerigiGetir other than 1). It then treats BirimFiyat as tax-inclusive:
        /// dividing it by 1 + VergiYuzdesi/100 gives the net unit price. Tutar is net price times
        /// quantity, VAT is charged on Tutar minus the summed Iskonto, and VergiDahilToplam adds
        /// that VAT back.
        /// </summary>
        private void AdisyonSatiriEkle(CafeAdisyonSatiri satir, SqlTransaction tran=null)
        {
            try
            {
                double miktar = 0;
                double satirTutar = 0;

                miktar = (satir.Miktar);
                if (miktar <= 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "MİKTAR GİRİLMEDİ", "Lütfen geçerli bir miktar giriniz.", SesDosyaYollari.Hata);
                    return;
                }

                if (miktar > 0 && SqlHelper.BarkodIcerigiGetir(satir.StokID, satir.Barkod,tran) != 1)
                {
                    // Splitting the text on both ',' and '.' finds the whole part whatever the
                    // culture's decimal mark. For example 2.5 gives "2", the remainder 0.5 is
                    // greater than 0, and the row is rejected; 3 gives remainder 0 and passes.
                    String[] MiktarKontrol = miktar.ToString().Split(',', '.');
                    double kalan = Convert.ToDouble(miktar) - Convert.ToDouble(MiktarKontrol[0]);

                    if (kalan > 0)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Hata, "Seçili ürün tartılı ürün değil. Tam sayı Giriniz!", "DİKKAT", SesDosyaYollari.Hata);
                        return;
                    }
                }

                satir.Miktar = (miktar);
                satirTutar = satir.BirimFiyat / (1 + (satir.VergiYuzdesi / 100));
                satir.Tutar = satirTutar * miktar;

                // The discount amounts in satir.Iskonto after this call are what the next two
                // lines subtract before VAT.
                CommonHelper.YuzdedenSatirIskontosuGetir(satir);

                satir.Vergi = (satir.Tutar - CommonHelper.DoubleArraySum(satir.Iskonto)) * (satir.VergiYuzdesi / 100);
                satir.VergiDahilToplam = satir.Tutar - CommonHelper.DoubleArraySum(satir.Iskonto) + satir.Vergi;
                // The row is appended before any merging. With SatirBirlestirme 1 rows merge right
                // away; with 2 they merge only when AdisyonKaydet runs.
                _cafeAdisyon.AdisyonSatirlari.Add(satir);

                // The customer display shows the quantity with up to three decimals and the unit
                // price with thousands separators and two decimals.
                ComMusteriEkrani.MesajGoruntule(satir.StokIsmi, string.Format("{0:0.###} X {1:#,##0.00}", satir.Miktar, satir.BirimFiyat));
                MusteriEkraniHelper.MusteriEkraniYenile(this, false,  
                      "HOŞ GELDİNİZ", _cafeAdisyon, _cafeAdisyon.Meblag, 0);

                if (Ayarlar.SatirBirlestirme ==1)
                    SqlCafeHelper.AdisyonSatirlariBirlestir(_cafeAdisyon);
                AdisyonDetayGridYenile();
                CommonHelper.SesCal(SesDosyaYollari.EklemeYapildi);
                _modified = true;
            }
            catch (Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
        }

        /// <summary>
        /// _toplamHesaplama blocks re-entry, so a call made while a recalculation is running
        /// returns at once instead of recursing. The finally block clears the flag even when the
        /// helper throws. The exception itself is not caught here and reaches the caller's handler.
        /// </summary>
        private void ToplamlariHesapla()
        {
            if (_toplamHesaplama)
                return;
            _toplamHesaplama = true;
            try
            {
                // The helper's return value replaces _cafeAdisyon, so the rest of this method
                // reads the recalculated object.
                _cafeAdisyon = SqlCafeHelper.AdisyonToplamlariHesapla(_cafeAdisyon, _KismiOdeme);
                lblToplam.Text = string.Format("{0:#,##0.00}", _cafeAdisyon.Meblag);
                this.musteriBilgi_goster();
            }
            finally
            {
                _toplamHesaplama = false;
            }
        }
        /// <summary>
        /// Builds a row from the first stock row without adding it. In price-view mode (_FiyatGor)
        /// it only shows the price details, calls btnFiyatGor_Click and returns null. Errors are
        /// shown and also yield null.
        /// </summary>
        private CafeAdisyonSatiri AdisyonSatiriOlustur(DataTable dtStokBilgisi, double Miktar, bool yeniEkleme)
        {
            CafeAdisyonSatiri satir = new CafeAdisyonSatiri();
            try
            {
                if (_FiyatGor)
                {
                    if (dtStokBilgisi.Rows.Count > 0)
                        CommonHelper.UyariGoruntule(MesajTipi.Bilgi, string.Format("Fiyat: {0:#,##0.00} TL", (double)dtStokBilgisi.Rows[0]["BirimFiyat"]) + Environment.NewLine + Environment.NewLine + string.Format("Urun Ismi: {0}", dtStokBilgisi.Rows[0]["StokIsmi"].ToString()) + Environment.NewLine + string.Format("Birim: {0}", dtStokBilgisi.Rows[0]["BarkodBirimiAciklama"].ToString()) + Environment.NewLine + string.Format("Barkod: {0}", dtStokBilgisi.Rows[0]["Barkod"].ToString()) + Environment.NewLine, "Fiyat", SesDosyaYollari.EklemeYapildi);
                    btnFiyatGor_Click(null, null);
                    return null;
                }

                // An empty table makes Rows[0] throw; the catch shows the error and the method
                // returns null.
                DataRow drStokBilgisi = dtStokBilgisi.Rows[0];
                satir.StokID = Convert.ToInt32(drStokBilgisi["StokID"]);
                satir.StokKodu = drStokBilgisi["StokKodu"].ToString();
                satir.StokIsmi = drStokBilgisi["StokIsmi"].ToString();
                satir.IskontoYapilamaz = Convert.ToBoolean(drStokBilgisi["IskontoYapilamaz"]);
                satir.Birim = drStokBilgisi["Birim"].ToString();                
                satir.Barkod = drStokBilgisi["Barkod"].ToString();
                satir.BarkodBirimi = Convert.ToByte(drStokBilgisi["BirimPntr"]);
                satir.BarkodBirimiAciklama = drStokBilgisi["BarkodBirimiAciklama"].ToString();
                satir.ToptanVergiID = Convert.ToByte(drStokBilgisi["ToptanVergiID"]);
                satir.ToptanVergiYuzdesi = Convert.ToByte(drStokBilgisi["ToptanVergiYuzdesi"]);
                satir.PerakendeVergiID = Convert.ToByte(drStokBilgisi["PerakendeVergiID"]);
                satir.PerakendeVergiYuzdesi = Convert.ToByte(drStokBilgisi["PerakendeVergiYuzdesi"]);
                // Ayarlar.ToptanPerakende 0 selects the wholesale tax ID and rate; any other value
                // selects the retail ones.
                satir.VergiID = Ayarlar.ToptanPerakende == 0 ? satir.ToptanVergiID : satir.PerakendeVergiID;
                satir.VergiYuzdesi = Ayarlar.ToptanPerakende == 0 ? satir.ToptanVergiYuzdesi : satir.PerakendeVergiYuzdesi;

                double urunMiktari = Miktar;
                byte tartilanUrunMu = SqlHelper.BarkodIcerigiGetir(satir.StokID, satir.Barkod);
                // For products that are not weighed, a fractional quantity is handled by order
                // state. When the order already has rows it is silently replaced by 1, so 1.5
                // becomes 1. On an empty order it is refused with an error and the method returns
                // null.
                if (urunMiktari > 0 && !(tartilanUrunMu == 1))
                {
                    String[] MiktarKontrol = urunMiktari.ToString().Split(',', '.');
                    double kalan = Convert.ToDouble(urunMiktari) - Convert.ToDouble(MiktarKontrol[0]);

                    if (kalan > 0)
                    {
                        if (_cafeAdisyon.AdisyonSatirlari.Count > 0)
                            urunMiktari = 1;
                        else
                        {
                            CommonHelper.UyariGoruntule(MesajTipi.Hata, "Seçili ürün tartılı ürün değil. Tam sayı Giriniz!", "DİKKAT", SesDosyaYollari.Hata);
                            return null;
                        }
                    }
                }

                // Katsayi is normalised to a multiplier. 0 becomes 1, a positive k becomes 1/k and
                // a negative k becomes -k. For example Katsayi 4 with 2 scanned units gives Miktar
                // 0.5, while Katsayi -6 gives Miktar 12.
                double barkodKatsayisi = Convert.ToDouble(drStokBilgisi["Katsayi"]);

                if (barkodKatsayisi == 0) barkodKatsayisi = 1;
                else if (barkodKatsayisi > 0) barkodKatsayisi = 1 / barkodKatsayisi;
                else if (barkodKatsayisi < 0) barkodKatsayisi = -1 * barkodKatsayisi;
                satir.BarkodKatsayisi = barkodKatsayisi;
                satir.BarkodMiktari = urunMiktari;

                urunMiktari = urunMiktari * barkodKatsayisi;
                satir.Miktar = urunMiktari;

                // The barcode-specific price is used only when it is flagged as entered and is
                // positive; otherwise the stock's BirimFiyat applies.
                if (Convert.ToByte(drStokBilgisi["BarkodFiyatiGirildi"]) == 0 || Convert.ToDouble(drStokBilgisi["BarkodFiyati"]) <= 0)
                    satir.BarkodFiyati = Convert.ToDouble(drStokBilgisi["BirimFiyat"]);
                else
                    satir.BarkodFiyati = Convert.ToDouble(drStokBilgisi["BarkodFiyati"]);

                // Dividing by the same multiplier keeps Miktar × BirimFiyat equal to BarkodMiktari
                // × BarkodFiyati. With Katsayi 4, BirimFiyat is four times the barcode price, so
                // 0.5 units cost the same as 2 barcode units.
                satir.BirimFiyat = satir.BarkodFiyati / barkodKatsayisi;

                // Prices are taken to include the retail rate. When the selected rate differs, the
                // retail tax is removed and the selected rate applied, and both prices are rounded
                // to two decimals with midpoints away from zero.
                if (satir.VergiYuzdesi != satir.PerakendeVergiYuzdesi)
                {
                    satir.BarkodFiyati = Math.Round((satir.BarkodFiyati / (1 + (satir.PerakendeVergiYuzdesi / 100))) * (1 + (satir.VergiYuzdesi / 100)), 2, MidpointRounding.AwayFromZero);
                    satir.BirimFiyat = Math.Round((satir.BirimFiyat / (1 + (satir.PerakendeVergiYuzdesi / 100))) * (1 + (satir.VergiYuzdesi / 100)), 2, MidpointRounding.AwayFromZero);
                }

                // The aisle discount goes into the first percentage slot only when no discount
                // definition exists and the setting is on.
                if (!satir.IskontoTanimiMevcut && Ayarlar.ReyonIndirimiUygulansin)
                    satir.IskontoYuzdeleri[0] = Convert.ToDouble(drStokBilgisi["ReyonIskontoYuzdesi"]);

                // The first else belongs to the SifirFiyatliUrunSatilabilsin test and the second
                // to the price test. A positive price plays the found sound; a zero or negative
                // price plays the zero-price sound when allowed, and otherwise warns and returns
                // null.
                if (yeniEkleme)
                    if (satir.BirimFiyat <= 0)
                        if (Ayarlar.SifirFiyatliUrunSatilabilsin)
                            CommonHelper.SesCal(SesDosyaYollari.FiyatSifir);
                        else
                        {
                            CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Geçersiz fiyat", "Ürün fiyatı 0 ya da 0'dan küçük olamaz. Ekleme iptal edildi.");
                            satir = null;
                            return satir;
                        }
                    else
                        CommonHelper.SesCal(SesDosyaYollari.KayitBulundu);
             
                return satir;
            }
            catch (System.Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
            return null;
        }

        private void btnTerazi_Click(object sender, EventArgs e)
        {
            try
            {                
              
            }
            catch (System.Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
        }

        #region SatisIadeFormuInterface Members


        void SatisIadeFormuInterface.BarkodFocus()
        {
        }

        void SatisIadeFormuInterface.DetayGosterButonuSifirla()
        {
        }

        #endregion


        /// <summary>
        /// Parses txtMiktar with the current culture; empty or non-numeric text throws a
        /// FormatException, which every caller here catches.
        /// </summary>
        public double Miktar()
        {
            return Double.Parse(txtMiktar.Text);
        }

        /// <summary>
        /// An order with no amount and no rows is treated as cancellation through btnVazgec_Click.
        /// Otherwise it is saved without printing, and the form moves to the tables tab or to the
        /// package-order tab depending on the channel. Unlike the print and cancel paths,
        /// _cafeAdisyon is kept after saving here.
        /// </summary>
        private void btnTamam_Click(object sender, EventArgs e)
        {
            try
            {
                if (_cafeAdisyon.Meblag == 0 && _cafeAdisyon.AdisyonSatirlari.Count == 0)
                {
                    btnVazgec_Click(null, null);
                    return;
                }
                if (AdisyonKaydet(0))
                {
                    if (_cafeAdisyon.Kanal == AdisyonKanalTuru.MASA.ToString())
                    {
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        bolumuGoster(_cafeBolumId);
                    }
                    else
                    {
                        xtraTabControl1.SelectedTabPageIndex = 2;
                        this.PaketSiparisleriListele();
                    }
                    


                }
            }
            catch (System.Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
        }

        /// <summary>
        /// Scrolls up by 100, clamped at 0.
        /// </summary>
        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            if (panelListe.VerticalScroll.Value - 100 < 0)
                panelListe.VerticalScroll.Value = 0;
            else
                panelListe.VerticalScroll.Value -= 100;
        }

        /// <summary>
        /// Scrolls down by 100, clamped at the scroll bar's Maximum.
        /// </summary>
        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            if (panelListe.VerticalScroll.Value + 100 > panelListe.VerticalScroll.Maximum)
                panelListe.VerticalScroll.Value = panelListe.VerticalScroll.Maximum;
            else
                panelListe.VerticalScroll.Value += 100;
        }

        /// <summary>
        /// After confirmation the order is saved with iptal 1, so the header carries the cancel
        /// flag while its detail rows are still rewritten. Only a successful save drops
        /// _cafeAdisyon and returns to the tab matching the channel.
        /// </summary>
        private void btnAdisyonIptal_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonHelper.UyariGoruntule(MesajTipi.Soru, "Adisyonu iptal etmek istiyor musunuz?", "Iptal?") != System.Windows.Forms.DialogResult.Yes)
                    return;

                if (AdisyonKaydet(1))
                {
                    if (_cafeAdisyon.Kanal == AdisyonKanalTuru.MASA.ToString())
                    {                                                
                        _cafeAdisyon = null;
                        xtraTabControl1.SelectedTabPageIndex = 1;
                    }
                    else
                    {
                        _cafeAdisyon = null;
                        xtraTabControl1.SelectedTabPageIndex = 2;
                    }
                }
            }
            catch (System.Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
        }



        /// <summary>
        /// Saves the order in one transaction. A new header is inserted when CafeAdisyonId is 0,
        /// and an existing one is updated otherwise. All detail rows for that ID are then deleted
        /// and reinserted from memory. Returns true only when the whole path, including printing
        /// and the customer display, completes; an error after the commit still returns false,
        /// although the data is already stored.
        /// </summary>
        private bool AdisyonKaydet(int iptal, string taslakDosyaYolu = "", string yaziciYolu = "", int kopyaSayisi = 1)
        {
            SqlTransaction tran = null;
            bool yeniBaslik = false;
            bool kaydedildi = false;
            try
            {
                if (Ayarlar.SatirBirlestirme == 2)
                    SqlCafeHelper.AdisyonSatirlariBirlestir(_cafeAdisyon);
                // DateTime.Today stores the date with no time part.
                _cafeAdisyon.Tarih = DateTime.Today;
                // A table-channel order cannot be saved without a chosen table; other channels
                // skip this check.
                if (_cafeAdisyon.Kanal == AdisyonKanalTuru.MASA.ToString())
                {
                    if (this.secilenMasa == null)
                    {
                        MessageBox.Show("Masa secilmemis");
                        return false;
                    }
                    _cafeAdisyon.Fk_CafeMasaId = this.secilenMasa.CafeMasaId;
                }
                else
                {
                }

                _cafeAdisyon.Iptal = iptal;

                tran = SqlHelper.DinamikConn.BeginTransaction();
                if (_cafeAdisyon.CafeAdisyonId == 0)
                {
                    yeniBaslik = true;
                    _cafeAdisyon.CafeAdisyonId = SqlCafeHelper.AdisyonBasligiEkle(_cafeAdisyon, tran);
                }
                else
                    SqlCafeHelper.AdisyonBasligiGuncelle(_cafeAdisyon, tran);
                // The command joins the open transaction, which ADO.NET requires for commands run
                // on a connection that has a pending local transaction.
                SqlCommand command = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn,
                    Transaction = tran
                };
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@CafeAdisyonId", _cafeAdisyon.CafeAdisyonId);
                // Replacing every detail row keeps the database rows in step with
                // AdisyonSatirlari, including rows removed by merging.
                command.CommandText = "DELETE FROM CAFE_ADISYON_DETAY WHERE Fk_CafeAdisyonId=@CafeAdisyonId";
                command.ExecuteNonQuery();

                // Rows are filtered only on StokID and Miktar being positive, so cancelled rows
                // are still written. index counts only the saved rows, so their sequence numbers
                // run without gaps.
                int index = 0;
                foreach (CafeAdisyonSatiri satir in _cafeAdisyon.AdisyonSatirlari)
                    if (satir.StokID > 0 && satir.Miktar > 0)
                        SqlCafeHelper.AdisyonDetayiEkle(_cafeAdisyon.CafeAdisyonId, index++, satir, tran);

                tran.Commit();
                kaydedildi = true;

                // Printing needs both a template and a printer path, happens only for a non-cancel
                // save, and is skipped when kopyaSayisi is 0 or less.
                if (!string.IsNullOrEmpty(taslakDosyaYolu) &&
                    !string.IsNullOrEmpty(yaziciYolu) &&
                    iptal == 0)
                {
                    if (kopyaSayisi > 0)
                        CommonHelper.AdisyonYazdir(taslakDosyaYolu, yaziciYolu, _cafeAdisyon.CafeAdisyonId, _cafeAdisyon.Meblag, string.Empty, kopyaSayisi, 6);
                }

                string aciklama = string.Empty;

                CommonHelper.SesCal(SesDosyaYollari.EklemeYapildi);
                ComMusteriEkrani.MesajGoruntule("TEŞEKKÜR EDERİZ", "İYİ GÜNLER");
                MusteriEkraniHelper.MusteriEkraniYenile(this, false, 
                      "İYİ GÜNLER", _cafeAdisyon, _cafeAdisyon.Meblag, 0);
                return true;
            }
            catch (System.Exception exception)
            {
                // Resetting the ID of a header that was never committed makes the next attempt
                // insert it again. The kaydedildi check prevents a rollback after a successful
                // commit.
                if (yeniBaslik && !kaydedildi)
                    _cafeAdisyon.CafeAdisyonId = 0;
                if (tran != null && !kaydedildi)
                    tran.Rollback();
                CommonHelper.WriteLog("FrmCafeAdisyon", "AdisyonKaydet()", string.Format("HATA: {0}", exception.Message));
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "HATA", "Adisyon kaydı yapılırken hata meydana geldi.\r\n" + "Hata: " + exception.Message, SesDosyaYollari.Hata);
            }
            return false;
        }


        /// <summary>
        /// Starts a blank order for the given channel and clears any chosen table. The empty list
        /// is redrawn, the form moves to tab 1, and the order is marked unmodified.
        /// </summary>
        private void AdisyonEklemeIslemineHazirla(AdisyonKanalTuru kanal)
        {
            try
            {
                this.secilenMasa = null;
                _cafeAdisyon = new CafeAdisyon();
                // The channel is stored as the enum name, which the save and navigation code
                // compares against AdisyonKanalTuru.MASA.ToString().
                _cafeAdisyon.Kanal = kanal.ToString();
                AdisyonDetayGridYenile();
                this.masaBilgileriniGoster();
                xtraTabControl1.SelectedTabPageIndex = 1;
                _modified = false;
            }
            catch (System.Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
        }



        /// <summary>
        /// Refreshes the tables or the package-order list just before that page is shown, so each
        /// visit shows current data.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            try
            {
                if (e.Page == this.tabPageMasalar)
                {
                    bolumuGoster(_cafeBolumId);
                }
                else if (e.Page == this.tabPagePaketServis)
                {
                    this.PaketSiparisleriListele();
                }
            }
            catch (System.Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
        }

        /// <summary>
        /// An empty order is cancelled as in btnTamam_Click. Otherwise the print settings are
        /// fetched; a return of 0 aborts with a warning. KopyaAdedi is passed by ref and stays 1
        /// unless the settings change it. After a successful save and print, the order is dropped
        /// and the form returns to the tab for its channel.
        /// </summary>
        private void btnTamamYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_cafeAdisyon.Meblag == 0 && _cafeAdisyon.AdisyonSatirlari.Count == 0)
                {
                    btnVazgec_Click(null, null);
                    return;
                }

                string taslakDosyaYolu = string.Empty;
                string yaziciYolu = string.Empty;
                bool PageByPage = false;
                int KopyaAdedi = 1;

                if (CommonHelper.YazdirmaDegiskenleriniGetir(6, out taslakDosyaYolu, out yaziciYolu, ref KopyaAdedi, out PageByPage) == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İşlem İptal Edildi", "Kaydetme ve yazdırma iptal edildi!");
                    return;
                }


                if (AdisyonKaydet(0, taslakDosyaYolu, yaziciYolu, KopyaAdedi))
                {
                    if (_cafeAdisyon != null && _cafeAdisyon.Kanal == AdisyonKanalTuru.MASA.ToString())
                    {                       
                        _cafeAdisyon = null;
                        xtraTabControl1.SelectedTabPageIndex = 1;
                    }
                    else
                    {
                        _cafeAdisyon = null;
                        xtraTabControl1.SelectedTabPageIndex = 2;
                    }
                }
            }
            catch (System.Exception exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exception.Message, "Hata");
            }
        }
    }
}

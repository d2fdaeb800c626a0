/*
 * Builds a sales order on screen and saves it. Scanned barcodes or stock codes become order lines
 * in the shared `_siparis` object, through `barkodOkut`, `SiparisSatiriOlustur` and
 * `SiparisSatiriEkle`. Every line change rebuilds the line panel, which calls `ToplamlariHesapla`
 * to recompute discounts, tax and the order total. Payments come from a keypad and up to ten
 * payment-type buttons. `SiparisKaydet` writes the header, lines and payments in one SQL
 * transaction, optionally prints, and then calls `SiparisEklemeIslemineHazirla` to start a fresh
 * order. Each handler catches its own exceptions and shows them as a warning instead of letting
 * them reach the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Ruhsat;
using System.Xml.XPath;
using System.Data.SqlClient;
using BraleVio.Classes;
using System.Web.Services;
using DevExpress.Utils;
using BraleVio.MusteriEkraniEntegrasyon;
using DevExpress.XtraReports.UI;

namespace BraleVio.Forms
{
    public partial class FrmSiparis : Form, SatisIadeFormuInterface
    {
        /// <summary>
        /// Saves `_siparis` and returns true on success. It returns false after logging and showing
        /// the error, so callers need no handling of their own. `durum` is stored as the order
        /// status and also selects the next document number. Printing happens only when both
        /// `taslakDosyaYolu` and `yaziciYolu` are non-empty.
        /// </summary>
        private bool SiparisKaydet(byte durum = 1, string taslakDosyaYolu = "", string yaziciYolu = "", int kopyaSayisi = 1) //normalde durum:1
        {
            SqlTransaction tran = null;
            // Set right after `Commit`. The catch block uses it to tell a failed save, which it
            // rolls back, from a failure in the printing or display steps after the data is
            // already committed.
            bool kaydedildi = false;
            try
            {
                // Setting 2 merges duplicate lines only at save time. Setting 1 merges them as
                // each line is added, in `SiparisSatiriEkle`.
                if (Ayarlar.SatirBirlestirme == 2)
                    CommonHelper.SiparisSatirlariBirlestir(_siparis);

                // The header is always saved in currency 0 at rate 1, with zero maturity and the
                // current clock time. The payment rows use the date part of that same timestamp.
                _siparis.DovizCinsi = 0;
                _siparis.DovizKuru = 1;
                _siparis.TarihSaat = DateTime.Now;
                _siparis.Vade = 0;
                _siparis.Durum = durum;

                if (_siparis.CariId <= 0) //müşteri seçilmemiş ise "PEŞİN" carisiyle işlem yap
                {
                    // The cash customer's code from the settings is used for both the id lookup
                    // and `CariKodu`, so the header stays consistent.
                    _siparis.CariId = SqlHelper.CariIDGetir(Ayarlar.PesinCariKodu);
                    _siparis.CariKodu = Ayarlar.PesinCariKodu;
                }

                // The number is the last one stored for this series and status plus one. For
                // example, a last number of 57 gives 58. The lookup runs outside the transaction.
                _siparis.BelgeNo = SqlHelper.SonSiparisBelgeNoGetir(_siparis.BelgeSeri, durum);
                _siparis.BelgeNo++; //son belge no'ya 1 ekle

                // The description is cut to its first 40 characters, so a 55-character text keeps
                // only characters 0 through 39.
                if (_siparis.Aciklama.Length > 40) _siparis.Aciklama = _siparis.Aciklama.Substring(0, 40);

                SqlConnection conn = SqlHelper.DinamikConn;
                // Header, lines and payments all join this one transaction, so either all of them
                // are stored or none are.
                tran = conn.BeginTransaction();

                // The new header id is kept in `_siparisId`. The line and payment inserts need it,
                // and so does the print call after the commit.
                _siparisId = SqlHelper.SiparisBasligiEkle(_siparis, tran);
                // `rowIndex` advances only for lines that are actually written. A line without a
                // stock id or with a zero or negative quantity is skipped without leaving a gap in
                // the stored indexes.
                int rowIndex = 0;
                foreach (SiparisSatiri satir in _siparis.SiparisSatirlari)
                {
                    if (satir.StokID > 0 && satir.Miktar > 0)
                        SqlHelper.SiparisDetayiEkle(_siparisId, rowIndex++, satir, tran);
                }

                // The change amount is attached only to the first payment row whose type reads 0,
                // which the inline note calls cash. Later rows of that type are saved with
                // whatever `ParaUstu` they already hold.
                bool paraUstuEklendiMi = false;
                foreach (SiparisOdemeSatiri odemeSatiri in _siparis.SiparisOdemeSatirlari)
                {
                    if (SqlHelper.OdemeTipiGetir(odemeSatiri.OdemeTanimNo, tran) == 0 && !paraUstuEklendiMi) //nakit ödemeye para üstü dahil
                    {
                        odemeSatiri.ParaUstu = _paraUstu;
                        paraUstuEklendiMi = true;
                    }
                    SqlHelper.SiparisOdemeEkle(_siparisId, _siparis.TarihSaat.Date, odemeSatiri, tran);
                }

                tran.Commit();
                kaydedildi = true;

                // The value 7 is passed to `SiparisYazdir` unchanged. The print runs after the
                // commit, so a print failure leaves the order saved.
                if (!string.IsNullOrEmpty(taslakDosyaYolu) && !string.IsNullOrEmpty(yaziciYolu))
                    CommonHelper.SiparisYazdir(taslakDosyaYolu, yaziciYolu, _siparisId, _siparis.Meblag,
                        string.Empty, kopyaSayisi, 7);

                // This replaces `_siparis` with an empty order before the customer display is
                // refreshed, so the display receives the cleared order and `_odemeToplami` already
                // reset to 0.
                SiparisEklemeIslemineHazirla();

                string sesDosyasi = string.Empty;
                // Status 0 plays the `Hata` sound and any other status plays `EklemeYapildi`. The
                // order was saved in both cases.
                if (durum == 0)
                    sesDosyasi = SesDosyaYollari.Hata;
                else
                    sesDosyasi = SesDosyaYollari.EklemeYapildi;
                CommonHelper.SesCal(sesDosyasi);

                var line1 = "TEŞEKKÜR EDERİZ";
                var line2 = "İYİ GÜNLER";
                ComMusteriEkrani.MesajGoruntule(line1, line2);
                MusteriEkraniHelper.MusteriEkraniYenile(this,
                    false, line2, _siparis, _odemeToplami, _paraUstu);

                return true;
            }
            catch (Exception ex)
            {
                // Rollback runs only when the transaction was opened and not yet committed. Once
                // `Commit` has succeeded, the later steps cannot undo the save.
                if (tran != null && !kaydedildi) tran.Rollback();
                CommonHelper.WriteLog("FrmSatisIade", "btnSiparisKaydet_Click()", string.Format("HATA: {0}", ex.Message));
                // The two messages tell the user whether the order itself reached the database.
                if (kaydedildi)
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, "HATA", "Siparis kaydedildi ancak sonraki işlemlerde hata meydana geldi.\r\nHata: " + ex.Message, SesDosyaYollari.Hata, false);
                else
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, "HATA", "Siparis kaydı yapılırken hata meydana geldi.\r\nHata: " + ex.Message, SesDosyaYollari.Hata, false);
            }
            return false;
        }

        private void OdemeGridYenile()
        {
            // A new `BindingList` is bound on every call, so the grid shows rows added to or
            // removed from `SiparisOdemeSatirlari` since the last refresh.
            gridControl1.DataSource = new BindingList<SiparisOdemeSatiri>(_siparis.SiparisOdemeSatirlari);
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// Resets the form for the next order after a save. The new `Siparis` must be created
        /// before the grids are refreshed, because both grids and the total labels read from
        /// `_siparis`.
        /// </summary>
        private void SiparisEklemeIslemineHazirla()
        {
            try
            {
                _siparis = new Siparis();
                _siparisId = 0;
                SiparisDetayGridYenile();
                OdemeGridYenile();
                lblAciklama.Text = "";
                lblToplam.Text = string.Format("{0:#,##0.00} TL", _siparis.Meblag);
                lblToplam2.Text = string.Format("{0:#,##0.00} TL", _siparis.Meblag);
                txtOdeme.Text = "0";
                _odemeToplami = 0;
                _odemeSatirIndexi = 0;
                CariBilgileriTemizle();
                // The customer button goes back to its select state, and the first tab page is
                // shown again.
                btnCariSec.Tag = "SELECT";
                btnCariSec.Text = "MÜŞTERİ";
                xtraTabControl2.SelectedTabPageIndex = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Merges payment rows with the same `OdemeTanimNo` into the first such row by summing
        /// their `Tutar`. For example, [A:10, B:5, A:3] becomes [A:13, B:5].
        /// </summary>
        private void OdemeTablosuBirlestir()
        {
            try
            {
                for (int i = 0; i < _siparis.SiparisOdemeSatirlari.Count; i++)
                {
                    // `j` runs from the end down to `i + 1`, so `RemoveAt(j)` only shifts rows
                    // already visited. `Count` is read again on every pass, so the loop bounds
                    // follow the shrinking list.
                    for (int j = _siparis.SiparisOdemeSatirlari.Count - 1; j > i; j--)
                    {
                        if (_siparis.SiparisOdemeSatirlari[i].OdemeTanimNo == _siparis.SiparisOdemeSatirlari[j].OdemeTanimNo)
                        {
                            _siparis.SiparisOdemeSatirlari[i].Tutar = _siparis.SiparisOdemeSatirlari[i].Tutar + _siparis.SiparisOdemeSatirlari[j].Tutar;
                            _siparis.SiparisOdemeSatirlari.RemoveAt(j);
                        }
                    }
                }
                OdemeGridYenile();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Shows one payment-type button for a definition row. `Tag` holds the `OdemeTanimNo` and
        /// `Text` holds the row's `Aciklama`.
        /// </summary>
        private void OdemeTanimButonuAyarla(DataRow drOdemeTanimi, Button btnOdemeTanimi)
        {
            try
            {
                // A null row or a null button leaves the button untouched. `OdemeTanimlariniGetir`
                // relies on this to skip rows that have no button.
                if ((drOdemeTanimi == null) || (btnOdemeTanimi == null)) return;

                btnOdemeTanimi.Tag = drOdemeTanimi["OdemeTanimNo"];
                btnOdemeTanimi.Text = drOdemeTanimi["Aciklama"].ToString();
                btnOdemeTanimi.Visible = true;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Fills the payment buttons from the stored payment definitions in row order. The first
        /// row goes to `btnOdemeTipi1`, the second to `btnOdemeTipi2`, and so on.
        /// </summary>
        private void OdemeTanimlariniGetir()
        {
            DataTable dt = SqlHelper.OdemeTanimlariniAl();
            // With no table, a message is shown and no button is changed.
            if (dt == null)
            {
                MessageBox.Show("Ödeme tanımlarını yapınız!!!");
                return;
            }
            int i = 0;
            foreach (DataRow dr in dt.Rows)
            {
                Button btnOdemeTanimi = null;
                // `i` is incremented before the switch, so cases start at 1. A row past the tenth
                // matches no case, keeps a null button, and is ignored.
                switch (++i)
                {
                    case 1: btnOdemeTanimi = btnOdemeTipi1;
                        break;
                    case 2: btnOdemeTanimi = btnOdemeTipi2;
                        break;
                    case 3: btnOdemeTanimi = btnOdemeTipi3;
                        break;
                    case 4: btnOdemeTanimi = btnOdemeTipi4;
                        break;
                    case 5: btnOdemeTanimi = btnOdemeTipi5;
                        break;
                    case 6: btnOdemeTanimi = btnOdemeTipi6;
                        break;
                    case 7: btnOdemeTanimi = btnOdemeTipi7;
                        break;
                    case 8: btnOdemeTanimi = btnOdemeTipi8;
                        break;
                    case 9: btnOdemeTanimi = btnOdemeTipi9;
                        break;
                    case 10: btnOdemeTanimi = btnOdemeTipi10;
                        break;
                }
                OdemeTanimButonuAyarla(dr, btnOdemeTanimi);
            }
        }

        /// <summary>
        /// Clears the payment entry to 0 and marks the next keypad press as the first one.
        /// </summary>
        private void btnOdeSil_Click(object sender, EventArgs e)
        {
            txtOdeme.Text = "0";
            bIlkOdemeTuslama = true;
        }

        /// <summary>
        /// Handles a keypad button by its caption. `SIL` clears the entry, `=` and `OK` do nothing
        /// here, and the decimal separator and digits are appended to `txtOdeme`.
        /// </summary>
        private void btnOde0_Click(object sender, EventArgs e)
        {
            try
            {
                string text = ((Control)sender).Text;
                if (text == "SIL") { txtOdeme.Text = "0"; bIlkOdemeTuslama = true; return; }
                if (text == "=" || text == "OK") { return; }

                // The separator comes from `Util.DecimalPointer` and is accepted only once. A
                // second press is ignored when the text already contains it.
                if (text == Util.DecimalPointer())
                {
                    if (txtOdeme.Text.IndexOf(Util.DecimalPointer()) > -1) return;

                    txtOdeme.Text += Util.DecimalPointer();
                    txtOdeme.SelectionStart = txtOdeme.Text.Length;
                    txtOdeme.SelectionLength = 0;
                    bIlkOdemeTuslama = false;
                    return;
                }

                // A leading "0" or selected text is removed first, so the typed digit replaces it
                // instead of being appended. For example, "0" followed by 5 gives "5".
                if (txtOdeme.SelectionLength > 0 || txtOdeme.Text == "0")
                {
                    txtOdeme.Text = "";
                }
                txtOdeme.Focus();

                // On the first press after a reset, all text is selected so the keystroke replaces
                // it. Otherwise the caret moves to the end.
                if (bIlkOdemeTuslama)
                {
                    txtOdeme.SelectAll();
                    bIlkOdemeTuslama = false;
                }
                else
                {
                    txtOdeme.SelectionStart = txtOdeme.Text.Length;
                    txtOdeme.SelectionLength = 0;
                }
                // The caption is typed as a keystroke into `txtOdeme`, which has just received
                // focus.
                SendKeys.Send(text);
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Saves with status 1 and no printing. `SiparisKaydet` reports its own errors.
        /// </summary>
        private void btnSiparisKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (SiparisKaydet())
                {
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Looks up a stock card by barcode with price list `Ayarlar.SatisFiyatiListeNo`. If there
        /// is no match, it tries the same text as a stock code. It adds a line only when a row is
        /// found.
        /// </summary>
        private void barkodOkut(string barkod, double miktar)
        {
            try
            {

                DataTable dtStokBilgisi = SqlHelper.StokKartiGetir(_siparis.CariId, barkod, StokAramaTuru.Barkod, 1, Ayarlar.SatisFiyatiListeNo);

                if (dtStokBilgisi.Rows.Count == 0)
                {
                    dtStokBilgisi = SqlHelper.StokKartiGetir(_siparis.CariId, barkod, StokAramaTuru.StokKodu, 1, Ayarlar.SatisFiyatiListeNo);
                }
                Application.DoEvents();
                if (dtStokBilgisi.Rows.Count > 0)
                {
                    // The scanned quantity times the row's `Birim1Katsayi` is passed as the
                    // `Miktar` argument of `SiparisSatiriOlustur`. That method then applies the
                    // barcode's own `Katsayi` as well.
                    double fiyat = miktar * Convert.ToDouble(dtStokBilgisi.Rows[0]["Birim1Katsayi"]);
                    SiparisSatiri satir = SiparisSatiriOlustur(dtStokBilgisi, fiyat, true);
                    // A null result means the line was rejected or the screen is in price-check
                    // mode, so nothing is added.
                    if (satir != null) SiparisSatiriEkle(satir);
                    Application.DoEvents();
                }
                else
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ürün bulunamadı!" + Environment.NewLine + "Barkod:" + barkod, "Ürün Bulunamadi!", SesDosyaYollari.KayitBulunamadi);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// F10 opens the product search. Enter with a non-blank barcode adds the product, and any
        /// other key is ignored.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F10) { btnUrunAra_Click(sender, e); return; }
                if (e.KeyCode != Keys.Enter || string.IsNullOrEmpty(txtBarkod.Text.Trim())) { return; }

                string barkod = txtBarkod.Text.Trim();
                // The quantity is read before `txtMiktar` is reset to 1, so a typed quantity
                // applies only to this one scan.
                double miktar = Miktar();
                txtBarkod.Clear();
                txtMiktar.Text = "1";
                txtBarkod.Focus();
                Application.DoEvents();

                barkodOkut(barkod, miktar);
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Rebuilds the line panel from `_siparis.SiparisSatirlari`, with one `FisLineItem` per
        /// line, and then recomputes totals.
        /// </summary>
        private void SiparisDetayGridYenile()
        {
            try
            {
                panelListe.Visible = false;
                Application.DoEvents();

                // The control list is copied with `ToList` before disposing, because disposing a
                // control removes it from `panelListe.Controls` while the loop runs.
                foreach (BraleVio.Components.FisLineItem c in panelListe.Controls.Cast<BraleVio.Components.FisLineItem>().ToList()) c.Dispose();
                panelListe.Controls.Clear();

                foreach (SiparisSatiri satir in _siparis.SiparisSatirlari)
                {

                    BraleVio.Components.FisLineItem item = new BraleVio.Components.FisLineItem();
                    item.StokIsmi = satir.StokIsmi;
                    item.Barkod = satir.Barkod;
                    item.Miktar = satir.Miktar;
                    item.Fiyat = satir.BirimFiyat;
                    item.Tutar = satir.AraToplamVergiDahil;
                    item.KdvYuzde = satir.VergiYuzdesi;
                    // `RowIndex` is the panel count before `Add`, so it equals the line's index in
                    // `SiparisSatirlari`. `SatirMiktar_Click` and `btnSatirIptal_Click` use it as
                    // that index.
                    item.RowIndex = panelListe.Controls.Count;
                    item.OnTouch += new EventHandler(Satir_Click);
                    item.OnMiktarClick += new EventHandler(SatirMiktar_Click);
                    panelListe.Controls.Add(item);
                    item.Dock = System.Windows.Forms.DockStyle.Top;
                }
                panelListe.Visible = true;
                ToplamlariHesapla();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Starts a quantity edit for the tapped line. It stores the line's index in
        /// `_MiktarDegisimIndex`, raises `bMiktarGiris`, and puts the current quantity into
        /// `txtMiktar`, selected for overwriting.
        /// </summary>
        private void SatirMiktar_Click(object sender, EventArgs e)
        {
            try
            {
                // From the PLU tab, the first tab is shown first. On any other tab that is not
                // page 0, the tap is ignored.
                if (this.xtraTabControl2.SelectedTabPage == tabPagePLUListe)
                    this.xtraTabControl2.SelectedTabPageIndex = 0;

                if (this.xtraTabControl2.SelectedTabPageIndex != 0) return;

                BraleVio.Components.FisLineItem item = (BraleVio.Components.FisLineItem)sender;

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

        /// <summary>
        /// Validates a built line, computes its amounts, appends it to the order, and updates the
        /// customer display, the panel and the totals.
        /// </summary>
        private void SiparisSatiriEkle(SiparisSatiri satir, SqlTransaction tran = null)
        {
            try
            {
                double miktar = 0;

                miktar = satir.Miktar;
                // A zero or negative quantity is rejected with a warning, and nothing is added.
                if (miktar <= 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "MİKTAR GİRİLMEDİ", "Lütfen geçerli bir miktar giriniz.", SesDosyaYollari.Hata);
                    return;
                }

                if (miktar > 0)
                {
                    // Unless `BarkodIcerigiGetir` returns 1, the quantity must be whole. The
                    // warning text calls such products not weighed.
                    if (SqlHelper.BarkodIcerigiGetir(satir.StokID, satir.Barkod, tran) != 1)
                    {
                        // The integer part is the text before the first ',' or '.'. For 2.5 this
                        // gives 2.5 - 2 = 0.5, which is rejected. For 3 it gives 0, which is
                        // accepted.
                        string[] tsplit = miktar.ToString().Split(',', '.');
                        double tamKisim = Convert.ToDouble(miktar) - Convert.ToDouble(tsplit[0]);
                        if (tamKisim > 0)
                        {
                            CommonHelper.UyariGoruntule(MesajTipi.Hata,
                                                        "Seçili ürün tartılı ürün değil. Tam sayı Giriniz!",
                                                        "DİKKAT", SesDosyaYollari.Hata);

                            return;
                        }
                    }
                }

                satir.Miktar = miktar;
                // `BirimFiyat` includes tax, so it is divided by one plus the rate over 100 to get
                // a net unit price before multiplying by the quantity.
                double satirBirimFiyat = satir.BirimFiyat / (1 + (satir.VergiYuzdesi / 100));
                satir.AraToplam = satirBirimFiyat * miktar;

                CommonHelper.YuzdedenSatirIskontosuGetir(satir);

                // Tax is charged on the net amount after the summed line discounts. The total is
                // that discounted amount plus tax, and the line is then rounded.
                satir.Vergi = (satir.AraToplam - CommonHelper.DoubleArraySum(satir.Iskonto)) * (satir.VergiYuzdesi / 100);
                satir.VergiDahilToplam = satir.AraToplam - CommonHelper.DoubleArraySum(satir.Iskonto) + satir.Vergi;
                CommonHelper.SatirTutarYuvarla(satir);

                _siparis.SiparisSatirlari.Add(satir);
                // The customer display shows the product name and the quantity times the unit
                // price, and then the refreshed order with a welcome text.
                ComMusteriEkrani.MesajGoruntule(satir.StokIsmi, $"{satir.Miktar:0.###} X {satir.BirimFiyat:#,##0.00}");

                MusteriEkraniHelper.MusteriEkraniYenile(this,
                   false, "HOŞ GELDİNİZ", _siparis, _odemeToplami, _paraUstu);
                // With setting 1, duplicate lines are merged right after adding, so the panel
                // rebuilt next shows the merged lines.
                if (Ayarlar.SatirBirlestirme == 1)
                    CommonHelper.SiparisSatirlariBirlestir(_siparis);

                SiparisDetayGridYenile();
                ToplamlariHesapla();
                CommonHelper.SesCal(SesDosyaYollari.EklemeYapildi);
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Recomputes every line and the order totals from `SiparisSatirlari`, then updates the
        /// total labels and the remaining balance.
        /// </summary>
        private void ToplamlariHesapla()
        {
            // `_toplamHesaplama` blocks re-entry while a calculation is already running.
            if (_toplamHesaplama) return;
            _toplamHesaplama = true;
            _siparis.AraToplam = 0;
            _siparis.AraToplamVergili = 0;
            _siparis.Meblag = 0;
            // There are six discount slots. Tax is summed into ten slots indexed by `VergiID - 1`,
            // so `VergiID` 1 goes to slot 0 and `VergiID` 0 adds no tax to any slot.
            _siparis.Iskonto = new double[6];
            _siparis.Vergi = new double[10];

            foreach (SiparisSatiri satir in _siparis.SiparisSatirlari)
            {
                // Lines with zero or negative quantity add nothing to any total.
                if (satir.Miktar <= 0) continue;
                _siparis.AraToplam += satir.AraToplam;
                _siparis.AraToplamVergili += satir.AraToplam * (1 + satir.VergiYuzdesi / 100);

                // Slot 1 of a line without a customer-specific discount is overwritten with the
                // order's slot 1 percentage on every recalculation.
                if (!satir.IskontoTanimiMevcut) //cariye özel iskonto yoksa, fatura iskontosunu uygula
                    satir.IskontoYuzdeleri[1] = _siparis.IskontoYuzdeleri[1];

                CommonHelper.YuzdedenSatirIskontosuGetir(satir);
                satir.Vergi = (satir.AraToplam - CommonHelper.DoubleArraySum(satir.Iskonto)) * (satir.VergiYuzdesi / 100);
                satir.VergiDahilToplam = satir.AraToplam - CommonHelper.DoubleArraySum(satir.Iskonto) + satir.Vergi;
                CommonHelper.SatirTutarYuvarla(satir);

                for (byte i = 0; i < 6; i++) _siparis.Iskonto[i] += satir.Iskonto[i];
                if (satir.VergiID > 0)
                    _siparis.Vergi[satir.VergiID - 1] += satir.Vergi;
            }

            _siparis.AraToplamVergili = CommonHelper.TutarYuvarla(_siparis.AraToplamVergili);
            // `Meblag` is net subtotal minus all discounts plus all tax, rounded.
            // `AraToplamVergili` is built from pre-discount amounts, so it can differ from
            // `Meblag`.
            _siparis.Meblag = CommonHelper.TutarYuvarla(_siparis.AraToplam - _siparis.Iskonto.Sum() + _siparis.Vergi.Sum());

            // The order's discount percentages are derived again from the summed discount amounts
            // and the subtotal.
            _siparis.IskontoYuzdeleri = CommonHelper.IskontoYuzdeleriniGetir(_siparis.AraToplam, _siparis.Iskonto);

            lblToplam.Text = string.Format("{0:#,##0.00} TL", _siparis.Meblag);
            lblToplam2.Text = string.Format("{0:#,##0.00} TL", _siparis.Meblag);
            OdemeTutarlariGoruntule();

            // With a customer selected, the remaining balance is the previous balance plus this
            // order's total.
            if (_siparis.CariId > 0)
            {
                _kalanBakiye = _oncekiBakiye + _siparis.Meblag;
                lblKalanOdeme.Text = string.Format("{0:#,##0.00}", _kalanBakiye);
            }
            _toplamHesaplama = false;
        }

        /// <summary>
        /// Builds an order line from the first row of `dtStokBilgisi`. It returns null when the
        /// line must not be added.
        /// </summary>
        private SiparisSatiri SiparisSatiriOlustur(DataTable dtStokBilgisi, double Miktar, bool yeniEkleme)
        {
            SiparisSatiri satir = new SiparisSatiri();

            try
            {
                // In price-check mode, the row's price and details are shown, `btnFiyatGor_Click`
                // is invoked, and null is returned so nothing is added.
                if (_FiyatGor)
                {
                    if (dtStokBilgisi.Rows.Count > 0)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Bilgi,
                             string.Format("Fiyat: {0:#,##0.00} TL", Convert.ToDouble(dtStokBilgisi.Rows[0]["BirimFiyat"])) +
                             Environment.NewLine + Environment.NewLine +
                             string.Format("Urun Ismi: {0}", dtStokBilgisi.Rows[0]["StokIsmi"].ToString()) + Environment.NewLine +
                             string.Format("Birim: {0}", dtStokBilgisi.Rows[0]["BarkodBirimiAciklama"].ToString()) + Environment.NewLine +
                             string.Format("Barkod: {0}", dtStokBilgisi.Rows[0]["Barkod"].ToString()) + Environment.NewLine,
                             "Fiyat", SesDosyaYollari.EklemeYapildi);
                    }
                    btnFiyatGor_Click(null, null);
                    return null;
                }

                DataRow dr = dtStokBilgisi.Rows[0];
                satir.StokID = Convert.ToInt32(dr["StokID"]);
                satir.StokKodu = dr["StokKodu"].ToString();
                satir.StokIsmi = dr["StokIsmi"].ToString();
                satir.IskontoYapilamaz = Convert.ToBoolean(dr["IskontoYapilamaz"]);
                satir.Birim = dr["Birim"].ToString();

                satir.Barkod = dr["Barkod"].ToString();
                satir.BarkodBirimi = Convert.ToByte(dr["BirimPntr"]);
                satir.BarkodBirimiAciklama = dr["BarkodBirimiAciklama"].ToString();
                satir.OrjinalDovizCinsID = Convert.ToByte(dr["OrjinalDovizCinsID"]);
                satir.OrjinalDovizKuru = SqlHelper.DovizKuruAl(satir.OrjinalDovizCinsID, DateTime.Today);
                satir.ToptanVergiID = Convert.ToByte(dr["ToptanVergiID"]);
                satir.ToptanVergiYuzdesi = Convert.ToByte(dr["ToptanVergiYuzdesi"]);
                satir.PerakendeVergiID = Convert.ToByte(dr["PerakendeVergiID"]);
                satir.PerakendeVergiYuzdesi = Convert.ToByte(dr["PerakendeVergiYuzdesi"]);

                // `Ayarlar.ToptanPerakende` 0 picks the wholesale tax id and rate, and any other
                // value picks the retail ones.
                satir.VergiID = (Ayarlar.ToptanPerakende == 0 ? satir.ToptanVergiID : satir.PerakendeVergiID);
                satir.VergiYuzdesi = (Ayarlar.ToptanPerakende == 0 ? satir.ToptanVergiYuzdesi : satir.PerakendeVergiYuzdesi);

                double miktar = Miktar;
                byte sartliBarkodVar = SqlHelper.BarkodIcerigiGetir(satir.StokID, satir.Barkod);
                if (miktar > 0 && sartliBarkodVar != 1)
                {
                    // The same whole-number check as in `SiparisSatiriEkle`. When the order
                    // already has lines, a fractional quantity is replaced by 1 without a message.
                    // Only for the first line is it rejected.
                    string[] split = miktar.ToString().Split(',', '.');
                    double tamKisim = Convert.ToDouble(miktar) - Convert.ToDouble(split[0]);
                    if (tamKisim > 0)
                    {
                        if (_siparis.SiparisSatirlari.Count > 0)
                        {
                            miktar = 1;
                        }
                        else
                        {
                            CommonHelper.UyariGoruntule(MesajTipi.Hata,
                                                  "Seçili ürün tartılı ürün değil. Tam sayı Giriniz!",
                                                  "DİKKAT", SesDosyaYollari.Hata);

                            return null;
                        }
                    }
                }

                // `Katsayi` 0 gives 1. A positive k gives 1/k, and a negative k gives -k. For
                // example, -6 with 2 scanned gives `Miktar` 12, while `BarkodMiktari` keeps 2.
                double barkodKatsayisi = Convert.ToDouble(dr["Katsayi"]);
                if (barkodKatsayisi == 0) barkodKatsayisi = 1;
                else
                    barkodKatsayisi = barkodKatsayisi > 0 ? 1 / barkodKatsayisi : (-1) * barkodKatsayisi;

                satir.BarkodKatsayisi = barkodKatsayisi;
                satir.BarkodMiktari = miktar;
                miktar = miktar * barkodKatsayisi;
                satir.Miktar = miktar;

                // The barcode's own price is used only when it is flagged as entered and greater
                // than zero. Otherwise the stock's `BirimFiyat` is used.
                if (Convert.ToByte(dr["BarkodFiyatiGirildi"]) == 0 || Convert.ToDouble(dr["BarkodFiyati"]) <= 0)
                    satir.BarkodFiyati = Convert.ToDouble(dr["BirimFiyat"]);
                else
                    satir.BarkodFiyati = Convert.ToDouble(dr["BarkodFiyati"]);

                // The unit price is the barcode price divided by the coefficient. With `Katsayi`
                // -6 and a barcode price of 60, this gives 10 per unit.
                satir.BirimFiyat = satir.BarkodFiyati / barkodKatsayisi;
                // Prices are stored with the retail rate. When another rate applies, the retail
                // tax is removed, the chosen rate is added, and the result is rounded to 2
                // decimals away from zero.
                if (satir.VergiYuzdesi != satir.PerakendeVergiYuzdesi)
                {
                    satir.BarkodFiyati = Math.Round(satir.BarkodFiyati / (1 + (satir.PerakendeVergiYuzdesi / 100)) * (1 + (satir.VergiYuzdesi / 100)), 2, MidpointRounding.AwayFromZero);
                    satir.BirimFiyat = Math.Round(satir.BirimFiyat / (1 + (satir.PerakendeVergiYuzdesi / 100)) * (1 + (satir.VergiYuzdesi / 100)), 2, MidpointRounding.AwayFromZero);
                }

                // A product priced in a foreign currency has both prices multiplied by today's
                // rate from `DovizKuruAl`.
                if (satir.OrjinalDovizCinsID != 0)
                {
                    double OrjinalKur = satir.OrjinalDovizKuru;
                    satir.BarkodFiyati *= OrjinalKur;
                    satir.BirimFiyat *= OrjinalKur;
                }

                if (Ayarlar.CariStokIskontoTanimiUygulansin)
                {
                    int fiyatListeSiraNo = SqlHelper.CariFiyatListeSiraNoAl(_siparis.CariId, satir.StokID);
                    DataTable dt = SqlHelper.StokCariIskontoTanimiGetir(satir.StokID, fiyatListeSiraNo, satir.BarkodBirimi, _siparis.CariIskontoKodu);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DataRow drI = dt.Rows[0];
                        double[] iskontoYuzdeleri = new double[6];
                        for (byte i = 0; i < 6; i++)
                        {
                            byte iskontoUygulama = Convert.ToByte(drI["IskontoUygulama" + (i + 1)]);
                            // Slot 0 takes its percentage when its apply flag is 0 or 1. Slots 1
                            // to 5 take theirs only when the flag is 1. The percentages are read
                            // through `Convert.ToByte`.
                            if ((i == 0 && (iskontoUygulama == 0 || iskontoUygulama == 1)) || (i > 0 && iskontoUygulama == 1))
                                iskontoYuzdeleri[i] = Convert.ToByte(drI["IskontoYuzdesi" + (i + 1)]);
                        }
                        satir.IskontoYuzdeleri = iskontoYuzdeleri;
                        satir.IskontoTanimiMevcut = true;
                    }
                }

                // The department discount goes into slot 0 only for lines without a
                // customer-specific definition, and only when the setting is on.
                if (!satir.IskontoTanimiMevcut)
                    if (Ayarlar.ReyonIndirimiUygulansin)
                        satir.IskontoYuzdeleri[0] = Convert.ToDouble(dr["ReyonIskontoYuzdesi"]);

                // The price check runs only for new additions. A zero or negative price plays a
                // sound when zero-price sales are allowed and cancels the line otherwise. A
                // positive price plays `KayitBulundu`.
                if (yeniEkleme)
                    if (satir.BirimFiyat <= 0)
                        if (Ayarlar.SifirFiyatliUrunSatilabilsin)
                        {
                            CommonHelper.SesCal(SesDosyaYollari.FiyatSifir);
                        }
                        else
                        {
                            CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Geçersiz fiyat", "Ürün fiyatı 0 ya da 0'dan küçük olamaz. Ekleme iptal edildi.");
                            return satir = null;
                        }
                    else
                        CommonHelper.SesCal(SesDosyaYollari.KayitBulundu);
                return satir;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
                return null;
            }
        }

        /// <summary>
        /// After the password check, removes the first selected line, after a Yes answer. No and
        /// Cancel both leave the order unchanged.
        /// </summary>
        private void btnSatirIptal_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CommonHelper.SatirIptaliSifreKontrolu()) return;

                int selindex = -1;
                // Every panel control is cast to `FisLineItem`. The loop stops at the first
                // selected one and takes its `RowIndex`.
                foreach (Control c in panelListe.Controls)
                {
                    if (((BraleVio.Components.FisLineItem)c).Selected == true)
                    {
                        selindex = ((BraleVio.Components.FisLineItem)c).RowIndex;
                        break;
                    }
                }

                if (selindex < 0) return;

                if (MessageBox.Show("Secili satiri iptal etmek istiyor musunuz?", "Satir Iptal?",
                    MessageBoxButtons.YesNoCancel) != DialogResult.Yes) return;

                // The panel rebuild that follows renumbers `RowIndex` for the remaining lines and
                // recomputes totals.
                _siparis.SiparisSatirlari.RemoveAt(selindex);
                SiparisDetayGridYenile();
                CommonHelper.SesCal(SesDosyaYollari.KayitIptal);

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Going back to the sale clears all payment rows entered so far.
        /// </summary>
        private void btnGeriSatis_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabControl2.SelectedTabPageIndex = 0;
                _siparis.SiparisOdemeSatirlari.Clear();
                OdemeGridYenile();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Shows the PLU product tab.
        /// </summary>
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

        private void lblAraToplam_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the print settings for an order. A result of 0 cancels both saving and printing.
        /// Otherwise it saves with status 1 and prints with the chosen template, printer and copy
        /// count.
        /// </summary>
        private void btnSiparisKaydetYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                string taslakDosyaYolu = string.Empty;
                string yaziciYolu = string.Empty;
                bool kupyonKagidi = false;
                int kopyaSayisi = 1;

                if (CommonHelper.YazdirmaDegiskenleriniGetir((byte)BelgeTipi.Siparis, out taslakDosyaYolu, out yaziciYolu, ref kopyaSayisi, out kupyonKagidi, false) == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İşlem İptal Edildi", "Kaydetme ve yazdırma iptal edildi!");
                    return;
                }

                if (SiparisKaydet(1, taslakDosyaYolu, yaziciYolu, kopyaSayisi))
                {
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
    }
}

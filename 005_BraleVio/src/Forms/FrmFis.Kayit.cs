/*
 * Saves the open sale held in _fatura to the database and keeps the on-screen line list, payment
 * grid and payment keypad in step with it. Both save buttons check that payment rows exist,
 * disable themselves while a wait form is shown, await the POS integration when it is active, and
 * then call FaturaKaydet; the print button first fetches the template, printer and copy count.
 * FaturaKaydet fills in header defaults and writes the header, lines, payments and any order or
 * table-ticket link in one SQL transaction, then prints, resets the form through
 * FaturaEklemeIslemineHazirla and refreshes the customer display. Barcode entry looks up a stock
 * card and adds a line, and the FaturaDetayGrid methods rebuild, add, update or remove FisLineItem
 * controls, matching them to invoice lines by LineGuid and renumbering RowIndex from the invoice's
 * line order. The shared form state is _fatura, _faturaId, _odemeToplami, _paraUstu and the
 * fromSiparis, fromAdisyon and fromPaketServis flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.Components;
using BraleVio.MusteriEkraniEntegrasyon;
using Application = System.Windows.Forms.Application;

namespace BraleVio.Forms
{
    public partial class FrmFis : Form, SatisIadeFormuInterface
    {
        /// <summary>
        /// Returns true once the sale has been committed, including when a later print or display
        /// step throws. Returns false when anything fails before the commit. When the form was
        /// opened for an order, table ticket or package service, it sets DialogResult and closes
        /// the form itself before the customer display step.
        /// </summary>
        private bool FaturaKaydet(byte durum = 1, string taslakDosyaYolu = "", string yaziciYolu = "", int kopyaSayisi = 1)//byte durum -- 1: Tamamlanmış Fatura, 0: Taslak Fatura
        {
            // Stays null until BeginTransaction, so the catch block can tell whether anything was
            // started.
            SqlTransaction transaction = null;
            // Becomes true only right after Commit, and the catch block uses it to choose between
            // rolling back and treating the sale as saved.
            bool kaydedildi = false;
            try
            {
                #region Fatura Bilgilerini Al
                //1- Fatura Bilgilerini Al
                if (Ayarlar.SatirBirlestirme == 2)
                    CommonHelper.FaturaSatirlariBirlestir(_fatura); //Kaydetmeden önce tekrar ürünleri satırlarda birleştirsin...
                // Every sale is stored with currency code 0 and a rate of 1, stamped with the
                // moment of saving.
                _fatura.DovizCinsi = 0;
                _fatura.DovizKuru = 1;
                _fatura.TarihSaat = DateTime.Now;
                // A chosen customer makes the sale open-account (0) only for a direct sale.
                // Otherwise the flag is 0 when a payment row of type 4 exists and 1 when none
                // does.
                if (_fatura.CariID > 0 && !fromSiparis && !fromAdisyon && !fromPaketServis)
                    _fatura.AcikKapali = 0;
                else
                    _fatura.AcikKapali = OdemeTipiMevcut(new byte[] { 4 }) ? (byte)0 : (byte)1; //Veresiye ise açık hesap olsun
                // Worked example: with AcikKapali 0, Vade 0 and VadeGunSayisi 30, Vade becomes
                // -30. A Vade that is already non-zero is kept as it is.
                if (_fatura.AcikKapali == 1)//Açık hesapsa vadesini sıfırla
                    _fatura.Vade = 0;
                else if (_fatura.Vade == 0)//Cari seçili değilse vadesini ve açık/kapalı bilgisini ayarla
                    _fatura.Vade = -1 * Ayarlar.VadeGunSayisi;


                _fatura.Durum = durum; //0: Taslak Fatura, 1: Tamamlanmış Fatura
                //eğer müşteri seçili değilse, Firmanın ayarlardaki peşin müşterisini Müşteri olarak seç
                if (_fatura.AcikKapali == 1 && _fatura.CariID <= 0) //Açık hesap veya peşina satıyorsak
                {
                    // A closed sale with no customer is booked to the customer whose code is
                    // Ayarlar.PesinCariKodu, with the ID looked up by that code.
                    _fatura.CariID = SqlHelper.CariIDGetir(Ayarlar.PesinCariKodu);
                    _fatura.CariKodu = Ayarlar.PesinCariKodu;
                }

                // The number is the last one stored for this type, series and status plus one, so
                // a last number of 57 gives 58. The read happens before the transaction starts.
                _fatura.BelgeNo = SqlHelper.SonBelgeNoGetir(_fatura.FisFatura, _fatura.BelgeSeri, durum) + 1; //Sıradaki Fatura BelgeNo'sunu al
                // The description is cut to its first 40 characters before it is saved.
                if (_fatura.Aciklama.Length > 40)
                    _fatura.Aciklama = _fatura.Aciklama.Substring(0, 40);

                //Eğer Adisyondan geldiyse CafeAdisyonTable'da kaydedilmiş adisyon bilgisi varsa Fatura tablosunda Fk_CafeAdisyonId 0 gözükür
                if (fromSiparis && siparis != null)
                {
                    // Links the invoice header to the order it settles, and the order row is
                    // pointed back at the invoice after the header is inserted.
                    _fatura.Fk_SiparisId = siparis.SiparisId;
                }
                if ((fromAdisyon || fromPaketServis) && cafeAdisyon != null)
                {
                    // Links the header to the table or package ticket, which is later marked
                    // KAPALI inside the same transaction.
                    _fatura.Fk_CafeAdisyonId = cafeAdisyon.CafeAdisyonId;
                }

                //En az bir ödeme tablosunda paraUstü'nde olmalı. Eğer yoksa 1.ödeme satırına "_paraUstu" değerini ata 
                bool fl_Devam = false;
                // Checks whether any payment row already carries change (ParaUstu above 0).
                foreach (OdemeSatiri os in _fatura.OdemeSatirlari)
                {
                    if (os.ParaUstu > 0) fl_Devam = true;
                }
                if (!fl_Devam)
                {
                    foreach (OdemeSatiri os in _fatura.OdemeSatirlari)
                    {
                        // The transaction is still null here, because it is opened only later.
                        // Only the first row whose payment type is 0 receives _paraUstu; with cash
                        // and card rows, for example, the cash row gets the change, and if no row
                        // has type 0 no row gets it.
                        if (SqlHelper.OdemeTipiGetir(os.OdemeTanimNo, transaction) == 0 && !fl_Devam)
                        {
                            os.ParaUstu = _paraUstu;
                            fl_Devam = true;
                        }
                    }
                }
                #region //Fatura Kaydi
                // All inserts and updates from here to Commit use this transaction on the shared
                // DinamikConn, so a failure undoes the header, lines, payments and links together.
                transaction = SqlHelper.DinamikConn.BeginTransaction();
                // The new header's ID is kept in _faturaId and used as the foreign key for the
                // lines, the payments, printing and the link updates.
                _faturaId = SqlHelper.FaturaBasligiEkle(_fatura, transaction);
                // siraNo advances only for lines that are written. Lines A (quantity 2), B
                // (quantity 0) and C (quantity 1) are stored as 0 and 1, so the numbering has no
                // gaps.
                int siraNo = 0;
                foreach (FaturaSatiri fatSatir in _fatura.FaturaSatirlari)
                    if (fatSatir.StokID > 0 && fatSatir.Miktar > 0) //satirtablosunda olusabiliyor 0 miktarli urunler
                        SqlHelper.FaturaDetayiEkle(_faturaId, siraNo++, fatSatir, transaction);
                #endregion

                foreach (OdemeSatiri os in _fatura.OdemeSatirlari)
                {
                    // Each payment row is stored with the date part of the invoice timestamp,
                    // without the time.
                    SqlHelper.OdemeEkle(_faturaId, _fatura.TarihSaat.Date, os, transaction);
                }
                if (fromSiparis && siparis != null)
                {
                    // The command must carry the same transaction as the inserts, or it would run
                    // outside the unit that Commit or Rollback controls.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = SqlHelper.DinamikConn;
                    cmd.Transaction = transaction;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SiparisId", siparis.SiparisId);
                    cmd.Parameters.AddWithValue("@Fk_FaturaId", _faturaId);
                    cmd.CommandText = "UPDATE SIPARISLER SET Fk_FaturaId=@Fk_FaturaId WHERE SiparisId=@SiparisId";
                    cmd.ExecuteNonQuery();
                }
                if ((fromAdisyon || fromPaketServis) && cafeAdisyon != null)
                {
                    // Closes the ticket and records the invoice ID on it in the same transaction,
                    // so a failed save leaves the ticket open.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = SqlHelper.DinamikConn;
                    cmd.Transaction = transaction;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CafeAdisyonId", cafeAdisyon.CafeAdisyonId);
                    cmd.Parameters.AddWithValue("@Fk_FaturaId", _faturaId);
                    cmd.CommandText = "UPDATE CAFE_ADISYON SET Durum='KAPALI', Fk_FaturaId=@Fk_FaturaId WHERE CafeAdisyonId=@CafeAdisyonId";
                    cmd.ExecuteNonQuery();
                }
                // Everything after Commit runs with the sale already stored; a printing or display
                // exception after this point still lands in the catch block, which skips Rollback
                // and prepares the form for the next sale.
                transaction.Commit();
                // Set right after Commit; from here on an exception no longer rolls back and the
                // method still reports success.
                kaydedildi = true;
                #endregion

                #region Faturayı Yazdır ve ekrana message ver
                // Printing needs both a template path and a printer, a completed sale (durum 1),
                // and either a sale that is not a return or the setting that allows return slips.
                // The plain save button passes empty paths, so it never prints.
                if (!string.IsNullOrEmpty(taslakDosyaYolu) && !string.IsNullOrEmpty(yaziciYolu) && durum == 1 && (!_normalIade || (Ayarlar.IadeFisBasimi && _normalIade)))
                {
                    if (kopyaSayisi > 0)
                    {
                        // FisTipi 0 prints a BilgiFisi per copy. The other types hand the
                        // template, printer and copy count to CommonHelper.FaturaYazdir in a
                        // single call.
                        if (Ayarlar.FisTipi == 0) //58mm bilgi fişi printer üzerinden basılıyorsa
                        {
                            for (int i = 0; i < kopyaSayisi; i++)
                            {
                                // Waits 1.5 seconds before each copy on the calling thread, so 2
                                // copies hold the form for about 3 seconds.
                                System.Threading.Thread.Sleep(1500);
                                BilgiFisi bf = new BilgiFisi(_faturaId);
                                bf.BilgiFisiYazdir();
                            }
                        }
                        else
                            CommonHelper.FaturaYazdir(taslakDosyaYolu, yaziciYolu, _faturaId, _fatura.Meblag, string.Empty, kopyaSayisi, 0);
                    }
                }
                // Cleared before FaturaEklemeIslemineHazirla, which builds the next Fatura from
                // NormalIade.
                NormalIade = false;
                #endregion

                #region Fatura Ekleme İşlemini yeni Fatura Ekleme icin hazirla
                //Yeri Değiştirilmesi nedeniyle bunu biraz sonra yaptım
                FaturaEklemeIslemineHazirla();
                #endregion

                #region ses cal
                string anonsWav = string.Empty;
                // For orders and tickets the form closes here with OK, so the sound, TipSec and
                // customer display steps below run only for a direct sale.
                if (fromAdisyon && cafeAdisyon != null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return true;
                }
                else if (fromPaketServis && cafeAdisyon != null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return true;
                }
                else if (fromSiparis && siparis != null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return true;
                }
                else
                {
                    // A draft save (durum 0) plays the error sound and a completed save plays the
                    // added sound.
                    TipSec(NormalIade);
                    if (durum == 0) anonsWav = SesDosyaYollari.Hata;
                    else anonsWav = SesDosyaYollari.EklemeYapildi;
                    CommonHelper.SesCal(anonsWav);
                }
                #endregion

                #region Müşteri Ekranina bilgi gonder
                // By this point _fatura has already been replaced by FaturaEklemeIslemineHazirla,
                // so the refresh is given the new, empty sale.
                ComMusteriEkrani.MesajGoruntule("TEŞEKKÜR EDERİZ", "İYİ GÜNLER");
                MusteriEkraniHelper.MusteriEkraniYenile(this, false, "İYİ GÜNLER", _fatura, _odemeToplami, _paraUstu);
                #endregion
                return true;
            }
            catch (Exception ex)
            {
                // Rollback runs only when the transaction was started and not yet committed;
                // failures before BeginTransaction have nothing to undo.
                if (transaction != null && !kaydedildi) transaction.Rollback();
                // The log entry is labelled with the FrmSatisIade form and the
                // btnFaturaKaydet_Click method name.
                CommonHelper.WriteLog("FrmSatisIade", "btnFaturaKaydet_Click()", string.Format("HATA: {0}", ex.Message));
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "HATA", "Fatura kaydı yapılırken hata meydana geldi." + Environment.NewLine + "Hata: " + ex.Message, SesDosyaYollari.Hata);
                // A failure after Commit still resets the form for the next sale and returns true,
                // because the invoice is already stored.
                if (kaydedildi)
                {
                    FaturaEklemeIslemineHazirla();
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Starts a new, empty sale: it creates a Fatura with the current NormalIade value, clears
        /// the invoice ID and payment total, rebuilds both lists from the empty sale and restores
        /// the customer button and the first tab.
        /// </summary>
        private void FaturaEklemeIslemineHazirla()
        {
            try
            {
                _fatura = new Fatura(NormalIade);
                _faturaId = 0;
                FaturaDetayGridYenile();
                OdemeGridYenile();
                lblAciklama.Text = "";
                // The total uses the current culture's separators, so 1234.5 shows as 1.234,50 TL
                // under Turkish culture.
                lblToplam.Text = string.Format("{0:#,##0.00} TL", _fatura.Meblag);
                lblToplam2.Text = string.Format("{0:#,##0.00} TL", _fatura.Meblag);
                txtOdeme.Text = "0";
                _odemeToplami = 0;
                CariBilgileriTemizle();
                // Puts the customer button back to its SELECT tag and MÜŞTERİ caption, after
                // CariBilgileriTemizle has cleared the customer fields.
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
        /// Binds the payment grid to a new BindingList over _fatura.OdemeSatirlari and fits the
        /// column widths to the content.
        /// </summary>
        private void OdemeGridYenile()
        {
            try
            {
                //DataGridView Tablosunu Doldur
                gridControl1.DataSource = new BindingList<OdemeSatiri>(_fatura.OdemeSatirlari);
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        //DataGridView'deki satırları birleştir..
        private void OdemeTablosuBirlestir()
        {
            try
            {
                // For each row i, scans later rows from the end toward i and folds rows with the
                // same OdemeTanimNo into row i. Going backwards means RemoveAt never shifts a row
                // that is still to be checked.
                for (int i = 0; i < _fatura.OdemeSatirlari.Count; i++)
                {
                    for (int j = _fatura.OdemeSatirlari.Count - 1; j > i; j--)
                    {
                        if (_fatura.OdemeSatirlari[i].OdemeTanimNo == _fatura.OdemeSatirlari[j].OdemeTanimNo)
                        {
                            // Only Tutar is summed, and the removed row's other values are
                            // dropped. Example: cash 50, card 30 and cash 20 become cash 70 and
                            // card 30.
                            _fatura.OdemeSatirlari[i].Tutar = _fatura.OdemeSatirlari[i].Tutar + _fatura.OdemeSatirlari[j].Tutar;
                            _fatura.OdemeSatirlari.RemoveAt(j);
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


        //Ödeme Tipi butonu ayarla
        private void OdemeTanimButonuAyarla(DataRow drOdemeTanimi, Button btnOdemeTanimi)
        {
            try
            {
                // A missing row or button is ignored, which is how payment definitions beyond the
                // tenth are skipped.
                if (drOdemeTanimi == null || btnOdemeTanimi == null) return;

                // The Tag keeps the row's OdemeTanimNo value as an object, and the caption shows
                // the definition's description.
                btnOdemeTanimi.Tag = drOdemeTanimi["OdemeTanimNo"];
                btnOdemeTanimi.Text = drOdemeTanimi["Aciklama"].ToString();
                btnOdemeTanimi.Visible = true;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        private void OdemeTanimlariniGetir()
        {
            // Shows the payment definitions in their row order on the ten payment-type buttons.
            DataTable dt = SqlHelper.OdemeTanimlariniAl();
            if (dt == null)
            {
                MessageBox.Show("Ödeme tanımlarını yapınız!!!");
                return;
            }

            // The counter is incremented before the switch, so the first row maps to button 1.
            // From the eleventh row on, btn stays null and the row is ignored.
            int counter = 0;
            foreach (DataRow dr in dt.Rows)
            {
                Button btn = null;
                switch (++counter)
                {
                    case 1: btn = btnOdemeTipi1; break;
                    case 2: btn = btnOdemeTipi2; break;
                    case 3: btn = btnOdemeTipi3; break;
                    case 4: btn = btnOdemeTipi4; break;
                    case 5: btn = btnOdemeTipi5; break;
                    case 6: btn = btnOdemeTipi6; break;
                    case 7: btn = btnOdemeTipi7; break;
                    case 8: btn = btnOdemeTipi8; break;
                    case 9: btn = btnOdemeTipi9; break;
                    case 10: btn = btnOdemeTipi10; break;
                }
                OdemeTanimButonuAyarla(dr, btn);
            }
        }
        /// <summary>
        /// Resets the amount to 0 and marks the next keypad digit as the first one.
        /// </summary>
        private void btnOdeSil_Click(object sender, EventArgs e)
        {
            txtOdeme.Text = "0";
            bIlkOdemeTuslama = true;
        }

        /// <summary>
        /// A shared keypad handler that reads the pressed button's caption. SIL clears the amount,
        /// = and OK are ignored, the value of Util.DecimalPointer() is added at most once, and any
        /// other caption is typed into txtOdeme through SendKeys.
        /// </summary>
        private void btnOde0_Click(object sender, EventArgs e)
        {
            try
            {
                string rakam = ((Control)sender).Text;
                if (rakam == "SIL")
                {
                    txtOdeme.Text = "0";
                    bIlkOdemeTuslama = true;
                    return;
                }
                else if (rakam == "=" || rakam == "OK") return;
                else if (rakam == Util.DecimalPointer()) //decimal pointer gondermis
                {
                    // A second decimal point is refused while the text already contains one.
                    if (txtOdeme.Text.IndexOf(Util.DecimalPointer()) > -1)//ayni anda ikinci bir defa komaya basamaz
                        return;
                    txtOdeme.Text += Util.DecimalPointer();
                    txtOdeme.SelectionStart = txtOdeme.Text.Length;
                    txtOdeme.SelectionLength = 0;
                    bIlkOdemeTuslama = false;
                    return;
                }
                else if (txtOdeme.SelectionLength > 0 || txtOdeme.Text == "0") //eger tablo secili ise bnu clear etmek lazim
                {
                    // A lone 0 or selected text is cleared first, so pressing 5 on "0" gives "5"
                    // and not "05".
                    txtOdeme.Text = "";
                }
                // SendKeys sends keystrokes to the focused control, so txtOdeme must have focus
                // before the digit is sent.
                txtOdeme.Focus();
                // The first digit after a reset selects all the text so that it replaces it. Later
                // digits place the caret at the end so that they append.
                if (bIlkOdemeTuslama)
                {
                    txtOdeme.SelectAll();
                    bIlkOdemeTuslama = false;
                }
                else//basilan rakam ilk rakam degilse
                {
                    txtOdeme.SelectionStart = txtOdeme.Text.Length;
                    txtOdeme.SelectionLength = 0;
                }
                SendKeys.Send(rakam);
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// Saves without printing. The buttons are disabled and a wait form is shown while the POS
        /// call and the save run, and both buttons are enabled again after the try block whatever
        /// the outcome.
        /// </summary>
        private async void btnFaturaKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty payment list stops the save before the buttons are disabled.
                if (_fatura.OdemeSatirlari.Count == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ödeme satırı eklemeden fatura kaydedilemez!", "Uyarı");
                    btnKaydet.Enabled = true;
                    btnKaydetYazdir.Enabled = true;
                    frmWaiting.Hide();
                    Application.DoEvents();
                    return;
                }
                btnKaydet.Enabled = false;
                btnKaydetYazdir.Enabled = false;
                // The wait form is owned by this form, and DoEvents lets it and the disabled
                // buttons repaint before the longer work starts.
                frmWaiting.Show(this);
                Application.DoEvents();
                if (_fatura.OdemeSatirlari.Count == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ödeme satırı eklemeden fatura kaydedilemez!", "Uyarı");
                    btnKaydet.Enabled = true;
                    btnKaydetYazdir.Enabled = true;
                    frmWaiting.Hide();
                    Application.DoEvents();
                    return;
                }
                // When POS integration is active, every sale except a package service must first
                // get true from posEntegrasyon; false aborts without saving.
                if (PosEntegrasyonAktif)
                {
                    if (!fromPaketServis)
                    {
                        bool basila = await posEntegrasyon();
                        if (!basila)
                        {
                            btnKaydet.Enabled = true;
                            btnKaydetYazdir.Enabled = true;
                            frmWaiting.Hide();
                            Application.DoEvents();
                            return;
                        }

                    }
                }
                // Passes only durum 1, so no template or printer path reaches FaturaKaydet.
                if (FaturaKaydet(1))
                {
                    frmWaiting.Hide();
                    btnKaydet.Enabled = true;
                    btnKaydetYazdir.Enabled = true;
                    Application.DoEvents();
                    // For orders and tickets, FaturaKaydet has already set DialogResult and closed
                    // the form. This branch also sets the success flag that matches the source.
                    if (fromAdisyon && cafeAdisyon != null)
                    {
                        adisyonOdemeBasarili = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else if (fromSiparis && siparis != null)
                    {
                        siparisOdemeBasarili = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else if (fromPaketServis && cafeAdisyon != null)
                    {
                        adisyonOdemeBasarili = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                    frmWaiting.Hide();
            }
            catch (Exception ex)
            {
                frmWaiting.Hide();
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            // Reached after every path that does not return early, including exceptions caught
            // above.
            btnKaydet.Enabled = true;
            btnKaydetYazdir.Enabled = true;
            Application.DoEvents();
        }
        /// <summary>
        /// Same flow as the plain save button, except that the print template, printer and copy
        /// count are fetched before the save and passed to FaturaKaydet.
        /// </summary>
        private async void btnFaturaKaydetYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_fatura.OdemeSatirlari.Count == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ödeme satırı eklemeden fatura kaydedilemez!", "Uyarı");
                    btnKaydet.Enabled = true;
                    btnKaydetYazdir.Enabled = true;
                    frmWaiting.Hide();
                    Application.DoEvents();
                    return;
                }

                btnKaydet.Enabled = false;
                btnKaydetYazdir.Enabled = false;
                frmWaiting.Show(this);
                Application.DoEvents();

                if (PosEntegrasyonAktif)
                {
                    if (!fromPaketServis)
                    {
                        bool basila = await posEntegrasyon();
                        if (!basila)
                        {
                            btnKaydet.Enabled = true;
                            btnKaydetYazdir.Enabled = true;
                            frmWaiting.Hide();
                            Application.DoEvents();
                            return;
                        }
                    }
                }
                string taslakDosyaYolu = string.Empty;
                string yaziciYolu = string.Empty;
                bool bmpEtiketBasimi = false;
                // Pauses the UI thread for one second before the print settings are read.
                System.Threading.Thread.Sleep(1000);
                // A sale with a chosen customer uses the customer copy count. For example, with
                // CariID 12 the copy count comes from CariSecimiFaturaKopyaSayisi.
                int kopyaSayisi = _fatura.CariID > 0 ? Ayarlar.CariSecimiFaturaKopyaSayisi : Ayarlar.FaturaKopyaSayisi;//Printer İstiyorsa, cari seçilmiş ise cari seçiminde
                // The helper fills the template and printer paths and may change kopyaSayisi
                // through ref. A return value of 0 cancels both the save and the print.
                if (CommonHelper.YazdirmaDegiskenleriniGetir(0, out taslakDosyaYolu, out yaziciYolu, ref kopyaSayisi, out bmpEtiketBasimi) == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İşlem İptal Edildi", "Kaydetme ve yazdırma iptal edildi!");
                    btnKaydet.Enabled = true;
                    btnKaydetYazdir.Enabled = true;
                    frmWaiting.Hide();
                    Application.DoEvents();
                    return;
                }
                if (FaturaKaydet(1, taslakDosyaYolu, yaziciYolu, kopyaSayisi))
                {
                    frmWaiting.Hide();
                    btnKaydet.Enabled = true;
                    btnKaydetYazdir.Enabled = true;
                    Application.DoEvents();
                    if (fromAdisyon && cafeAdisyon != null)
                    {
                        adisyonOdemeBasarili = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else if (fromSiparis && siparis != null)
                    {
                        siparisOdemeBasarili = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else if (fromPaketServis && cafeAdisyon != null)
                    {
                        adisyonOdemeBasarili = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                    frmWaiting.Hide();
            }
            catch (Exception ex)
            {
                frmWaiting.Hide();
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            btnKaydetYazdir.Enabled = true;
            btnKaydet.Enabled = true;
            Application.DoEvents();
        }
        /// <summary>
        /// Looks up the scanned code as a barcode and, when that finds nothing, as a stock code,
        /// using the current customer and the sales price list from settings. It then adds one
        /// invoice line or shows a warning.
        /// </summary>
        private void barkodOkut(string barkod, double miktar)
        {
            try
            {
                DataTable dt = SqlHelper.StokKartiGetir(_fatura.CariID, barkod, StokAramaTuru.Barkod, 1, Ayarlar.SatisFiyatiListeNo);
                if (dt.Rows.Count == 0)
                {
                    dt = SqlHelper.StokKartiGetir(_fatura.CariID, barkod, StokAramaTuru.StokKodu, 1, Ayarlar.SatisFiyatiListeNo);
                }
                System.Windows.Forms.Application.DoEvents();
                if (dt.Rows.Count > 0)
                {
                    // A stock card with SatisDursun set to 1 is refused with a warning and no line
                    // is added.
                    if (dt.Rows[0]["SatisDursun"].ToString() == "1")
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ürün satışı durdurulmuş!" + Environment.NewLine + "Barkod:" + barkod, "Ürün Pasif!", SesDosyaYollari.KayitBulunamadi);
                        return;
                    }
                    // The entered quantity is scaled by the unit factor, so 2 units with
                    // Birim1Katsayi 12 give 24. The column must hold a double, because the
                    // unboxing cast accepts no other type.
                    double satirMiktar = miktar * (double)dt.Rows[0]["Birim1Katsayi"];
                    FaturaSatiri fs = FaturaSatiriOlustur(dt, satirMiktar, true);
                    // FaturaSatiriOlustur may return null, and then no line is added.
                    if (fs != null) FaturaSatiriEkle(fs);
                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ürün bulunamadı!" + Environment.NewLine + "Barkod:" + barkod, "Ürün Bulunamadi!", SesDosyaYollari.KayitBulunamadi);
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        /// <summary>
        /// F10 opens the product search. Enter with non-blank text adds the scanned product.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F10)
                {
                    btnUrunAra_Click(sender, e);
                }
                //Eğer Enter'a basldıysa yeni barkodlu ürünü açıyoruz.
                else if (e.KeyCode == Keys.Return && !string.IsNullOrEmpty(txtBarkod.Text.Trim()))
                {
                    string barkod = txtBarkod.Text.Trim();
                    // The quantity is read before txtMiktar is reset to 1, so the scan uses the
                    // typed quantity and the next scan starts at 1.
                    double miktar = Miktar();
                    txtBarkod.Clear();
                    txtMiktar.Text = "1";
                    txtBarkod.Focus();
                    System.Windows.Forms.Application.DoEvents();
                    barkodOkut(barkod, miktar);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        /// <summary>
        /// Rebuilds every row control from _fatura.FaturaSatirlari. VisibleIndex and RowIndex take
        /// the line's position, and the totals are recomputed at the end.
        /// </summary>
        private void FaturaDetayGridYenile()
        {
            try
            {
                // The panel is hidden while its children are disposed and recreated, and shown
                // again once all rows are added.
                panelListe.Visible = false;
                Application.DoEvents();
                // Disposes the children from the last one to the first; Clear then empties
                // whatever is left in the collection.
                for (int k = panelListe.Controls.Count - 1; k >= 0; k--)
                    panelListe.Controls[k].Dispose();
                panelListe.Controls.Clear();
                int i = 0;
                int rowIndex = 0;
                foreach (FaturaSatiri fatSatir in _fatura.FaturaSatirlari)
                {
                    FisLineItem fli = new FisLineItem();
                    fli.StokIsmi = fatSatir.StokIsmi;
                    fli.Barkod = fatSatir.Barkod;
                    fli.Miktar = fatSatir.Miktar;
                    fli.Fiyat = fatSatir.BirimFiyat;
                    fli.Tutar = fatSatir.AraToplamVergiDahil;
                    fli.KdvYuzde = fatSatir.VergiYuzdesi;
                    // Right after a rebuild VisibleIndex and RowIndex are equal. Only
                    // FaturaDetayGridUpdate later makes VisibleIndex follow panel order instead.
                    fli.VisibleIndex = i;
                    fli.RowIndex = rowIndex;
                    fli.OnTouch += Satir_Click;
                    fli.OnMiktarClick += SatirMiktar_Click;
                    fli.OnFiyatClick += SatirFiyat_Click;
                    fli.Iskonto1Yuzde = fatSatir.IskontoYuzdesi1;
                    fli.Iskonto1Tutar = fatSatir.Iskonto[0];
                    fli.LineGuid = fatSatir.LineGuid;

                    panelListe.Controls.Add(fli);
                    // Each row is docked to the top and keeps a reference to panelListe as its
                    // parent.
                    fli.Dock = DockStyle.Top;
                    fli.parent = panelListe;
                    rowIndex++;
                    i++;
                }
                lblSatirSayisi.Text = string.Format("Satır: {0}", _fatura.FaturaSatirlari.Count);
                panelListe.Visible = true;
                ToplamlariHesapla();
                txtMiktar.Text = "1";
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        /// <summary>
        /// Adds one row control for a line, then renumbers every row from the invoice's line order
        /// by LineGuid. The line must already be in _fatura.FaturaSatirlari, or its new row keeps
        /// the -1 indexes.
        /// </summary>
        private void FaturaDetayGridEkle(FaturaSatiri fatSatir)
        {
            try
            {
                FisLineItem fli = new FisLineItem();
                fli.StokIsmi = fatSatir.StokIsmi;
                fli.Barkod = fatSatir.Barkod;
                fli.Miktar = fatSatir.Miktar;
                fli.Fiyat = fatSatir.BirimFiyat;
                fli.Tutar = fatSatir.AraToplamVergiDahil;
                fli.KdvYuzde = fatSatir.VergiYuzdesi;
                // Starts at -1 and hidden until the renumbering loop below finds this line's
                // LineGuid.
                fli.VisibleIndex = -1;
                fli.RowIndex = -1;
                fli.OnTouch += Satir_Click;
                fli.OnMiktarClick += SatirMiktar_Click;
                fli.OnFiyatClick += SatirFiyat_Click;
                fli.Iskonto1Yuzde = fatSatir.IskontoYuzdesi1;
                fli.Iskonto1Tutar = fatSatir.Iskonto[0];
                fli.LineGuid = fatSatir.LineGuid;
                fli.Visible = false;

                panelListe.Controls.Add(fli);
                fli.Dock = DockStyle.Top;
                fli.parent = panelListe;
                int i = 0;
                int rowIndex = 0;
                // For each invoice line, in order, finds the row with the same LineGuid and gives
                // it that position. Every child of panelListe is expected to be a FisLineItem.
                foreach (FaturaSatiri fatSatir1 in _fatura.FaturaSatirlari)
                {
                    foreach (FisLineItem fli1 in panelListe.Controls)
                    {
                        if (fli1.LineGuid == fatSatir1.LineGuid)
                        {
                            fli1.VisibleIndex = i;
                            fli1.RowIndex = rowIndex;
                            break;
                        }
                    }
                    rowIndex++;
                    i++;
                }
                lblSatirSayisi.Text = string.Format("Satır: {0}", _fatura.FaturaSatirlari.Count);
                // The new row is shown only after its indexes are set, and the totals are
                // recomputed afterwards.
                fli.Visible = true;
                Application.DoEvents();
                ToplamlariHesapla();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        /// <summary>
        /// Copies a changed line's values into its existing row control. A line with no matching
        /// row is ignored, and nothing is rebuilt or recomputed in that case.
        /// </summary>
        private void FaturaDetayGridUpdate(FaturaSatiri fatSatir)
        {
            try
            {
                FisLineItem fli = null;
                int oldIndex = -1;
                // Searches the panel's children for the first row whose LineGuid matches the line.
                for (int i = 0; i < panelListe.Controls.Count; i++)
                {
                    FisLineItem fliTmp = (FisLineItem)panelListe.Controls[i];
                    if (fliTmp.LineGuid == fatSatir.LineGuid)
                    {
                        fli = fliTmp;
                        oldIndex = i;

                        break;
                    }
                }
                if (fli == null)
                {
                    return;
                }
                fli.StokIsmi = fatSatir.StokIsmi;
                fli.Barkod = fatSatir.Barkod;
                fli.Miktar = fatSatir.Miktar;
                fli.Fiyat = fatSatir.BirimFiyat;
                fli.Tutar = fatSatir.AraToplamVergiDahil;
                fli.KdvYuzde = fatSatir.VergiYuzdesi;
                fli.Iskonto1Yuzde = fatSatir.IskontoYuzdesi1;
                fli.Iskonto1Tutar = fatSatir.Iskonto[0];
                if (oldIndex > -1)
                {
                    // The updated row is moved to the last child index, and then the rows'
                    // VisibleIndex follows panel order; RowIndex stays the line's position in
                    // the invoice, which SATIR İPTAL removes by.
                    panelListe.Controls.SetChildIndex(fli, panelListe.Controls.Count - 1);
                    for (int i = 0; i < panelListe.Controls.Count; i++)
                    {
                        FisLineItem fli1 = (FisLineItem)panelListe.Controls[i];
                        fli1.VisibleIndex = i;
                    }
                }


                lblSatirSayisi.Text = string.Format("Satır: {0}", _fatura.FaturaSatirlari.Count);
                panelListe.Visible = true;
                ToplamlariHesapla();
                Application.DoEvents();
                txtMiktar.Text = "1";
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        /// <summary>
        /// Removes and disposes the row for lineGuid, then renumbers the remaining rows from
        /// _fatura.FaturaSatirlari. If lines A, B and C are shown and B has been taken out of the
        /// invoice, C's RowIndex goes from 2 to 1.
        /// </summary>
        private void FaturaDetayGridSil(Guid lineGuid)
        {
            try
            {
                foreach (FisLineItem fli in panelListe.Controls)
                {
                    if (fli.LineGuid == lineGuid)
                    {
                        // The loop stops right after Remove, because the foreach over the same
                        // Controls collection cannot continue once the collection has changed.
                        panelListe.Controls.Remove(fli);
                        fli.Dispose();
                        break;
                    }
                }
                int i = 0;
                int rowIndex = 0;
                // Both indexes are rebuilt from the invoice order, so a row whose line is no
                // longer in the invoice is left with its old indexes.
                foreach (FaturaSatiri fatSatir in _fatura.FaturaSatirlari)
                {
                    foreach (FisLineItem fli in panelListe.Controls)
                    {
                        if (fli.LineGuid == fatSatir.LineGuid)
                        {
                            fli.VisibleIndex = i;
                            fli.RowIndex = rowIndex;
                            break;
                        }
                    }
                    rowIndex++;
                    i++;
                }
                lblSatirSayisi.Text = string.Format("Satır: {0}", _fatura.FaturaSatirlari.Count);
                panelListe.Visible = true;
                ToplamlariHesapla();
                txtMiktar.Text = "1";
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
    }
}

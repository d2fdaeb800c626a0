/*
 * Runs the payment and navigation side of the café order screen. Paying copies the order being
 * edited (`_cafeAdisyon`) into `_cafeFaturaAdisyon`, either whole or only its paid quantities, and
 * shows it in a modal `FrmFis`. `odemeBasarili` then records the result, and either reloads the
 * order or clears it and returns to the table tab (1) or the delivery tab (2). The fields
 * `secilenMasa`, `_cafeAdisyon`, `_pkSiparis`, `KismiOdeme` and `_modified` are shared by the
 * handlers here. Opening a table, starting a phone or delivery-channel order, or picking a listed
 * delivery order each set those fields before switching tabs.
 */
#region

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using BraleVio.Classes;
using BraleVio.Components;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace BraleVio.Forms
{
    public partial class FrmCafeAdisyon : Form, SatisIadeFormuInterface
    {
        /// <summary>
        /// Handles the outcome of the receipt dialog opened by `btnOdeme_Click`. On success it
        /// first pairs the invoiced order with the invoice id through `FaturalananAdisyonuKaydet`.
        /// Only if that returns true does it reload the order (partial payment) or drop it and
        /// change tab (full payment). On failure it only updates the status label, plus a reload in
        /// full-payment mode.
        /// </summary>
        internal void odemeBasarili(bool basarili, int faturaId)
        {
            try
            {
                if (basarili)
                {
                    lblAdisyonBilgi.Text = "Odeme basarili oldu: " + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss");

                    // Both the invoiced copy and the original order are passed, together with the
                    // partial flag. A false result leaves every field as it was and only shows the
                    // message below.
                    if (SqlCafeHelper.FaturalananAdisyonuKaydet(_cafeFaturaAdisyon, faturaId, KismiOdeme, _cafeAdisyon))
                    {
                        if (KismiOdeme)
                        {
                            // After a partial payment the same order stays open. Reloading it by
                            // id replaces the in-memory object with the stored one, so the grid
                            // and totals show what the save left for the remaining lines.
                            _cafeAdisyon = SqlCafeHelper.AdisyonGetir(_cafeAdisyon.CafeAdisyonId);
                            AdisyonDetayGridYenile();
                            ToplamlariHesapla();
                        }
                        else
                        {
                            // Table orders go back to the table tab. Orders from every other
                            // channel go to the delivery tab, and the selected delivery order is
                            // dropped too.
                            if (_cafeAdisyon != null && _cafeAdisyon.Kanal == AdisyonKanalTuru.MASA.ToString())
                            {
                                _cafeAdisyon = null;
                                xtraTabControl1.SelectedTabPageIndex = 1;
                            }
                            else
                            {
                                _cafeAdisyon = null;
                                _pkSiparis = null;
                                xtraTabControl1.SelectedTabPageIndex = 2;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bir seyler kotu gitti. Adisyon ve fatura eslestirilemedi.");
                    }
                }
                else
                {
                    lblAdisyonBilgi.Text = "Odeme basarisiz :-(: " + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss");
                    // In full-payment mode `btnOdeme_Click` pointed `_cafeFaturaAdisyon` at
                    // `_cafeAdisyon` itself, so the closing time, the KAPALI status and the paid
                    // quantities were written onto the open order. Reloading it by id throws those
                    // in-memory changes away. In partial mode the original was never touched, so
                    // no reload is needed.
                    if (!KismiOdeme && _cafeAdisyon != null)
                    {
                        _cafeAdisyon = SqlCafeHelper.AdisyonGetir(_cafeAdisyon.CafeAdisyonId);
                        AdisyonDetayGridYenile();
                        ToplamlariHesapla();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the reload, is shown as an error. Fields
                // already changed before the throw keep their new values.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Saves the order first and stops if `AdisyonKaydet` fails. It then builds the order to
        /// invoice, recalculates its totals and opens `FrmFis` modally. The dialog's result is
        /// passed to `odemeBasarili`.
        /// </summary>
        private void btnOdeme_Click(object sender, EventArgs e)
        {
            try
            {

                if (!AdisyonKaydet(0, "", "", 1)) return;
                if (KismiOdeme)
                {
                    double kismiMiktar = 0;
                    double tumMiktar = 0;
                    // Every control in `panelListe` is cast to `AdisyonLineItem`, so the panel is
                    // expected to hold only line items. Cancelled lines (`SatirIptal` not 0) count
                    // towards neither sum.
                    foreach (AdisyonLineItem item in panelListe.Controls)
                    {
                        if (item.SatirIptal == 0)
                        {
                            kismiMiktar += item.OdenenMiktar;
                            tumMiktar += item.Miktar;
                        }
                    }
                    // Example: lines of 3 and 2 with 1 and 0 marked as paid give `kismiMiktar` 1
                    // and `tumMiktar` 5, so a partial invoice is built. If nothing is marked, both
                    // paid amounts are 0, the sum is 0 and the user is warned.
                    if (kismiMiktar == 0)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Kismi miktar toplamı sıfırdan büyük olmalıdır.", "Kismi Miktar");
                        return;
                    }
                    // Example: 3 of 3 and 2 of 2 paid gives 5 == 5, which is really a full
                    // payment. Partial mode is switched off and the handler runs again, now taking
                    // the full-payment branch and saving once more. `KismiOdeme` stays false
                    // afterwards.
                    if (kismiMiktar == tumMiktar)
                    {
                        KismiOdeme = false;
                        btnOdeme_Click(null, null);
                        return;
                    }

                    // The partial invoice is a new order, closed now and marked KAPALI. It copies
                    // the channel, table, courier, sales and customer fields of the open order and
                    // starts with no lines.
                    _cafeFaturaAdisyon = new CafeAdisyon
                    {
                        Acilis = _cafeAdisyon.Acilis,
                        Kapanis = DateTime.Now,
                        Durum = "KAPALI",
                        Kanal = _cafeAdisyon.Kanal,
                        AdisyonSatirlari = new System.Collections.ObjectModel.ObservableCollection<CafeAdisyonSatiri>(),
                        BasimSayisi = _cafeAdisyon.BasimSayisi,
                        PlasiyerKodu = _cafeAdisyon.PlasiyerKodu,
                        PosNo = _cafeAdisyon.PosNo,
                        Fk_CafeEntegrasyonId = _cafeAdisyon.Fk_CafeEntegrasyonId,
                        Fk_CafeMasaId = _cafeAdisyon.Fk_CafeMasaId,
                        Fk_CafeKuryeId = _cafeAdisyon.Fk_CafeKuryeId,
                        Musteri_Adres_BinaNo = _cafeAdisyon.Musteri_Adres_BinaNo,
                        Musteri_Adres_BinaSiteAdi = _cafeAdisyon.Musteri_Adres_BinaSiteAdi,
                        Musteri_Adres_Blok = _cafeAdisyon.Musteri_Adres_Blok,
                        Musteri_Adres_DaireNo = _cafeAdisyon.Musteri_Adres_DaireNo,
                        Musteri_Adres_Ilce = _cafeAdisyon.Musteri_Adres_Ilce,
                        Musteri_Adres_Mahalle = _cafeAdisyon.Musteri_Adres_Mahalle,
                        Musteri_Adres_Sehir = _cafeAdisyon.Musteri_Adres_Sehir,
                        Musteri_Adres_Sokak = _cafeAdisyon.Musteri_Adres_Sokak,
                        Musteri_IsimSoyad = _cafeAdisyon.Musteri_IsimSoyad,
                        Musteri_Latitude = _cafeAdisyon.Musteri_Latitude,
                        Musteri_Longitude = _cafeAdisyon.Musteri_Longitude,
                        Musteri_Tel = _cafeAdisyon.Musteri_Tel,
                        Musteri_VergiDairesi = _cafeAdisyon.Musteri_VergiDairesi,
                        Musteri_VknTckn = _cafeAdisyon.Musteri_VknTckn
                    };
                    // Panel items give only the row index. Quantities and prices are read from
                    // `_cafeAdisyon.AdisyonSatirlari`, and indexes outside that list are skipped.
                    // Only lines that are not cancelled and have a paid quantity above zero are
                    // copied.
                    foreach (AdisyonLineItem item in panelListe.Controls)
                    {
                        if (item.RowIndex >= 0 && item.RowIndex < _cafeAdisyon.AdisyonSatirlari.Count)
                        {
                            CafeAdisyonSatiri satir = _cafeAdisyon.AdisyonSatirlari[item.RowIndex];
                            if (satir.SatirIptal == 0 && satir.OdenenMiktar > 0)
                            {
                                // The copied line's quantity is the paid quantity, so a line of 3
                                // with 1 paid becomes a line of 1 here. Price, tax and total
                                // fields are copied unchanged and then passed through
                                // `AdisyonToplamlariHesapla` below.
                                _cafeFaturaAdisyon.AdisyonSatirlari.Add(new CafeAdisyonSatiri
                                {
                                    StokID = satir.StokID,
                                    Miktar = satir.OdenenMiktar,
                                    OdenenMiktar = satir.OdenenMiktar,
                                    KoltukNo = satir.KoltukNo,
                                    StokKodu = satir.StokKodu,
                                    StokIsmi = satir.StokIsmi,
                                    Iskonto = satir.Iskonto,
                                    Vergi = satir.Vergi,
                                    VergiDahilToplam = satir.VergiDahilToplam,
                                    Barkod = satir.Barkod,
                                    BarkodBirimi = satir.BarkodBirimi,
                                    BarkodBirimiAciklama = satir.BarkodBirimiAciklama,
                                    BarkodFiyati = satir.BarkodFiyati,
                                    BarkodKatsayisi = satir.BarkodKatsayisi,
                                    BarkodMiktari = satir.BarkodMiktari,
                                    Birim = satir.Birim,
                                    BirimFiyat = satir.BirimFiyat,
                                    EldekiMiktar = satir.EldekiMiktar,
                                    IskontoYapilamaz = satir.IskontoYapilamaz,
                                    IskontoYuzdeleri = satir.IskontoYuzdeleri,
                                    Meblag = satir.Meblag,
                                    SatirIptal = 0,
                                    ToptanVergiID = satir.ToptanVergiID,
                                    PerakendeVergiID = satir.PerakendeVergiID,
                                    ToptanVergiYuzdesi = satir.ToptanVergiYuzdesi,
                                    PerakendeVergiYuzdesi = satir.PerakendeVergiYuzdesi,
                                    Tutar = satir.Tutar,
                                    VergiID = satir.VergiID,
                                    VergiYuzdesi = satir.VergiYuzdesi
                                });
                            }
                        }
                    }
                }
                else
                {
                    // A full payment invoices the open order object itself, not a copy. Every
                    // change below also shows on `_cafeAdisyon`, which is why the failure path in
                    // `odemeBasarili` reloads it.
                    _cafeFaturaAdisyon = _cafeAdisyon;
                    _cafeFaturaAdisyon.Kapanis = DateTime.Now;
                    _cafeFaturaAdisyon.Durum = "KAPALI";
                    foreach (CafeAdisyonSatiri satir in _cafeFaturaAdisyon.AdisyonSatirlari)
                    {
                        // Every line, cancelled ones included, is marked as fully paid.
                        satir.OdenenMiktar = satir.Miktar;
                    }
                }
                // The returned object replaces `_cafeFaturaAdisyon`, and that is the instance
                // handed to the receipt form.
                _cafeFaturaAdisyon = SqlCafeHelper.AdisyonToplamlariHesapla(_cafeFaturaAdisyon, false);


                // The receipt form is shown maximized and borderless. `fromAdisyon`, `cafeAdisyon`
                // and `adisyonForm` give it the order to invoice and a reference back to this
                // form.
                FrmFis frmPosAdisyon = new FrmFis();


                frmPosAdisyon.NormalIade = false;
                frmPosAdisyon.fromAdisyon = true;
                frmPosAdisyon.cafeAdisyon = _cafeFaturaAdisyon;
                frmPosAdisyon.adisyonForm = this;
                frmPosAdisyon.StartPosition = FormStartPosition.CenterParent;
                frmPosAdisyon.WindowState = FormWindowState.Maximized;
                frmPosAdisyon.FormBorderStyle = FormBorderStyle.None;
                // Only `DialogResult.OK` counts as paid, and then the invoice id is read from the
                // dialog. Cancelling or closing it in any other way takes the failure path with id
                // 0.
                if (frmPosAdisyon.ShowDialog() == DialogResult.OK)
                {   //Basarili

                    odemeBasarili(true, frmPosAdisyon._faturaId);
                }
                else  //Basarisiz
                    odemeBasarili(false, 0);

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Flips partial-payment mode. It stays on until flipped again or until `btnOdeme_Click`
        /// finds every active quantity paid and clears it.
        /// </summary>
        private void btnKismiOdeme_Click(object sender, EventArgs e)
        {
            KismiOdeme = !KismiOdeme;
        }

        /// <summary>
        /// A click on the table panel behaves like cancelling the table selection.
        /// </summary>
        private void panelMasalar_Click(object sender, EventArgs e)
        {
            btnSecilenMasaVazgec_Click(sender, e);
        }

        /// <summary>
        /// Opens the selected table's order on tab 0. A positive `CafeAdisyonId` loads the existing
        /// order. Otherwise a new, unsaved table-channel order is created for that table. Nothing
        /// happens when no table is selected.
        /// </summary>
        private void btnAdisyonFisiniAc_Click(object sender, EventArgs e)
        {
            try
            {
                if (secilenMasa == null) return;
                if (secilenMasa.CafeAdisyonId > 0)
                {
                    _cafeAdisyon = SqlCafeHelper.AdisyonGetir(secilenMasa.CafeAdisyonId);
                }
                else
                {
                    _cafeAdisyon = new CafeAdisyon
                    {
                        Fk_CafeMasaId = secilenMasa.CafeMasaId,
                        Kanal = AdisyonKanalTuru.MASA.ToString()
                    };
                }
                panelMasa.Visible = false;
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }
        /// <summary>
        /// Clears the selected table and the current order and hides the table detail panel. The
        /// tab does not change.
        /// </summary>
        private void btnSecilenMasaVazgec_Click(object sender, EventArgs e)
        {
            try
            {
                secilenMasa = null;
                _cafeAdisyon = null;
                panelMasa.Visible = false;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        /// <summary>
        /// Leaves the order screen. With unsaved changes the user is asked first: Yes continues
        /// only if the save succeeds, No continues and discards the changes, and any other answer
        /// stays on the order. `_modified` itself is not reset here.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            try
            {
                bool devam = true;
                if (_modified)
                {
                    devam = false;
                    var sonuc = CommonHelper.UyariGoruntule(MesajTipi.Soru, "Degisiklikler yapilmis. Adisyonu kaydetmek ister misiniz?", "Kaydet?");
                    if (sonuc == DialogResult.Yes)
                    {
                        if (AdisyonKaydet(0, "", "", 1))
                        {
                            devam = true;
                        }
                    }
                    else if (sonuc == DialogResult.No)
                    {
                        devam = true;
                    }
                    else
                    {
                        devam = false;
                    }
                }
                if (devam)
                {
                    // Uses the same routing as a full payment: table orders go to tab 1 and all
                    // others to tab 2. Unlike `odemeBasarili`, `_pkSiparis` is left as it is.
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
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        /// <summary>
        /// Opens the table dialog in move mode with the selected table's id, order, amount and
        /// section. `secilenMasa` must be set, or the property reads throw and end in the error
        /// box. After OK the current section `_cafeBolumId` is redrawn so the move shows.
        /// </summary>
        private void btnMasaTasi_Click(object sender, EventArgs e)
        {
            try
            {
                FrmCafeMasaIslemleri frm = new FrmCafeMasaIslemleri
                {
                    FormTipi = MasaIslemleri.MasaTasi,
                    CafeAdisyonId = secilenMasa.CafeAdisyonId,
                    Masa = secilenMasa.Masa,
                    Tutar = secilenMasa.Tutar,
                    MasaAcilis = secilenMasa.MasaAcilis,
                    CafeMasaId = secilenMasa.CafeMasaId,
                    CafeBolumId = secilenMasa.CafeBolumId,
                    CafeBolum = secilenMasa.CafeBolum
                };

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bolumuGoster(_cafeBolumId);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        /// <summary>
        /// Same as moving a table except for `FormTipi`, which asks the dialog to merge instead.
        /// </summary>
        private void btnMasaBirlestir_Click(object sender, EventArgs e)
        {
            try
            {
                FrmCafeMasaIslemleri frm = new FrmCafeMasaIslemleri
                {
                    FormTipi = MasaIslemleri.MasaBirlestir,
                    CafeAdisyonId = secilenMasa.CafeAdisyonId,
                    Masa = secilenMasa.Masa,
                    Tutar = secilenMasa.Tutar,
                    MasaAcilis = secilenMasa.MasaAcilis,
                    CafeMasaId = secilenMasa.CafeMasaId,
                    CafeBolumId = secilenMasa.CafeBolumId,
                    CafeBolum = secilenMasa.CafeBolum
                };

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bolumuGoster(_cafeBolumId);
                }

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        private void btnPaketServis_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabControl1.SelectedTabPageIndex = 2;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        /// <summary>
        /// Opens the receipt form with no order attached and ignores its result.
        /// </summary>
        private void btnPaketToFatura_Click(object sender, EventArgs e)
        {
            try
            {
                FrmFis frmPosAdisyon = new FrmFis();
                frmPosAdisyon.NormalIade = false;
                frmPosAdisyon.StartPosition = FormStartPosition.CenterParent;
                frmPosAdisyon.WindowState = FormWindowState.Maximized;
                frmPosAdisyon.FormBorderStyle = FormBorderStyle.None;
                frmPosAdisyon.ShowDialog();

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        /// <summary>
        /// Shows the table tab and redraws the current section, so table states changed elsewhere
        /// appear.
        /// </summary>
        private void btnMasalaraGit_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabControl1.SelectedTabPageIndex = 1;
                bolumuGoster(_cafeBolumId);
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }


        }

        /// <summary>
        /// Opens the receipt form on its own, like the delivery invoice button, without an order
        /// and without using the result.
        /// </summary>
        private void btnMasaToFatura_Click(object sender, EventArgs e)
        {
            try
            {
                FrmFis frmPosAdisyon = new FrmFis();
                frmPosAdisyon.NormalIade = false;
                frmPosAdisyon.StartPosition = FormStartPosition.CenterParent;
                frmPosAdisyon.WindowState = FormWindowState.Maximized;
                frmPosAdisyon.FormBorderStyle = FormBorderStyle.None;
                frmPosAdisyon.ShowDialog();


            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }
        /// <summary>
        /// Rebuilds the delivery order list from `SqlCafeHelper.PaketSiparisler`. Each row becomes
        /// a clickable item holding its full order, loaded with one `AdisyonGetir` call per row.
        /// The waiting count and the sum of `Meblag` go to the labels.
        /// </summary>
        private void PaketSiparisleriListele()
        {
            try
            {
                DataTable dt = SqlCafeHelper.PaketSiparisler();
                panelPaketSiparisler.Visible = false;
                // The panel is hidden and pending messages are processed, so the hidden state is
                // painted before the old items are torn down.
                Application.DoEvents();
                // `ToList` snapshots the controls first, because disposing a WinForms control
                // removes it from its parent's `Controls` and would change the collection being
                // enumerated.
                foreach (PaketSiparisItem pi in panelPaketSiparisler.Controls.Cast<PaketSiparisItem>().ToList())
                    pi.Dispose();
                panelPaketSiparisler.Controls.Clear();
                int adet = 0;
                double toplam = 0;
                if (dt != null && dt.Rows.Count > 0)
                {
                    int i = 0;
                    int y = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // `RowIndex` and `VisibleIndex` both start at 0 and rise together, so they
                        // are equal for each item. `PkSiparisItem_Click` finds the clicked item by
                        // `RowIndex`.
                        PaketSiparisItem PaketSiparisTiklaButton = new PaketSiparisItem
                        {
                            RowIndex = i++,
                            VisibleIndex = y++,
                            Adisyon = SqlCafeHelper.AdisyonGetir(Convert.ToInt32(dr["CafeAdisyonId"])),
                            Dock = DockStyle.Top
                        };
                        PaketSiparisTiklaButton.OnTouch += new EventHandler(PkSiparisItem_Click);
                        panelPaketSiparisler.Controls.Add(PaketSiparisTiklaButton);
                        // Example: pending orders of 120.50 and 80 give a total of 200.5, shown
                        // with N2 as 200.50 TL, with separators taken from the current culture.
                        toplam = toplam + PaketSiparisTiklaButton.Adisyon.Meblag;
                    }
                    adet = dt.Rows.Count;
                }
                // A null or empty result leaves the count at 0 and the total at 0.00.
                lblPkSiparisAdet.Text = string.Format("Bekleyen: {0} adet", adet);
                lblPkSiparisBekleyenToplam.Text = string.Format("{0:N2} TL", toplam);

                panelPaketSiparisler.Visible = true;
                // The rebuild clears any selection, so the status buttons for a selected order are
                // hidden.
                panelPkDurumButonlari.Visible = false;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }





        /// <summary>
        /// Layout of the table panel is suspended when a resize starts.
        /// </summary>
        private void tableLayoutPanel1_Resize_1(object sender, EventArgs e)
        {
            tableLayoutPanel1.SuspendLayout();
        }

        /// <summary>
        /// WinForms raises `Resize` before `SizeChanged` for the same change, so this resume pairs
        /// with the suspend above. Passing false resumes without forcing an immediate layout pass.
        /// </summary>
        private void tableLayoutPanel1_SizeChanged_1(object sender, EventArgs e)
        {
            tableLayoutPanel1.ResumeLayout(false);
        }

        /// <summary>
        /// Edits the order note with the on-screen keyboard. Text longer than 40 characters is cut
        /// to its first 40, and the model gets the cut value because it is read back from the
        /// label. Setting the label also fires `lblAciklama_TextChanged`, which shows the note
        /// panel. A null `_cafeAdisyon` ends in the error box.
        /// </summary>
        private void btnAciklamaGir_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSanalKlavye frm = new FrmSanalKlavye("Müşteri Açıklaması Giriniz", "TAMAM", _cafeAdisyon.Aciklama, false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    lblAciklama.Text = frm.Deger.Length > 40 ? frm.Deger.Substring(0, 40) : frm.Deger;
                    _cafeAdisyon.Aciklama = lblAciklama.Text;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }
        /// <summary>
        /// Blanks the name, phone, tax and address fields of the current order, postal code
        /// included, and hides the customer panel.
        /// </summary>
        private void musteriBilgi_temizle()
        {
            try
            {
                _cafeAdisyon.Musteri_IsimSoyad = "";
                _cafeAdisyon.Musteri_Tel = "";
                _cafeAdisyon.Musteri_VknTckn = "";
                _cafeAdisyon.Musteri_VergiDairesi = "";
                _cafeAdisyon.Musteri_Adres_Mahalle = "";
                _cafeAdisyon.Musteri_Adres_Sokak = "";
                _cafeAdisyon.Musteri_Adres_BinaNo = "";
                _cafeAdisyon.Musteri_Adres_BinaSiteAdi = "";
                _cafeAdisyon.Musteri_Adres_Blok = "";
                _cafeAdisyon.Musteri_Adres_DaireNo = "";
                _cafeAdisyon.Musteri_Adres_Ilce = "";
                _cafeAdisyon.Musteri_Adres_Sehir = "";
                _cafeAdisyon.Musteri_Adres_PostaKodu = "";
                panelMusteri.Visible = false;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }
        /// <summary>
        /// Fills the customer dialog from the current order and copies every field back only on OK.
        /// The panel and labels are refreshed on OK and on cancel alike.
        /// </summary>
        private void musteriBilgi_girisi()
        {
            try
            {
                FrmCafeMusteriBilgi frm = new FrmCafeMusteriBilgi();
                frm.txtIsimSoyad.Text = _cafeAdisyon.Musteri_IsimSoyad;
                frm.txtTel.Text = _cafeAdisyon.Musteri_Tel;
                frm.txtVknTckn.Text = _cafeAdisyon.Musteri_VknTckn;
                frm.txtVergiDairesi.Text = _cafeAdisyon.Musteri_VergiDairesi;
                frm.txtMahalle.Text = _cafeAdisyon.Musteri_Adres_Mahalle;
                frm.txtSokak.Text = _cafeAdisyon.Musteri_Adres_Sokak;
                frm.txtBinaNo.Text = _cafeAdisyon.Musteri_Adres_BinaNo;
                frm.txtBinaSiteAdi.Text = _cafeAdisyon.Musteri_Adres_BinaSiteAdi;
                frm.txtBlok.Text = _cafeAdisyon.Musteri_Adres_Blok;
                frm.txtDaireNo.Text = _cafeAdisyon.Musteri_Adres_DaireNo;
                frm.txtIlce.Text = _cafeAdisyon.Musteri_Adres_Ilce;
                frm.txtSehir.Text = _cafeAdisyon.Musteri_Adres_Sehir;
                frm.txtPostaKodu.Text = _cafeAdisyon.Musteri_Adres_PostaKodu;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _cafeAdisyon.Musteri_IsimSoyad = frm.txtIsimSoyad.Text;
                    _cafeAdisyon.Musteri_Tel = frm.txtTel.Text;
                    _cafeAdisyon.Musteri_VknTckn = frm.txtVknTckn.Text;
                    _cafeAdisyon.Musteri_VergiDairesi = frm.txtVergiDairesi.Text;
                    _cafeAdisyon.Musteri_Adres_Mahalle = frm.txtMahalle.Text;
                    _cafeAdisyon.Musteri_Adres_Sokak = frm.txtSokak.Text;
                    _cafeAdisyon.Musteri_Adres_BinaNo = frm.txtBinaNo.Text;
                    _cafeAdisyon.Musteri_Adres_BinaSiteAdi = frm.txtBinaSiteAdi.Text;
                    _cafeAdisyon.Musteri_Adres_Blok = frm.txtBlok.Text;
                    _cafeAdisyon.Musteri_Adres_DaireNo = frm.txtDaireNo.Text;
                    _cafeAdisyon.Musteri_Adres_Ilce = frm.txtIlce.Text;
                    _cafeAdisyon.Musteri_Adres_Sehir = frm.txtSehir.Text;
                    _cafeAdisyon.Musteri_Adres_PostaKodu = frm.txtPostaKodu.Text;


                }
                panelMusteri.Visible = _cafeAdisyon.Musteri_IsimSoyad != "";
                musteriBilgi_goster();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        /// <summary>
        /// Shows the current order's customer. Address line one joins neighbourhood, street and
        /// building number, then site, block and flat. Line two holds postal code, district and
        /// city. The panel is shown only when the name is not an empty string.
        /// </summary>
        private void musteriBilgi_goster()
        {
            try
            {
                lblIsımSoyad.Text = _cafeAdisyon.Musteri_IsimSoyad;
                lblTel.Text = _cafeAdisyon.Musteri_Tel;
                lblVknTckn.Text = _cafeAdisyon.Musteri_VknTckn;
                lblVergiDairesi.Text = _cafeAdisyon.Musteri_VergiDairesi;
                lblAdresSatir1.Text = _cafeAdisyon.Musteri_Adres_Mahalle + " " + _cafeAdisyon.Musteri_Adres_Sokak + " " + _cafeAdisyon.Musteri_Adres_BinaNo;
                lblAdresSatir1.Text += _cafeAdisyon.Musteri_Adres_BinaSiteAdi + " " + _cafeAdisyon.Musteri_Adres_Blok + " " + _cafeAdisyon.Musteri_Adres_DaireNo;
                lblAdresSatir2.Text = _cafeAdisyon.Musteri_Adres_PostaKodu + "," + _cafeAdisyon.Musteri_Adres_Ilce + " " + _cafeAdisyon.Musteri_Adres_Sehir;
                panelMusteri.Visible = _cafeAdisyon.Musteri_IsimSoyad != "";
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        private void btnMusteri_Click(object sender, EventArgs e)
        {
            musteriBilgi_girisi();
        }

        /// <summary>
        /// The note panel is shown only when the note has non-blank text, so a note of only spaces
        /// keeps it hidden.
        /// </summary>
        private void lblAciklama_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (lblAciklama.Text.Trim() == "")
                    panelAciklama.Visible = false;
                else panelAciklama.Visible = true;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        /// <summary>
        /// Starts a new phone order with no table, in HAZIRLANIYOR status. It is not saved here;
        /// the empty grid and totals are redrawn and the order tab opens.
        /// </summary>
        private void btnPkSiparis_Telefon_Click(object sender, EventArgs e)
        {
            try
            {
                secilenMasa = null;
                _cafeAdisyon = new CafeAdisyon
                {
                    Kanal = AdisyonKanalTuru.TELEFON.ToString(),
                    Durum = AdisyonDurumu.HAZIRLANIYOR.ToString()
                };
                AdisyonDetayGridYenile();
                ToplamlariHesapla();
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        /// <summary>
        /// Toggles the complimentary flag on the first selected line. The item's `RowIndex` indexes
        /// `AdisyonSatirlari` directly, and any value other than 1 becomes 1. Setting `_modified`
        /// makes leaving the screen ask about saving.
        /// </summary>
        private void btnIkram_Click(object sender, EventArgs e)
        {
            try
            {
                int secilen = -1;
                foreach (AdisyonLineItem item in panelListe.Controls)
                {
                    if (item.Selected)
                    {
                        secilen = item.RowIndex;
                        break;
                    }
                }
                if (secilen < 0) return;
                if (_cafeAdisyon.AdisyonSatirlari[secilen].Ikram == 1)
                {
                    _cafeAdisyon.AdisyonSatirlari[secilen].Ikram = 0;
                }
                else
                {
                    _cafeAdisyon.AdisyonSatirlari[secilen].Ikram = 1;
                }
                AdisyonDetayGridYenile();
                _modified = true;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }


        /// <summary>
        /// Scrolls the delivery list up by 100 pixels and stops at 0. Example: from 60 it goes to
        /// 0, not -40.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            if (panelPaketSiparisler.VerticalScroll.Value - 100 < 0)
            {
                panelPaketSiparisler.VerticalScroll.Value = 0;
            }
            else
                panelPaketSiparisler.VerticalScroll.Value = panelPaketSiparisler.VerticalScroll.Value - 100;
        }

        /// <summary>
        /// Scrolls the delivery list down by 100 pixels and stops at the scroll bar's `Maximum`.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if (panelPaketSiparisler.VerticalScroll.Value + 100 > panelPaketSiparisler.VerticalScroll.Maximum)
            {
                panelPaketSiparisler.VerticalScroll.Value = panelPaketSiparisler.VerticalScroll.Maximum;
            }
            else
                panelPaketSiparisler.VerticalScroll.Value = panelPaketSiparisler.VerticalScroll.Value + 100;
        }

        /// <summary>
        /// Delivery-channel orders start in BEKLIYOR status, while phone orders start in
        /// HAZIRLANIYOR. Otherwise this works like the phone button.
        /// </summary>
        private void btnPkSiparis_YemekSepeti_Click(object sender, EventArgs e)
        {
            try
            {
                secilenMasa = null;
                _cafeAdisyon = new CafeAdisyon
                {
                    Kanal = AdisyonKanalTuru.YEMEKSEPETI.ToString(),
                    Durum = AdisyonDurumu.BEKLIYOR.ToString()
                };
                AdisyonDetayGridYenile();
                ToplamlariHesapla();
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }

        /// <summary>
        /// Same as the previous delivery-channel button, with only the `Kanal` value changed.
        /// </summary>
        private void btnPkSiparis_GetirYemek_Click(object sender, EventArgs e)
        {
            try
            {
                secilenMasa = null;
                _cafeAdisyon = new CafeAdisyon
                {
                    Kanal = AdisyonKanalTuru.GETIRYEMEK.ToString(),
                    Durum = AdisyonDurumu.BEKLIYOR.ToString()
                };
                AdisyonDetayGridYenile();
                ToplamlariHesapla();
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }
        }

        /// <summary>
        /// Same as the previous delivery-channel button, with only the `Kanal` value changed.
        /// </summary>
        private void btnPkSiparis_TrendyolYemek_Click(object sender, EventArgs e)
        {
            try
            {
                secilenMasa = null;
                _cafeAdisyon = new CafeAdisyon
                {
                    Kanal = AdisyonKanalTuru.TRENDYOLYEMEK.ToString(),
                    Durum = AdisyonDurumu.BEKLIYOR.ToString()
                };
                AdisyonDetayGridYenile();
                ToplamlariHesapla();
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }
        /// <summary>
        /// Keeps at most one delivery order selected. The clicked item toggles and every other item
        /// is deselected. The index and `_pkSiparis` are cleared first, so clicking the selected
        /// item again leaves nothing chosen and hides the id label and status buttons.
        /// </summary>
        private void PkSiparisItem_Click(object sender, EventArgs e)
        {
            try
            {
                _secilenPaketServisRowIndex = -1;
                _pkSiparis = null;
                // The sender is expected to be a `PaketSiparisItem`. The match below uses
                // `RowIndex`, not the object reference.
                PaketSiparisItem tiklananItem = (PaketSiparisItem)sender;
                foreach (PaketSiparisItem item in panelPaketSiparisler.Controls)
                {
                    if (item.RowIndex == tiklananItem.RowIndex)
                    {
                        item.Selected = !item.Selected;
                        if (item.Selected) _secilenPaketServisRowIndex = item.RowIndex;
                    }
                    else item.Selected = false;
                }
                if (!tiklananItem.Selected)
                {
                    lblPkSiparisId.Visible = false;
                    panelPkDurumButonlari.Visible = false;
                }
                else
                {
                    // The selected item's own loaded order becomes `_pkSiparis`.
                    // `PkDurumButonlariniHazirla` gets it before the status buttons are shown.
                    _pkSiparis = tiklananItem.Adisyon;
                    lblPkSiparisId.Text = _pkSiparis.CafeAdisyonId.ToString();
                    PkDurumButonlariniHazirla(_pkSiparis);
                    lblPkSiparisId.Visible = true;
                    panelPkDurumButonlari.Visible = true;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");

            }

        }


    }
}

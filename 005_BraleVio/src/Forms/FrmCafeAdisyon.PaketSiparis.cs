/*
 * Runs the delivery-order status flow of the cafe order form. PkDurumButonlariniHazirla enables
 * the status buttons from the order's current Durum so that only the next step can be chosen. Each
 * status button then acts on the _pkSiparis order, writes the new status through SqlCafeHelper and
 * calls PaketSiparisleriListele. Sending an order out first asks for a courier, and delivering it
 * closes the order and passes it to the receipt form for payment. The file also prints the
 * selected table's order, returns to the first tab page and disposes the form's components.
 */
using System;
using BraleVio.Classes;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BraleVio.Components;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraBars.Docking2010;
using DevExpress.Utils;

namespace BraleVio.Forms
{
    public partial class FrmCafeAdisyon : Form, SatisIadeFormuInterface
    {
        #region PAKET SİPARİŞ İŞLEMLERİ
        /// <summary>
        /// Durum is compared as a string, so it must hold the exact enum name. For example,
        /// "BEKLIYOR" enables only the Hazirlaniyor button. TESLIMEDILDI leaves no forward button
        /// enabled, and any value outside the four checked ones enables Bekliyor.
        /// </summary>
        private void PkDurumButonlariniHazirla(CafeAdisyon _adisyon)
        {
            try
            {
                // Every forward button is disabled first so that one left on from a previously
                // shown order does not stay usable. Cancel stays enabled for every status.
                btnPkSiparisDurum_Bekliyor.Enabled = false;
                btnPkSiparisDurum_Hazirlaniyor.Enabled = false;
                btnPkSiparisDurum_Yolda.Enabled = false;
                btnPkSiparisDurum_TeslimEdildi.Enabled = false;
                btnPkSiparisDurum_IadeIptal.Enabled = true;

                if (_adisyon.Durum == AdisyonDurumu.BEKLIYOR.ToString())
                    btnPkSiparisDurum_Hazirlaniyor.Enabled = true;

                else if (_adisyon.Durum == AdisyonDurumu.HAZIRLANIYOR.ToString())
                    btnPkSiparisDurum_Yolda.Enabled = true;

                else if (_adisyon.Durum == AdisyonDurumu.YOLDA.ToString())
                    btnPkSiparisDurum_TeslimEdildi.Enabled = true;

                else if (_adisyon.Durum == AdisyonDurumu.TESLIMEDILDI.ToString())
                    return;

                else
                    btnPkSiparisDurum_Bekliyor.Enabled = true;

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnPkSiparisDurum_Bekliyor_Click(object sender, EventArgs e)
        {
            try
            {
                // With no order selected, the click is ignored; the other status handlers below
                // check this in the same way.
                if (_pkSiparis == null)
                    return;

                SqlCafeHelper.setCafeAdisyonDurum(_pkSiparis.CafeAdisyonId, AdisyonDurumu.BEKLIYOR.ToString());
                PaketSiparisleriListele();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnPkSiparisDurum_Hazirlaniyor_Click(object sender, EventArgs e)
        {
            try
            {
                if (_pkSiparis == null)
                    return;

                SqlCafeHelper.setCafeAdisyonDurum(_pkSiparis.CafeAdisyonId, AdisyonDurumu.HAZIRLANIYOR.ToString());
                PaketSiparisleriListele();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnPkSiparisDurum_Yolda_Click(object sender, EventArgs e)
        {
            try
            {
                if (_pkSiparis == null)
                    return;

                // The status moves to YOLDA only when the courier dialog returns OK and
                // setCafeAdisyonKurye reports success. The list is refreshed after any OK, even if
                // the courier was not saved.
                FrmMotoKuryeSec frm = new FrmMotoKuryeSec();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bool result = SqlCafeHelper.setCafeAdisyonKurye(_pkSiparis.CafeAdisyonId, frm.Kurye.CafeKuryeId);
                    if (result)
                        SqlCafeHelper.setCafeAdisyonDurum(_pkSiparis.CafeAdisyonId, AdisyonDurumu.YOLDA.ToString());

                    PaketSiparisleriListele();
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnPkSiparisDurum_TeslimEdildi_Click(object sender, EventArgs e)
        {
            try
            {
                if (_pkSiparis == null)
                    return;

                // Both fields are set to the selected order so that the rest of the form works on
                // it as the current order while it is paid.
                _cafeAdisyon = _pkSiparis;
                _cafeFaturaAdisyon = _pkSiparis;

                _cafeFaturaAdisyon.Kapanis = DateTime.Now;
                _cafeFaturaAdisyon.Durum = "KAPALI";

                // Each line is marked as fully paid before totals are worked out. For example, a
                // line with Miktar 3 gets OdenenMiktar 3, so nothing is left open.
                foreach (CafeAdisyonSatiri item in _cafeFaturaAdisyon.AdisyonSatirlari)
                {
                    item.OdenenMiktar = item.Miktar;
                }

                // Totals are recomputed after the lines change and before the receipt form
                // receives the order.
                _cafeFaturaAdisyon = SqlCafeHelper.AdisyonToplamlariHesapla(_cafeFaturaAdisyon, false);

                FrmFis frm;
                frm = new FrmFis();
                frm.NormalIade = false;
                frm.fromPaketServis = true;
                frm.cafeAdisyon = _cafeFaturaAdisyon;
                frm.adisyonForm = this;

                frm.StartPosition = FormStartPosition.CenterParent;
                frm.WindowState = FormWindowState.Maximized;
                frm.FormBorderStyle = FormBorderStyle.None; 

                // On OK, the invoice id produced by the receipt form goes to odemeBasarili. Any
                // other result reports failure with id 0.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    odemeBasarili(true, frm._faturaId);
                }
                else
                {
                    odemeBasarili(false, 0);
                }

                PaketSiparisleriListele();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnPkSiparisDurum_IadeIptal_Click(object sender, EventArgs e)
        {
            try
            {
                if (_pkSiparis == null)
                    return;
                // Anything other than a Yes answer abandons the cancellation without touching the
                // order.
                if (CommonHelper.UyariGoruntule(MesajTipi.Soru, "Seçili sipariş iptal edilecektir. Onaylıyor musunuz?", "Sipariş İptal") != DialogResult.Yes)
                    return;

                SqlCafeHelper.setCafeAdisyonDurum(_pkSiparis.CafeAdisyonId, AdisyonDurumu.IADEIPTAL.ToString());
                PaketSiparisleriListele();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        /// <summary>
        /// This handler is shared by the status buttons, and the cast assumes the sender is a
        /// Button. The colour shows at a glance whether a step is available: light blue when
        /// enabled and dark grey when disabled.
        /// </summary>
        private void btnPkSiparisDurum_EnabledChanged(object sender, EventArgs e)
        {
            Button _button = (Button)sender;

            if (_button.Enabled)
                _button.BackColor = Color.LightBlue;
            else
                _button.BackColor = Color.DarkGray;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult before Close lets a caller that opened this form as a
                // dialog see it as cancelled.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnMasaAdisyonYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                string printerName = string.Empty;
                string porterName = string.Empty;
                bool closeCashDrawer = false;
                int numberOfCopy = 1;

                // The print settings for type 6 are read first. A return of 0 means the user
                // cancelled, which is reported and stops the print. numberOfCopy starts at 1 and
                // is passed by ref, so the settings may change it.
                if (CommonHelper.YazdirmaDegiskenleriniGetir(6, out printerName, out porterName, ref numberOfCopy, out closeCashDrawer) == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İşlem İptal Edildi", "Yazdırma iptal edildi!");
                    return;
                }

                if (secilenMasa == null)
                    return;

                // Without a selected table, or when its CafeAdisyonId is 0 or negative, the method
                // returns silently. Otherwise the order is loaded fresh from the database.
                if (secilenMasa.CafeAdisyonId > 0)
                    _cafeAdisyon = SqlCafeHelper.AdisyonGetir(secilenMasa.CafeAdisyonId);
                else
                    return;

                // Printing happens only when both names are non-empty and at least one copy is
                // requested. Otherwise nothing is printed and no message is shown.
                if (!string.IsNullOrEmpty(printerName) && !string.IsNullOrEmpty(porterName))
                {
                    if (numberOfCopy > 0)
                        CommonHelper.AdisyonYazdir(printerName, porterName, _cafeAdisyon.CafeAdisyonId, _cafeAdisyon.Meblag, string.Empty, numberOfCopy, 6);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnPLUListCikis_Click(object sender, EventArgs e)
        {
            try
            {          
                // Leaves the product list by switching back to the first tab page.
                xtraTabControl2.SelectedTabPageIndex = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer-created components are released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

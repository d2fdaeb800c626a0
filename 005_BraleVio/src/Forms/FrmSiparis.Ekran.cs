/*
 * Event handlers for an order-entry form, one part of the partial FrmSiparis class. They cover
 * customer selection and clearing, payment-row removal, order notes, parking and cancelling, and
 * closing or switching away from the form. Every handler works on the shared order object
 * _siparis, and payment totals go through _odemeToplami and _paraUstu. After most changes the
 * handlers push the result to both the pole display (ComMusteriEkrani) and the customer screen
 * (MusteriEkraniHelper). The customer button works as a two-state toggle through its Tag:
 * CariBilgileriAta sets it to "REMOVE", and the clear branch sets it back to "SELECT". Most
 * handlers catch every exception and show its message in an error dialog rather than letting it
 * escape the event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;

using MyDatabase;
using RalnoTix;
using BraleVio.Classes;
using BraleVio.MusteriEkraniEntegrasyon;
using Newtonsoft.Json;
using Ruhsat;

namespace BraleVio.Forms
{
    public partial class FrmSiparis : Form, SatisIadeFormuInterface
    {
        private void btnTerazi_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        /// <summary>
        /// Toggles the _FiyatGor flag and shows its state on the button itself: navy with white
        /// text while on.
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
                    // new Color() is Color.Empty, which makes the button fall back to its default
                    // or inherited colours instead of a fixed one.
                    btnFiyatGor.BackColor = new Color();
                    btnFiyatGor.ForeColor = new Color();
                }
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        private void btnBelgeIptal_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer goes on to the password check and save; any other answer
                // leaves the order untouched.
                DialogResult dr = CommonHelper.UyariGoruntule(MesajTipi.Soru, "Siparisyı iptal etmek istediğinize emin misiniz?", "Siparis İptal Edilsin mi", SesDosyaYollari.ButtonClick);
                if (dr == DialogResult.Yes)
                {
                    // The cancel password is asked only after the user confirms. Cancelling saves
                    // the order as a draft, status 0, as the sale screen's document cancel does.
                    if (CommonHelper.BelgeIptaliSifreKontrolu())
                        SiparisKaydet(0);
                }
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        /// <summary>
        /// Blocks closing while the order still has lines, so it must be saved, parked or cancelled
        /// first. The welcome message is sent to the displays only on a permitted close.
        /// </summary>
        private void FrmSiparis_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_siparis.SiparisSatirlari.Count > 0)
                {
                    e.Cancel = true;
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Siparis kaydedilmeden veya iptal edilmeden kapatılamaz.", "Çıkış Yapamazsınız", SesDosyaYollari.Hata);
                    return;
                }

                ComMusteriEkrani.MesajGoruntule(Ayarlar.SirketIsmi, "HOŞGELDİNİZ");
                MusteriEkraniHelper.MusteriEkraniYenile(this, true, "HOŞ GELDİNİZ", _siparis, _odemeToplami, _paraUstu);
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
                // A failure while resetting the displays also cancels the close, so the form stays
                // open after an error here.
                e.Cancel = true;
            }
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag string picks the branch: "SELECT" opens the customer picker, and any
                // other value clears the current customer.
                if (btnCariSec.Tag.ToString() == "SELECT")
                {
                    int cariId = 0;
                    FrmCariSecimi frm = new FrmCariSecimi();

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        cariId = frm.CariID;
                        // Confirming the picker with id 0 resets the customer fields on the order
                        // without touching the balance panel or the button state.
                        if (cariId == 0)
                        {
                            _siparis.CariId = 0;
                            _siparis.CariKodu = String.Empty;
                            _siparis.Vade = 0;
                            _siparis.VergiDairesi = String.Empty;
                            _siparis.VergiNo = String.Empty;
                        }
                        else
                        {
                            //Müşteri seçimi yapıldığında seçili ödemelerde açık hesap dışı ödem varsa kullanıcıyı uyar
                            if (Ayarlar.AcikHesapDisiIslemYapilamaz && _siparis != null && _siparis.SiparisOdemeSatirlari.Count > 0)
                            {
                                foreach (SiparisOdemeSatiri item in _siparis.SiparisOdemeSatirlari)
                                {
                                    //AÇIK HESAP tip haricindeki ödemeler için uyarı ver
                                    if (item.OdemeTipi != (int)AracKasaOdemeTipleri.AcikHesap)
                                    {
                                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "AÇIK HESAP DIŞI ÖDEME MEVCUT", "Müşteri seçimi varken " + item.Aciklama + " ödeme tipi kullanılamaz. Lütfen ödemeleri gözden geçiriniz.", SesDosyaYollari.Hata);
                                        return;
                                    }
                                }

                            }

                            // This code is fetched only for the lock check below; CariBilgileriAta
                            // looks it up again from the id.
                            string cariKodu = SqlHelper.CariKoduAl(cariId, null);

                            if (Ayarlar.CariRiskLimitiAktif)
                            {
                                try
                                {
                                    string conStatus = string.Empty;
                                    // The lock check runs only when the back-office connection
                                    // reports "1". On any other status, or on an exception, the
                                    // user is warned and selection still continues to
                                    // CariBilgileriAta.
                                    if ((conStatus = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive()) == "1")
                                    {
                                        if (Ayarlar.MikroWebService.CariKilitBilgisiGetir("YOUR_SERVICE_KEY", Ayarlar.ServisParolasi, cariKodu))
                                        {
                                            CommonHelper.UyariGoruntule(MesajTipi.Uyari, "CARİ HESAP KİLİTLİ", "CARİ HESAP KİLİTLİDİR,\r\nİŞLEM YAPILAMAZ.", SesDosyaYollari.Hata);
                                            _siparis.CariId = 0;
                                            _siparis.CariKodu = String.Empty;
                                            _siparis.Vade = 0;
                                            _siparis.VergiDairesi = String.Empty;
                                            _siparis.VergiNo = String.Empty;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro bağlantısı kurulurken hata meydana geldi.\r\nHata: " + conStatus, "Hata", SesDosyaYollari.Hata);
                                    }
                                }
                                catch (Exception exp)
                                {
                                    CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + exp.Message, "Hata", SesDosyaYollari.Hata);
                                }
                            }

                            CariBilgileriAta(cariId);
                        }
                    }
                }
                else
                {
                    // With risk limits active, a customer who already has open-account payments
                    // cannot be removed until those payments are deleted.
                    if (Ayarlar.CariRiskLimitiAktif && OdemeTipiMevcut((byte)AracKasaOdemeTipleri.AcikHesap))
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "AÇIK ÖDEME TİPİ MEVCUT", "Seçili müşteri için girilen açık ödeme tipi bulunduğundan öncelikle bu girişler silinmelidir.");
                        return;
                    }
                    CariBilgileriTemizle();

                    btnCariSec.Tag = "SELECT";
                    btnCariSec.Text = "MÜŞTERİ";
                }

            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        /// <summary>
        /// Copies the customer's code, payment term, discount code and tax details onto the order,
        /// then switches the button to its remove state. It also shows the name and delivery
        /// address.
        /// </summary>
        private void CariBilgileriAta(int cariId)
        {
            _siparis.CariId = cariId;

            _siparis.CariKodu = SqlHelper.CariKoduAl(_siparis.CariId, null);
            _siparis.Vade = SqlHelper.CariVadeGunSayisiAl(_siparis.CariId, null);
            _siparis.CariIskontoKodu = SqlHelper.CariIskontoKoduAl(_siparis.CariId, null);
            _siparis.VergiDairesi = SqlHelper.CariVergiDairesiAl(_siparis.CariId, null);
            _siparis.VergiNo = SqlHelper.CariVergiNoAl(_siparis.CariId, null);

            btnCariSec.Tag = "REMOVE";
            btnCariSec.Text = "MÜŞTERİ TEMİZLE";
            lblCariUnvani.Text = SqlHelper.CariIsmiGetir(_siparis.CariId);
            lblCariAdres.Text = SqlHelper.CariSevkAdresiGetir(_siparis.CariKodu, null);

            try
            {
                string conStatus = string.Empty;
                if ((conStatus = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive()) == "1")
                {
                    // The previous balance is the remote balance plus the locally stored offline
                    // balance. The remaining balance adds the current order total; for example,
                    // 1,000.00 previous plus a 250.00 order gives 1,250.00. If the connection is
                    // not alive, both labels keep whatever they showed before.
                    _oncekiBakiye = Ayarlar.MikroWebService.CariBakiyeGetir("YOUR_SERVICE_KEY", Ayarlar.ServisParolasi, _siparis.CariKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(_siparis.CariKodu, null);
                    _kalanBakiye = _oncekiBakiye + _siparis.Meblag;
                    lblOncekiBakiye.Text = string.Format("{0:#,##0.00} TL", _oncekiBakiye);
                    lblKalanBakiye.Text = string.Format("{0:#,##0.00} TL", _kalanBakiye);
                }
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + exp.Message, "Hata", SesDosyaYollari.Hata);
            }
            panelCariBilgi.Visible = true;

            // Slot 1 of IskontoYuzdeleri holds the customer-wide discount percent. It is used only
            // when per-stock customer discounts are off and customer percentages are on, and
            // totals are recalculated at once so the displays show the discounted subtotal.
            if (!Ayarlar.CariStokIskontoTanimiUygulansin && Ayarlar.CariIskontoYuzdesiAktif)
            {
                _siparis.IskontoYuzdeleri[1] = SqlHelper.CariIskontoYuzdesiGetir(_siparis.CariId, null);
                ToplamlariHesapla();
                ComMusteriEkrani.MesajGoruntule("ARA TOPLAM", string.Format("{0:#,##0.00} TL", _siparis.Meblag));
                MusteriEkraniHelper.MusteriEkraniYenile(this, false, "HOŞ GELDİNİZ", _siparis, _odemeToplami, _paraUstu);
            }
        }

        /// <summary>
        /// Reverses CariBilgileriAta: it clears the customer fields and discount code and hides the
        /// balance panel. Under the same settings condition it zeroes discount slot 1 and
        /// recalculates, so the subtotal returns to the undiscounted amount.
        /// </summary>
        private void CariBilgileriTemizle()
        {
            _siparis.CariId = 0;
            _siparis.CariKodu = String.Empty;
            _siparis.Vade = 0;
            _siparis.VergiDairesi = String.Empty;
            _siparis.VergiNo = String.Empty;
            _siparis.CariIskontoKodu = String.Empty;
            panelCariBilgi.Visible = false;

            if (!Ayarlar.CariStokIskontoTanimiUygulansin && Ayarlar.CariIskontoYuzdesiAktif)
            {
                _siparis.IskontoYuzdeleri[1] = 0;
                ToplamlariHesapla();
                ComMusteriEkrani.MesajGoruntule("ARA TOPLAM", string.Format("{0:#,##0.00} TL", _siparis.Meblag));
                MusteriEkraniHelper.MusteriEkraniYenile(this, false, "HOŞ GELDİNİZ", _siparis, _odemeToplami, _paraUstu);
            }
        }

        /// <summary>
        /// Switches to the cafe ticket screen only when the order is empty. The new form shares
        /// this form's MDI parent and is shown maximised.
        /// </summary>
        private void btnCafeAdisyon_Click(object sender, EventArgs e)
        {
            try
            {
                if (_siparis.SiparisSatirlari.Count > 0)
                {
                    MessageBox.Show("Siparisyi kaydedin veya iptal ediniz");
                    return;
                }

                FrmCafeAdisyon frm = new FrmCafeAdisyon();
                frm.MdiParent = this.MdiParent;
                frm.WindowState = FormWindowState.Maximized;
                // Closing first runs FrmSiparis_FormClosing, which passes here because the order
                // has no lines and resets the customer displays to the welcome state.
                this.Close();
                frm.Show();
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        /// <summary>
        /// Collects the table layout panels under this form, removes their cell borders, and
        /// attaches the resize pair below to each one.
        /// </summary>
        private void tableLayoutPanel_SetEvents()
        {
            try
            {
                List<Control> _list = new List<Control>();
                CommonHelper.findControlsOfType(typeof(TableLayoutPanel), this.Controls, ref _list);
                foreach (Control ctrl in _list)
                {
                    // The exact type comparison skips classes derived from TableLayoutPanel even
                    // if the helper returns them.
                    if (ctrl.GetType() == typeof(TableLayoutPanel))
                    {
                        ((TableLayoutPanel)ctrl).CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
                        ((TableLayoutPanel)ctrl).Resize += new EventHandler(tableLayoutPanel1_Resize);
                        ((TableLayoutPanel)ctrl).SizeChanged += new EventHandler(tableLayoutPanel1_SizeChanged);
                    }
                }
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        /// <summary>
        /// Suspends the panel's layout on Resize and pumps pending messages. The matching
        /// ResumeLayout depends on SizeChanged firing for the same panel afterwards.
        /// </summary>
        private void tableLayoutPanel1_Resize(object sender, EventArgs e)
        {
            try
            {
                ((TableLayoutPanel)sender).SuspendLayout();
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        private void tableLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                ((TableLayoutPanel)sender).ResumeLayout();
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        /// <summary>
        /// Deletes the payment row focused in gridView1 after the user confirms it.
        /// </summary>
        private void btnOdemeSatirSil_Click(object sender, EventArgs e)
        {
            try
            {
                // Negative row handles are not data rows, so nothing is deleted.
                if (gridView1.FocusedRowHandle < 0)
                    return;
                // Converts the view's row handle to an index in SiparisOdemeSatirlari, so the
                // right payment is removed even when the grid is sorted or filtered.
                int focusRow = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                if (focusRow < 0)
                    return;
                if (CommonHelper.UyariGoruntule(MesajTipi.Soru, string.Format("Ödemeyi sil? {0} : {1:#,##0.00} TL",
                    _siparis.SiparisOdemeSatirlari[focusRow].Aciklama, _siparis.SiparisOdemeSatirlari[focusRow].Tutar),
                    "Ödeme sil?", "") != DialogResult.Yes)
                    return;

                _siparis.SiparisOdemeSatirlari.RemoveAt(focusRow);

                // The grid is refreshed before totals are recomputed, so both show the list
                // without the removed row.
                OdemeGridYenile();
                OdemeTutarlariGoruntule();
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        /// <summary>
        /// Every tab page change sets bIlkOdemeTuslama back to true.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            bIlkOdemeTuslama = true;
        }

        private void lblAciklama_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The note panel is visible only when the note has non-blank text.
                panelAciklama.Visible = !(lblAciklama.Text.Trim() == "");
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        private void btnAciklamaGir_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSanalKlavye frm = new FrmSanalKlavye("Müşteri Açıklaması Giriniz", "TAMAM", _siparis.Aciklama, false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Notes longer than 40 characters are cut to their first 40; for example, a
                    // 55-character entry keeps characters 0 to 39. The order stores the same cut
                    // text the label shows.
                    lblAciklama.Text = frm.Deger.Length > 40 ? frm.Deger.Substring(0, 40) : frm.Deger;
                    _siparis.Aciklama = lblAciklama.Text;
                }
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Sets the Cancel result before closing; FrmSiparis_FormClosing can still stop the
            // close while the order has lines.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnPLUListCikis_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns the tab control to its first page.
                xtraTabControl2.SelectedTabPageIndex = 0;
            }
            catch (Exception exp)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, exp.Message, "Hata");
            }
        }

        /// <summary>
        /// Parks a non-empty order by stamping it with the current time and saving it with status
        /// 2. An empty or null order is ignored silently.
        /// </summary>
        internal void ParkEt()
        {
            if (_siparis != null && _siparis.SiparisSatirlari.Count > 0)
            {
                _siparis.TarihSaat = DateTime.Now;
                SiparisKaydet(2);
                CommonHelper.UyariGoruntule(MesajTipi.Bilgi, "Siparis park edildi.", "Bilgi", SesDosyaYollari.KayitBulundu);
            }
        }

        /// <summary>
        /// Returns true as soon as any payment row matches any of the given types. With no payment
        /// rows or no types it returns false.
        /// </summary>
        bool OdemeTipiMevcut(params byte[] odemeTipleri)
        {
            foreach (SiparisOdemeSatiri item in _siparis.SiparisOdemeSatirlari)
            {
                foreach (byte tip in odemeTipleri)
                {
                    if (item.OdemeTipi == tip)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds _odemeToplami from scratch on each call, so it is always the sum of the current
        /// payment rows.
        /// </summary>
        private void OdemeToplamlariniHesapla()
        {
            _odemeToplami = 0;
            foreach (SiparisOdemeSatiri item in _siparis.SiparisOdemeSatirlari)
                _odemeToplami += item.Tutar;
        }

        /// <summary>
        /// Refreshes the payment labels from the order total and the payments. The remaining amount
        /// is rounded to two decimals, midpoint away from zero. For example, a 100.00 total with
        /// 60.00 paid leaves 40.00 due and no change; with 120.00 paid, kalanOdeme is -20.00 and
        /// the change is 20.00.
        /// </summary>
        private void OdemeTutarlariGoruntule()
        {
            OdemeToplamlariniHesapla();

            double kalanOdeme = (double)Math.Round(Convert.ToDecimal(_siparis.Meblag - _odemeToplami), 2, MidpointRounding.AwayFromZero);

            lblOdemeToplami.Text = string.Format("{0:#,##0.00} TL", _odemeToplami);
            if (Math.Round(Convert.ToDecimal(kalanOdeme), 2, MidpointRounding.AwayFromZero) > 0)
            {
                // The remaining amount is prefilled into the payment entry box as the default next
                // payment.
                txtOdeme.Text = kalanOdeme.ToString();
                lblKalanOdeme.Text = string.Format("{0:#,##0.00} TL", kalanOdeme);
                _paraUstu = 0;
                lblParaUstu.Text = string.Format("{0:#,##0.00} TL", _paraUstu);
                if (_siparis.SiparisOdemeSatirlari.Count > 0)
                    ComMusteriEkrani.MesajGoruntule("KALAN ÖDEME TUTARI", string.Format("{0:#,##0.00} TL", kalanOdeme));
                MusteriEkraniHelper.MusteriEkraniYenile(this, false, "HOŞ GELDİNİZ", _siparis, _odemeToplami, _paraUstu);
            }
            else
            {
                // Exactly zero remaining also takes this branch, giving no amount due and zero
                // change.
                txtOdeme.Text = "0";
                lblKalanOdeme.Text = string.Format("{0:#,##0.00} TL", 0);
                _paraUstu = -kalanOdeme;
                lblParaUstu.Text = string.Format("{0:#,##0.00} TL", _paraUstu);
                if (_siparis.SiparisOdemeSatirlari.Count > 0)
                    ComMusteriEkrani.MesajGoruntule("PARA ÜSTÜ TUTARI", string.Format("{0:#,##0.00} TL", _paraUstu));
                // With no order lines the customer screen returns to the welcome state; otherwise
                // it thanks the customer for a fully paid order.
                MusteriEkraniHelper.MusteriEkraniYenile(this, _siparis.SiparisSatirlari.Count == 0, (_siparis.SiparisSatirlari.Count == 0) ? "HOŞ GELDİNİZ" : "TEŞEKKÜR EDERİZ", _siparis, _odemeToplami, _paraUstu);
            }
        }

        /// <summary>
        /// Selecting the barcode text means the next scan replaces the previous code instead of
        /// appending to it.
        /// </summary>
        public void BarkodFocus()
        {
            txtBarkod.Focus();
            txtBarkod.SelectAll();
        }

        public void DetayGosterButonuSifirla()
        {
            //yapılacak hiçbirşey yok
        }

        /// <summary>
        /// Disposes the designer's component container only during explicit disposal, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

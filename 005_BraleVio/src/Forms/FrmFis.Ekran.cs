/*
 * Runs the screen side of a receipt form that handles both sales and returns. It attaches or
 * clears a customer account on the current invoice (_fatura), parks and recalls invoices, deletes
 * payment rows, applies line and document discounts, reads weights from a serial scale and
 * reprints the last receipt. Form fields hold the shared state: _fatura carries lines and
 * payments, _odemeToplami and _paraUstu are rebuilt from its payment rows, and customerParty holds
 * the buyer details handed to the ECR library. Changes to _fatura are followed by grid refreshes
 * and MusteriEkraniHelper.MusteriEkraniYenile, so the grids and the customer display stay in step
 * with the data. Most handlers catch their own exceptions and show them through
 * CommonHelper.UyariGoruntule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using BraleVio.Classes;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic;
using DevExpress.XtraBars.Navigation;
using BraleVio.MusteriEkraniEntegrasyon;
using RalnoTix;
using RalnoTix.ECR.PAAVOO;
using Newtonsoft.Json;
using RalnoTix.ECR.PAAVOO.Models;
using DevExpress.XtraGrid.Views.Base;

namespace BraleVio.Forms
{
    public partial class FrmFis : Form, SatisIadeFormuInterface
    {
        /// <summary>
        /// Loads the account's code, payment term, discount code and tax details into _fatura and
        /// shows its name and address. It then builds a legal-entity customerParty from those
        /// values and, when the back office is reachable, the balance before and after this
        /// invoice. CariKodu must be set first, because the address, balance and offline-balance
        /// lookups are keyed by the code rather than the ID.
        /// </summary>
        private void CariBilgileriAta(int cariId)
        {
            _fatura.CariID = cariId;
            _fatura.CariKodu = SqlHelper.CariKoduAl(_fatura.CariID);
            _fatura.Vade = SqlHelper.CariVadeGunSayisiAl(_fatura.CariID);
            _fatura.CariIskontoKodu = SqlHelper.CariIskontoKoduAl(_fatura.CariID);
            _fatura.VergiDairesi = SqlHelper.CariVergiDairesiAl(_fatura.CariID);
            _fatura.VergiNo = SqlHelper.CariVergiNoAl(_fatura.CariID);

            // The "REMOVE" tag switches btnCariSec from selecting a customer to clearing one.
            btnCariSec.Tag = "REMOVE";
            btnCariSec.Text = "MÜŞTERİ TEMİZLE";
            lblCariUnvani.Text = SqlHelper.CariIsmiGetir(_fatura.CariID);
            lblCariAdres.Text = SqlHelper.CariSevkAdresiGetir(_fatura.CariKodu);

            // City is filled from the tax office value, the same as TaxOfficeCode, and the company
            // name and address are read back from the labels just filled.
            this.customerParty = new RalnoTix.ECR.PAAVOO.Models.CustomerParty()
            {
                CustomerType = (int)RalnoTix.ECR.PAAVOO.Enums.CustomerType.TUZEL,
                Country = "Türkiye",
                FirstName = "",
                FamilyName = "",
                TaxNumber = _fatura.VergiNo,
                TaxOfficeCode = _fatura.VergiDairesi,
                CompanyName = lblCariUnvani.Text,
                Address = lblCariAdres.Text,
                City = _fatura.VergiDairesi
            };

            // A failed balance lookup is reported but does not stop the panel from being shown or
            // the discount from being applied below.
            try
            {
                string status = string.Empty;
                // The balance is fetched only when the connection check returns "1". Otherwise the
                // balance labels keep whatever text they already had.
                if ((status = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive()) == "1")
                {
                    _oncekiBakiye = Ayarlar.MikroWebService.CariBakiyeGetir("SERVICE_KEY_PLACEHOLDER", Ayarlar.ServisParolasi, _fatura.CariKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(_fatura.CariKodu);//Faturaya yansımayan çevrimdışı cari işlemleri de hesaba eklendi
                    // A sale adds the invoice total to the balance and a return subtracts it. For
                    // example, a previous balance of 500 and a Meblag of 120 gives 620 for a sale
                    // and 380 for a return.
                    _kalanBakiye = _oncekiBakiye + (_normalIade ? -1 : 1) * _fatura.Meblag;

                    lblOncekiBakiye.Text = string.Format("{0:#,##0.00} TL", _oncekiBakiye);
                    lblKalanBakiye.Text = string.Format("{0:#,##0.00} TL", _kalanBakiye);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + ex.Message, "Hata",
                    SesDosyaYollari.Hata);
            }
            panelCariBilgi.Visible = true;

            // When account-based percentage discount is on and per-item account discount
            // definitions are off, the account's percentage goes into document discount slot 1.
            // The slot is marked as entered, and totals and the customer display are recalculated.
            if (!Ayarlar.CariStokIskontoTanimiUygulansin && Ayarlar.CariIskontoYuzdesiAktif)
            {
                _fatura.IskontoYuzdeleri[1] = SqlHelper.CariIskontoYuzdesiGetir(_fatura.CariID);
                _belgeIskontosuGirildi[1] = true;
                this.ToplamlariHesapla();

                ComMusteriEkrani.MesajGoruntule("ARA TOPLAM", string.Format("{0:#,##0.00} TL", _fatura.Meblag));
                MusteriEkraniHelper.MusteriEkraniYenile(this, false, "HOŞ GELDİNİZ", _fatura, _odemeToplami, _paraUstu);
            }
        }

        /// <summary>
        /// Strips cell borders from every TableLayoutPanel found under the form and pairs its
        /// Resize and SizeChanged events, so layout is suspended and then resumed around each size
        /// change.
        /// </summary>
        private void tableLayoutPanel_SetEvents()
        {
            try
            {
                List<Control> controlList = new List<Control>();
                CommonHelper.findControlsOfType(typeof(System.Windows.Forms.TableLayoutPanel), this.Controls, ref controlList);
                foreach (System.Windows.Forms.Control control in controlList)
                {
                    // The exact type comparison means only plain TableLayoutPanel instances get
                    // the handlers; derived panel types are skipped.
                    if (control.GetType() == typeof(System.Windows.Forms.TableLayoutPanel))
                    {
                        (control as System.Windows.Forms.TableLayoutPanel).CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.None;
                        (control as System.Windows.Forms.TableLayoutPanel).Resize += new System.EventHandler(this.tableLayoutPanel1_Resize);
                        (control as System.Windows.Forms.TableLayoutPanel).SizeChanged += new System.EventHandler(this.tableLayoutPanel1_SizeChanged);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Suspends layout when a panel starts resizing. The matching ResumeLayout comes from the
        /// SizeChanged handler below, so the two must stay wired as a pair.
        /// </summary>
        private void tableLayoutPanel1_Resize(object sender, EventArgs e)
        {
            try
            {
                (sender as System.Windows.Forms.TableLayoutPanel).SuspendLayout();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Resumes the layout suspended by the Resize handler, which lets the panel lay out once
        /// for the new size.
        /// </summary>
        private void tableLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                (sender as System.Windows.Forms.TableLayoutPanel).ResumeLayout();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Reverses CariBilgileriAta: it blanks the account fields on _fatura and, under the same
        /// discount settings, removes the account percentage from slot 1 and recalculates. It then
        /// falls back to a default individual-consumer customerParty and hides the account panel.
        /// </summary>
        private void CariBilgileriTemizle()
        {
            _fatura.CariID = 0;
            _fatura.CariKodu = String.Empty;
            _fatura.Vade = 0;
            _fatura.VergiDairesi = String.Empty;
            _fatura.VergiNo = String.Empty;
            _fatura.CariIskontoKodu = String.Empty;
            if (!Ayarlar.CariStokIskontoTanimiUygulansin && Ayarlar.CariIskontoYuzdesiAktif)
            {
                _fatura.IskontoYuzdeleri[1] = 0;
                _belgeIskontosuGirildi[1] = false;
                this.ToplamlariHesapla();

                ComMusteriEkrani.MesajGoruntule("ARA TOPLAM", string.Format("{0:#,##0.00} TL", _fatura.Meblag));
                MusteriEkraniHelper.MusteriEkraniYenile(this, false, "HOŞ GELDİNİZ", _fatura, _odemeToplami, _paraUstu);
            }
            // Clearing a customer always leaves a usable individual-consumer buyer in
            // customerParty, so the ECR side never receives a null party.
            customerParty = new RalnoTix.ECR.PAAVOO.Models.CustomerParty()
            {
                CustomerType = (int)RalnoTix.ECR.PAAVOO.Enums.CustomerType.GERCEK,
                Country = "Türkiye",
                FirstName = "Nihai",
                FamilyName = "Tüketici",
                TaxNumber = "11111111111",
                CompanyName = "Nihai Tüketici"
            };
            panelCariBilgi.Visible = false;
        }

        private void FrmFis_ResizeBegin(object sender, EventArgs e)
        {
        }

        private void FrmFis_ResizeEnd(object sender, EventArgs e)
        {
        }

        private void FrmFis_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Entering page index 1 sets bIlkOdemeTuslama. The flag is not cleared here.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                if (xtraTabControl2.SelectedTabPageIndex == 1)
                {
                    bIlkOdemeTuslama = true;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Removes the focused payment row after confirmation, then refreshes the payment grid and
        /// the remaining-amount and change figures.
        /// </summary>
        private void btnOdemeSatirSil_Click(object sender, EventArgs e)
        {

            try
            {
                // Negative row handles are not data rows, for example group or new-item rows, so
                // nothing is deleted.
                if (gridView1.FocusedRowHandle < 0)
                    return;
                // Maps the view row to its position in OdemeSatirlari, so the correct payment is
                // removed even when the grid is sorted or filtered.
                int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

                if (index < 0) return;

                if (CommonHelper.UyariGoruntule(MesajTipi.Soru, string.Format("Ödemeyi sil? {0} : {1:#,##0.00} TL", _fatura.OdemeSatirlari[index].Aciklama, _fatura.OdemeSatirlari[index].Tutar),
                                "Ödeme sil?", String.Empty) != DialogResult.Yes)
                    return;

                _fatura.OdemeSatirlari.RemoveAt(index);
                OdemeGridYenile();
                OdemeTutarlariGoruntule();

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Opens the on-screen keyboard pre-filled with the current note. The result is cut to its
        /// first 40 characters and stored in both the label and _fatura.Aciklama.
        /// </summary>
        private void btnAciklamaGir_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSanalKlavye KlavyeGir = new FrmSanalKlavye("Müşteri Açıklaması Giriniz", "TAMAM", _fatura.Aciklama, false);
                if (KlavyeGir.ShowDialog() == DialogResult.OK)
                {
                    lblAciklama.Text = KlavyeGir.Deger.Length > 40 ? KlavyeGir.Deger.Substring(0, 40) : KlavyeGir.Deger;
                    _fatura.Aciklama = lblAciklama.Text;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Shows the note panel only when the note is not blank, so setting lblAciklama.Text
        /// anywhere controls the panel.
        /// </summary>
        private void lblAciklama_TextChanged(object sender, EventArgs e)
        {
            try
            {
                panelAciklama.Visible = (lblAciklama.Text.Trim() != String.Empty);
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Parks the invoice only when it has at least one line. It stamps the current time and
        /// saves it by passing 2 as the first argument to FaturaKaydet.
        /// </summary>
        internal void ParkEt()
        {
            if (_fatura != null && _fatura.FaturaSatirlari.Count > 0)
            {
                _fatura.TarihSaat = DateTime.Now;
                FaturaKaydet(2, "", "", 1);
                CommonHelper.UyariGoruntule(MesajTipi.Bilgi, "Fatura park edildi.", "Bilgi", SesDosyaYollari.KayitBulundu);
            }
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Replaces the current invoice with a parked one and returns false if the user declines to
        /// cancel a non-empty current invoice. The parked record is deleted by parkFaturaId before
        /// the in-memory copy becomes _fatura, so the invoice exists only in memory until it is
        /// saved again.
        /// </summary>
        internal bool ParktanCagir(Fatura seciliFatura, int parkFaturaId)
        {
            if (_fatura != null && _fatura.FaturaSatirlari.Count > 0)
            {
                DialogResult dr = CommonHelper.UyariGoruntule(MesajTipi.Soru, "Mevcut fatura iptal edilsin mi?", "Uyarı", SesDosyaYollari.ButtonClick);
                if (dr !=DialogResult.Yes) return false;
                                                                
                // The current invoice is saved with 0 as the first argument after the user agrees
                // to cancel it.
                FaturaKaydet(0, "", "", 1);
            }

            SqlHelper.FaturaSil(parkFaturaId);
            _fatura = seciliFatura;
            _normalIade = seciliFatura.NormalIade;

            // Re-attaching the customer also reloads the balances and, under the account discount
            // settings, overwrites slot 1 of the recalled invoice with the account's current
            // percentage.
            if (_fatura.CariID > 0) this.CariBilgileriAta(_fatura.CariID);
            else CariBilgileriTemizle();
            if (!string.IsNullOrWhiteSpace(_fatura.Aciklama))
            {
                lblAciklama.Text = _fatura.Aciklama;
            }

            FaturaDetayGridYenile();
            OdemeGridYenile();
            OdemeToplamlariniHesapla();
            return true;
        }

        /// <summary>
        /// Returns true when any payment row's OdemeTipi equals any of the given types. With no
        /// payment rows or no types passed, it returns false.
        /// </summary>
        private bool OdemeTipiMevcut(params byte[] odemeTipleri)
        {
            foreach (var item in _fatura.OdemeSatirlari)
            {
                foreach (byte tip in odemeTipleri)
                    if (item.OdemeTipi == tip) return true;
            }
            return false;
        }

        /// <summary>
        /// On the first Resize event it hides the heavy controls and starts a 300 ms timer to bring
        /// them back. Later Resize events in the same burst skip this branch because
        /// xtraTabControl1 is already hidden, so the controls return 300 ms after the first event.
        /// </summary>
        private void FrmFis_Resize(object sender, EventArgs e)
        {
            if (xtraTabControl1.Visible)
            {
                xtraTabControl1.Visible = false;
                tableLayoutPanel1.Visible = false;
                // Lets the hide take effect on screen before resizing continues.
                Application.DoEvents();
                timer2.Interval = 300;
                timer2.Enabled = true;
            }
            lblBoyut.Text = this.Width.ToString() + "x" + this.Height.ToString();
        }

        /// <summary>
        /// Stops the one-shot timer and shows the tab control first, pumping messages before the
        /// table layout is shown so the two are drawn one after another.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            if (!xtraTabControl1.Visible)
            {
                xtraTabControl1.Visible = true;
                Application.DoEvents();
                tableLayoutPanel1.Visible = true;
            }
        }

        private void btnPowerOff_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// When the form was opened to pay a table order or delivery order, or a separate order,
        /// Back marks that payment as unsuccessful and closes with Cancel. Otherwise it returns to
        /// the first tab page.
        /// </summary>
        private void btnGeri_Click(object sender, EventArgs e)
        {
            try
            {
                if ((fromAdisyon || fromPaketServis) && cafeAdisyon != null)
                {
                    this.adisyonOdemeBasarili = false;
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                }
                else if (fromSiparis && siparis != null)
                {
                    this.siparisOdemeBasarili = false;
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                }
                else xtraTabControl2.SelectedTabPageIndex = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Reprints the most recently saved invoice if a printer and print class are configured. A
        /// return of 0 from YazdirmaDegiskenleriniGetir means the user cancelled.
        /// </summary>
        private void btnSonFisiYazdir_Click(object sender, EventArgs e)
        {
            try
            {

                string yaziciIsmi = string.Empty;
                string classAdi = string.Empty;
                bool manuelBaslatilsin = false;
                int faturaKopyaSayisi = 1;
                if (CommonHelper.YazdirmaDegiskenleriniGetir(0, out yaziciIsmi, out classAdi, ref faturaKopyaSayisi, out manuelBaslatilsin, false) == 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İşlem İptal Edildi", "Yazdirilamadi!", "");
                    return;
                }
                Fatura _son = SqlHelper.SonFaturayiGetir();
                // Only invoices with Durum 1 are printed. Returns are printed only when
                // Ayarlar.IadeFisBasimi is set, so the condition comes down to not a return, or
                // return printing enabled.
                if (!String.IsNullOrEmpty(yaziciIsmi) && !String.IsNullOrEmpty(classAdi) && _son.Durum == 1 && (!_son.NormalIade || ((Ayarlar.IadeFisBasimi && _son.NormalIade))))
                {
                    if (Ayarlar.FisTipi == 0)//0 => BilgiFisi,1=> Eski Fis
                    {
                        BilgiFisi _bilgiFisi = new BilgiFisi(_son.FaturaID);
                        _bilgiFisi.BilgiFisiYazdir();
                    }
                    else
                    {
                        // The other receipt type goes through the configured printer and print
                        // class, with the copy count returned by YazdirmaDegiskenleriniGetir.
                        CommonHelper.FaturaYazdir(yaziciIsmi, classAdi, _son.FaturaID, _son.Meblag, String.Empty, faturaKopyaSayisi, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }


        /// <summary>
        /// Gives the line-discount button its blue style when enabled and a grey one when disabled.
        /// </summary>
        private void btnSatirIndirim_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                Button s = (Button)sender;
                if (s.Enabled)
                {
                    s.BackColor = Color.FromArgb(35, 53, 126);
                    s.ForeColor = Color.White;
                }
                else
                {
                    s.BackColor = Color.Gray;
                    s.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Gives the line-cancel button its red style when enabled and a grey one when disabled.
        /// </summary>
        private void btnSatirIptal_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                Button s = (Button)sender;
                if (s.Enabled)
                {
                    s.BackColor = Color.FromArgb(205, 53, 61);
                    s.ForeColor = Color.White;
                }
                else
                {
                    s.BackColor = Color.Gray;
                    s.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Switches to return mode only when the current invoice has no lines, so unsaved lines are
        /// never carried into a return.
        /// </summary>
        private void btnIade_Click(object sender, EventArgs e)
        {
            try
            {
                if (_fatura.FaturaSatirlari.Count > 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Faturayi Kaydedin, Iptal edin veya askiya alin!", "Kaydedilmemis Satirlar var", "");
                    return;
                }
                NormalIade = true;
                FaturaEklemeIslemineHazirla();
                TipSec(NormalIade);
                FaturaDetayGridYenile();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        private void btnPLUListCikis_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabControl2.SelectedTabPageIndex = 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// The dialog edits the given party, and customerParty is replaced only when the user
        /// confirms with OK.
        /// </summary>
        private void btnCustomerParty_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomerParty f = new frmCustomerParty(customerParty);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.customerParty = f.CustomerParty;
                }
                    
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }


        /// <summary>
        /// Reads a weight from the scale only while xtraTabPage3 is the selected page. Lines
        /// received on other pages are not read here.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                if (this.xtraTabControl2.SelectedTabPage != xtraTabPage3) return;

                string sdata = serialPort1.ReadLine();
                string _miktar = "";
                double miktar = 0;

                // Keeps only digits and dots. For example, " 1.250 kg" becomes "1.250", which
                // becomes 1.25 after the dot is swapped for the local decimal separator.
                foreach (char chr in sdata)
                {
                    if (chr == '.' || (chr >= '0' && chr <= '9'))
                    {
                        _miktar += chr.ToString();
                    }
                }

                _miktar = _miktar.Replace(".", Util.DecimalPointer());
                miktar = Convert.ToDouble(_miktar);
                // Readings of 0.020 or less are stored as 0, so small scale noise does not count
                // as a weight.
                if (miktar > 0.020)
                {
                    teraziMiktar = miktar;
                }
                else
                {
                    teraziMiktar = 0;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Rebuilds _odemeToplami from scratch as the sum of all payment amounts. It is 0 when
        /// there are no payment rows.
        /// </summary>
        private void OdemeToplamlariniHesapla()
        {
            _odemeToplami = 0;
            foreach (OdemeSatiri o in _fatura.OdemeSatirlari)
                _odemeToplami += o.Tutar;
        }

        /// <summary>
        /// Shows the amount still due or the change to give, both rounded to 2 decimals away from
        /// zero. For example, a Meblag of 100 with 60 paid leaves 40 in txtOdeme as the default
        /// next payment, and with 120 paid the change is 20 and txtOdeme is set to "0".
        /// </summary>
        private void OdemeTutarlariGoruntule()
        {
            try
            {
                OdemeToplamlariniHesapla();
                double _kalanOdeme = (double)Decimal.Round(Convert.ToDecimal(_fatura.Meblag - _odemeToplami), 2, MidpointRounding.AwayFromZero);
                lblOdemeToplami.Text = string.Format("{0:#,##0.00} TL", _odemeToplami);
                if (Decimal.Round(Convert.ToDecimal(_kalanOdeme),2,MidpointRounding.AwayFromZero) > 0)
                {
                    txtOdeme.Text = _kalanOdeme.ToString();
                    lblKalanOdeme.Text = string.Format("{0:#,##0.00} TL", _kalanOdeme);
                    _paraUstu = 0;
                    lblParaUstu.Text = string.Format("{0:#,##0.00} TL", _paraUstu);
                    // The remaining amount is sent to the customer display only once at least one
                    // payment has been entered.
                    if (_fatura.OdemeSatirlari.Count > 0) ComMusteriEkrani.MesajGoruntule("KALAN ÖDEME TUTARI",
                        string.Format("{0:#,##0.00} TL", _kalanOdeme));
                    MusteriEkraniHelper.MusteriEkraniYenile(this, false, "HOŞ GELDİNİZ", _fatura, _odemeToplami, _paraUstu);
                }
                else
                {
                    txtOdeme.Text = "0";
                    lblKalanOdeme.Text = string.Format("{0:#,##0.00} TL", 0);
                    _paraUstu = -_kalanOdeme;
                    lblParaUstu.Text = string.Format("{0:#,##0.00} TL", _paraUstu);
                    if (_fatura.OdemeSatirlari.Count > 0) ComMusteriEkrani.MesajGoruntule("PARA ÜSTÜ TUTARI",
                        string.Format("{0:#,##0.00} TL", _paraUstu));

                    // With no invoice lines the display is reset to the welcome text; otherwise it
                    // shows the thank-you text.
                    MusteriEkraniHelper.MusteriEkraniYenile(this, _fatura.FaturaSatirlari.Count == 0,
                        _fatura.FaturaSatirlari.Count == 0 ? "HOŞ GELDİNİZ" : "TEŞEKKÜR EDERİZ", _fatura, _odemeToplami, _paraUstu);
                }
                
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Selecting all the text lets the next scan or typed code replace what is in the barcode
        /// box.
        /// </summary>
        public void BarkodFocus()
        {
            txtBarkod.Focus();
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Does nothing; calling it has no effect.
        /// </summary>
        public void DetayGosterButonuSifirla()
        {

        }

        /// <summary>
        /// Applies a document discount in slot 1 to every line. The button is disabled while the
        /// dialog runs and re-enabled in finally, which also covers the early return after a
        /// declined prompt.
        /// </summary>
        private void btnGenelIndirim_Click(object sender, EventArgs e)
        {
            try
            {
                btnGenelIndirim.Enabled = false;
                bool iskontoYapilamazMevcut = false;
                bool[] iskontoTanimiMevcut = new bool[6];
                bool[] belgeIskontosuGirildi = new bool[6];
                // Scans the lines for items that forbid discounts and for discount slots already
                // defined or filled. It stops early once any forbidden item is found or all six
                // slots are flagged, since the result cannot change after that.
                foreach (FaturaSatiri _satir in _fatura.FaturaSatirlari)
                {
                    if (_satir.IskontoYapilamaz) iskontoYapilamazMevcut = true;
                    for (byte i = 0; i < 6; i++)
                        if (_satir.IskontoMatrisTanimiMevcut[i]) iskontoTanimiMevcut[i] = true;
                    for (byte i = 0; i < 6; i++)
                        if (_satir.Iskonto[i] != 0 && !_belgeIskontosuGirildi[i]) belgeIskontosuGirildi[i] = true;
                    if (iskontoYapilamazMevcut || iskontoTanimiMevcut.Where(c=>c == true).Count() == 6 || belgeIskontosuGirildi.Where(c=>c==true).Count() == 6)
                        break;
                }

                if (iskontoYapilamazMevcut)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İskonto Yapılamaz", "İskonto yapılamayacak ürünler varken Belge İskontosu girilemez.", "");
                }
                else
                {
                    // Only a slot-1 definition needs confirmation, because that is the only slot
                    // this handler overwrites.
                    if (iskontoTanimiMevcut[1])
                    {
                        DialogResult dr = CommonHelper.UyariGoruntule(MesajTipi.Soru, "İskonto tanımı olan ürünler var. Belge iskontosu girerseniz İskonto 2 yüzdesi değiştirilecek, devam edilsin mi?", "Uyarı", SesDosyaYollari.ButtonClick);
                        if (dr != DialogResult.Yes) return;
                    }

                    // Passes the total after the existing slot-1 percentage to the dialog. For
                    // example, a Meblag of 200 with 10% already applied shows 180.
                    double tutar = _fatura.Meblag;
                    tutar -= tutar * _fatura.IskontoYuzdeleri[1] / 100;
                    FrmIskontoGirisiTek _frm = new FrmIskontoGirisiTek(true, tutar, _fatura.IskontoYuzdeleri[1]);
                    _frm.ShowDialog();
                    if (_frm.DegerGirildi)
                    {
                        _fatura.IskontoYuzdeleri[1] = _frm.IskontoYuzdesi;
                        _belgeIskontosuGirildi[1] = true;
                        // Each line's slot-1 definition is cleared and both discount amounts are
                        // recomputed in order. For example, an AraToplam of 100 with 10% in slot 0
                        // and 5% in slot 1 gives 10, then 4.5 on the remaining 90.
                        foreach (FaturaSatiri _satir in _fatura.FaturaSatirlari)
                        {
                            _satir.IskontoMatrisTanimiMevcut[1] = false;
                            _satir.IskontoYuzdeleri[1] = _frm.IskontoYuzdesi;
                            double tutar1 = _satir.AraToplam, iskonto1 = 0, iskonto2 = 0;
                            iskonto1 = tutar1 * _satir.IskontoYuzdeleri[0] / 100;
                            tutar1 -= iskonto1;
                            iskonto2 = tutar1 * _satir.IskontoYuzdeleri[1] / 100;
                            _satir.Iskonto[0] = iskonto1;
                            _satir.Iskonto[1] = iskonto2;
                        }
                        ComMusteriEkrani.MesajGoruntule("ARA TOPLAM", string.Format("{0:#,##0.00} {1}", _fatura.Meblag, "TL"));
                        MusteriEkraniHelper.MusteriEkraniYenile(this, false, "HOŞ GELDİNİZ", _fatura, _odemeToplami, _paraUstu);
                        CommonHelper.SesCal(SesDosyaYollari.EklemeYapildi);
                    }
                }

                // Refreshes the grid in every branch, including when the discount was blocked or
                // not entered.
                FaturaDetayGridYenile();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
            finally
            {
                btnGenelIndirim.Enabled = true;
            }
        }

        /// <summary>
        /// Changes the slot-0 percentage of the selected line. Out-of-range selections and items
        /// that forbid discounts are rejected before the dialog opens.
        /// </summary>
        private void btnSatirIndirim_Click(object sender, EventArgs e)
        {
            try
            {
                if (_secilenRowIndex < 0 || _secilenRowIndex >= _fatura.FaturaSatirlari.Count) return;

                if (_fatura.FaturaSatirlari[_secilenRowIndex].IskontoYapilamaz)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İSKONTO YAPILAMAZ", "Seçili ürüne iskonto yapılamaz!", SesDosyaYollari.Hata);
                    return;
                }

                if (_fatura.FaturaSatirlari[_secilenRowIndex].IskontoTanimiMevcut)
                {
                    DialogResult dr = CommonHelper.UyariGoruntule(MesajTipi.Soru, "Bu üründe iskonto tanımı bulunmaktadır. Ürün iskontosu girerseniz İskonto 1 yüzdesi değiştirilecek, devam edilsin mi?", "Uyarı", SesDosyaYollari.ButtonClick);
                    if (dr != DialogResult.Yes) return;
                }

                FaturaSatiri _satir = _fatura.FaturaSatirlari[_secilenRowIndex];
                // The dialog gets the line's gross amount, unit price times quantity, and its
                // current slot-0 percentage.
                FrmIskontoGirisiTek _frm = new FrmIskontoGirisiTek(false, _satir.BirimFiyat * _satir.Miktar, _satir.IskontoYuzdeleri[0]);
                _frm.ShowDialog();
                if (_frm.DegerGirildi)
                {
                    // Only the percentage and definition flag change here. Unlike the document
                    // discount, the Iskonto amounts are not recomputed before the grid refresh.
                    _satir.IskontoYuzdeleri[0] = _frm.IskontoYuzdesi;
                    _satir.IskontoTanimiMevcut = false;
                    _fatura.FaturaSatirlari[_secilenRowIndex] = _satir;
                    FaturaDetayGridYenile();
                    CommonHelper.SesCal(SesDosyaYollari.EklemeYapildi);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
        }

        /// <summary>
        /// Releases designer-created components only when disposing explicitly, then lets the base
        /// form release the rest.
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

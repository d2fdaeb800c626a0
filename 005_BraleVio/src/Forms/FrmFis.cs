/*
 * Runs a point-of-sale receipt screen. It builds a `Fatura` from scratch, from a cafe ticket, from
 * a delivery ticket or from an order, then adds lines from typed or scanned barcodes, a product
 * search dialog and an embedded PLU touch list. Load reads the POS settings from an ini file,
 * prepares the document, calls `TipSec` to pick the mode, embeds the PLU form and opens the
 * scale's serial port when one is configured; Shown then starts the timers. One on-screen keypad
 * feeds either the barcode box or the quantity box. Which one depends on the `bMiktarGiris` and
 * `bFiyatGiris` flags and the line indexes under edit, which `Tusla` and the flag setters share.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using BraleVio.Classes;
using BraleVio.MusteriEkraniEntegrasyon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BraleVio.Components;
using System.IO.Ports;
using RalnoTix;
using Newtonsoft.Json;
using RalnoTix.ECR.PAAVOO;
using RalnoTix.ECR.PAAVOO.Models;

namespace BraleVio.Forms
{
    public partial class FrmFis : Form, SatisIadeFormuInterface
    {
        /// <summary>
        /// Load passes this value to `TipSec`, so the caller must set it before the form is shown.
        /// Changing it afterwards does not rebuild `_fatura`.
        /// </summary>
        public bool NormalIade
        {
            get { return _normalIade; }
            set { _normalIade = value; }
        }

        /// <summary>
        /// The document being built. `TipSec` replaces it outright, so any reference taken before
        /// `TipSec` runs points to a discarded object. Its `CariID` scopes every stock lookup.
        /// </summary>
        private Fatura _fatura;
        private bool _normalIade;
        public int _faturaId = 0;

        private bool _toplamHesaplama;
        private bool _odemeIslemi;
        private bool _miktarGirisiDevamEt;

        /// <summary>
        /// Holds -1 when no line is selected. `Satir_Click` sets it to the touched line's
        /// `RowIndex`, and the line discount and line cancel buttons are enabled only while it is 0
        /// or more.
        /// </summary>
        int _secilenRowIndex = -1;

        /// <summary>
        /// These totals are passed to the customer display refresh in `TipSec`. Nothing shown here
        /// changes them, so that first refresh sends zeros.
        /// </summary>
        double _odemeToplami;
        double _paraUstu;
        double _oncekiBakiye;
        double _kalanBakiye;

        bool bIlkOdemeTuslama = true;

        bool[] _belgeIskontosuGirildi = new bool[6];

        /// <summary>
        /// The caller sets these before the form loads. `TipSec` checks them in a fixed order: cafe
        /// ticket, then delivery ticket, then order. The first flag whose object is also non-null
        /// wins; if none qualify, the plain sale or return branch runs.
        /// </summary>
        internal bool fromAdisyon = false;
        internal bool fromPaketServis = false;
        internal CafeAdisyon cafeAdisyon = null;
        internal bool fromSiparis = false;
        internal Siparis siparis = null;
        internal FrmCafeAdisyon adisyonForm = null;
        internal bool adisyonOdemeBasarili = false;
        internal bool siparisOdemeBasarili = false;

        bool PosEntegrasyonAktif = false;
        double teraziMiktar = 0d;

        public FrmFis()
        {
            // This must run first, because every following line reads or writes designer controls.
            InitializeComponent();

            CheckForIllegalCrossThreadCalls = false;

            this.BackColor = Color.CornflowerBlue;

            // With the tab headers hidden, pages change only where code sets
            // `SelectedTabPageIndex`.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // Both decimal-point buttons take their caption from `Util.DecimalPointer` instead of
            // a fixed character.
            btnVirgul.Text = Util.DecimalPointer();
            btnOdeVirgul.Text = Util.DecimalPointer();

            panelCariBilgi.Visible = false;
            panelAciklama.Visible = false;

            // The document cancel button is shown only when the `Ayarlar.BelgeIptaliYapilabilsin`
            // setting allows it.
            btnBelgeIptal.Visible = Ayarlar.BelgeIptaliYapilabilsin;
            btnTerazi.Visible = false;
        }

        public void TipSec(bool normalIade)
        {
            // A fresh document is created in the requested mode first. The three integration
            // branches below then overwrite it with a converted one, while `_normalIade` keeps the
            // passed value in every case.
            _fatura = new Fatura(normalIade);
            _normalIade = normalIade;
            // The cafe ticket branch stays on page 0 and refreshes only the line grid. It does not
            // refresh the payment grid.
            if (fromAdisyon && cafeAdisyon != null)
            {
                this.Text = "ADİSYON ÖDEME";
                lblFaturaBasligi.Text = "ADİSYON ÖDEME";
                xtraTabControl2.SelectedTabPageIndex = 0;
                _fatura = SqlCafeHelper.AdisyonuFaturayaCevir(cafeAdisyon);
                FaturaDetayGridYenile();
            }
            else if (fromPaketServis && cafeAdisyon != null)
            {
                this.Text = "PAKET SERVIS ODEME";
                lblFaturaBasligi.Text = "PAKET SERVIS ODEME";
                _fatura = SqlCafeHelper.AdisyonuFaturayaCevir(cafeAdisyon);
                FaturaDetayGridYenile();
                OdemeGridYenile();
                // The page is switched only after both grids are refreshed, so a delivery ticket
                // opens directly on the payment page with its lines already loaded.
                xtraTabControl2.SelectedTabPageIndex = 1;

            }
            else if (fromSiparis && siparis != null)
            {
                this.Text = "SIPARIS->FATURA";
                lblFaturaBasligi.Text = "SIPARIS->FATURA";
                xtraTabControl2.SelectedTabPageIndex = 0;
                _fatura = SqlHelper.SiparisiFaturayaCevir(siparis);
                FaturaDetayGridYenile();
                OdemeGridYenile();

            }
            else
            {
                this.Text = normalIade ? "İade Alış Faturası" : "Satış Faturası";
                lblFaturaBasligi.Text = normalIade ? "İade Alış Faturası" : "Satış Faturası";
                lblFaturaBasligi.ForeColor = normalIade ? Color.DarkRed : Color.CornflowerBlue;
                panelListe.BackColor = normalIade ? Color.Salmon : Color.Transparent;

                // In return mode the subtotal button is relabelled to a save action, and it keeps
                // that caption for the rest of this call.
                if (normalIade)
                {
                    btnAraToplam.Text = "KAYDET (Gider Pusulasi)";
                }
                else
                {
                    btnAraToplam.Text = "ARA TOPlAM";
                }
            }


            // Every `TipSec` call resets the customer to the default end consumer, discarding any
            // customer chosen earlier. The values match the field initializer further down.
            customerParty = new RalnoTix.ECR.PAAVOO.Models.CustomerParty()
            {
                CustomerType = 1, /*Gerçek kişi*/
                Country = "Türkiye",
                FirstName = "Nihai",
                FamilyName = "Tüketici",
                TaxNumber = "11111111111",
                CompanyName = "Nihai Tüketici"
            };

            // Payment definitions are loaded only after `_fatura` is settled for this mode.
            OdemeTanimlariniGetir();

            // The customer display shows a greeting with the company name, then a full refresh
            // with the current document and the zero payment totals.
            ComMusteriEkrani.MesajGoruntule(Ayarlar.SirketIsmi, "HOŞ GELDİNİZ");
            MusteriEkraniHelper.MusteriEkraniYenile(this, true, "HOŞ GELDİNİZ", _fatura, _odemeToplami, _paraUstu);
        }

        private void Satir_Click(object sender, EventArgs e)
        {
            try
            {
                // Touching a line while the PLU touch list is open switches back to page 0, so the
                // selection is visible.
                if (xtraTabControl2.SelectedTabPage == tabPagePLUListe)
                    xtraTabControl2.SelectedTabPageIndex = 0;

                _secilenRowIndex = -1;
                Components.FisLineItem ucGelen = (Components.FisLineItem)sender;

                // Every child of `panelListe` is cast to `FisLineItem`. Any other control type
                // raises a cast exception, which the catch below reports as an error.
                foreach (FisLineItem uc in panelListe.Controls)
                {
                    if (uc.RowIndex == ucGelen.RowIndex)
                    {
                        uc.Selected = !uc.Selected;

                        if (uc.Selected) _secilenRowIndex = ucGelen.RowIndex;
                    }
                    else
                    {
                        uc.Selected = false;
                    }
                }

                if (_secilenRowIndex >= 0)
                {
                    btnSatirIndirim.Enabled = true;
                    btnSatirIptal.Enabled = true;
                }
                else
                {
                    btnSatirIndirim.Enabled = false;
                    btnSatirIptal.Enabled = false;
                }
            }
            catch (Exception ex) { CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata"); }
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btnUrunAra_Click(object sender, EventArgs e)
        {
            try
            {
                // When product selection is turned off, only barcodes and stock codes can add
                // lines.
                if (!Ayarlar.UrunSecimiYapilabilsin)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ürün seçimi yapılamaz. Sadece barkod ve stok kodu okutulabilir.", "Uyarı");
                    return;
                }

                // The search dialog opens prefilled with the current barcode text and is scoped to
                // the document's customer.
                DataTable dt = CommonHelper.StokKartiSecimEkrani(_fatura.CariID, txtBarkod.Text.Trim(), StokAramaTuru.StokIsmi);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first returned row is checked and used. `SatisDursunKontrolu`
                    // returning false aborts the add without a message from this method.
                    if (!CommonHelper.SatisDursunKontrolu(Convert.ToBoolean(dt.Rows[0]["SatisDursun"]), Convert.ToBoolean(dt.Rows[0]["AktifPasif"]), dt.Rows[0]["StokIsmi"].ToString())) return;

                    // `Miktar()` parses the quantity box. Non-numeric text throws here, and the
                    // catch below reports it.
                    FaturaSatiri faturaSatiri = FaturaSatiriOlustur(dt, Miktar(), true);

                    if (faturaSatiri != null) FaturaSatiriEkle(faturaSatiri, null);
                }
            }
            catch (Exception ex) { CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata"); }
        }

        private void panelListe_Scroll(object sender, DevExpress.XtraEditors.XtraScrollEventArgs e)
        {

        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Scrolls up 300 units, clamped at 0. Example: at 200 the result is 0, not -100.
            if (panelListe.VerticalScroll.Value - 300 < 0) { panelListe.VerticalScroll.Value = 0; }
            else { panelListe.VerticalScroll.Value -= 300; }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Scrolls down 300 units, clamped at `Maximum`. Example: with `Maximum` 1000 and value
            // 900, the result is 1000.
            if (panelListe.VerticalScroll.Value + 300 > panelListe.VerticalScroll.Maximum) { panelListe.VerticalScroll.Value = panelListe.VerticalScroll.Maximum; }
            else { panelListe.VerticalScroll.Value += 300; }
        }

        Queue<UrunSat> BarkodSiraliSat = new Queue<UrunSat>();
        bool BarkodSiraliSatDurum = true;
        private void FrmFis_Load(object sender, EventArgs e)
        {
            try
            {
                // The POS flag counts as on for "1", or for "true" in any letter case. The
                // customer-party button appears only when the brand value exactly matches the one
                // string compared below.
                IniFile ini = new IniFile("Database.ini");
                btnCustomerParty.Visible = false;
                if (ini.IniReadValue("POS", "Aktif") == "1" || ini.IniReadValue("POS", "Aktif").ToLower() == "true")
                {
                    PosEntegrasyonAktif = true;
                    if (ini.IniReadValue("POS", "Marka") == "PAVO")
                    {
                        btnCustomerParty.Visible = true;
                    }
                }
                else
                {
                    PosEntegrasyonAktif = false;
                }

                btnSatirIndirim.Enabled = false;
                btnSatirIptal.Enabled = false;

                // The document is prepared before `TipSec` runs, and `TipSec` reads `NormalIade`
                // plus the `from*` fields the caller set.
                FaturaEklemeIslemineHazirla();

                TipSec(NormalIade);

                // The PLU form is hosted inside a tab page. WinForms refuses to add a top-level
                // form as a child control, so `TopLevel` must be false before `Controls.Add`. Any
                // failure here is swallowed, so the screen still opens without the PLU list.
                try
                {
                    FrmPLUListesi frm = new FrmPLUListesi();
                    frm.TopLevel = false;
                    frm.FormBorderStyle = FormBorderStyle.None;
                    tabPagePLUListe.Controls.Add(frm);
                    frm.BringToFront();
                    frm.Dock = DockStyle.Fill;
                    // Each touch raises `plu_Click`, with the PLU form itself as `sender`.
                    frm.OnPLUTouch += plu_Click;
                    frm.Show();
                }
                catch { }

                // `PortName` cannot be changed on an open `SerialPort` (it throws
                // `InvalidOperationException`), so the port is closed before it may be renamed and
                // reopened.
                if (serialPort1.IsOpen) serialPort1.Close();

                Application.DoEvents();

                //terazi ayari yapilmis mi?
                if (SqlHelper.AyarGetir(179, null) == "1")
                {
                    // An empty port name leaves the scale button hidden. If `Open` fails, the
                    // outer catch reports it and `btnTerazi` stays hidden, because its `Visible`
                    // line never runs.
                    string terazi = SqlHelper.AyarGetir(180, null);

                    if (terazi != "")
                    {
                        serialPort1.PortName = terazi;
                        serialPort1.Open();
                        btnTerazi.Visible = true;
                    }
                }
            }
            catch (Exception ex) { CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata"); }
        }

        void plu_Click(object sender, EventArgs e)
        {
            try
            {
                // The touched item is read from the PLU form's `stokKodu`. A null or empty code
                // does nothing apart from pumping messages.
                FrmPLUListesi frm = (FrmPLUListesi)sender;
                string stokKodu = frm.stokKodu;

                if (!string.IsNullOrEmpty(stokKodu))
                {
                    // The lookup is by stock code, using the price list from
                    // `Ayarlar.SatisFiyatiListeNo`. When no row comes back, only the not-found
                    // sound plays.
                    var dt = SqlHelper.StokKartiGetir(_fatura.CariID, stokKodu, StokAramaTuru.StokKodu, 1, Ayarlar.SatisFiyatiListeNo, null);
                    if (dt.Rows.Count > 0)
                    {
                        FaturaSatiri faturaSatiri = FaturaSatiriOlustur(dt, Miktar(), true);
                        if (faturaSatiri != null) FaturaSatiriEkle(faturaSatiri, null);
                    }
                    else
                    {
                        CommonHelper.SesCal(SesDosyaYollari.KayitBulunamadi);
                    }

                    // The barcode box and quantity are reset after every non-empty touch, found or
                    // not. A quantity typed before the touch therefore applies to that one item
                    // only.
                    txtBarkod.Clear();
                    txtMiktar.Text = "1";
                }

                Application.DoEvents();
            }
            catch (Exception ex) { CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata"); }
        }

        /// <summary>
        /// These hold the index into `FaturaSatirlari` of the line whose quantity or price is being
        /// edited, with -1 for none. `Tusla`'s "=" branch reads them, and the mode setters reset
        /// them.
        /// </summary>
        int _MiktarDegisimIndex = -1;
        int _FiyatDegisimIndex = -1;

        /// <summary>
        /// Pairs a quantity with a stock row for the `BarkodSiraliSat` queue.
        /// </summary>
        struct UrunSat
        {
            public double miktar;
            public DataRow row;
        }

        /// <summary>
        /// The setter acts only on a real change. Entering quantity mode hides the subtotal, button
        /// groups, quantity button and barcode box, so the keypad's only target is `txtMiktar`.
        /// Leaving restores them and clears `_MiktarDegisimIndex`. The backing field is
        /// `_bMiktarGiris`.
        /// </summary>
        bool bMiktarGiris
        {
            get { return _bMiktarGiris; }
            set
            {
                if (value != _bMiktarGiris)
                {
                    _bMiktarGiris = value;
                    if (value == true)
                    {
                        btnAraToplam.Visible = false;
                        tbPanelButonGroups.Visible = false;
                        btnMiktar.Visible = false;
                        txtBarkod.Visible = false;
                    }
                    else
                    {
                        btnAraToplam.Visible = true;
                        tbPanelButonGroups.Visible = true;
                        _MiktarDegisimIndex = -1;
                        btnMiktar.Visible = true;
                        txtBarkod.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// This mirrors `bMiktarGiris`, but it reuses `txtMiktar` for the price. Leaving price mode
        /// clears both the price index and the quantity index.
        /// </summary>
        bool bFiyatGiris
        {
            get { return _bFiyatGiris; }
            set
            {
                if (value != _bFiyatGiris)
                {
                    _bFiyatGiris = value;
                    if (value == true)
                    {
                        btnAraToplam.Visible = false;
                        tbPanelButonGroups.Visible = false;
                        btnMiktar.Visible = false;
                        txtBarkod.Visible = false;
                    }
                    else
                    {
                        btnAraToplam.Visible = true;
                        tbPanelButonGroups.Visible = true;
                        _MiktarDegisimIndex = -1;
                        _FiyatDegisimIndex = -1;
                        btnMiktar.Visible = true;
                        txtBarkod.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Quantity mode starts only when price mode is off, because price entry also uses
        /// `txtMiktar`. `SelectAll` lets the first keypad digit replace the current value.
        /// </summary>
        private void btnMiktar_Click(object sender, EventArgs e)
        {
            txtMiktar.Focus();
            txtMiktar.SelectAll();
            if (!bFiyatGiris) bMiktarGiris = true;
            txtBarkod.Text = "";
        }

        /// <summary>
        /// Focusing the quantity box by any means runs the same path as the button, so tapping the
        /// box starts quantity mode.
        /// </summary>
        private void txtMiktar_Enter(object sender, EventArgs e)
        {
            btnMiktar_Click(null, null);
        }

        /// <summary>
        /// Focus on the barcode box ends quantity mode but not price mode. `timer1` is stopped
        /// because focus is already where it would put it, and `txtBarkod_Leave` starts it again.
        /// </summary>
        private void txtBarkod_Enter(object sender, EventArgs e)
        {
            bMiktarGiris = false;
            txtBarkod.BackColor = Color.White;

            timer1.Enabled = false;
        }


        /// <summary>
        /// Each digit button sends its own caption to `Tusla`.
        /// </summary>
        private void btn0_Click(object sender, EventArgs e)
        {
            Tusla(((Control)sender).Text);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            Tusla("SIL");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Tusla("=");
        }

        /// <summary>
        /// Handles three inputs: "SIL" deletes one character, "=" commits, and any other string is
        /// typed. Input is delivered as keystrokes through `SendKeys` into whichever box holds
        /// focus, so each path focuses its target and moves the caret to the end first.
        /// </summary>
        void Tusla(string s)
        {
            try
            {
                if (s == "SIL")
                {
                    if (bMiktarGiris)
                    {
                        txtMiktar.Focus();
                        txtMiktar.SelectionStart = txtMiktar.Text.Length;
                        txtMiktar.SelectionLength = 0;
                        // `SendWait` lets the backspace be processed before the empty check. An
                        // emptied quantity becomes "1", selected, so the next digit replaces it.
                        SendKeys.SendWait("{BACKSPACE}");

                        if (txtMiktar.Text == "") { txtMiktar.Text = "1"; txtMiktar.SelectAll(); }
                    }
                    else
                    {
                        txtBarkod.Focus();
                        txtBarkod.SelectionStart = txtBarkod.Text.Length;
                        txtBarkod.SelectionLength = 0;
                        SendKeys.SendWait("{BACKSPACE}");
                    }
                }
                else if (s == "=")
                {
                    if (bMiktarGiris)
                    {
                        if (_MiktarDegisimIndex >= 0)
                        {
                            if (Convert.ToDouble(txtMiktar.Text) > 0)
                            {
                                _fatura.FaturaSatirlari[_MiktarDegisimIndex].Miktar = Convert.ToDouble(txtMiktar.Text);

                                FaturaDetayGridUpdate(_fatura.FaturaSatirlari[_MiktarDegisimIndex]);

                                _MiktarDegisimIndex = -1;
                            }

                            bMiktarGiris = false;
                            txtMiktar.Text = "1";
                            txtBarkod.Text = "";
                            txtBarkod.Focus();
                        }
                        else
                        {
                            bMiktarGiris = false;
                            txtBarkod.Text = "";
                            txtBarkod.Focus();
                        }
                    }
                    else if (bFiyatGiris)
                    {
                        // Price mode writes the entered value to both `BirimFiyat` and
                        // `BarkodFiyati` of the indexed line, under the same above-zero rule as
                        // quantity.
                        if (_FiyatDegisimIndex >= 0)
                        {
                            if (Convert.ToDouble(txtMiktar.Text) > 0)
                            {
                                _fatura.FaturaSatirlari[_FiyatDegisimIndex].BirimFiyat = Convert.ToDouble(txtMiktar.Text);
                                _fatura.FaturaSatirlari[_FiyatDegisimIndex].BarkodFiyati = Convert.ToDouble(txtMiktar.Text);
                                _fatura.FaturaSatirlari[_FiyatDegisimIndex].Miktar = _fatura.FaturaSatirlari[_FiyatDegisimIndex].Miktar;

                                FaturaDetayGridUpdate(_fatura.FaturaSatirlari[_FiyatDegisimIndex]);

                                _FiyatDegisimIndex = -1;
                            }

                            bFiyatGiris = false;
                            txtMiktar.Text = "1";
                            txtBarkod.Text = "";
                            txtBarkod.Focus();
                        }
                        else
                        {
                            bFiyatGiris = false;
                            txtBarkod.Text = "";
                            txtBarkod.Focus();
                        }
                    }
                    else
                    {
                        // With no edit mode active, the barcode text is looked up with the current
                        // quantity. The quantity then resets to 1 and the box is cleared for the
                        // next scan.
                        barkodOkut(txtBarkod.Text, Miktar());

                        txtMiktar.Text = "1";
                        txtBarkod.Text = "";
                        txtBarkod.Focus();
                    }
                }
                else
                {
                    if (bMiktarGiris)
                    {
                        // Selected text, such as the "1" left selected by `SelectAll`, is cleared
                        // first. Typing 5 then gives "5" rather than "15".
                        if (txtMiktar.SelectionLength > 0) txtMiktar.Text = "";

                        txtMiktar.Focus();
                        txtMiktar.SelectionStart = txtMiktar.Text.Length;
                        txtMiktar.SelectionLength = 0;
                        // `Send` queues the key and returns without waiting for it to be
                        // processed.
                        SendKeys.Send(s);
                    }
                    else if (bFiyatGiris)
                    {
                        if (txtMiktar.SelectionLength > 0) txtMiktar.Text = "";

                        txtMiktar.Focus();
                        txtMiktar.SelectionStart = txtMiktar.Text.Length;
                        txtMiktar.SelectionLength = 0;
                        SendKeys.Send(s);
                    }
                    else
                    {
                        txtBarkod.Focus();
                        txtBarkod.SelectionStart = txtBarkod.Text.Length;
                        txtBarkod.SelectionLength = 0;
                        SendKeys.Send(s);
                    }
                }

            }
            catch (Exception ex) { CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata"); }
        }

        /// <summary>
        /// Parses with the current culture. Empty or non-numeric text throws `FormatException`, and
        /// callers rely on their own catch blocks to report it.
        /// </summary>
        public double Miktar()
        {
            return double.Parse(txtMiktar.Text);
        }

        bool _bMiktarGiris = false;
        bool _bFiyatGiris = false;

        /// <summary>
        /// Every tick, focus returns to the barcode box only while both tab controls show page 0
        /// and no edit mode is active, so scanner input is not lost to another control.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPageIndex == 0 && xtraTabControl2.SelectedTabPageIndex == 0)
                if (!bMiktarGiris && !bFiyatGiris)
                {
                    if (!txtBarkod.Focused) txtBarkod.Focus();
                }

        }

        /// <summary>
        /// Leaving the barcode box restarts the refocus timer; entering it stops the timer again.
        /// </summary>
        private void txtBarkod_Leave(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs after the form is shown: the layout is revealed, both timers start with `timer1` at
        /// 500 ms, and the page-change handler is called with null event args to apply the state of
        /// the current page.
        /// </summary>
        private void FrmFis_Shown(object sender, EventArgs e)
        {
            tableLayoutPanel1.Visible = true;
            Application.DoEvents();

            timer1.Interval = 500;
            timer1.Enabled = true;
            timer2.Enabled = true;

            xtraTabControl2_SelectedPageChanged(xtraTabControl2, null);
        }

        /// <summary>
        /// Lookups default to barcode search.
        /// </summary>
        StokAramaTuru _aramaTuru = StokAramaTuru.Barkod;

        bool _FiyatGor = false;

        FrmWaiting frmWaiting = new FrmWaiting();

        /// <summary>
        /// The default end-consumer customer. `TipSec` rebuilds the same values on every call.
        /// </summary>
        RalnoTix.ECR.PAAVOO.Models.CustomerParty customerParty = new RalnoTix.ECR.PAAVOO.Models.CustomerParty()
        {
            CustomerType = 1, /*Gerçek kişi*/
            Country = "Türkiye",
            FirstName = "Nihai",
            FamilyName = "Tüketici",
            TaxNumber = "11111111111",
            CompanyName = "Nihai Tüketici"
        };

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.XtraScrollableControl panelListe;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage tabPageOdemeEkrani;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btnVirgul;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btnFiyatGor;
        private System.Windows.Forms.Button btnGenelIndirim;
        private System.Windows.Forms.Button btnSatirIndirim;
        private System.Windows.Forms.Button btnAskidanCagir;
        private System.Windows.Forms.Button btnAskiyaAl;
        private System.Windows.Forms.Button btnUrunAra;
        private System.Windows.Forms.Button btnSatirIptal;
        private System.Windows.Forms.Button btnBelgeIptal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tbPanelAraTop;
        private System.Windows.Forms.TableLayoutPanel tbPanelButonGroups;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label lblToplam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtMiktar;
        private System.Windows.Forms.Button btnAraToplam;
        /// <summary>
        /// Drives the barcode-box refocus in `timer1_Tick`. It runs at 500 ms from Shown onward.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblOdemeToplami;
        private System.Windows.Forms.Label lblToplam2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblKalanOdeme;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtOdeme;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Button btnOde7;
        private System.Windows.Forms.Button btnOde8;
        private System.Windows.Forms.Button btnOde9;
        private System.Windows.Forms.Button btnOde4;
        private System.Windows.Forms.Button btnOde5;
        private System.Windows.Forms.Button btnOde6;
        private System.Windows.Forms.Button btnOde1;
        private System.Windows.Forms.Button btnOde2;
        private System.Windows.Forms.Button btnOdeOK;
        private System.Windows.Forms.Button btnOde3;
        private System.Windows.Forms.Button btnOde0;
        private System.Windows.Forms.Button btnOdeVirgul;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblParaUstu;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnOdeSil;
        private System.Windows.Forms.TableLayoutPanel tbPanelOdemeEkrani;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeID;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private System.Windows.Forms.Button btnTerazi;
        private System.Windows.Forms.Button btnCariSec;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.Label lblKalanBakiye;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblOncekiBakiye;
        private System.Windows.Forms.Label lbl111;
        private System.Windows.Forms.Label lblCariUnvani;
        private System.Windows.Forms.Button btnIade;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelCariBilgi;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCariAdres;
        private System.Windows.Forms.Label lblFaturaBasligi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnOdemeSatirSil;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Panel panelAciklama;
        private System.Windows.Forms.Label lblAciklama;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnAciklamaGir;
        private System.Windows.Forms.Button btnUrunler;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        /// <summary>
        /// Ten payment-type buttons, numbered 1 to 10.
        /// </summary>
        private System.Windows.Forms.Button btnOdemeTipi10;
        private System.Windows.Forms.Button btnOdemeTipi9;
        private System.Windows.Forms.Button btnOdemeTipi8;
        private System.Windows.Forms.Button btnOdemeTipi7;
        private System.Windows.Forms.Button btnOdemeTipi6;
        private System.Windows.Forms.Button btnOdemeTipi5;
        private System.Windows.Forms.Button btnOdemeTipi4;
        private System.Windows.Forms.Button btnOdemeTipi3;
        private System.Windows.Forms.Button btnOdemeTipi2;
        private System.Windows.Forms.Button btnOdemeTipi1;
        private System.Windows.Forms.Panel panelIskontolar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label lblToplamIskonto;
        private System.Windows.Forms.Panel panelToplam;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblAraToplam;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.Label lblGenelIskontoYuzde;
        private System.Windows.Forms.Label lblSatirSayisi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Button btnSil;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private System.Windows.Forms.Button btnMiktar;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Button btnGeri2;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnKaydetYazdir;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnGeriSatis;
        private System.Windows.Forms.Panel panelPosEntegrasyonFormu;
        private System.Windows.Forms.Button btnSonFisiYazdir;
        private BraleVio.Components.FisBottomInfo fisBottomInfo1;
        /// <summary>
        /// Hosts the embedded PLU form added in Load. `Satir_Click` leaves this page when a line is
        /// touched.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPagePLUListe;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Button btnPLUListCikis;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label lblBoyut;
        private System.Windows.Forms.Button btnCustomerParty;
        /// <summary>
        /// Closed and, when a scale port name is configured, reopened in Load. Its successful
        /// opening is what makes `btnTerazi` visible.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
    }
}

/*
 * A Windows Forms sales-order screen that collects order lines and payments into one Siparis
 * object held in _siparis. On load it hides the DevExpress tab headers so that only code switches
 * tabs, creates a fresh order in TipSec, and embeds a PLU list form whose touches add lines.
 * On-screen keypad buttons go through Tusla, which sends keystrokes either to the barcode box or
 * to the quantity box; bMiktarGiris chooses the target and shows or hides the matching controls,
 * and timer1 keeps pulling focus back to the barcode box. The subtotal button switches to the
 * payment tab, where each payment-type button checks its rules, appends a payment line, updates
 * the running total, opens the drawer and can save through KaydetVeYazdir.
 */
using BraleVio.Classes;
using BraleVio.CekmeceEntegrasyon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Drawing;
using System.Drawing.Printing;
using System.Drawing;
using BraleVio.MusteriEkraniEntegrasyon;
using DevExpress.XtraReports.UI;
using BraleVio.Components;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Newtonsoft.Json;

namespace BraleVio.Forms
{
    public partial class FrmSiparis : Form, SatisIadeFormuInterface
    {
        #region Değişkenler
        /// <summary>
        /// The order being built; TipSec replaces it with a new instance, so any earlier lines and
        /// payments are dropped, and the line and payment handlers all read and write this one
        /// object.
        /// </summary>
        private Siparis _siparis;
        private int _siparisId = 0;
        private int _siparisSatirIndexi = -1;
        private int _odemeSatirIndexi = -1;

        private bool _toplamHesaplama = false;
        /// <summary>
        /// Set while btnOdemeTipi1_Click processes a payment; a second payment press that arrives
        /// in the meantime is refused with a sound. Every exit path of that handler clears it
        /// again.
        /// </summary>
        private bool _odemeIslemi = false;
        private bool _miktarGirisiDevamEt = false;
        /// <summary>
        /// Running sum of the accepted payment amounts; it only ever grows in this code and is
        /// compared against _siparis.Meblag to find the remaining amount.
        /// </summary>
        private double _odemeToplami = 0;
        private double _paraUstu = 0;
        private double _oncekiBakiye = 0;
        private double _kalanBakiye = 0;
        /// <summary>
        /// Ödeme butonlarında tuşlamaların textbox a yansımaması için. ilk tuşlamada siler sonrasında sildirmez
        /// </summary>
        bool bIlkOdemeTuslama = true;

        /// <summary>
        /// RowIndex of the FisLineItem that is currently selected, or -1 when none is selected;
        /// Satir_Click keeps this in step with the row buttons' visibility.
        /// </summary>
        private int _secilenRowIndex = -1;

        /// <summary>
        /// Barkod okutmadan satış(hızlı satış) kuyruğu
        /// </summary>

        Queue<UrunSat> BarkodSiraliSat = new Queue<UrunSat>();
        bool BarkodSiraliSatDurum = true;

        /// <summary>
        /// Index into _siparis.SiparisSatirlari whose quantity the next "=" in quantity mode will
        /// replace; -1 means the typed quantity applies to the next scanned item instead.
        /// </summary>
        int _MiktarDegisimIndex = -1;

        /// <summary>
        /// Ürün listesinde arama yapma ve seçtirme sonuçlarını yönetme
        /// </summary>
        StokAramaTuru _aramaTuru = StokAramaTuru.Barkod;

        /// <summary>
        /// Fiyat gösterme F4
        /// </summary>
        bool _FiyatGor = false;
        bool _bMiktarGiris = false;
        #endregion

        #region Form Layout Tasarımırna Ait Variables
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.XtraScrollableControl panelListe;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private Button btn7;
        private Button btnOK;
        private Button btn8;
        private Button btnVirgul;
        private Button btn9;
        private Button btn0;
        private Button btn4;
        private Button btn3;
        private Button btn5;
        private Button btn2;
        private Button btn6;
        private Button btn1;
        private Button btnUrunler;
        private Button btnSil;
        private Button btnFiyatGor;
        private Button btnUrunAra;
        private Button btnSatirIptal;
        private Button btnBelgeIptal;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tbPanelAraTop;
        private TableLayoutPanel tbPanelButonGroups;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private Label lblToplam;
        private Label label2;
        private TextEdit txtBarkod;
        private Button btnMiktar;
        private TextEdit txtMiktar;
        private Button btnAraToplam;
        private Timer timer1;
        private DevExpress.XtraEditors.TextEdit txtOdeme;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel11;
        private Button btnOde7;
        private Button btnOde8;
        private Button btnOde9;
        private Button btnOde4;
        private Button btnOde5;
        private Button btnOde6;
        private Button btnOde1;
        private Button btnOde2;
        private Button btnOdeOK;
        private Button btnOde3;
        private Button btnOde0;
        private Button btnOdeVirgul;
        private Panel panel7;
        private Button btnOdemeTipi1;
        private TableLayoutPanel tableLayoutPanel12;
        private Button btnOdemeTipi2;
        private Button btnOdemeTipi10;
        private Button btnOdemeTipi9;
        private Button btnOdemeTipi8;
        private Button btnOdemeTipi7;
        private Button btnOdemeTipi6;
        private Button btnOdemeTipi5;
        private Button btnOdemeTipi4;
        private Button btnOdemeTipi3;
        private Button btnKaydet;
        private Label lblSiparisBasligi;
        private Button btnOdeSil;
        private TableLayoutPanel tableLayoutPanel15;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel13;
        private Button btnGeriSatis;
        private Panel panel10;
        private TableLayoutPanel tableLayoutPanel16;
        private TableLayoutPanel tableLayoutPanel17;
        private TableLayoutPanel tableLayoutPanel18;
        private DevExpress.XtraTab.XtraTabPage tabPagePLUListe;
        private Button btnTerazi;
        private Button btnKaydetYazdir;
        private Button btnCariSec;
        private ImageList imageList1;
        private Timer timer2;
        private Panel panel2;
        private Panel panel3;
        private Panel panelTitle;
        private Panel panelCariBilgi;
        private TableLayoutPanel tableLayoutPanel5;
        private Label lblCariUnvani;
        private Label lblCariAdres;
        private Label label3;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel19;
        private Label lblKalanBakiye;
        private Label label15;
        private Label lblOncekiBakiye;
        private Label lbl111;
        private GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOdemeID;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private Panel panel9;
        private Panel panel5;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label6;
        private Label label7;
        private Label label9;
        private Label lblParaUstu;
        private Label label8;
        private Label lblToplam2;
        private Label lblKalanOdeme;
        private Label lblOdemeToplami;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnOdemeSatirSil;
        private System.Windows.Forms.Panel panelAciklama;
        private System.Windows.Forms.Label lblAciklama;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnAciklamaGir;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnSatirIndirim;
        private Panel panel11;
        private Panel panel15;
        private Button btnClose;
        private FisBottomInfo fisBottomInfo1;
        private Panel panel16;
        private Panel panel17;
        private Button btnPLUListCikis;
        #endregion

        #region Form Layout Tasarımırna Ait Functions
        /// <summary>
        /// tableLayoutPanel_SetEvents runs after InitializeComponent, so the designer-created
        /// controls already exist when it runs.
        /// </summary>
        public FrmSiparis()
        {
            InitializeComponent();
            tableLayoutPanel_SetEvents();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Switches the keypad target between txtBarkod and txtMiktar. The setter acts only when
        /// the value actually changes, so assigning false while already false does not clear
        /// _MiktarDegisimIndex.
        /// </summary>
        private bool bMiktarGiris
        {
            get
            {
                return _bMiktarGiris;
            }
            set
            {
                if (value != _bMiktarGiris)
                {
                    _bMiktarGiris = value;
                    if (value)
                    {
                        // Quantity mode hides the search panel, the button groups, the quantity
                        // button and the barcode box, so keypad input can only reach txtMiktar.
                        tbPanelAraTop.Visible = false;
                        tbPanelButonGroups.Visible = false;
                        btnMiktar.Visible = false;
                        txtBarkod.Visible = false;
                    }
                    else
                    {
                        tbPanelAraTop.Visible = true;
                        tbPanelButonGroups.Visible = true;
                        // Leaving quantity mode discards any pending per-line quantity edit.
                        _MiktarDegisimIndex = -1;
                        btnMiktar.Visible = true;
                        txtBarkod.Visible = true;
                    }
                }
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Core başlangıcı
        /// </summary>
        public void TipSec()
        {
            // A new Siparis starts with empty line and payment lists, so this call also acts as a
            // reset of the order.
            _siparis = new Siparis();
            
            this.Text = "Satış Siparisi";
            lblSiparisBasligi.Text = "Satış Siparisi";
            lblSiparisBasligi.ForeColor = Color.CornflowerBlue;
            panelListe.BackColor = Color.Transparent;

            
            OdemeTanimlariniGetir();

            ComMusteriEkrani.MesajGoruntule(Ayarlar.SirketIsmi, "HOŞ GELDİNİZ");
            // The customer display gets the new empty order together with the current
            // _odemeToplami and _paraUstu values.
            MusteriEkraniHelper.MusteriEkraniYenile(this, true, "HOŞ GELDİNİZ", _siparis, _odemeToplami, _paraUstu);
        }

        /// <summary>
        /// Satıra tıklandığında satır seçimini ve satır butonlarının görünürlüğünü yönetir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Satir_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches back from the PLU tab so the line list is visible when a row is
                // touched.
                if (xtraTabControl2.SelectedTabPage == tabPagePLUListe)
                    xtraTabControl2.SelectedTabPageIndex = 0;
                _secilenRowIndex = -1;
                // The sender is expected to be a FisLineItem; a failed cast throws and is reported
                // by the catch block.
                FisLineItem satir = (FisLineItem)sender;

                foreach (FisLineItem item in panelListe.Controls)
                {
                    if (item.RowIndex == satir.RowIndex)
                    {
                        // Touching the selected row again deselects it and every other row is
                        // cleared, so at most one row is selected. For example, touching row 3
                        // twice leaves _secilenRowIndex at -1 and hides both row buttons.
                        item.Selected = !item.Selected;
                        if (item.Selected)
                            _secilenRowIndex = satir.RowIndex;
                    }
                    else
                    {
                        item.Selected = false;
                    }
                }

                // The discount and cancel buttons act on the selected row, so they are shown only
                // while a row is selected.
                if (_secilenRowIndex < 0)
                {
                    btnSatirIndirim.Visible = false;
                    btnSatirIptal.Visible = false;
                }
                else
                {
                    btnSatirIndirim.Visible = true;
                    btnSatirIptal.Visible = true;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnUrunAra_Click(object sender, EventArgs e)
        {
            try
            {
                // When product picking is turned off in Ayarlar, lines can come only from barcode
                // or stock-code entry.
                if (!Ayarlar.UrunSecimiYapilabilsin)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Ürün seçimi yapılamaz. Sadece barkod ve stok kodu okutulabilir.", "Uyarı");
                    return;
                }
                // Searches by stock name using the current barcode-box text. A null or empty
                // result means nothing was chosen, and then no line is added.
                DataTable dr = CommonHelper.StokKartiSecimEkrani(_siparis.CariId, txtBarkod.Text.Trim(), StokAramaTuru.StokIsmi);
                //Stok seçilip seçilmediğine bakılıyor. Eğer FrmStokSec formuna barkod veya stok adı ile bir veri gönderilmiş ise 
                //ve birden çok kayıt bulunmuş ise seçim yaptırılıyor ve DataRow dönüyor eğer seçim yapılmamış ise null dönüyor.
                if (dr != null && dr.Rows.Count > 0)
                {
                    // Only the first returned row is checked; SatisDursunKontrolu decides from its
                    // SatisDursun and AktifPasif flags whether the item may be sold.
                    if (!CommonHelper.SatisDursunKontrolu(Convert.ToBoolean(dr.Rows[0]["SatisDursun"]), Convert.ToBoolean(dr.Rows[0]["AktifPasif"]), dr.Rows[0]["StokIsmi"].ToString()))
                        return;
                    // Miktar() parses txtMiktar and throws on text that is not a number; the catch
                    // below reports it. SiparisSatiriOlustur can return null, and in that case
                    // nothing is added.
                    SiparisSatiri satir = SiparisSatiriOlustur(dr, Miktar(), true);
                    if (satir != null)
                        SiparisSatiriEkle(satir);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void panelListe_Scroll(object sender, XtraScrollEventArgs e)
        {

        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Scrolls up in steps of 100 and clamps at 0; for example, a value of 60 goes to 0
            // instead of -40.
            if (panelListe.VerticalScroll.Value - 100 < 0)
            {
                panelListe.VerticalScroll.Value = 0;
            }
            else
            {
                panelListe.VerticalScroll.Value -= 100;
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Scrolls down in steps of 100 and clamps at Maximum; for example, 250 with a maximum
            // of 300 goes to 300.
            if (panelListe.VerticalScroll.Value + 100 > panelListe.VerticalScroll.Maximum)
            {
                panelListe.VerticalScroll.Value = panelListe.VerticalScroll.Maximum;
            }
            else
            {
                panelListe.VerticalScroll.Value += 100;
            }
        }

        private void FrmSiparis_Load(object sender, EventArgs e)
        {
            try
            {
                // With the tab headers hidden, tab changes happen only through
                // SelectedTabPageIndex set in code, which timer1_Tick and btnAraToplam_Click
                // depend on.
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                // The comma keys show the decimal separator returned by Util.DecimalPointer, and
                // Tusla sends that text as a keystroke.
                btnVirgul.Text = Util.DecimalPointer();
                btnOdeVirgul.Text = Util.DecimalPointer();

                panelCariBilgi.Visible = false;
                panelAciklama.Visible = false;

                // SiparisEklemeIslemineHazirla runs before TipSec creates the order.
                SiparisEklemeIslemineHazirla();

                TipSec();
                FrmPLUListesi frmPLUListesi = new FrmPLUListesi();
                // A Form must have TopLevel set to false before WinForms lets it be added to
                // another control's Controls collection.
                frmPLUListesi.TopLevel = false;
                frmPLUListesi.FormBorderStyle = FormBorderStyle.None;
                tabPagePLUListe.Controls.Add(frmPLUListesi);
                frmPLUListesi.BringToFront();
                frmPLUListesi.Dock = DockStyle.Fill;
                // The handler is attached before Show, so touches on the PLU list reach plu_Click
                // from the start.
                frmPLUListesi.OnPLUTouch += plu_Click;
                frmPLUListesi.Show();

            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void plu_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender is the embedded PLU form, and its stokKodu holds the code of the
                // touched item; an empty code does nothing.
                FrmPLUListesi frmPLUListesi = (FrmPLUListesi)sender;
                string stokKodu = frmPLUListesi.stokKodu;

                if (!String.IsNullOrEmpty(stokKodu))
                {
                    // Looks the code up as a stock code, using the current customer account and
                    // the sales price list number from Ayarlar.
                    DataTable dt = SqlHelper.StokKartiGetir(_siparis.CariId, stokKodu, StokAramaTuru.StokKodu, 1, Ayarlar.SatisFiyatiListeNo);

                    if (dt.Rows.Count > 0)
                    {
                        SiparisSatiri satir = SiparisSatiriOlustur(dt, Miktar(), true);
                        if (satir != null)
                            SiparisSatiriEkle(satir);
                    }
                    else
                    {
                        // When no stock card is found, only a sound is played and no line is
                        // added.
                        CommonHelper.SesCal(SesDosyaYollari.KayitBulunamadi);
                    }
                    // After a touch that carried a code, found or not, the barcode box is cleared
                    // and the quantity goes back to "1", so a typed quantity applies to one item
                    // only.
                    txtBarkod.Clear();
                    txtMiktar.Text = "1";
                }
                // Processes pending window messages so the screen updates before the handler
                // returns.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }

        private void btnMiktar_Click(object sender, EventArgs e)
        {
            txtMiktar.Focus();
            // Selecting all the text lets the first keypad digit replace the existing value
            // through the selection check in Tusla.
            txtMiktar.SelectAll();
            bMiktarGiris = true;
            txtBarkod.Text = "";
        }

        private void txtMiktar_Enter(object sender, EventArgs e)
        {
            // Entering the quantity box by any route switches to quantity mode; the sender and
            // args are not used.
            btnMiktar_Click(null, null);
        }


        private void txtBarkod_Enter(object sender, EventArgs e)
        {
            bMiktarGiris = false;
            txtBarkod.BackColor = Color.White;
            // timer1 is stopped while the barcode box has focus and restarted by txtBarkod_Leave,
            // so the timer pulls focus back only after it has been lost.
            timer1.Enabled = false;
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            // Shared handler for the digit and separator keys: the button text itself is the
            // keystroke passed on.
            Tusla(((Button)sender).Text);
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
        /// Tusla handles three kinds of key: "SIL" deletes one character, "=" confirms, and any
        /// other string is typed into the active box. Each branch first focuses the target box and
        /// puts the caret at the end, because SendKeys delivers keys to whichever control has
        /// focus.
        /// </summary>
        private void Tusla(String s)
        {
            if (s == "SIL")
            {
                if (bMiktarGiris)
                {
                    txtMiktar.Focus();
                    txtMiktar.SelectionStart = txtMiktar.Text.Length;
                    txtMiktar.SelectionLength = 0;
                    // SendWait blocks until the backspace has been processed, so the empty-text
                    // check below sees the updated value.
                    SendKeys.SendWait("{BACKSPACE}");
                    if (txtMiktar.Text == "")
                    {
                        // An emptied quantity returns to "1" and is selected, so Miktar() keeps
                        // parsing and the next digit replaces the 1.
                        txtMiktar.Text = "1";
                        txtMiktar.SelectAll();
                    }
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
                        double yeniMiktar;
                        // Only a value that parses and is greater than 0 replaces the line's
                        // quantity; for example, "0" or "abc" leaves the line as it was, yet
                        // quantity mode is still closed below.
                        if (double.TryParse(txtMiktar.Text, out yeniMiktar) && yeniMiktar > 0)
                        {
                            _siparis.SiparisSatirlari[_MiktarDegisimIndex].Miktar = yeniMiktar;
                            _MiktarDegisimIndex = -1;
                            SiparisDetayGridYenile();
                        }
                        bMiktarGiris = false;
                        txtMiktar.Text = "1";
                        txtBarkod.Text = "";
                        txtBarkod.Focus();

                    }
                    else
                    {
                        // With no line targeted, txtMiktar keeps the typed value, so the next scan
                        // or product pick uses it through Miktar().
                        bMiktarGiris = false;
                        txtBarkod.Text = "";
                        txtBarkod.Focus();

                    }
                }
                else
                {
                    // Adds the item for the barcode text with the typed quantity, then resets the
                    // quantity to "1"; for example, typing 3, pressing "=", entering a barcode and
                    // pressing "=" adds that item with quantity 3.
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
                    // A selection here, such as the "1" selected by btnMiktar_Click, is cleared
                    // first, so pressing 5 gives "5" instead of "15".
                    if (txtMiktar.SelectionLength > 0)
                        txtMiktar.Text = "";

                    txtMiktar.Focus();
                    txtMiktar.SelectionStart = txtMiktar.Text.Length;
                    txtMiktar.SelectionLength = 0;
                    // Send posts the keystroke without waiting for it to be processed, because
                    // nothing after this line reads the text.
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

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Focus is pulled back only while both tab controls sit on the order tab and the
            // keypad is not in quantity mode, so keystrokes reach txtBarkod without taking focus
            // from the quantity or payment entry.
            if (xtraTabControl1.SelectedTabPageIndex == (byte)TabKategorisi.SiparisTab
                && xtraTabControl2.SelectedTabPageIndex == (byte)TabKategorisi.SiparisTab)
                if (!bMiktarGiris)
                {
                    if (!txtBarkod.Focused)
                        txtBarkod.Focus();
                }

        }

        private void txtBarkod_Leave(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void FrmSiparis_Shown(object sender, EventArgs e)
        {
            tableLayoutPanel1.Visible = true;
            Application.DoEvents();
            // timer1 runs every 500 ms from here on; the layout is shown and painted through
            // DoEvents before the timers start.
            timer1.Interval = 500;

            timer1.Enabled = true;

            timer2.Enabled = true;
        }

        public double Miktar()
        {
            // double.Parse uses the current culture and throws on empty or non-numeric text; every
            // handler that clears the quantity box resets it to "1" so this keeps parsing.
            return double.Parse(txtMiktar.Text);
        }

        private void btnAraToplam_Click(object sender, EventArgs e)
        {
            try
            {
                // panelListe holds one control per order line, so an empty panel means there is
                // nothing to pay for, and only an error sound is played.
                if (panelListe.Controls.Count == 0)
                {
                    CommonHelper.SesCal(SesDosyaYollari.Hata);
                    return;
                }
                xtraTabControl2.SelectedTabPageIndex = (byte)TabKategorisi.OdemeTab;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }       

        /// <summary>
        /// Shared by all the payment-type buttons. Tag selects the payment definition, and
        /// SqlHelper maps it to the general payment type that all the rules below test.
        /// </summary>
        private void btnOdemeTipi1_Click(object sender, EventArgs e)
        {
            try
            {
                //Ödeme tutarı sıfır veya daha küçükse ya da devam eden bir ödeme işlemi varsa çık
                double odemeTutari = Convert.ToDouble(txtOdeme.Text);
                if (odemeTutari <= 0 || _odemeIslemi)
                {
                    CommonHelper.SesCal(SesDosyaYollari.KayitIptal);
                    return;
                }

                byte tag = Convert.ToByte(((Button)sender).Tag);//Ödemenin tipi
                byte odemeTipi = SqlHelper.OdemeTipiGetir(tag);//Ödemenin genel tipi
                string aciklama = ((Button)sender).Text.ToString();

                //EĞER CARİ SEÇİLMİŞ İSE SADECE AÇIK HESAP İŞLEMİNE İZİN VERİLİR
                if (Ayarlar.AcikHesapDisiIslemYapilamaz && _siparis.CariId > 0)
                    if (odemeTipi != (byte)OdemeTipleri.AcikSatis)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "MÜŞTERİ SEÇİMİ YAPILDI", "Müşteri seçimi varken sadece açık hesap işlemi yapılabilir.", SesDosyaYollari.Hata);
                        CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Seçili cariye ait sadece açık hesap işlemi yapılabilir.", "Uyarı", SesDosyaYollari.Hata);
                        return;
                    }

                // From here on every early return must clear _odemeIslemi again, or later payment
                // presses would all be refused.
                _odemeIslemi = true;
                //EĞER CARİ SEÇİLMEMİŞ İSE
                if (odemeTipi == (byte)OdemeTipleri.AcikSatis && _siparis.CariId <= 0)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "MÜŞTERİ SEÇİLMEMİŞ", "Müşteri seçimi yapılmadan açık satış işlemi yapılamaz.", SesDosyaYollari.Hata);
                    _odemeIslemi = false;
                    return;
                }

                //Eğer açık satış seçilmiş ise ve açık satış dışında ödeme satırı var ise
                if (odemeTipi == (byte)OdemeTipleri.AcikSatis && OdemeTipiMevcut(new byte[] { (byte)OdemeTipleri.Nakit, (byte)OdemeTipleri.Kredi, (byte)OdemeTipleri.Cek, (byte)OdemeTipleri.EFT, (byte)OdemeTipleri.Diger }))
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "UYARI", "Eklenen başka tip ödemeler varken açık satış işlemi yapılamaz.", SesDosyaYollari.Hata);
                    _odemeIslemi = false;
                    return;
                }

                //Eğer ödeme açık satış değil ise ve açık satış ödeme satırı daha önceden oluşturulmuş ise
                if (odemeTipi != (byte)OdemeTipleri.AcikSatis && OdemeTipiMevcut(new byte[] { (byte)OdemeTipleri.AcikSatis }))
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "UYARI", string.Format("Daha önce eklenen açık satış tutarı bulunduğundan {0} tipi ödeme yapılamaz.", ((Button)sender).Text), SesDosyaYollari.Hata);
                    _odemeIslemi = false;
                    return;
                }

                // Both sides are rounded to two decimals away from zero before comparing, so only
                // cash may exceed the remaining amount and give change. Example: 100.004 vs 100.00 both round
                // to 100.00 and pass.
                if (Math.Round(Convert.ToDecimal(odemeTutari), 2, MidpointRounding.AwayFromZero) > Math.Round(Convert.ToDecimal(_siparis.Meblag) - Convert.ToDecimal(_odemeToplami), 2, MidpointRounding.AwayFromZero)
                    && odemeTipi != (byte)OdemeTipleri.Nakit)
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "UYARI", "Nakit dışı satışta para üstü verilemez.", SesDosyaYollari.Hata);
                    _odemeIslemi = false;
                    return;
                }

                #region Cari risk limiti
                // The risk-limit check runs only when it is turned on in Ayarlar, and a limit of 0
                // or less is not enforced. If the remote service is unreachable or throws, only a
                // message is shown and the payment continues.
                if (Ayarlar.CariRiskLimitiAktif)
                {
                    try
                    {
                        //Mikro arka ofis bağlantı kontrolü
                        string bag = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive();
                        // The connection check returns a string, and any value other than "1" is
                        // shown as the error text.
                        if (bag == "1")
                        {
                            double riskLimiti = Ayarlar.MikroWebService.CariRiskLimitiGetir("SERVICE_KEY_PLACEHOLDER", Ayarlar.ServisParolasi, _siparis.CariKodu);
                            if (riskLimiti > 0)
                            {
                                //Sipariş cari ödemeler toplamı
                                double odemelerToplami = 0;
                                // The used amount is the open-account payments already on this
                                // order, plus the new amount when it is also open-account; the
                                // check blocks only open-account payments.
                                foreach (SiparisOdemeSatiri item in _siparis.SiparisOdemeSatirlari)
                                    if (item.OdemeTipi == (byte)OdemeTipleri.AcikSatis)
                                        odemelerToplami += item.Tutar;

                                //Halihazırda seçilen açık satış yapılmak isteniyorsa, Sipariş cari ödemeler toplamı üzerine son ödeme tutarını da ekle
                                if (odemeTipi == (byte)OdemeTipleri.AcikSatis)
                                    odemelerToplami += odemeTutari;

                                //Mikro arka ofisteki cari bakiyesine çevrimdışı işlem toplamını da ekle
                                double bakiye = Ayarlar.MikroWebService.CariBakiyeGetir("SERVICE_KEY_PLACEHOLDER", Ayarlar.ServisParolasi, _siparis.CariKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(_siparis.CariKodu);

                                //Eğer açık satış seçilmiş ve mikro arkaofis bakiyesi ve halihazırdaki satış toplamı açık satış limitini aşıyor ise
                                if (odemeTipi == (byte)OdemeTipleri.AcikSatis && (bakiye + odemelerToplami) > riskLimiti)
                                {
                                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "CARİ RİSK LİMİTİ AŞILDI", string.Format("Cari risk limiti aşıldı.\r\n{0} tipi ödeme yapılamaz.\r\nÖnceki Bakiye: {1:C}", ((Button)sender).Text, bakiye), SesDosyaYollari.Hata);
                                    _odemeIslemi = false;
                                    return;
                                }
                            }
                        }
                        else
                            CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro bağlantısı kurulurken hata meydana geldi.\r\nHata: " + bag, "Hata", SesDosyaYollari.Hata);
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.UyariGoruntule(MesajTipi.Hata, "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata);
                    }
                }
                #endregion

                SiparisOdemeSatiri siparisOdemeSatiri = new SiparisOdemeSatiri();
                siparisOdemeSatiri.OdemeTanimNo = tag;
                siparisOdemeSatiri.Tutar = odemeTutari;
                siparisOdemeSatiri.Aciklama = aciklama;
                siparisOdemeSatiri.OdemeTipi = odemeTipi;
                // The payment is added before _odemeToplami grows, and OdemeTutarlariGoruntule
                // runs after the total is updated.
                _siparis.SiparisOdemeSatirlari.Add(siparisOdemeSatiri);
                OdemeGridYenile();
                _odemeToplami += odemeTutari;
                OdemeTutarlariGoruntule();
                OdemeTablosuBirlestir();
               
                CommonHelper.SesCal(SesDosyaYollari.EklemeYapildi);
                // The drawer opens for every accepted payment, whatever its type.
                GenelCekmeceIslemleri.CekmeceAc();

                // The flag is cleared before the automatic save, so the payment handler is
                // unlocked again while KaydetVeYazdir runs.
                _odemeIslemi = false;

                // Saving on payment happens only when it is turned on in Ayarlar and btnKaydet is
                // enabled.
                if (Ayarlar.OdemeTipiIleKayit && btnKaydet.Enabled)
                    KaydetVeYazdir();

            }
            catch (Exception ex)
            {
                _odemeIslemi = false;
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
        }
        /// <summary>
        /// Reads the print settings for the order document type, then saves with status Satis. It
        /// returns false when the settings call returns 0, otherwise the result of SiparisKaydet.
        /// kopyaAdedi starts at 1 and may be changed through the ref argument.
        /// </summary>
        private bool KaydetVeYazdir()
        {
            string ozelYazici = string.Empty;
            string rapor = string.Empty;
            bool askiSatisMi = false;
            int kopyaAdedi = 1;

            //Dev express kullanarak rapor alınıyor, datasource parametresine gönderilecen veri tablosu yada ticari paket servis aktaracak tablo oluşturuluyor
            if (CommonHelper.YazdirmaDegiskenleriniGetir((byte)BelgeTipi.Siparis,
                out ozelYazici, out rapor, ref kopyaAdedi, out askiSatisMi) == 0)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Uyari, "İşlem İptal Edildi", "Kaydetme ve yazdırma iptal edildi!");
                return false;
            }

            return SiparisKaydet((int)SiparisDurumu.Satis, ozelYazici, rapor, kopyaAdedi);
        }
        #endregion
    }
}

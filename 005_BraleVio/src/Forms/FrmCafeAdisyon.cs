/*
 * Runs a touch-screen cafe order screen. On load it builds one button per section from a database
 * table, and picking a section lays out that section's tables with counts, average open time and
 * the open total. Touching a table loads its open order, or starts an empty one, and shows a side
 * panel for it. Items are added through the barcode box, an on-screen keypad routed through Tusla,
 * or an embedded PLU list form. The bMiktarGiris mode decides whether keypad input goes to the
 * quantity box or the barcode box, and timer1 keeps pulling focus back to the barcode box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace BraleVio.Forms
{
	public partial class FrmCafeAdisyon : Form, Classes.SatisIadeFormuInterface
	{
		/// <summary>
		/// Read in Load to choose table mode (sections shown, timer on, tab 1) or the other mode
		/// (timer off, tab 2), so it must be set before the form loads.
		/// </summary>
		public AdisyonFormType FormType { get; set; }
		/// <summary>
		/// Flipped by btnFiyatGor_Click; within this code only the button colours follow it.
		/// </summary>
		private bool _FiyatGor = false;
		private bool _Ikram = false;
		private bool _toplamHesaplama = false;
		private bool _modified = false; //ikramda indirimde vs degisiklik oldugunu anlamak icin kullanilir. true ise tamam'a basilinca masayi degistirir.
		private int _secilenRowIndex = -1;
		private int _secilenPaketServisRowIndex = -1;
		/// <summary>
		/// The order being edited. masa_Click replaces it with the loaded order or a new empty one,
		/// bolumuGoster sets it to null, and Tusla edits its AdisyonSatirlari by
		/// _MiktarDegisimIndex.
		/// </summary>
		private Classes.CafeAdisyon _cafeAdisyon = new Classes.CafeAdisyon();
		private Classes.CafeAdisyon _cafeFaturaAdisyon = new Classes.CafeAdisyon();
		private Components.CafeMasa _secilenMasa = null;
		private Classes.CafeAdisyon _pkSiparis =null;
		/// <summary>
		/// Starts from the shared last-used section id, which MasalariGoster updates whenever a
		/// section returns tables, so a new form reopens that section. A value of 0 makes
		/// loadBolumler fall back to the first section row.
		/// </summary>
		private int _cafeBolumId = Classes.SqlCafeHelper.sonKullanilanCafeBolumId;
		/// <summary>
		/// Section name fetched by bolumuGoster and copied into every table control built by
		/// MasalariGoster.
		/// </summary>
		private string _cafeBolum = "";

		/// <summary>
		/// Setting a table refreshes the side panel and picks the buttons: moving, merging and
		/// printing show only when the table has an open order. masa_Click sets this and then calls
		/// masaBilgileriniGoster again, so one touch refreshes the panel twice.
		/// </summary>
		public Components.CafeMasa secilenMasa
		{
			get
			{
				return _secilenMasa;
			}

			set
			{
				// Stored before the refresh, because masaBilgileriniGoster reads secilenMasa back.
				_secilenMasa = value;
				if (value != null)
				{
					masaBilgileriniGoster();
					panelMasa.Visible = true;

					// CafeAdisyonId above 0 means an order is open; 0 or below is treated as an
					// empty table.
					if (value.CafeAdisyonId > 0)//adisyon acikken
					{
						btnAdisyonFisiniAc.Text = "Adisyonu Düzenle";
						btnMasaTasi.Visible = true;
						btnMasaBirlestir.Visible = true;
						btnMasaAdisyonYazdir.Visible =true;
					}
					else//Bos adisyon
					{
						btnAdisyonFisiniAc.Text = "Yeni Adisyon";
						btnMasaTasi.Visible = false;
						btnMasaBirlestir.Visible = false;
						btnMasaAdisyonYazdir.Visible = false;
					}
				}
				else
				{
					// On null only the label and panel are reset; the button visibility from the
					// last table stays as it was.
					lblSecilenMasa.Text = "";
					panelMasa.Visible = false;
				}
			}
		}

		private bool _KismiOdeme = false;
		/// <summary>
		/// The setter acts only on a real change: it recolours the button, copies the flag to each
		/// line control and recomputes totals. Each control in panelListe must be an
		/// AdisyonLineItem, because the typed foreach casts every one.
		/// </summary>
		internal bool KismiOdeme
		{
			set
			{
				if (_KismiOdeme != value)
				{
					_KismiOdeme = value;
					if (value)
					{
						btnKismiOdeme.BackColor = Color.Navy;
						btnKismiOdeme.ForeColor = Color.White;
					}
					else
					{
						btnKismiOdeme.BackColor = Color.Orange;
						btnKismiOdeme.ForeColor = SystemColors.ControlText;
					}
					foreach (Components.AdisyonLineItem myitem in panelListe.Controls)
						myitem.KismiOdeme = value;
					ToplamlariHesapla();
				}
			}

			get
			{
				return _KismiOdeme;
			}
		}

		/// <summary>
		/// Index into _cafeAdisyon.AdisyonSatirlari whose quantity the keypad will overwrite; -1
		/// means the quantity applies to the next item added. Leaving quantity mode resets it to
		/// -1.
		/// </summary>
		private int _MiktarDegisimIndex = -1;
		/// <summary>
		/// Quantity entry mode. While it is on, the subtotal and button groups, the quantity button
		/// and the barcode box are hidden, so only the keypad and quantity box act. The setter does
		/// nothing when the value is unchanged.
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
						tbPanelAraTop.Visible = false;
						tbPanelButonGroups.Visible = false;
						btnMiktar.Visible = false;
						txtBarkod.Visible = false;
					}
					else
					{
						tbPanelAraTop.Visible = true;
						tbPanelButonGroups.Visible = true;
						_MiktarDegisimIndex = -1;
						btnMiktar.Visible = true;
						txtBarkod.Visible = true;
					}
				}
			}
		}
		private bool _bMiktarGiris = false;


		/// <summary>
		/// Errors during setup are shown as a message rather than thrown, so the form is still
		/// built. The comma key takes its text from Util.DecimalPointer, so keypad input uses that
		/// separator.
		/// </summary>
		public FrmCafeAdisyon()
		{
			InitializeComponent();

			try
			{
				panelMasalar.BringToFront();
				panelMasalar.Dock = DockStyle.Fill;
				btnVirgul.Text = Classes.Util.DecimalPointer();

				panelAciklama.Visible = false;
				btnTerazi.Visible = false;

			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
		}

		/// <summary>
		/// Rebuilds the section buttons from SqlCafeHelper.CafeBolumler. The panel is hidden during
		/// the rebuild and shown again at the end even if the rebuild fails.
		/// </summary>
		private void loadBolumler()
		{
			try
			{
				panelBolumler.Visible = false;

				int buttonWidth = 120;
				int buttonMesafe = 16;
				int marginButton = 4;
				int toplamButton = 0;


				// Old buttons are copied to an array first, because disposing a control removes it
				// from its parent's Controls and would change the collection while it is being
				// looped over.
				Control[] eskiBolumler = new Control[panelBolumler.Controls.Count];
				panelBolumler.Controls.CopyTo(eskiBolumler, 0);
				foreach (Control item in eskiBolumler)
					item.Dispose();

				panelBolumler.Controls.Clear();

				DataTable bolumlerTable = Classes.SqlCafeHelper.CafeBolumler();
				if (bolumlerTable != null)
				{
					if (bolumlerTable.Rows.Count > 0)
					{
						// With no remembered section (0), the first row's id is used; Load relies
						// on this before it calls bolumuGoster.
						if (_cafeBolumId == 0)
						{
							_cafeBolumId = (int)bolumlerTable.Rows[0]["CafeBolumId"];
						}
					}

					foreach (DataRow dr in bolumlerTable.Rows)
					{
						Button btn = new Button();
						// The Tag holds the raw id, and bolum_Click unboxes it with an (int) cast,
						// so the column must come back as int.
						btn.Tag = dr["CafeBolumId"];
						btn.Text = dr["Bolum"].ToString();
						btn.Width = buttonWidth;
						// Buttons are as tall as the panel minus a 4-pixel margin at top and
						// bottom.
						btn.Height = panelBolumler.Height - 2 * marginButton;
						btn.Margin = new Padding(6);
						btn.Font = new Font("Tahoma", 14);
						btn.FlatStyle = FlatStyle.Flat;
						btn.Top = marginButton;
						btn.Cursor = Cursors.Hand;
						// Buttons are 120 wide with 16 between them, so their left edges fall at
						// 16, 152, 288 and so on.
						btn.Left = toplamButton * (buttonWidth + buttonMesafe) + buttonMesafe;
						btn.BackColor = Color.CornflowerBlue;
						btn.Click += new EventHandler(bolum_Click);
						panelBolumler.Controls.Add(btn);

						toplamButton++;
					}
				}

			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}

			panelBolumler.Visible = true;

		}

		/// <summary>
		/// Clears the selected table and the order, then rebuilds the tables. The tables come from
		/// the field _cafeBolumId while the label uses the argument; both callers pass that field,
		/// so the two match.
		/// </summary>
		internal void bolumuGoster(int cafeBolumId)
		{
			try
			{
				panelMasalar_Click(null, null);
				_cafeBolum = Classes.SqlCafeHelper.getCafeBolumIsmi(cafeBolumId);
				lblBolum.Text = _cafeBolum;

				_secilenMasa = null;
				_cafeAdisyon = null;
				MasalariGoster(_cafeBolumId, _cafeBolum);
			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
		}

		/// <summary>
		/// Stores the touched section id in the field before bolumuGoster, which builds the tables
		/// from the field.
		/// </summary>
		private void bolum_Click(object sender, EventArgs e)
		{
			try
			{
				_cafeBolumId = (int)((Button)sender).Tag;
				bolumuGoster(_cafeBolumId);
			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}

		}


		/// <summary>
		/// Rebuilds the table controls for one section and fills the summary labels from tables
		/// with an open order only. Example: open times of 10 and 15 minutes give 1500 s / 2 = 750
		/// s, shown as 12.5 minutes through the #,##0.# format.
		/// </summary>
		private void MasalariGoster(int CafeBolumId, string CafeBolum = "")
		{
			try
			{
				Control[] eskiMasalar = new Control[panelMasalar.Controls.Count];
				panelMasalar.Controls.CopyTo(eskiMasalar, 0);
				foreach (Control item in eskiMasalar)
				{
					item.Dispose();
				}
				panelMasalar.Controls.Clear();
				// Reset first, so a section with no open orders shows a zero total.
				lblMasaCirolari.Text = String.Format("{0:#,##0.00} TL", 0);

				TimeSpan totalMasaSure = new TimeSpan();
				int adisyonluMasaAdedi = 0;
				double totalMasaTutar = 0;
				DataTable masalarTable = Classes.SqlCafeHelper.CafeMasalar(CafeBolumId);
				if (masalarTable != null)
				{
					foreach (DataRow dr in masalarTable.Rows)
					{
						Components.CafeMasa pic = new Components.CafeMasa();

						// These casts need each column non-null and of exactly this type; a DBNull
						// throws, and the catch shows the error with the tables added so far left
						// in place.
						pic.CafeMasaId = (int)dr["CafeMasaId"];
						pic.Masa = dr["Masa"].ToString();
						pic.x = (int)dr["x"];
						pic.y = (int)dr["y"];
						pic.Kapasite = (int)dr["Kapasite"];
						pic.Tutar = (double)dr["Meblag"];
						pic.MasaAcilis = (DateTime)dr["Acilis"];
						pic.CafeAdisyonId = (int)dr["CafeAdisyonID"];
						pic.CafeBolumId = CafeBolumId;
						pic.CafeBolum = CafeBolum;
						pic.OnTouch += new EventHandler(masa_Click);

						panelMasalar.Controls.Add(pic);

						if (pic.CafeAdisyonId > 0)
						{
							// Only tables with an open order add to the time sum, the count and
							// the total.
							totalMasaSure = totalMasaSure + pic.sure;
							adisyonluMasaAdedi++;
							totalMasaTutar = totalMasaTutar + pic.Tutar;
						}
					}

					if (masalarTable.Rows.Count > 0)
					{
						// The section is remembered only when it has tables.
						Classes.SqlCafeHelper.sonKullanilanCafeBolumId = CafeBolumId;
					}

					if (adisyonluMasaAdedi > 0)
					{
						// The average is rounded to whole seconds before it becomes a TimeSpan.
						int toplamSaniye = (int)Math.Round(totalMasaSure.TotalSeconds / (double)adisyonluMasaAdedi);
						TimeSpan ort_zaman = new TimeSpan(0, 0, toplamSaniye);
						lblMasaSureleri.Text = String.Format("Dolu:{0}/{1} Ort.Dakika:{2:#,##0.#}", adisyonluMasaAdedi, masalarTable.Rows.Count, ort_zaman.TotalMinutes);
						lblMasaCirolari.Text = String.Format("{0:#,##0.00} TL", totalMasaTutar);
					}
					else
					{
						lblMasaSureleri.Text = String.Format("Dolu:{0}/{1}", adisyonluMasaAdedi, masalarTable.Rows.Count);
					}
				}


			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
		}

		/// <summary>
		/// Loads the order before setting secilenMasa, so anything the refresh reads from
		/// _cafeAdisyon belongs to the touched table. If loading fails it warns and returns early;
		/// that return also skips the _modified reset below.
		/// </summary>
		private void masa_Click(object sender, EventArgs e)
		{
			try
			{

				Components.CafeMasa secilenButon = (Components.CafeMasa)sender;

				if (secilenButon.CafeAdisyonId > 0)//adisyon acikken
				{
					_cafeAdisyon = Classes.SqlCafeHelper.AdisyonGetir(secilenButon.CafeAdisyonId);
					if (_cafeAdisyon == null)
					{
						Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Uyari, "Adisyon yuklenemedi", "Uyari");
						return;
					}
				}
				else
				{
					_cafeAdisyon = new Classes.CafeAdisyon();
				}

				secilenMasa = secilenButon;

				masaBilgileriniGoster();
			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
			// Runs after success or after a caught error; an edited order starts out unmodified.
			_modified = false;

		}



		/// <summary>
		/// Fills the side panel's name, amount and open-time labels, then refreshes the lines and
		/// totals. Hours appear only when above zero: 65 minutes shows "1sa 5dk" and 45 minutes
		/// shows "45dk". TimeSpan.Hours is the 0–23 part, so whole days are not shown.
		/// </summary>
		private void masaBilgileriniGoster()
		{
			try
			{
				if (secilenMasa != null)
				{
					lblSecilenMasa.Text = secilenMasa.Masa;
					lblSecilenMasaTutar.Text = String.Format("{0:#,##0.00} TL", secilenMasa.Tutar);
					lblSecilenMasaSure.Text = ((secilenMasa.sure.Hours > 0) ? (secilenMasa.sure.Hours.ToString() + "sa ") : "") + secilenMasa.sure.Minutes.ToString() + "dk";

					lblAdisyonBilgi.Text = String.Format("{0} Masa: {1}", secilenMasa.CafeBolum, secilenMasa.Masa);
					lblToplam.Text = String.Format("{0:#,##0.00} TL", secilenMasa.Tutar);

					AdisyonDetayGridYenile();
					ToplamlariHesapla();

					int x = 0;
					int y = 0;

					x = secilenMasa.x - panelMasa.Width / 2;
					if (x < 0) x = 0;
					if (x + panelMasa.Width > panelZemin.Width)
						x = panelZemin.Width - panelMasa.Width;

					y = secilenMasa.y - panelMasa.Height / 2;
					if (y < 0) y = 0;
					if (y + panelMasa.Height > panelZemin.Height)
						y = panelZemin.Height - panelMasa.Height;


					// The panel is pinned 20 pixels from the form's right edge and 20 from the
					// top.
					panelMasa.Left = this.Width - panelMasa.Width - 20;
					panelMasa.Top = 20;
					panelMasa.Visible = true;
					panelMasa.BringToFront();
				}
				else
				{
					panelMasa.Visible = false;
				}


			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
		}


		/// <summary>
		/// loadBolumler must run before bolumuGoster, because it may replace a 0 section id with
		/// the first section's id. Tab headers are hidden, so tabs change only through code.
		/// </summary>
		private void FrmCafeAdisyon_Load(object sender, EventArgs e)
		{
			try
			{
				loadBolumler();
				xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
				xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

				btnVirgul.Text = Classes.Util.DecimalPointer();
				lblMasaCirolari.Text = "";
				lblMasaSureleri.Text = "";
				lblBolum.Text = "";

				if (FormType == AdisyonFormType.MASA)
				{
					AdisyonEklemeIslemineHazirla(Classes.AdisyonKanalTuru.MASA);

					xtraTabControl1.SelectedTabPageIndex = 1; //masalar tabpage

					timer1.Enabled = true;

					bolumuGoster(_cafeBolumId);
				}
				else
				{
					AdisyonEklemeIslemineHazirla(Classes.AdisyonKanalTuru.DINAMIKUP);

					xtraTabControl1.SelectedTabPageIndex = 2; //paket tabpage

					timer1.Enabled = false;
				}
				// The status buttons start hidden in both modes.
				panelPkDurumButonlari.Visible = false;

				anaMenuAyarlariUygula();

				// The PLU form is embedded as a child control; TopLevel must be false before it is
				// added to a tab page, since WinForms refuses to add a top-level form to a
				// Controls collection.
				Forms.FrmPLUListesi plu = new FrmPLUListesi();
				plu.TopLevel = false;
				plu.FormBorderStyle = FormBorderStyle.None;

				this.tabPagePLUListe.Controls.Add(plu);
				plu.BringToFront();
				plu.Dock = DockStyle.Fill;
				plu.OnPLUTouch += plu_Click;
				plu.Show();

			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
		}

		/// <summary>
		/// Takes the stock code from the PLU form that raised the event and looks up its card with
		/// the configured sale price list. A line is built with the current quantity from Miktar()
		/// and added only if AdisyonSatiriOlustur returns one. A missing card plays the not-found
		/// sound. The barcode and quantity boxes are reset only when a code was given; an empty
		/// code changes nothing.
		/// </summary>
		private void plu_Click(object sender, EventArgs e)
		{
			try
			{
				FrmPLUListesi stkKodu = (FrmPLUListesi)sender;
				string stokKodu = stkKodu.stokKodu;

				if (!String.IsNullOrEmpty(stokKodu))
				{
					DataTable stokKart = Classes.SqlHelper.StokKartiGetir(0, stokKodu, Classes.StokAramaTuru.StokKodu, 1, Classes.Ayarlar.SatisFiyatiListeNo);
					if (stokKart.Rows.Count > 0)
					{
						Classes.CafeAdisyonSatiri urun = AdisyonSatiriOlustur(stokKart, Miktar(), true);
						if (urun != null)
							AdisyonSatiriEkle(urun);
					}
					else
					{
						Classes.CommonHelper.SesCal(Classes.SesDosyaYollari.KayitBulunamadi);
					}
					txtBarkod.Clear();
					txtMiktar.Text = "1";
				}
				Application.DoEvents();
			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
		}


		/// <summary>
		/// Each button shows only when its setting returns exactly "1"; any other value, including
		/// an empty one, hides it.
		/// </summary>
		private void anaMenuAyarlariUygula()
		{
			try
			{
				btnMasaToFatura.Visible = btnPaketToFatura.Visible = Classes.SqlHelper.AyarGetir(169) == "1";
				btnMasalaraGit.Visible = Classes.SqlHelper.AyarGetir(171) == "1";
				btnPaketServis.Visible = Classes.SqlHelper.AyarGetir(172) == "1";

			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
		}

		/// <summary>
		/// Enters quantity mode with the text selected, so Tusla clears it on the first digit: with
		/// "1" selected, pressing 3 gives "3".
		/// </summary>
		private void btnMiktar_Click(object sender, EventArgs e)
		{
			txtMiktar.Focus();
			txtMiktar.SelectAll();
			bMiktarGiris = true;
			txtBarkod.Text = "";



		}

		/// <summary>
		/// Focusing the quantity box directly takes the same path as the quantity button.
		/// </summary>
		private void txtMiktar_Enter(object sender, EventArgs e)
		{
			btnMiktar_Click(null, null);
		}

		/// <summary>
		/// Leaves quantity mode and stops timer1 while the barcode box has focus; txtBarkod_Leave
		/// turns it back on.
		/// </summary>
		private void txtBarkod_Enter(object sender, EventArgs e)
		{
			bMiktarGiris = false;

			txtBarkod.BackColor = Color.White;

			timer1.Enabled = false;
		}

		private void btn0_Click(object sender, EventArgs e)
		{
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
		/// Handles every keypad key: "SIL" deletes one character, "=" confirms, and any other text
		/// is typed into the box that quantity mode selects. Keys reach the box through SendKeys,
		/// so the box is focused and the caret moved to the end first.
		/// </summary>
		private void Tusla(string s)
		{
			if (s == "SIL")
			{
				if (bMiktarGiris)
				{
					txtMiktar.Focus();
					txtMiktar.SelectionStart = txtMiktar.Text.Length;
					txtMiktar.SelectionLength = 0;
					// SendWait blocks until the backspace is handled, so the empty check below
					// sees the result; an emptied quantity box becomes "1" again.
					SendKeys.SendWait("{BACKSPACE}");

					if (txtMiktar.Text == "")
					{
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
					// With no line index, "=" just returns to the barcode box and keeps the typed
					// quantity for the next item.
					if (_MiktarDegisimIndex < 0)
					{
						bMiktarGiris = false;
						txtBarkod.Text = "";

						txtBarkod.Focus();
					}
					else
					{

						double yeniMiktar;
						// Text that does not parse, or a value of 0 or below, is ignored and the
						// mode still ends.
						if (double.TryParse(txtMiktar.Text, out yeniMiktar) && yeniMiktar > 0)
						{
							// A decrease is refused only when the current quantity is 2 or more. A
							// line at 3 changed to 2 is refused; a line at 1 changed to 0.5 is
							// accepted; 3 changed to 5 is accepted.
							if ((yeniMiktar < _cafeAdisyon.AdisyonSatirlari[_MiktarDegisimIndex].Miktar) && (_cafeAdisyon.AdisyonSatirlari[_MiktarDegisimIndex].Miktar >= 2))
							{
								MessageBox.Show("Miktar azaltilamaz! Satir iptal edebilirsiniz.");
							}
							else
							{
								_cafeAdisyon.AdisyonSatirlari[_MiktarDegisimIndex].Miktar = yeniMiktar;

								_MiktarDegisimIndex = -1;
								AdisyonDetayGridYenile();
							}
						}

						// Turning the mode off also resets _MiktarDegisimIndex to -1, including
						// after a refused decrease.
						bMiktarGiris = false;
						txtMiktar.Text = "1";
						txtBarkod.Text = "";

						txtBarkod.Focus();
					}

				}
				else
				{
					// Outside quantity mode, "=" looks up the typed barcode with the current
					// quantity, then resets both boxes.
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
					// Selected text is cleared so the first digit replaces it instead of being
					// appended.
					if (txtMiktar.SelectionLength > 0)
						txtMiktar.Text = "";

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

		/// <summary>
		/// On the first page of both tab controls and outside quantity mode, focus is pulled back
		/// to the barcode box, so scanner input lands there.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if ((xtraTabControl1.SelectedTabPageIndex == 0) && (xtraTabControl2.SelectedTabPageIndex == 0))
				if (!bMiktarGiris)
				{
					if (!txtBarkod.Focused)
						txtBarkod.Focus();
				}
		}

		private void btnFiyatGor_Click(object sender, EventArgs e)
		{
			try
			{
				// Each press flips the flag; the colours show its state, and Color.Empty returns
				// the text colour to its default.
				_FiyatGor = !_FiyatGor;
				if (_FiyatGor)
				{
					btnFiyatGor.BackColor = Color.Navy;
					btnFiyatGor.ForeColor = Color.White;
				}
				else
				{
					btnFiyatGor.BackColor = Color.LightSalmon;
					btnFiyatGor.ForeColor = Color.Empty;
				}
			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
		}

		/// <summary>
		/// Switches the lower tab control to the embedded PLU list.
		/// </summary>
		private void btnUrunler_Click(object sender, EventArgs e)
		{
			try
			{
				xtraTabControl2.SelectedTabPage = tabPagePLUListe;
			}
			catch (Exception ex)
			{
				Classes.CommonHelper.UyariGoruntule(Classes.MesajTipi.Hata, ex.Message, "Hata");
			}
		}

		private void txtBarkod_Leave(object sender, EventArgs e)
		{
			timer1.Enabled = true; //eğer text odağı otomatik yazmıyorsa tekrar enable et.
		}

		/// <summary>
		/// Control fields used by the handlers above; components is the container for non-visual
		/// parts and starts as null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tabPageMasalar;
		private DevExpress.XtraEditors.XtraScrollableControl panelMasalar;
		private System.Windows.Forms.Panel panelMasa;
		private System.Windows.Forms.Label lblSecilenMasa;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panelBolumler;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
		private System.Windows.Forms.Label lblMasaSureleri;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblMasaCirolari;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lblBolum;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraTab.XtraTabPage tabPageAdisyonFisi;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private System.Windows.Forms.TableLayoutPanel tbPanelButonGroups;
		private System.Windows.Forms.Button btnFiyatGor;
		private System.Windows.Forms.Button btnIndirimYuzde;
		private System.Windows.Forms.Button btnIndirimTutar;
		private System.Windows.Forms.Button btnAdisyonIptal;
		private System.Windows.Forms.Button btnSatirIptal;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Button btn0;
		private System.Windows.Forms.Button btn7;
		private System.Windows.Forms.Button btn8;
		private System.Windows.Forms.Button btn9;
		private System.Windows.Forms.Button btn4;
		private System.Windows.Forms.Button btn5;
		private System.Windows.Forms.Button btn6;
		private System.Windows.Forms.Button btn1;
		private System.Windows.Forms.Button btn2;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btn3;
		private System.Windows.Forms.Button btnVirgul;
		private System.Windows.Forms.TableLayoutPanel tbPanelAraTop;
		private System.Windows.Forms.Button btnSil;
		private System.Windows.Forms.Button btnAraToplam;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
		private System.Windows.Forms.Button btnTerazi;
		private DevExpress.XtraEditors.TextEdit txtBarkod;
		private System.Windows.Forms.Button btnMiktar;
		private DevExpress.XtraEditors.TextEdit txtMiktar;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		/// <summary>
		/// Holds one AdisyonLineItem per order line; the KismiOdeme setter relies on it holding
		/// only that type.
		/// </summary>
		private DevExpress.XtraEditors.XtraScrollableControl panelListe;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panelTitle;
		private System.Windows.Forms.Label lblAdisyonBilgi;
		/// <summary>
		/// Enabled in table mode on load, off while the barcode box has focus, and on again when it
		/// loses focus.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button btnTamamYazdir;
		private System.Windows.Forms.Button btnKismiOdeme;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblSecilenMasaTutar;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblSecilenMasaSure;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button btnVazgec;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.Label lblToplam;
		private System.Windows.Forms.Button btnMasaToFatura;
		private System.Windows.Forms.Button btnMasaTasi;
		private System.Windows.Forms.Button btnMasaBirlestir;
		private System.Windows.Forms.Button btnOdeme;
		private DevExpress.XtraTab.XtraTabPage tabPagePaketServis;
		private System.Windows.Forms.Button btnPaketServis;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
		private System.Windows.Forms.Button btnMasalaraGit;
		private System.Windows.Forms.Button btnPaketToFatura;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panelMusteri;
		private System.Windows.Forms.Panel panelAciklama;
		private System.Windows.Forms.Label lblAciklama;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblTel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblIsımSoyad;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
		private System.Windows.Forms.Label lblAdresSatir1;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label lblVknTckn;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblVergiDairesi;
		private System.Windows.Forms.Button btnAciklamaGir;
		private System.Windows.Forms.Label lblAdresSatir2;
		private System.Windows.Forms.Label lblSatirSayisi;
		/// <summary>
		/// Its text switches between editing an open order and starting a new one, based on the
		/// selected table.
		/// </summary>
		private System.Windows.Forms.Button btnAdisyonFisiniAc;
		private System.Windows.Forms.Button btnSecilenMasaVazgec;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Panel panelZemin;
		private System.Windows.Forms.Button btnIkram;
		private System.Windows.Forms.Button btnPkSiparis_Telefon;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Button btnPkSiparis_TrendyolYemek;
		private System.Windows.Forms.Button btnPkSiparis_GetirYemek;
		private System.Windows.Forms.Button btnPkSiparis_YemekSepeti;
		private System.Windows.Forms.TableLayoutPanel pkServisTable;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
		private System.Windows.Forms.Label lblPkSiparisAdet;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblPkSiparisBekleyenToplam;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Panel panel13;
		private DevExpress.XtraEditors.XtraScrollableControl panelPaketSiparisler;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Label lblPkSiparisId;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button btnPkSiparisDurum_Bekliyor;
		private System.Windows.Forms.Button btnPkSiparisDurum_TeslimEdildi;
		private System.Windows.Forms.Button btnPkSiparisDurum_Yolda;
		private System.Windows.Forms.Button btnPkSiparisDurum_Hazirlaniyor;
		private System.Windows.Forms.Button btnPkSiparisDurum_IadeIptal;
		private System.Windows.Forms.Panel panelPkDurumButonlari;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnClose2;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Button btnClose3;
		private Components.FisBottomInfo fisBottomInfo1;
		private System.Windows.Forms.Button btnMasaAdisyonYazdir;
		private System.Windows.Forms.Button btnUrunler;
		private System.Windows.Forms.Button btnUrunAra;
		private System.Windows.Forms.Button btnMusteri;
		/// <summary>
		/// Hosts the embedded FrmPLUListesi added in Load; btnUrunler_Click selects it.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage tabPagePLUListe;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Button btnPLUListCikis;
	}
}

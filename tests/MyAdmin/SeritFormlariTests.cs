using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MyAdmin.Forms;
using Tests.Common;
using Xunit;
using static Tests.Admin.MyAdminOrtami;
using KasaSiniflari = BraleVio.Classes;

namespace Tests.Admin
{
    /// <summary>
    /// MyAdmin's ribbon forms and pickers, each opened as a user opens it; what a form saves
    /// is read back through the till's (BraleVio's) own code where the till reads it.
    /// </summary>
    [Collection("SqlSunucu")]
    public class SeritFormlariTests : IDisposable
    {
        private readonly MyAdminOrtami _o;

        public SeritFormlariTests(SqlSunucuFixture sql)
        {
            _o = new MyAdminOrtami(sql);
        }

        public void Dispose() => _o.Dispose();

        private int Ekle(string sql, params object[] adDeger)
        {
            return Convert.ToInt32(_o.Deger(sql + "; SELECT @@IDENTITY", adDeger));
        }

        private int StokEkle(string kod, int kategoriId = 0)
        {
            return Ekle("INSERT INTO STOK_KARTLARI (StokKodu,StokIsmi,Birim,Fk_KategoriID) VALUES (@K,@I,'ADET',@Kat)", "@K", kod, "@I", kod + " isim", "@Kat", kategoriId);
        }

        /// <summary>Right-click "Seç" on a grid row: loads that row into the form's fields.</summary>
        private static void Sec(Form form, string gorunum, int satir)
        {
            Alan<GridView>(form, gorunum).FocusedRowHandle = satir;
            Alan<ToolStripItem>(form, "mnSec").PerformClick();
        }

        private static void Secici<T>(Action ac) where T : Form
        {
            ModalIle<T>(ac, secici => Tikla(secici, "btnTamam"));
        }

        [Fact]
        public void Vergi_EklenenOraniKasaOkurGuncellenirSilinir()
        {
            _o.KasaBaglan();
            var vergi = _o.Seritten<FrmVergi>(_o.AnaFormuAc(), "btnVergi");
            Yaz(vergi, "txtVergiIsmi", "KDV %8");
            Yaz(vergi, "txtVergiYuzdesi", "8");
            Tikla(vergi, "btnEkle");

            // The schema holds no taxes, so the new one is 1.
            Assert.Equal(8, KasaSiniflari.SqlHelper.VergiYuzdesiGetir(1));
            Assert.Equal(1, KasaSiniflari.SqlHelper.VergiIDGetir(8));

            Sec(vergi, "gvVergiler", 0);
            Yaz(vergi, "txtVergiYuzdesi", "9");
            Tikla(vergi, "btnGuncelle");
            Assert.Equal(9, KasaSiniflari.SqlHelper.VergiYuzdesiGetir(1));

            Sec(vergi, "gvVergiler", 0);
            Tikla(vergi, "btnSil");
            Assert.Null(_o.Deger("SELECT VergiID FROM VERGILER WHERE VergiID=1"));
        }

        [Fact]
        public void CariTanimi_KasaCariyiOkurGuncellenirSilinir()
        {
            _o.KasaBaglan();
            var cari = _o.Seritten<FrmCariTanimi>(_o.AnaFormuAc(), "btnCariKartlari");
            Yaz(cari, "txtCariKodu", "C001");
            Yaz(cari, "txtUnvan1", "Ayşe Yılmaz");
            Yaz(cari, "txtCepTelefonu", "0532 111 22 33");
            Yaz(cari, "txtIskontoYuzdesi", "5");
            Yaz(cari, "txtSatisFiyatListeSiraNo", "2");
            Tikla(cari, "btnEkle");

            int cariId = KasaSiniflari.SqlHelper.CariIDGetir("C001");
            Assert.True(cariId > 0);
            Assert.Equal(5d, KasaSiniflari.SqlHelper.CariIskontoYuzdesiGetir(cariId));
            Assert.Equal(cariId, KasaSiniflari.SqlHelper.CariIDGetir2("5321112233"));

            Yaz(cari, "txtCariKodu", "C001");
            EnterBas(cari, "txtCariKodu_KeyDown");
            Yaz(cari, "txtUnvan1", "Ayşe Kaya");
            Tikla(cari, "btnGuncelle");
            Assert.Equal("Ayşe Kaya", KasaSiniflari.SqlHelper.CariIsmiGetir(cariId));

            Yaz(cari, "txtCariKodu", "C001");
            EnterBas(cari, "txtCariKodu_KeyDown");
            Tikla(cari, "btnSil");
            Assert.Equal(-1, KasaSiniflari.SqlHelper.CariIDGetir("C001"));
        }

        [Fact]
        public void SatisFiyati_SecilenFiyatGuncellenirYeniListeEklenir()
        {
            _o.KasaBaglan();
            int stokId = StokEkle("STK010");
            _o.Deger("INSERT INTO SATIS_FIYATLARI (Fk_StokID,ListeSiraNo,SatisFiyati,DovizCinsi,IskontoYuzdesi) VALUES (@S,1,12,0,0)", "@S", stokId);

            var fiyat = _o.Seritten<FrmSatisFiyati>(_o.AnaFormuAc(), "btnSatisFiyatlari");
            Yaz(fiyat, "txtStokKodu", "STK010");
            EnterBas(fiyat, "txtStokKodu_KeyDown");
            // The list number's button lists the stock's prices (FrmSatisFiyatiSecim).
            Secici<FrmSatisFiyatiSecim>(() => Alan<ButtonEdit>(fiyat, "txtListeSiraNo").PerformButtonClick());
            Assert.Equal("1", Alan<Control>(fiyat, "txtListeSiraNo").Text);
            Yaz(fiyat, "txtSatisFiyati", "14.5");
            Tikla(fiyat, "btnGuncelle");
            Assert.Equal(14.5, KasaSiniflari.SqlHelper.BirimFiyatGetir(stokId, 1));

            Yaz(fiyat, "txtListeSiraNo", "2");
            Yaz(fiyat, "txtSatisFiyati", "3");
            Alan<LookUpEdit>(fiyat, "lkpDovizCinsi").EditValue = 1;
            Tikla(fiyat, "btnEkle");
            Assert.Equal(1, Convert.ToInt32(_o.Deger("SELECT DovizCinsi FROM SATIS_FIYATLARI WHERE Fk_StokID=@S AND ListeSiraNo=2", "@S", stokId)));
        }

        [Fact]
        public void StokSecimleri_StokKartinaSecilenStokGelir()
        {
            StokEkle("STK020");
            var stokKarti = _o.Seritten<FrmStokKarti>(_o.AnaFormuAc(), "btnStoklar");
            Yaz(stokKarti, "txtStokKodu", "STK02");
            Secici<FrmStokSecimleri>(() => Alan<ButtonEdit>(stokKarti, "txtStokKodu").PerformButtonClick());
            Assert.Equal("STK020 isim", Alan<Control>(stokKarti, "txtStokIsmi").Text);
        }

        [Fact]
        public void BarkodSecimleri_BarkodTanimlarinaSecilenBarkodGelir()
        {
            int stokId = StokEkle("STK030");
            _o.Deger("INSERT INTO BARKOD_TANIMLARI (Fk_StokID,Barkod,BarkodIcerigi,BirimPntr,BarkodTipi) VALUES (@S,'8690000000301',0,1,0)", "@S", stokId);
            var barkodlar = _o.Seritten<FrmBarkodTanimlari>(_o.AnaFormuAc(), "btnBarkodTanımlari");
            Yaz(barkodlar, "txtBarkod", "869");
            Secici<FrmBarkodSecimleri>(() => Alan<ButtonEdit>(barkodlar, "txtBarkod").PerformButtonClick());
            Assert.Equal("STK030", Alan<Control>(barkodlar, "txtStokKodu").Text);
        }

        [Fact]
        public void KategoriSecimleri_KategoriFormunaSecilenKategoriGelir()
        {
            _o.Deger("INSERT INTO KATEGORILER (KategoriKodu,KategoriAdi) VALUES ('K10','Tatlılar')");
            var kategori = _o.Seritten<FrmKategori>(_o.AnaFormuAc(), "btnKategoriler");
            Yaz(kategori, "txtKategoriAdi", "Tat");
            Secici<FrmKategoriSecimleri>(() => Alan<ButtonEdit>(kategori, "txtKategoriAdi").PerformButtonClick());
            Assert.Equal("K10", Alan<Control>(kategori, "txtKategoriKodu").Text);
        }

        [Fact]
        public void PersonelSecimleri_PersonelFormunaSecilenPersonelGelir()
        {
            _o.Deger("INSERT INTO CARI_PERSONELLER (CariPersonelKodu,CariPersonelAdi,CariPersonelSoyadi,CariPersonelTipi,CariPersonelSifresi,IsAdmin) VALUES ('P10','Can','Demir',0,'',0)");
            var personel = _o.Seritten<FrmPersonelTanimlama>(_o.AnaFormuAc(), "btnPersonelTanimlama");
            Yaz(personel, "txtPersonelSoyadi", "Dem");
            Secici<FrmPersonelSecimleri>(() => Alan<ButtonEdit>(personel, "txtPersonelSoyadi").PerformButtonClick());
            Assert.Equal("P10", Alan<Control>(personel, "txtPersonelKodu").Text);
        }

        [Fact]
        public void CafeBolumler_KasaBolumuListeler()
        {
            _o.KasaBaglan();
            var bolumler = _o.Seritten<FrmCafeBolumler>(_o.AnaFormuAc(), "barButtonItem2");
            Yaz(bolumler, "txtBolum", "Bahçe");
            Tikla(bolumler, "btnEkle");

            Assert.Contains(KasaSiniflari.SqlCafeHelper.CafeBolumler().Rows.Cast<DataRow>(), r => (string)r["Bolum"] == "Bahçe");
        }

        [Fact]
        public void CafeMasalar_KasaAktifMasayiListelerPasifiListelemez()
        {
            _o.KasaBaglan();
            int bolumId = Ekle("INSERT INTO CAFE_BOLUMLER (Bolum) VALUES ('Salon')");
            var masalar = _o.Seritten<FrmCafeMasalar>(_o.AnaFormuAc(), "barButtonItem3");
            Yaz(masalar, "txtMasa", "M1");
            Alan<LookUpEdit>(masalar, "lkpBolum").EditValue = bolumId;
            Yaz(masalar, "txtKapasite", "4");
            Tikla(masalar, "btnEkle");
            Assert.Equal("M1", KasaSiniflari.SqlCafeHelper.CafeMasalar(bolumId).Rows[0]["Masa"]);

            Sec(masalar, "gvMasalar", 0);
            Alan<CheckEdit>(masalar, "chkPassive").Checked = true;
            Tikla(masalar, "btnGuncelle");
            Assert.Equal(0, KasaSiniflari.SqlCafeHelper.CafeMasalar(bolumId).Rows.Count);
        }

        [Fact]
        public void CafeMotoKurye_KasaKuryeyiOkur()
        {
            _o.KasaBaglan();
            var kuryeler = _o.Seritten<FrmCafeMotoKurye>(_o.AnaFormuAc(), "barButtonMotoKurye");
            Yaz(kuryeler, "txtIsimSoyad", "Mehmet Öz");
            Yaz(kuryeler, "txtTel", "05320000000");
            Yaz(kuryeler, "txtPlaka", "34 ABC 12");
            Tikla(kuryeler, "btnEkle");

            int kuryeId = Convert.ToInt32(_o.Deger("SELECT CafeKuryeId FROM CAFE_KURYELER WHERE IsimSoyad=N'Mehmet Öz'"));
            var kurye = KasaSiniflari.SqlCafeHelper.getCafeAdisyonKurye(kuryeId);
            Assert.Equal("34 ABC 12", kurye.Plaka);
            Assert.False(kurye.Passive);
        }

        [Fact]
        public void CafeEntegrasyon_KanalEklenirSilinir()
        {
            var entegrasyon = _o.Seritten<FrmCafeEntegrasyon>(_o.AnaFormuAc(), "barButtonEntegrasyon");
            Alan<ComboBoxEdit>(entegrasyon, "cmbKanal").SelectedIndex = 0;
            Yaz(entegrasyon, "txtAciklama", "Yemeksepeti şubesi");
            Tikla(entegrasyon, "btnEkle");
            Assert.Equal("YEMEKSEPETI", _o.Deger("SELECT Kanal FROM CAFE_ENTEGRASYONLAR WHERE Aciklama=N'Yemeksepeti şubesi'"));

            Sec(entegrasyon, "gvEntegrasyonlar", 0);
            Tikla(entegrasyon, "btnSil");
            Assert.Equal(0, Convert.ToInt32(_o.Deger("SELECT COUNT(*) FROM CAFE_ENTEGRASYONLAR")));
        }

        [Fact]
        public void GenelAyarlar_KaydedilenKasaNumarasiniKasaOkur()
        {
            _o.KasaBaglan();
            var ayarlar = _o.Seritten<FrmGeneralSettings>(_o.AnaFormuAc(), "btnGenelAyarlar");
            var tablo = (DataTable)Alan<GridControl>(ayarlar, "gcAyarlar").DataSource;
            int satir = tablo.Rows.Count - 1;
            tablo.Rows[satir]["AyarID"] = (int)KasaSiniflari.AyarEnum.Kasano;
            tablo.Rows[satir]["Deger"] = "7";
            var gorunum = Alan<GridView>(ayarlar, "gvAyarlar");
            gorunum.FocusedRowHandle = satir;
            gorunum.RaiseHiddenEditor();

            Assert.True(KasaSiniflari.Ayarlar.VeritabaniAyarlariGetir());
            Assert.Equal(7, KasaSiniflari.Ayarlar.KasaNo);
        }

        [Fact]
        public void PosEntegrasyon_KasaTerminalAyarlariniOkur()
        {
            var pos = _o.Seritten<FrmPosEntegrasyon>(_o.AnaFormuAc(), "btnPosEntegrasyon");
            Alan<CheckEdit>(pos, "chkAktif").Checked = true;
            Alan<ComboBoxEdit>(pos, "cmbMarka").SelectedIndex = 1;
            Yaz(pos, "txtSeriNo", "PAV0001");
            Yaz(pos, "txtIP", "127.0.0.1");
            Yaz(pos, "txtPortNo", "59100");
            Tikla(pos, "btnKaydet");

            // Read with the till's own reader, as PosHelper.LoadPosSettings reads the program
            // folder's Database.ini (the test host's start folder is not the program folder).
            var ini = new KasaSiniflari.IniFile(System.IO.Path.Combine(AppContext.BaseDirectory, "Database.ini"));
            Assert.Equal("1", ini.IniReadValue("POS", "Aktif"));
            Assert.Equal("PAVO", ini.IniReadValue("POS", "Marka"));
            Assert.Equal("PAV0001", ini.IniReadValue("POS", "SeriNo"));
            Assert.Equal("127.0.0.1", ini.IniReadValue("POS", "IP"));
            Assert.Equal(59100, Convert.ToInt32(ini.IniReadValue("POS", "PortNo")));
        }

        [Fact]
        public void PluSiralama_KasaYeniSiraylaGosterir()
        {
            _o.KasaBaglan();
            int icecek = Ekle("INSERT INTO KATEGORILER (KategoriKodu,KategoriAdi,VisibleIndex) VALUES ('ICE','İçecek',1)");
            int tatli = Ekle("INSERT INTO KATEGORILER (KategoriKodu,KategoriAdi,VisibleIndex) VALUES ('TAT','Tatlı',2)");
            StokEkle("CAY", icecek);
            StokEkle("SU", icecek);
            StokEkle("BAKLAVA", tatli);
            var plu = _o.Seritten<FrmPluSiralama>(_o.AnaFormuAc(), "btnPluSiralama");

            Alan<GridView>(plu, "gvKategoriler").FocusedRowHandle = 1;
            Tikla(plu, "btnKategoriYukari");
            // Items are listed by category, then name: CAY, SU, BAKLAVA; SU moves above CAY.
            Alan<GridView>(plu, "gvUrunler").FocusedRowHandle = 1;
            Tikla(plu, "btnUrunYukari");
            Tikla(plu, "btnKaydet");

            Assert.Equal("TAT", KasaSiniflari.SqlHelper.KategorileriAl().Rows[0]["KategoriKodu"]);
            Assert.Equal("SU", KasaSiniflari.SqlHelper.PLUListesiAl("ICE").Rows[0]["StokKodu"]);
        }

        [Fact]
        public void SqlEditorGiris_YalnizYoneticiSifresiyleEditoruAcar()
        {
            _o.Deger(@"INSERT INTO CARI_PERSONELLER (CariPersonelKodu,CariPersonelAdi,CariPersonelSoyadi,CariPersonelTipi,CariPersonelSifresi,IsAdmin)
                       VALUES ('ADMIN','Ali','Veli',0,@H,1)", "@H", global::BCrypt.Net.BCrypt.HashPassword("dogru", global::BCrypt.Net.BCrypt.GenerateSalt(4)));
            var anaForm = _o.AnaFormuAc();
            var giris = _o.Seritten<FrmSqlEditorGiris>(anaForm, "btnSqlEditor");
            Yaz(giris, "txtKullaniciAdi", "ADMIN");
            Yaz(giris, "txtSifre", "yanlis");
            Tikla(giris, "btnGiris");
            Assert.Contains("Kullanıcı adı veya şifre hatalı!", _o.Mesajlar);
            Assert.DoesNotContain(anaForm.MdiChildren, f => f is FrmSqlEditor);

            Yaz(giris, "txtSifre", "dogru");
            Tikla(giris, "btnGiris");
            var editor = anaForm.MdiChildren.OfType<FrmSqlEditor>().Single();
            Yaz(editor, "txtSorgu", "INSERT INTO VERGILER (VergiID, VergiIsmi, VergiYuzdesi) VALUES (1, 'KDV YOK', 0)");
            Tikla(editor, "btnCalistir");
            Assert.Equal("KDV YOK", _o.Deger("SELECT VergiIsmi FROM VERGILER WHERE VergiID=1"));
        }

        [Fact]
        public void Hakkinda_UrunVeSurumuGosterir()
        {
            Alan<DevExpress.XtraBars.BarItem>(_o.AnaFormuAc(), "btnHakkinda").PerformClick();

            var hakkinda = Application.OpenForms.OfType<FrmHakkinda>().Single(f => f.Visible);
            Assert.Equal("MyAdmin", Alan<Control>(hakkinda, "lblUrun").Text);
            Assert.StartsWith("Versiyon: 2.0.17", Alan<Control>(hakkinda, "lblVersiyon").Text);
        }
    }
}

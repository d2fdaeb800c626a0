using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MyAdmin.Forms;
using Tests.Common;
using Xunit;
using static Tests.Admin.MyAdminOrtami;

namespace Tests.Admin
{
    /// <summary>
    /// MyAdmin's jobs, each opened from the ribbon (FrmAnaForm) as a user does, against a fresh
    /// database of the SQL Server stand-in; each checks the rows the job leaves.
    /// </summary>
    [Collection("SqlSunucu")]
    public class MyAdminIsleriTests : IDisposable
    {
        private readonly MyAdminOrtami _o;

        public MyAdminIsleriTests(SqlSunucuFixture sql)
        {
            _o = new MyAdminOrtami(sql);
            // The tax the synchroniser would bring (the schema has none).
            _o.Deger("INSERT INTO VERGILER (VergiID, VergiIsmi, VergiYuzdesi) VALUES (4, 'KDV %20', 20)");
        }

        public void Dispose() => _o.Dispose();

        /// <summary>The 20 % tax, for the stock card's required tax box.</summary>
        private int VergiId()
        {
            return Convert.ToInt32(_o.Deger("SELECT VergiID FROM VERGILER WHERE VergiYuzdesi=20"));
        }

        /// <summary>Fills the stock card and presses Ekle.</summary>
        private void StokKartiDoldurVeEkle(FrmStokKarti stokKarti, string kod, string barkod, int vergiId)
        {
            Yaz(stokKarti, "txtStokKodu", kod);
            Yaz(stokKarti, "txtStokIsmi", kod + " isim");
            Yaz(stokKarti, "txtBirim", "ADET");
            Alan<LookUpEdit>(stokKarti, "cmbVergiYuzdesi").EditValue = vergiId;
            Yaz(stokKarti, "txtSatisFiyati", "12");
            Yaz(stokKarti, "txtBarkod", barkod);
            Tikla(stokKarti, "btnEkle");
        }

        private int StokId(string kod)
        {
            return Convert.ToInt32(_o.Deger("SELECT StokID FROM STOK_KARTLARI WHERE StokKodu=@K", "@K", kod));
        }

        private FrmStokKarti StokKartindaAc(FrmAnaForm anaForm, string kod)
        {
            var stokKarti = anaForm.MdiChildren.OfType<FrmStokKarti>().SingleOrDefault()
                ?? _o.Seritten<FrmStokKarti>(anaForm, "btnStoklar");
            Yaz(stokKarti, "txtStokKodu", kod);
            EnterBas(stokKarti, "txtStokKodu_KeyDown");
            return stokKarti;
        }

        [Fact]
        public void StokKarti_IlkFiyatBarkodVeResimleEklenirBarkodlariAcilirSilinir()
        {
            int vergiId = VergiId();
            var anaForm = _o.AnaFormuAc();
            var stokKarti = _o.Seritten<FrmStokKarti>(anaForm, "btnStoklar");
            Alan<PictureEdit>(stokKarti, "picImage").Image = new Bitmap(8, 8);

            StokKartiDoldurVeEkle(stokKarti, "STK001", "8690000000011", vergiId);

            Assert.Contains("Veriler veritabanına eklendi", _o.Mesajlar);
            int stokId = StokId("STK001");
            Assert.Equal(12m, Convert.ToDecimal(_o.Deger("SELECT SatisFiyati FROM SATIS_FIYATLARI WHERE Fk_StokID=@S AND ListeSiraNo=1", "@S", stokId)));
            Assert.Equal("8690000000011", _o.Deger("SELECT Barkod FROM BARKOD_TANIMLARI WHERE Fk_StokID=@S", "@S", stokId));
            Assert.Equal(vergiId, Convert.ToInt32(_o.Deger("SELECT PerakendeVergi FROM STOK_KARTLARI WHERE StokID=@S", "@S", stokId)));
            Assert.True(((byte[])_o.Deger("SELECT UrunResmi FROM STOK_KARTLARI WHERE StokID=@S", "@S", stokId)).Length > 0);

            // Loaded again by its code, the card opens its barcodes (FrmBarkodTanimlari on this stock).
            StokKartindaAc(anaForm, "STK001");
            ModalIle<FrmBarkodTanimlari>(() => Tikla(stokKarti, "btnBarkodlar"),
                barkodlar => Assert.Equal("STK001 isim", Alan<Control>(barkodlar, "txtStokIsmi").Text));

            // A picker closed without a choice leaves the loaded card as the one that is updated.
            ModalIle<FrmStokSecimleri>(() => Alan<ButtonEdit>(stokKarti, "txtStokKodu").PerformButtonClick(),
                secici => Tikla(secici, "btnVazgec"));
            Yaz(stokKarti, "txtStokIsmi", "STK001 yeni isim");
            Tikla(stokKarti, "btnGuncelle");
            Assert.Equal("STK001 yeni isim", _o.Deger("SELECT StokIsmi FROM STOK_KARTLARI WHERE StokID=@S", "@S", stokId));

            StokKartindaAc(anaForm, "STK001");
            Tikla(stokKarti, "btnSil");
            Assert.Null(_o.Deger("SELECT StokID FROM STOK_KARTLARI WHERE StokKodu='STK001'"));
        }

        [Fact]
        public void BarkodTanimlari_StokaBirimliBarkodEkler()
        {
            var anaForm = _o.AnaFormuAc();
            StokKartiDoldurVeEkle(_o.Seritten<FrmStokKarti>(anaForm, "btnStoklar"), "STK002", "8690000000028", VergiId());

            var barkodlar = _o.Seritten<FrmBarkodTanimlari>(anaForm, "btnBarkodTanımlari");
            Yaz(barkodlar, "txtStokKodu", "STK002");
            EnterBas(barkodlar, "txtStokKodu_KeyDown");
            Assert.Equal("STK002 isim", Alan<Control>(barkodlar, "txtStokIsmi").Text);
            Yaz(barkodlar, "txtBarkod", "2000000000015");
            Alan<ComboBoxEdit>(barkodlar, "cmbBarkodIcerigi").SelectedIndex = 1;
            Alan<ComboBoxEdit>(barkodlar, "cmbBirimPntr").SelectedIndex = 1;
            Alan<ComboBoxEdit>(barkodlar, "cmbBarkodTipi").SelectedIndex = 0;
            Tikla(barkodlar, "btnEkle");

            Assert.Equal(StokId("STK002"), Convert.ToInt32(_o.Deger("SELECT Fk_StokID FROM BARKOD_TANIMLARI WHERE Barkod='2000000000015'")));
            Assert.Equal(2, Convert.ToInt32(_o.Deger("SELECT BirimPntr FROM BARKOD_TANIMLARI WHERE Barkod='2000000000015'")));
            Assert.Equal(1, Convert.ToInt32(_o.Deger("SELECT BarkodIcerigi FROM BARKOD_TANIMLARI WHERE Barkod='2000000000015'")));
        }

        [Fact]
        public void Kategori_EklerVeGunceller()
        {
            var kategori = _o.Seritten<FrmKategori>(_o.AnaFormuAc(), "btnKategoriler");
            Yaz(kategori, "txtKategoriKodu", "KAT01");
            Yaz(kategori, "txtKategoriAdi", "İçecekler");
            Tikla(kategori, "btnEkle");

            Assert.Equal("İçecekler", _o.Deger("SELECT KategoriAdi FROM KATEGORILER WHERE KategoriKodu='KAT01'"));

            // Loaded by its code and renamed; Enter again on the same code keeps the edit.
            Yaz(kategori, "txtKategoriKodu", "KAT01");
            EnterBas(kategori, "txtKategoriKodu_KeyDown");
            Yaz(kategori, "txtKategoriAdi", "Soğuk İçecekler");
            EnterBas(kategori, "txtKategoriKodu_KeyDown");
            Tikla(kategori, "btnGuncelle");
            Assert.Equal("Soğuk İçecekler", _o.Deger("SELECT KategoriAdi FROM KATEGORILER WHERE KategoriKodu='KAT01'"));
        }

        [Fact]
        public void Personel_SifresiBCryptIleSaklanir()
        {
            var personel = _o.Seritten<FrmPersonelTanimlama>(_o.AnaFormuAc(), "btnPersonelTanimlama");
            Yaz(personel, "txtPersonelKodu", "P01");
            Yaz(personel, "txtPersonelAdi", "Ayşe");
            Yaz(personel, "txtPersonelSoyadi", "Yılmaz");
            Alan<ComboBoxEdit>(personel, "cmbPersonelTipi").SelectedIndex = 3;
            Yaz(personel, "txtPersonelSifresi", "gizli123");
            Alan<CheckEdit>(personel, "chbYonetici").Checked = true;
            Tikla(personel, "btnEkle");

            string hash = (string)_o.Deger("SELECT CariPersonelSifresi FROM CARI_PERSONELLER WHERE CariPersonelKodu='P01'");
            Assert.NotEqual("gizli123", hash);
            Assert.True(global::BCrypt.Net.BCrypt.Verify("gizli123", hash));
            Assert.Equal(3, Convert.ToInt32(_o.Deger("SELECT CariPersonelTipi FROM CARI_PERSONELLER WHERE CariPersonelKodu='P01'")));
            Assert.True(Convert.ToBoolean(_o.Deger("SELECT IsAdmin FROM CARI_PERSONELLER WHERE CariPersonelKodu='P01'")));

            // The staff member saved here logs in to MyAdmin.
            var giris = new FrmKullaniciGirisi();
            giris.Show();
            Yaz(giris, "txtKullaniciAdi", "P01");
            Yaz(giris, "txtSifre", "gizli123");
            Tikla(giris, "btnGiris");
            Assert.False(giris.Visible);
        }

        [Fact]
        public void PosBirimCevrimi_DuzenlenenSatirKaydedilir()
        {
            object birimId = _o.Deger("SELECT TOP 1 StokBirimID FROM STOK_BIRIMLERI ORDER BY StokBirimID")
                ?? _o.Deger("INSERT INTO STOK_BIRIMLERI (BirimAdi) VALUES ('ADET'); SELECT @@IDENTITY");
            var cevrimler = _o.Seritten<FrmPosBirimCevrimleri>(_o.AnaFormuAc(), "btnPosBirimCevrimleri");
            var gorunum = Alan<GridView>(cevrimler, "gvPosEntegrasyonAyarlari");
            var tablo = (DataTable)Alan<GridControl>(cevrimler, "gcPosEntegrasyonAyarlari").DataSource;

            // The blank last row is typed into; closing the cell editor saves it.
            int satir = tablo.Rows.Count - 1;
            tablo.Rows[satir]["Fk_StokBirimi"] = Convert.ToInt32(birimId);
            tablo.Rows[satir]["KarsilikIndex"] = 4;
            gorunum.FocusedRowHandle = satir;
            gorunum.RaiseHiddenEditor();

            Assert.Equal(4, Convert.ToInt32(_o.Deger("SELECT KarsilikIndex FROM STOK_BIRIM_ESLESTIRMELERI WHERE Fk_StokBirimi=@B", "@B", birimId)));

            // Editing the saved row again updates it instead of adding a second mapping.
            gorunum.FocusedRowHandle = satir;
            tablo.Rows[satir]["KarsilikIndex"] = 5;
            gorunum.RaiseHiddenEditor();
            Assert.Equal(5, Convert.ToInt32(_o.Deger("SELECT SUM(KarsilikIndex) FROM STOK_BIRIM_ESLESTIRMELERI WHERE Fk_StokBirimi=@B", "@B", birimId)));

            // The row saved in this session is deleted from the grid's menu.
            gorunum.FocusedRowHandle = satir;
            Alan<ToolStripItem>(cevrimler, "mnSil").PerformClick();
            Assert.Equal(0, Convert.ToInt32(_o.Deger("SELECT COUNT(*) FROM STOK_BIRIM_ESLESTIRMELERI WHERE Fk_StokBirimi=@B", "@B", birimId)));
        }

        [Fact]
        public void SatisFiyatlari_StokKartindanAcilirListelerVeSiler()
        {
            var anaForm = _o.AnaFormuAc();
            var stokKarti = _o.Seritten<FrmStokKarti>(anaForm, "btnStoklar");
            StokKartiDoldurVeEkle(stokKarti, "STK003", "8690000000035", VergiId());
            int stokId = StokId("STK003");
            _o.Deger("INSERT INTO SATIS_FIYATLARI (Fk_StokID,ListeSiraNo,SatisFiyati,DovizCinsi,SonGuncellemeTarihi,IskontoYuzdesi) VALUES (@S,2,9.5,0,GETDATE(),0)", "@S", stokId);

            StokKartindaAc(anaForm, "STK003");
            ModalIle<FrmSatisFiyatlari>(() => Tikla(stokKarti, "btnSatisFiyatlari"), fiyatlar =>
            {
                var gorunum = Alan<GridView>(fiyatlar, "gvSatisListe");
                var tablo = (DataTable)Alan<GridControl>(fiyatlar, "gcSatisListe").DataSource;
                Assert.Equal(2, tablo.Rows.Count);
                // The second list's price is focused and deleted from the grid's menu.
                gorunum.FocusedRowHandle = tablo.Rows.IndexOf(tablo.Select("ListeSiraNo=2")[0]);
                Alan<ToolStripItem>(fiyatlar, "mnSil").PerformClick();
                Assert.Equal(1, tablo.Rows.Count);
            });

            Assert.Equal(1, Convert.ToInt32(_o.Deger("SELECT COUNT(*) FROM SATIS_FIYATLARI WHERE Fk_StokID=@S", "@S", stokId)));
        }

        [Fact]
        public void YazdirmaParametreleri_EklenirSecilirGuncellenir()
        {
            var yazdirma = _o.Seritten<FrmYazdirma>(_o.AnaFormuAc(), "btnYazdirmaParametreleri");
            Yaz(yazdirma, "txtAciklama", "Fatura A4");
            Yaz(yazdirma, "txtDosyaYolu", "Taslaklar/Fatura.repx");
            Yaz(yazdirma, "txtYaziciYolu", "PDF");
            Alan<ComboBoxEdit>(yazdirma, "cmbIslemTipi").SelectedIndex = 2;
            Tikla(yazdirma, "btnEkle");
            Assert.Equal(2, Convert.ToInt32(_o.Deger("SELECT IslemTipi FROM YAZDIRMA_PARAMETRELERI WHERE Aciklama='Fatura A4'")));

            // The description's picker (FrmYazdirmaSecenekleri) brings the saved row back for editing.
            Yaz(yazdirma, "txtAciklama", "Fat");
            ModalIle<FrmYazdirmaSecenekleri>(() => Alan<ButtonEdit>(yazdirma, "txtAciklama").PerformButtonClick(),
                secenekler => { Alan<GridView>(secenekler, "gvYazdirmaListesi").FocusedRowHandle = 0; Tikla(secenekler, "btnTamam"); });
            Assert.Equal("Taslaklar/Fatura.repx", Alan<Control>(yazdirma, "txtDosyaYolu").Text);
            Yaz(yazdirma, "txtYaziciYolu", "Kasa Yazıcısı");
            Tikla(yazdirma, "btnGuncelle");

            Assert.Equal("Kasa Yazıcısı", _o.Deger("SELECT YaziciYolu FROM YAZDIRMA_PARAMETRELERI WHERE Aciklama='Fatura A4'"));
        }

        [Fact]
        public void YazdirmaTasarimi_BosRaporlaTasarimciAcilir()
        {
            var anaForm = _o.AnaFormuAc();
            Alan<DevExpress.XtraBars.BarItem>(anaForm, "btnYazdirmaTasarimi").PerformClick();

            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "Yazdırma Tasarımı" && f.Visible);
        }

        [Fact]
        public void HareketFoyu_StokKartindanAcilirFaturaSatirlariniListeler()
        {
            var anaForm = _o.AnaFormuAc();
            var stokKarti = _o.Seritten<FrmStokKarti>(anaForm, "btnStoklar");
            int vergiId = VergiId();
            StokKartiDoldurVeEkle(stokKarti, "STK004", "8690000000042", vergiId);
            int stokId = StokId("STK004");
            object faturaId = _o.Deger("INSERT INTO FATURALAR (TarihSaat,BelgeNo,CariKodu) VALUES (GETDATE(),1001,'') ; SELECT @@IDENTITY");
            _o.Deger(@"INSERT INTO FATURA_DETAYLARI (Fk_FaturaID,Fk_StokID,Fk_VergiID,BirimFiyat,Miktar,Tutar,Iskonto1,Iskonto2,Iskonto3,Iskonto4,Iskonto5,Iskonto6,Vergi)
                       VALUES (@F,@S,@V,10,3,30,2,1,0,0,0,0,5)", "@F", faturaId, "@S", stokId, "@V", vergiId);

            StokKartindaAc(anaForm, "STK004");
            ModalIle<FrmHarerketFoyu>(() => Tikla(stokKarti, "btnHareketFoyu"), foy =>
            {
                var tablo = (DataTable)Alan<GridControl>(foy, "gcHareketListe").DataSource;
                Assert.Equal(1, tablo.Rows.Count);
                Assert.Equal(1001, Convert.ToInt32(tablo.Rows[0]["BelgeNo"]));
                Assert.Equal(20, Convert.ToInt32(tablo.Rows[0]["VergiYuzdesi"]));
                Assert.Equal(3m, Convert.ToDecimal(tablo.Rows[0]["IskontoToplami"]));
                Assert.Equal(32m, Convert.ToDecimal(tablo.Rows[0]["NetToplam"]));
            });
        }
    }
}

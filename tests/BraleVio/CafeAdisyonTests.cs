using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraleVio.Classes;
using BraleVio.Components;
using BraleVio.Forms;
using Tests.Common;
using Xunit;

namespace Tests.Kasa
{
    /// <summary>
    /// The café screen (FrmCafeAdisyon) as the main menu opens it, behind the licence check, on a
    /// fresh database of the SQL Server stand-in with one section ("Salon", tables "Masa 1" and
    /// "Masa 2"), one courier and two items (Su 10.00, Ekmek 7.50).
    /// </summary>
    [Collection("SqlSunucu")]
    public class CafeAdisyonTests : KasaOrtami
    {
        public CafeAdisyonTests(SqlSunucuFixture sql) : base(sql, uyariHatadir: true)
        {
        }

        [Fact]
        public void Masa_AdisyonAcilirUrunEklenirFisIleOdenir()
        {
            using (FrmAnaMenu menu = MenuyuAc())
                Senaryo(() => Tikla(menu, "btnCafeAdisyon"),
                    Cafe(cafe =>
                    {
                        Tikla(Masa(cafe, "Masa 1"));
                        Tikla(cafe, "btnAdisyonFisiniAc");
                        Okut(cafe, Su);
                        Okut(cafe, Su);
                        Okut(cafe, Ekmek);
                        Assert.Equal("27,50", Alan<Label>(cafe, "lblToplam").Text.Replace(".", ","));
                        Tikla(cafe, "btnOdeme");
                    }),
                    Fis(fis =>
                    {
                        Tikla(fis, "btnAraToplam");
                        Tikla(fis, "btnOdemeTipi1");
                        Tikla(fis, "btnKaydetYazdir");
                    }),
                    Cafe(cafe =>
                    {
                        // Paid in full: back on the table plan, the table is free again.
                        Assert.Equal(0, Masa(cafe, "Masa 1").CafeAdisyonId);
                        Tikla(cafe, "btnClose");
                    }, cafe => Alan<DevExpress.XtraTab.XtraTabControl>(cafe, "xtraTabControl1").SelectedTabPageIndex == 1));

            DataRow adisyon = Tek("SELECT Kanal, Durum, Fk_FaturaId, Meblag FROM CAFE_ADISYON");
            Assert.Equal("MASA", adisyon["Kanal"].ToString());
            Assert.Equal("KAPALI", adisyon["Durum"].ToString());
            DataRow fatura = Tek("SELECT FaturaID, Meblag FROM FATURALAR WHERE Durum=1");
            Assert.Equal(Convert.ToInt32(fatura["FaturaID"]), Convert.ToInt32(adisyon["Fk_FaturaId"]));
            Assert.Equal(27.5, Convert.ToDouble(fatura["Meblag"]), 2);
            Assert.Equal(27.5, Convert.ToDouble(adisyon["Meblag"]), 2);
            Assert.Equal(3, Convert.ToDouble(Tek("SELECT SUM(Miktar) AS M FROM FATURA_DETAYLARI")["M"]), 3);
        }

        [Fact]
        public void MasaTasi_AdisyonBaskaMasayaGecer()
        {
            using (FrmAnaMenu menu = MenuyuAc())
                Senaryo(() => Tikla(menu, "btnCafeAdisyon"),
                    Cafe(cafe =>
                    {
                        Tikla(Masa(cafe, "Masa 1"));
                        Tikla(cafe, "btnAdisyonFisiniAc");
                        Okut(cafe, Ekmek);
                        // TAMAM saves the bill and goes back to the table plan.
                        Tikla(cafe, "btnAraToplam");
                        Assert.True(Masa(cafe, "Masa 1").CafeAdisyonId > 0);
                        Tikla(Masa(cafe, "Masa 1"));
                        Tikla(cafe, "btnMasaTasi");
                    }),
                    new Adim(f => f is FrmCafeMasaIslemleri, f =>
                    {
                        // Only the empty tables are offered as a target.
                        List<CafeMasa> hedefler = Alan<Control>(f, "panelMasalar").Controls.OfType<CafeMasa>().ToList();
                        Assert.Equal(new[] { "Masa 2" }, hedefler.Select(m => m.Masa).ToArray());
                        Tikla(hedefler[0]);
                        Tikla(f, "btnTamam");
                    }),
                    Cafe(cafe =>
                    {
                        Assert.Equal(0, Masa(cafe, "Masa 1").CafeAdisyonId);
                        Assert.True(Masa(cafe, "Masa 2").CafeAdisyonId > 0);
                        Assert.Equal(7.5, Masa(cafe, "Masa 2").Tutar, 2);
                        Tikla(cafe, "btnClose");
                    }, cafe => Alan<Control>(cafe, "panelMasalar").Controls.OfType<CafeMasa>().Any(m => m.Masa == "Masa 2" && m.CafeAdisyonId > 0)));

            DataRow adisyon = Tek("SELECT A.Durum, A.Meblag, M.Masa FROM CAFE_ADISYON A JOIN CAFE_MASALAR M ON M.CafeMasaId=A.Fk_CafeMasaId");
            Assert.Equal("Masa 2", adisyon["Masa"].ToString());
            Assert.Equal(7.5, Convert.ToDouble(adisyon["Meblag"]), 2);
            Assert.Equal(1, Sayi("SELECT COUNT(*) FROM CAFE_ADISYON_DETAY"));
        }

        [Fact]
        public void PaketSiparis_DurumlardanGecerKuryeyleTeslimEdilipOdenir()
        {
            List<string> durumlar = new List<string>();
            using (FrmAnaMenu menu = MenuyuAc())
                Senaryo(() => Tikla(menu, "btnCafeAdisyon"),
                    Cafe(cafe =>
                    {
                        Tikla(cafe, "btnPaketServis");
                        Tikla(cafe, "btnPkSiparis_YemekSepeti");
                        Okut(cafe, Su);
                        Okut(cafe, Ekmek);
                        Tikla(cafe, "btnAraToplam");
                        durumlar.Add(Durum());
                        Tikla(PaketSiparis(cafe));
                        Tikla(cafe, "btnPkSiparisDurum_Hazirlaniyor");
                        durumlar.Add(Durum());
                        Tikla(PaketSiparis(cafe));
                        // Only the next status (and cancel) can be chosen.
                        Assert.False(Alan<Button>(cafe, "btnPkSiparisDurum_TeslimEdildi").Enabled);
                        Tikla(cafe, "btnPkSiparisDurum_Yolda");
                    }),
                    new Adim(f => f is FrmMotoKuryeSec, f => Tikla(Alan<Control>(f, "flpKuryeler").Controls[0])),
                    Cafe(cafe =>
                    {
                        durumlar.Add(Durum());
                        Tikla(PaketSiparis(cafe));
                        Tikla(cafe, "btnPkSiparisDurum_TeslimEdildi");
                    }, cafe => Alan<Control>(cafe, "panelPaketSiparisler").Visible && Alan<Control>(cafe, "panelPaketSiparisler").Controls.OfType<PaketSiparisItem>().Any(i => i.Adisyon.Durum == "YOLDA")),
                    Fis(fis =>
                    {
                        Tikla(fis, "btnAraToplam");
                        Tikla(fis, "btnOdemeTipi1");
                        Tikla(fis, "btnKaydetYazdir");
                    }),
                    // The paid order leaves the waiting list.
                    Cafe(cafe => Tikla(cafe, "btnClose3"), cafe => !Alan<Control>(cafe, "panelPaketSiparisler").Controls.OfType<PaketSiparisItem>().Any()));

            Assert.Equal(new[] { "BEKLIYOR", "HAZIRLANIYOR", "YOLDA" }, durumlar.ToArray());
            DataRow adisyon = Tek("SELECT A.Kanal, A.Durum, A.Fk_FaturaId, K.IsimSoyad FROM CAFE_ADISYON A JOIN CAFE_KURYELER K ON K.CafeKuryeId=A.Fk_CafeKuryeId");
            Assert.Equal("YEMEKSEPETI", adisyon["Kanal"].ToString());
            Assert.Equal("KAPALI", adisyon["Durum"].ToString());
            Assert.Equal("Ali Kurye", adisyon["IsimSoyad"].ToString());
            DataRow fatura = Tek("SELECT FaturaID, Meblag FROM FATURALAR WHERE Durum=1");
            Assert.Equal(Convert.ToInt32(fatura["FaturaID"]), Convert.ToInt32(adisyon["Fk_FaturaId"]));
            Assert.Equal(17.5, Convert.ToDouble(fatura["Meblag"]), 2);
        }

        [Fact]
        public void SiparisEkrani_CafeAdisyonEkraninaGecer()
        {
            bool masalarAcik = false;
            using (FrmAnaMenu menu = MenuyuAc())
                Senaryo(() => Tikla(menu, "btnSiparis"),
                    new Adim(f => f is FrmSiparis && Yuklendi(f), f => Tikla(f, "btnCafeAdisyon")),
                    Cafe(cafe =>
                    {
                        // The order screen has closed; the café screen opens on the table plan.
                        masalarAcik = Alan<Control>(cafe, "panelMasalar").Controls.OfType<CafeMasa>().Count() == 2;
                        Tikla(cafe, "btnClose");
                    }, cafe => !Application.OpenForms.OfType<FrmSiparis>().Any(f => f.Visible)));
            Assert.True(masalarAcik);
        }

        [Fact]
        public void ToptanSatis_FiyatToptanVergiOraninaCevrilir()
        {
            // Wholesale (setting 127 is 0 out of the box): a price of 12.00 with 20% retail tax
            // becomes 12 / 1.20 * 1.10 = 11.00 at the 10% wholesale rate.
            using (FrmAnaMenu menu = MenuyuAc())
            {
                Sql(@"INSERT INTO STOK_KARTLARI (StokKodu, StokIsmi, Birim, PerakendeVergi, ToptanVergi) VALUES ('CAY', N'Çay', 'ADET', 4, 3);
                      INSERT INTO BARKOD_TANIMLARI (Fk_StokID, Barkod, BarkodIcerigi, BirimPntr, BarkodTipi) SELECT StokID, '8690000000035', 0, 1, 0 FROM STOK_KARTLARI WHERE StokKodu='CAY';
                      INSERT INTO SATIS_FIYATLARI (Fk_StokID, ListeSiraNo, SatisFiyati, DovizCinsi, IskontoYuzdesi) SELECT StokID, 1, 12, 0, 0 FROM STOK_KARTLARI WHERE StokKodu='CAY'");
                Senaryo(() => Tikla(menu, "btnCafeAdisyon"),
                    Cafe(cafe =>
                    {
                        Tikla(Masa(cafe, "Masa 1"));
                        Tikla(cafe, "btnAdisyonFisiniAc");
                        Okut(cafe, "8690000000035");
                        Tikla(cafe, "btnAraToplam");
                        Tikla(cafe, "btnClose");
                    }));
            }

            Assert.Equal(11, Convert.ToDouble(Tek("SELECT BirimFiyat FROM CAFE_ADISYON_DETAY")["BirimFiyat"]), 2);
            Assert.Equal(11, Convert.ToDouble(Tek("SELECT Meblag FROM CAFE_ADISYON")["Meblag"]), 2);
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>The café's section, tables and courier, and two items on sale.</summary>
        protected override void VeriEkle()
        {
            UrunEkle("SU", "Su", Su, 10, 4);
            UrunEkle("EKMEK", "Ekmek", Ekmek, 7.5, 2);
            Sql(@"INSERT INTO CAFE_BOLUMLER (Bolum) VALUES (N'Salon');
                  INSERT INTO CAFE_MASALAR (Fk_CafeBolumId, Masa, x, y, Kapasite, Passive) SELECT CafeBolumId, N'Masa 1', 20, 20, 4, 0 FROM CAFE_BOLUMLER;
                  INSERT INTO CAFE_MASALAR (Fk_CafeBolumId, Masa, x, y, Kapasite, Passive) SELECT CafeBolumId, N'Masa 2', 160, 20, 2, 0 FROM CAFE_BOLUMLER;
                  INSERT INTO CAFE_KURYELER (IsimSoyad, Tel, Plaka, Passive) VALUES (N'Ali Kurye', '5550000000', '34 AB 123', 0)");
            SqlCafeHelper.sonKullanilanCafeBolumId = 0;
            // The receipt that pays the bill prints its information slip on the printer stand-in.
            SqlHelper.AyarGuncelle(AyarEnum.YaziciIsmi, "BraleVioYazici");
        }

        /// <summary>
        /// A step on the café screen once no dialog is open over it and, when given, the screen
        /// shows what kosul waits for (the work after a dialog closes runs on after it).
        /// </summary>
        private static Adim Cafe(Action<Form> yap, Func<Form, bool> kosul = null)
        {
            return new Adim(f => f is FrmCafeAdisyon && Yuklendi(f) && Application.OpenForms.Cast<Form>().Last(x => x.Visible) == f && (kosul == null || kosul(f)), yap);
        }

        private static Adim Fis(Action<Form> yap)
        {
            return new Adim(f => f is FrmFis && Yuklendi(f), yap);
        }

        /// <summary>
        /// The sale and café screens pump messages while they load; the PLU list they embed last
        /// marks the end of their Load.
        /// </summary>
        private static bool Yuklendi(Form form)
        {
            return Alan<Control>(form, "tabPagePLUListe").Controls.OfType<FrmPLUListesi>().Any();
        }

        private static CafeMasa Masa(Form cafe, string masa)
        {
            return Alan<Control>(cafe, "panelMasalar").Controls.OfType<CafeMasa>().Single(m => m.Masa == masa);
        }

        private static PaketSiparisItem PaketSiparis(Form cafe)
        {
            return Alan<Control>(cafe, "panelPaketSiparisler").Controls.OfType<PaketSiparisItem>().Single();
        }

        private static string Durum()
        {
            return Tek("SELECT Durum FROM CAFE_ADISYON")["Durum"].ToString();
        }
    }
}

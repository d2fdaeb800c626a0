/* =====================================================================================
   BraleVio POS veritabanı şeması (MyAdmin 002, MyMikroEsitleyici 004, BraleVio 005)

   Boş bir veritabanında bir kez çalıştırılır, örneğin:
       sqlcmd -S 127.0.0.1 -U sa -P ... -d BRALEVIO -I -f 65001 -i schema.sql
   (dosya UTF-8; -I filtreli barkod indeksi için QUOTED_IDENTIFIER'ı açar).
   Veritabanı büyük/küçük harf duyarsız bir harmanlama ile açılmalıdır (kod aynı kolonu
   StokID/STOKID, Fk_StokId/Fk_StokID gibi farklı yazar), örneğin Turkish_CI_AS.

   Kurallar:
   - Tutarlar, miktarlar, kurlar ve yüzdeler float: C# tarafında hepsi double ve birçoğu
     (double) ile doğrudan okunur (CAFE_ADISYON.Meblag, MASRAF_FIS.Toplam, fiyat fonksiyonları).
   - Kimlikler int IDENTITY; VERGILER, DOVIZ_CINSLERI, ODEME_TANIMLARI ve AYARLAR anahtarları
     dışarıdan verilir (IDENTITY değil).
   - SonGuncellemeTarihi kolonları eşitleyicinin (004) filigranıdır: MAX() ile okunur,
     varsayılan değer verilmez; tohum satırlarında NULL bırakılır.
   - Yabancı anahtar yoktur: kod 0 değerli bağlantılar yazar (Fk_KategoriID=0 vb.) ve
     silmeleri kendi sırasıyla yapar.
   - Tekil anahtarlar CREATE UNIQUE INDEX ile kurulur; MyAdmin tekrar eden kaydı 2601 hata
     numarasından tanır.
   ===================================================================================== */

SET ANSI_NULLS ON
SET QUOTED_IDENTIFIER ON
GO

/* -------------------------------------------------------------------------------------
   1. AYARLAR (genel ayarlar; satırları AyarEnum numaralarıyla ayrı bir iş ekler)
   ------------------------------------------------------------------------------------- */
CREATE TABLE dbo.[AYARLAR] (
    [AyarID]   int            NOT NULL CONSTRAINT [PK_AYARLAR] PRIMARY KEY,
    [Deger]    nvarchar(max)  NULL,
    [Aciklama] nvarchar(250)  NULL
)
GO

/* -------------------------------------------------------------------------------------
   2. TANIMLAR: vergi, döviz, ödeme, banka, birim, ülke/il/vergi dairesi
   ------------------------------------------------------------------------------------- */

-- KDV tanımları. VergiID 1..10 belgelerdeki Vergi1..Vergi10 kolonlarına karşılık gelir.
CREATE TABLE dbo.[VERGILER] (
    [VergiID]      tinyint       NOT NULL CONSTRAINT [PK_VERGILER] PRIMARY KEY,
    [VergiIsmi]    nvarchar(50)  NULL,
    [VergiYuzdesi] tinyint       NOT NULL DEFAULT 0
)
GO

-- Döviz cinsleri. 0 = TL (yerel para); DovizSembolu TL/USD/EUR/GBP gibi kodu tutar.
CREATE TABLE dbo.[DOVIZ_CINSLERI] (
    [DovizCinsID]         tinyint       NOT NULL CONSTRAINT [PK_DOVIZ_CINSLERI] PRIMARY KEY,
    [DovizIsmi]           nvarchar(50)  NULL,
    [DovizSembolu]        nvarchar(10)  NULL,
    [SonGuncellemeTarihi] datetime      NULL
)
GO

-- Günlük döviz kurları (Mikro'dan). Bir döviz için bir tarihte tek satır.
CREATE TABLE dbo.[DOVIZ_KURLARI] (
    [DovizKurID]          int       IDENTITY(1,1) NOT NULL CONSTRAINT [PK_DOVIZ_KURLARI] PRIMARY KEY,
    [Fk_DovizCinsID]      tinyint   NOT NULL,
    [AlisFiyati]          float     NULL DEFAULT 0,
    [SatisFiyati]         float     NULL DEFAULT 0,
    [EfektifAlisFiyati]   float     NULL DEFAULT 0,
    [EfektifSatisFiyati]  float     NULL DEFAULT 0,
    [DovizTarihi]         datetime  NOT NULL,
    [SonGuncellemeTarihi] datetime  NULL
)
GO
CREATE UNIQUE INDEX [UX_DOVIZ_KURLARI_Doviz_Tarih] ON dbo.[DOVIZ_KURLARI] ([Fk_DovizCinsID], [DovizTarihi])
GO

-- Ödeme tanımları (satış ekranındaki ödeme tuşları, ilk 12 tanesi).
-- OdemeTipi: 0 nakit, 1 kredi kartı, 2 çek, 3 havale/EFT, 4 açık hesap, 5 diğer.
CREATE TABLE dbo.[ODEME_TANIMLARI] (
    [OdemeTanimNo]        tinyint       NOT NULL CONSTRAINT [PK_ODEME_TANIMLARI] PRIMARY KEY,
    [Aciklama]            nvarchar(50)  NULL,
    [KasaHesapCinsi]      tinyint       NULL DEFAULT 0,
    [KasaHesapKodu]       nvarchar(25)  NULL DEFAULT '',
    [OdemeTipi]           tinyint       NULL DEFAULT 0,
    [TCMBKodu]            nvarchar(10)  NULL DEFAULT '',
    [SonGuncellemeTarihi] datetime      NULL
)
GO

-- Carilere özel ödeme tanımı eşleşmeleri.
CREATE TABLE dbo.[ODEME_TANIMLARI_CARI] (
    [OdemeTanimCariID] int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_ODEME_TANIMLARI_CARI] PRIMARY KEY,
    [FK_ODEME]         tinyint       NOT NULL,
    [CARI_KOD]         nvarchar(25)  NOT NULL
)
GO
CREATE UNIQUE INDEX [UX_ODEME_TANIMLARI_CARI] ON dbo.[ODEME_TANIMLARI_CARI] ([FK_ODEME], [CARI_KOD])
GO

CREATE TABLE dbo.[BANKALAR] (
    [BankaID]   int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_BANKALAR] PRIMARY KEY,
    [BankaKodu] nvarchar(25)  NULL,
    [BankaAdi]  nvarchar(50)  NULL
)
GO

-- Stok birimleri. BirimAdi iş anahtarıdır; UCKod UN/ECE birim kodu (C62, KGM...).
-- BirimTipi: 0 adetsel, 1 ölçülebilir (ağırlık/hacim/uzunluk).
CREATE TABLE dbo.[STOK_BIRIMLERI] (
    [StokBirimID]         int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_STOK_BIRIMLERI] PRIMARY KEY,
    [BirimAdi]            nvarchar(10)  NOT NULL,
    [BirimTipi]           tinyint       NULL DEFAULT 0,
    [UCKod]               nvarchar(10)  NULL DEFAULT '',
    [SonGuncellemeTarihi] datetime      NULL
)
GO
CREATE UNIQUE INDEX [UX_STOK_BIRIMLERI_BirimAdi] ON dbo.[STOK_BIRIMLERI] ([BirimAdi])
GO

-- Birimlerin yazarkasa (ÖKC) birim sırası karşılıkları (MyAdmin > Pos Birim Çevrimleri).
CREATE TABLE dbo.[STOK_BIRIM_ESLESTIRMELERI] (
    [EslestirmeID]   int      IDENTITY(1,1) NOT NULL CONSTRAINT [PK_STOK_BIRIM_ESLESTIRMELERI] PRIMARY KEY,
    [Fk_StokBirimi]  int      NOT NULL,
    [KarsilikIndex]  tinyint  NULL DEFAULT 0
)
GO

CREATE TABLE dbo.[ULKELER] (
    [UlkeID]              int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_ULKELER] PRIMARY KEY,
    [UlkeKodu]            nvarchar(10)  NOT NULL,
    [UlkeAdi]             nvarchar(50)  NULL,
    [IngilizceAdi]        nvarchar(50)  NULL,
    [EBeyanNumerikKodu]   nvarchar(10)  NULL,
    [TelUlkeKodu]         nvarchar(10)  NULL,
    [SonGuncellemeTarihi] datetime      NULL
)
GO
CREATE UNIQUE INDEX [UX_ULKELER_UlkeKodu] ON dbo.[ULKELER] ([UlkeKodu])
GO

-- İller (il seçiminde tam metin araması yapılır).
CREATE TABLE dbo.[ILLER] (
    [IlID]                int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_ILLER] PRIMARY KEY,
    [IlKodu]              nvarchar(10)  NOT NULL,
    [IlAdi]               nvarchar(50)  NULL,
    [TelBolgeKodu]        nvarchar(10)  NULL,
    [SonGuncellemeTarihi] datetime      NULL
)
GO
CREATE UNIQUE INDEX [UX_ILLER_IlKodu] ON dbo.[ILLER] ([IlKodu])
GO

-- Vergi daireleri (vergi dairesi seçiminde tam metin araması yapılır).
CREATE TABLE dbo.[VERGI_DAIRELERI] (
    [VergiDaireID]        int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_VERGI_DAIRELERI] PRIMARY KEY,
    [OrjinalKodu]         nvarchar(10)  NOT NULL,
    [VergiDaireAdi]       nvarchar(50)  NULL,
    [Il]                  nvarchar(50)  NULL,
    [Ilce]                nvarchar(50)  NULL,
    [SonGuncellemeTarihi] datetime      NULL
)
GO
CREATE UNIQUE INDEX [UX_VERGI_DAIRELERI_OrjinalKodu] ON dbo.[VERGI_DAIRELERI] ([OrjinalKodu])
GO

/* -------------------------------------------------------------------------------------
   3. STOK: kategoriler, reyonlar, stok kartları, barkodlar, satış fiyatları, iskontolar
   ------------------------------------------------------------------------------------- */

-- Kategoriler. KategoriKodu 'PLU' hızlı satış ekranında öne alınır.
CREATE TABLE dbo.[KATEGORILER] (
    [KategoriID]          int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_KATEGORILER] PRIMARY KEY,
    [KategoriKodu]        nvarchar(25)  NOT NULL,
    [KategoriAdi]         nvarchar(50)  NULL,
    [SonGuncellemeTarihi] datetime      NULL,
    [IsVisible]           bit           NULL DEFAULT 1,
    [VisibleIndex]        int           NULL DEFAULT 0
)
GO
CREATE UNIQUE INDEX [UX_KATEGORILER_KategoriKodu] ON dbo.[KATEGORILER] ([KategoriKodu])
GO

-- Reyonlar; YuzdeIndirim reyon indirimi yüzdesidir.
CREATE TABLE dbo.[REYONLAR] (
    [ReyonID]             int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_REYONLAR] PRIMARY KEY,
    [ReyonKodu]           nvarchar(25)  NOT NULL,
    [ReyonAdi]            nvarchar(50)  NULL,
    [YuzdeIndirim]        float         NULL DEFAULT 0,
    [SonGuncellemeTarihi] datetime      NULL
)
GO
CREATE UNIQUE INDEX [UX_REYONLAR_ReyonKodu] ON dbo.[REYONLAR] ([ReyonKodu])
GO

-- Stok kartları. PerakendeVergi/ToptanVergi bir VERGILER.VergiID tutar (yüzde değil);
-- MyAdmin ToptanVergi yazmadığı için varsayılan ilk vergi tanımıdır (0 olamaz: Vergi[ID-1]).
-- AktifPasif 0 = aktif; SatisDursun 1 = satışa kapalı. UrunResmi JPEG veya boş dizi.
CREATE TABLE dbo.[STOK_KARTLARI] (
    [StokID]                   int             IDENTITY(1,1) NOT NULL CONSTRAINT [PK_STOK_KARTLARI] PRIMARY KEY,
    [StokKodu]                 nvarchar(25)    NOT NULL,
    [StokIsmi]                 nvarchar(50)    NULL,
    [Birim]                    nvarchar(10)    NULL DEFAULT '',
    [Birim2]                   nvarchar(10)    NULL DEFAULT '',
    [Birim2Katsayi]            float           NULL DEFAULT 0,
    [Birim3]                   nvarchar(10)    NULL DEFAULT '',
    [Birim3Katsayi]            float           NULL DEFAULT 0,
    [Birim4]                   nvarchar(10)    NULL DEFAULT '',
    [Birim4Katsayi]            float           NULL DEFAULT 0,
    [Fk_KategoriID]            int             NULL DEFAULT 0,
    [Fk_ReyonID]               int             NULL DEFAULT 0,
    [PerakendeVergi]           tinyint         NULL DEFAULT 1,
    [ToptanVergi]              tinyint         NULL DEFAULT 1,
    [UrunResmi]                varbinary(max)  NULL,
    [IsPLU]                    bit             NULL DEFAULT 1,
    [IskontoYapilamaz]         bit             NULL DEFAULT 0,
    [SatisDursun]              bit             NULL DEFAULT 0,
    [AktifPasif]               bit             NULL DEFAULT 0,
    [VisibleIndex]             int             NULL DEFAULT 0,
    [KayitNo]                  int             NULL DEFAULT 0,
    [AmbarAdresi]              nvarchar(25)    NULL DEFAULT '',
    [DepodakiMiktar]           float           NULL DEFAULT 0,
    [SonGuncellemeTarihi]      datetime        NULL,
    [SonStokGuncellemeTarihi]  datetime        NULL
)
GO
CREATE UNIQUE INDEX [UX_STOK_KARTLARI_StokKodu] ON dbo.[STOK_KARTLARI] ([StokKodu])
GO

-- Barkod tanımları. BarkodIcerigi: 0 düz, 1 ağırlık, 2/3 adet içeren (terazi) barkod.
-- BirimPntr: 1..4 stok kartının Birim..Birim4 kolonu (MyAdmin ilk barkodu 0 ile yazar).
CREATE TABLE dbo.[BARKOD_TANIMLARI] (
    [BarkodTanimID]       int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_BARKOD_TANIMLARI] PRIMARY KEY,
    [Fk_StokID]           int           NOT NULL,
    [Barkod]              nvarchar(50)  NOT NULL,
    [BarkodIcerigi]       int           NULL DEFAULT 0,
    [BirimPntr]           tinyint       NULL DEFAULT 1,
    [BarkodTipi]          tinyint       NULL DEFAULT 0,
    [SonGuncellemeTarihi] datetime      NULL
)
GO
-- Barkodsuz kaydedilen stok kartları boş barkod satırı yazar; tekillik boş olmayanlar içindir.
CREATE UNIQUE INDEX [UX_BARKOD_TANIMLARI_Barkod] ON dbo.[BARKOD_TANIMLARI] ([Barkod]) WHERE [Barkod] <> ''
GO

-- Satış fiyatları. ListeSiraNo 1 temel liste; 11..14 birim bazlı listeler (BirimPntr+10).
-- SatisBirimPntr fiyatın birimi; MyAdmin ve BraleVio yazmadığında 1 (ana birim).
CREATE TABLE dbo.[SATIS_FIYATLARI] (
    [SatisFiyatID]        int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_SATIS_FIYATLARI] PRIMARY KEY,
    [Fk_StokID]           int           NOT NULL,
    [ListeSiraNo]         int           NOT NULL DEFAULT 1,
    [SatisFiyati]         float         NULL DEFAULT 0,
    [DovizCinsi]          tinyint       NULL DEFAULT 0,
    [IskontoYuzdesi]      float         NULL DEFAULT 0,
    [StokIskontoKodu]     nvarchar(25)  NULL DEFAULT '',
    [SatisBirimPntr]      tinyint       NOT NULL DEFAULT 1,
    [SonGuncellemeTarihi] datetime      NULL
)
GO
CREATE UNIQUE INDEX [UX_SATIS_FIYATLARI_Stok_Liste_Birim] ON dbo.[SATIS_FIYATLARI] ([Fk_StokID], [ListeSiraNo], [SatisBirimPntr])
GO

-- Stok iskonto kodu x cari iskonto kodu iskonto matrisi (6 kademe).
-- IskontoUygulama: 1 = kademe uygulanır (ilk kademe 0 ile de uygulanır).
CREATE TABLE dbo.[ISKONTO_TANIMLARI] (
    [IskontoTanimID]      int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_ISKONTO_TANIMLARI] PRIMARY KEY,
    [StokIskontoKodu]     nvarchar(25)  NOT NULL,
    [CariIskontoKodu]     nvarchar(25)  NOT NULL,
    [IskontoYuzdesi1]     float         NULL DEFAULT 0,
    [IskontoUygulama1]    tinyint       NULL DEFAULT 0,
    [IskontoYuzdesi2]     float         NULL DEFAULT 0,
    [IskontoUygulama2]    tinyint       NULL DEFAULT 0,
    [IskontoYuzdesi3]     float         NULL DEFAULT 0,
    [IskontoUygulama3]    tinyint       NULL DEFAULT 0,
    [IskontoYuzdesi4]     float         NULL DEFAULT 0,
    [IskontoUygulama4]    tinyint       NULL DEFAULT 0,
    [IskontoYuzdesi5]     float         NULL DEFAULT 0,
    [IskontoUygulama5]    tinyint       NULL DEFAULT 0,
    [IskontoYuzdesi6]     float         NULL DEFAULT 0,
    [IskontoUygulama6]    tinyint       NULL DEFAULT 0,
    [SonGuncellemeTarihi] datetime      NULL
)
GO
CREATE UNIQUE INDEX [UX_ISKONTO_TANIMLARI_Kodlar] ON dbo.[ISKONTO_TANIMLARI] ([StokIskontoKodu], [CariIskontoKodu])
GO

/* -------------------------------------------------------------------------------------
   4. CARİLER VE PERSONEL
   ------------------------------------------------------------------------------------- */

-- Cari kartlar. Synced 0 = Mikro'ya gönderilecek (kasada açılan yeni cari).
CREATE TABLE dbo.[CARI_KARTLARI] (
    [CariID]                  int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_CARI_KARTLARI] PRIMARY KEY,
    [CariKodu]                nvarchar(25)   NOT NULL,
    [Unvan1]                  nvarchar(127)  NULL DEFAULT '',
    [Unvan2]                  nvarchar(127)  NULL DEFAULT '',
    [CepTelefonu]             nvarchar(20)   NULL DEFAULT '',
    [SatisFiyatListeSiraNo]   int            NULL DEFAULT 1,
    [FaturaAdresi]            nvarchar(250)  NULL DEFAULT '',
    [SevkAdresi]              nvarchar(250)  NULL DEFAULT '',
    [VergiDairesi]            nvarchar(50)   NULL DEFAULT '',
    [VergiNo]                 nvarchar(15)   NULL DEFAULT '',
    [IskontoYuzdesi]          float          NULL DEFAULT 0,
    [Fk_DovizCinsID]          tinyint        NULL DEFAULT 0,
    [Fk_DovizCinsID1]         tinyint        NULL DEFAULT 0,
    [Fk_DovizCinsID2]         tinyint        NULL DEFAULT 0,
    [CariIskontoKodu]         nvarchar(25)   NULL DEFAULT '',
    [EFaturaKullanimiAktif]   bit            NULL DEFAULT 0,
    [EIrsaliyeKullanimiAktif] bit            NULL DEFAULT 0,
    [CariEmail]               nvarchar(127)  NULL DEFAULT '',
    [CariPerakende]           bit            NULL DEFAULT 0,
    [VadeGunSayisi]           int            NULL DEFAULT 0,
    [MersisNo]                nvarchar(25)   NULL DEFAULT '',
    [AdresNo]                 int            NULL DEFAULT 1,
    [Synced]                  bit            NULL DEFAULT 0,
    [SonGuncellemeTarihi]     datetime       NULL
)
GO
CREATE UNIQUE INDEX [UX_CARI_KARTLARI_CariKodu] ON dbo.[CARI_KARTLARI] ([CariKodu])
GO

-- Cari adresleri (Mikro'dan), cari kodu + adres no ile tekil.
CREATE TABLE dbo.[CARI_ADRESLERI] (
    [CariAdresId]         int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_CARI_ADRESLERI] PRIMARY KEY,
    [CariKodu]            nvarchar(25)  NOT NULL,
    [AdresNo]             int           NOT NULL DEFAULT 1,
    [Cadde]               nvarchar(50)  NULL,
    [Sokak]               nvarchar(50)  NULL,
    [PostaKodu]           nvarchar(10)  NULL,
    [Ulke]                nvarchar(50)  NULL,
    [Il]                  nvarchar(50)  NULL,
    [Ilce]                nvarchar(50)  NULL,
    [UlkeKodu]            nvarchar(10)  NULL,
    [BolgeKodu]           nvarchar(10)  NULL,
    [TelefonNo1]          nvarchar(20)  NULL,
    [TelefonNo2]          nvarchar(20)  NULL,
    [FaxNo]               nvarchar(20)  NULL,
    [Synced]              bit           NULL DEFAULT 0,
    [SonGuncellemeTarihi] datetime      NULL
)
GO
CREATE UNIQUE INDEX [UX_CARI_ADRESLERI_Cari_AdresNo] ON dbo.[CARI_ADRESLERI] ([CariKodu], [AdresNo])
GO

-- Kasada kaydedilen perakende cariler; eşitleyici Synced=0 satırları Mikro'ya gönderir.
CREATE TABLE dbo.[PERAKENDE_CARI_KARTLARI] (
    [PerakendeCariID]     int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_PERAKENDE_CARI_KARTLARI] PRIMARY KEY,
    [CariKodu]            nvarchar(25)   NULL,
    [Unvan1]              nvarchar(127)  NULL,
    [Unvan2]              nvarchar(127)  NULL,
    [CepTelefonu]         nvarchar(20)   NULL,
    [VergiDairesi]        nvarchar(50)   NULL,
    [VergiNo]             nvarchar(15)   NULL,
    [CariEmail]           nvarchar(127)  NULL,
    [Adres]               nvarchar(250)  NULL,
    [Il]                  nvarchar(50)   NULL,
    [Ilce]                nvarchar(50)   NULL,
    [Synced]              bit            NULL DEFAULT 0,
    [SonGuncellemeTarihi] datetime       NULL
)
GO

-- Personel (kasiyer, plasiyer, yönetici). Şifre MyAdmin'de BCrypt özeti (60 karakter).
CREATE TABLE dbo.[CARI_PERSONELLER] (
    [CariPersonelID]      int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_CARI_PERSONELLER] PRIMARY KEY,
    [CariPersonelKodu]    nvarchar(25)   NOT NULL,
    [CariPersonelAdi]     nvarchar(50)   NULL DEFAULT '',
    [CariPersonelSoyadi]  nvarchar(50)   NULL DEFAULT '',
    [CariPersonelTipi]    tinyint        NULL DEFAULT 0,
    [CariPersonelSifresi] nvarchar(100)  NULL DEFAULT '',
    [IsAdmin]             bit            NULL DEFAULT 0,
    [SonGuncellemeTarihi] datetime       NULL
)
GO
CREATE UNIQUE INDEX [UX_CARI_PERSONELLER_Kodu] ON dbo.[CARI_PERSONELLER] ([CariPersonelKodu])
GO

/* -------------------------------------------------------------------------------------
   5. SATIŞ BELGELERİ: fiş/fatura, satırlar, ödemeler, satır iptalleri, kasa giriş/çıkış
   ------------------------------------------------------------------------------------- */

-- Fiş/fatura başlıkları. NormalIade 0 satış, 1 iade. Durum 0 iptal/taslak, 1 tamam, 2 parkta.
-- Iskonto1..6 ve Vergi1..10 tutar; VergiN, VergiID=N olan vergiye aittir.
CREATE TABLE dbo.[FATURALAR] (
    [FaturaID]              int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_FATURALAR] PRIMARY KEY,
    [Fk_CariID]             int            NULL DEFAULT 0,
    [PosNo]                 smallint       NULL DEFAULT 0,
    [TarihSaat]             datetime       NULL,
    [NormalIade]            bit            NULL DEFAULT 0,
    [AraToplam]             float          NULL DEFAULT 0,
    [Iskonto1]              float          NULL DEFAULT 0,
    [Iskonto2]              float          NULL DEFAULT 0,
    [Iskonto3]              float          NULL DEFAULT 0,
    [Iskonto4]              float          NULL DEFAULT 0,
    [Iskonto5]              float          NULL DEFAULT 0,
    [Iskonto6]              float          NULL DEFAULT 0,
    [Vergi1]                float          NULL DEFAULT 0,
    [Vergi2]                float          NULL DEFAULT 0,
    [Vergi3]                float          NULL DEFAULT 0,
    [Vergi4]                float          NULL DEFAULT 0,
    [Vergi5]                float          NULL DEFAULT 0,
    [Vergi6]                float          NULL DEFAULT 0,
    [Vergi7]                float          NULL DEFAULT 0,
    [Vergi8]                float          NULL DEFAULT 0,
    [Vergi9]                float          NULL DEFAULT 0,
    [Vergi10]               float          NULL DEFAULT 0,
    [Meblag]                float          NULL DEFAULT 0,
    [AcikKapali]            tinyint        NULL DEFAULT 0,
    [Vade]                  int            NULL DEFAULT 0,
    [Durum]                 tinyint        NULL DEFAULT 0,
    [CariKodu]              nvarchar(25)   NULL DEFAULT '',
    [PlasiyerKodu]          nvarchar(25)   NULL DEFAULT '',
    [PlasiyerKodu2]         nvarchar(25)   NULL DEFAULT '',
    [Aciklama]              nvarchar(250)  NULL DEFAULT '',
    [BelgeSeri]             nvarchar(20)   NULL DEFAULT '',
    [BelgeNo]               int            NULL DEFAULT 0,
    [FisFatura]             tinyint        NULL DEFAULT 0,
    [DovizCinsi]            tinyint        NULL DEFAULT 0,
    [DovizKuru]             float          NULL DEFAULT 1,
    [PosHandle]             bigint         NULL DEFAULT 0,
    [VergiNo]               nvarchar(15)   NULL DEFAULT '',
    [EvrakNoSeri]           nvarchar(20)   NULL DEFAULT '',
    [SorumlulukMerkeziKodu] nvarchar(25)   NULL DEFAULT '',
    [UUID]                  nvarchar(50)   NULL DEFAULT '',
    [FaturaNo]              nvarchar(20)   NULL DEFAULT '',
    [eSynced]               bit            NULL DEFAULT 0,
    [EvrakTipi]             tinyint        NULL DEFAULT 0,
    [Synced]                bit            NULL DEFAULT 0,
    [BasimSayisi]           int            NULL DEFAULT 0,
    [Fk_CafeAdisyonId]      int            NOT NULL DEFAULT 0,
    [Fk_SiparisId]          int            NOT NULL DEFAULT 0
)
GO

-- Fiş/fatura satırları. MobilRaporSynced 0 = mobil rapora gönderilmedi.
CREATE TABLE dbo.[FATURA_DETAYLARI] (
    [FaturaDetayID]        int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_FATURA_DETAYLARI] PRIMARY KEY,
    [Fk_FaturaID]          int           NOT NULL,
    [Fk_StokID]            int           NOT NULL,
    [SatirNo]              smallint      NULL DEFAULT 0,
    [StokKodu]             nvarchar(25)  NULL DEFAULT '',
    [Barkod]               nvarchar(50)  NULL DEFAULT '',
    [BarkodBirimi]         tinyint       NULL DEFAULT 1,
    [BarkodFiyati]         float         NULL DEFAULT 0,
    [BarkodKatsayisi]      float         NULL DEFAULT 1,
    [BarkodMiktari]        float         NULL DEFAULT 1,
    [Miktar]               float         NULL DEFAULT 0,
    [BirimFiyat]           float         NULL DEFAULT 0,
    [Tutar]                float         NULL DEFAULT 0,
    [Iskonto1]             float         NULL DEFAULT 0,
    [Iskonto2]             float         NULL DEFAULT 0,
    [Iskonto3]             float         NULL DEFAULT 0,
    [Iskonto4]             float         NULL DEFAULT 0,
    [Iskonto5]             float         NULL DEFAULT 0,
    [Iskonto6]             float         NULL DEFAULT 0,
    [Fk_VergiID]           tinyint       NULL DEFAULT 1,
    [Vergi]                float         NULL DEFAULT 0,
    [Fk_OrjinalDovizCinsi] tinyint       NULL DEFAULT 0,
    [OrjinalDovizKuru]     float         NULL DEFAULT 1,
    [MobilRaporSynced]     bit           NULL DEFAULT 0
)
GO

-- Fiş/fatura ödemeleri (çek/kart bilgileriyle).
CREATE TABLE dbo.[ODEMELER] (
    [OdemeID]         int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_ODEMELER] PRIMARY KEY,
    [Fk_FaturaID]     int           NOT NULL,
    [Fk_OdemeTanimNo] tinyint       NOT NULL,
    [Tutar]           float         NULL DEFAULT 0,
    [ParaUstu]        float         NULL DEFAULT 0,
    [CekNo]           nvarchar(25)  NULL DEFAULT '',
    [VadeTarihi]      datetime      NULL,
    [Fk_BankaID]      int           NULL DEFAULT 0,
    [BankaKodu]       nvarchar(25)  NULL DEFAULT '',
    [Kesideci]        nvarchar(50)  NULL DEFAULT ''
)
GO

-- Satır iptalleri günlüğü (satış ekranında silinen satırlar).
CREATE TABLE dbo.[SATIR_IPTALLERI] (
    [SatirIptalID] int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_SATIR_IPTALLERI] PRIMARY KEY,
    [TarihSaat]    datetime      NULL DEFAULT GETDATE(),
    [PosNo]        smallint      NULL DEFAULT 0,
    [PlasiyerKodu] nvarchar(25)  NULL DEFAULT '',
    [Fk_StokID]    int           NULL DEFAULT 0,
    [StokKodu]     nvarchar(25)  NULL DEFAULT '',
    [Miktar]       float         NULL DEFAULT 0,
    [Tutar]        float         NULL DEFAULT 0,
    [Iskonto1]     float         NULL DEFAULT 0,
    [Iskonto2]     float         NULL DEFAULT 0,
    [Iskonto3]     float         NULL DEFAULT 0,
    [Iskonto4]     float         NULL DEFAULT 0,
    [Iskonto5]     float         NULL DEFAULT 0,
    [Iskonto6]     float         NULL DEFAULT 0,
    [Fk_VergiID]   tinyint       NULL DEFAULT 1,
    [Vergi]        float         NULL DEFAULT 0
)
GO

-- Kasa giriş/çıkış hareketleri. IslemTipi 0 giriş, 1 çıkış.
CREATE TABLE dbo.[KASA_GIRIS_CIKISLAR] (
    [KasaGirisCikisID] int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_KASA_GIRIS_CIKISLAR] PRIMARY KEY,
    [PlasiyerKodu]     nvarchar(25)   NULL DEFAULT '',
    [PosNo]            smallint       NULL DEFAULT 0,
    [IslemTipi]        tinyint        NULL DEFAULT 0,
    [TarihSaat]        datetime       NULL,
    [Tutar]            float          NULL DEFAULT 0,
    [Aciklama]         nvarchar(250)  NULL DEFAULT ''
)
GO

/* -------------------------------------------------------------------------------------
   6. SİPARİŞLER
   ------------------------------------------------------------------------------------- */

-- Sipariş başlıkları; faturalanınca Fk_FaturaId dolar.
CREATE TABLE dbo.[SIPARISLER] (
    [SiparisId]             int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_SIPARISLER] PRIMARY KEY,
    [Fk_CariId]             int            NULL DEFAULT 0,
    [Fk_FaturaId]           int            NULL DEFAULT 0,
    [PosNo]                 smallint       NULL DEFAULT 0,
    [TarihSaat]             datetime       NULL,
    [AraToplam]             float          NULL DEFAULT 0,
    [Iskonto1]              float          NULL DEFAULT 0,
    [Iskonto2]              float          NULL DEFAULT 0,
    [Iskonto3]              float          NULL DEFAULT 0,
    [Iskonto4]              float          NULL DEFAULT 0,
    [Iskonto5]              float          NULL DEFAULT 0,
    [Iskonto6]              float          NULL DEFAULT 0,
    [Vergi1]                float          NULL DEFAULT 0,
    [Vergi2]                float          NULL DEFAULT 0,
    [Vergi3]                float          NULL DEFAULT 0,
    [Vergi4]                float          NULL DEFAULT 0,
    [Vergi5]                float          NULL DEFAULT 0,
    [Vergi6]                float          NULL DEFAULT 0,
    [Vergi7]                float          NULL DEFAULT 0,
    [Vergi8]                float          NULL DEFAULT 0,
    [Vergi9]                float          NULL DEFAULT 0,
    [Vergi10]               float          NULL DEFAULT 0,
    [Meblag]                float          NULL DEFAULT 0,
    [Vade]                  int            NULL DEFAULT 0,
    [Durum]                 tinyint        NULL DEFAULT 0,
    [CariKodu]              nvarchar(25)   NULL DEFAULT '',
    [PlasiyerKodu]          nvarchar(25)   NULL DEFAULT '',
    [PlasiyerKodu2]         nvarchar(25)   NULL DEFAULT '',
    [Aciklama]              nvarchar(250)  NULL DEFAULT '',
    [BelgeSeri]             nvarchar(20)   NULL DEFAULT '',
    [BelgeNo]               int            NULL DEFAULT 0,
    [DovizCinsi]            tinyint        NULL DEFAULT 0,
    [DovizKuru]             float          NULL DEFAULT 1,
    [PosHandle]             bigint         NULL DEFAULT 0,
    [VergiNo]               nvarchar(15)   NULL DEFAULT '',
    [EvrakNoSeri]           nvarchar(20)   NULL DEFAULT '',
    [EvrakNoSira]           int            NULL DEFAULT 0,
    [SorumlulukMerkeziKodu] nvarchar(25)   NULL DEFAULT '',
    [UUID]                  nvarchar(50)   NULL DEFAULT '',
    [SipTip]                tinyint        NULL DEFAULT 0,
    [Synced]                bit            NULL DEFAULT 0,
    [BasimSayisi]           int            NULL DEFAULT 0
)
GO

CREATE TABLE dbo.[SIPARIS_DETAYLARI] (
    [SiparisDetayId]       int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_SIPARIS_DETAYLARI] PRIMARY KEY,
    [Fk_SiparisId]         int           NOT NULL,
    [Fk_StokId]            int           NOT NULL,
    [SatirNo]              smallint      NULL DEFAULT 0,
    [StokKodu]             nvarchar(25)  NULL DEFAULT '',
    [Barkod]               nvarchar(50)  NULL DEFAULT '',
    [BarkodBirimi]         tinyint       NULL DEFAULT 1,
    [BarkodFiyati]         float         NULL DEFAULT 0,
    [BarkodKatsayisi]      float         NULL DEFAULT 1,
    [BarkodMiktari]        float         NULL DEFAULT 1,
    [Miktar]               float         NULL DEFAULT 0,
    [BirimFiyat]           float         NULL DEFAULT 0,
    [Tutar]                float         NULL DEFAULT 0,
    [Iskonto1]             float         NULL DEFAULT 0,
    [Iskonto2]             float         NULL DEFAULT 0,
    [Iskonto3]             float         NULL DEFAULT 0,
    [Iskonto4]             float         NULL DEFAULT 0,
    [Iskonto5]             float         NULL DEFAULT 0,
    [Iskonto6]             float         NULL DEFAULT 0,
    [Fk_VergiID]           tinyint       NULL DEFAULT 1,
    [Vergi]                float         NULL DEFAULT 0,
    [Fk_OrjinalDovizCinsi] tinyint       NULL DEFAULT 0,
    [OrjinalDovizKuru]     float         NULL DEFAULT 1
)
GO

CREATE TABLE dbo.[SIPARIS_ODEMELERI] (
    [SiparisOdemeId]  int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_SIPARIS_ODEMELERI] PRIMARY KEY,
    [Fk_SiparisId]    int           NOT NULL,
    [Fk_OdemeTanimNo] tinyint       NOT NULL,
    [Tutar]           float         NULL DEFAULT 0,
    [ParaUstu]        float         NULL DEFAULT 0,
    [CekNo]           nvarchar(25)  NULL DEFAULT '',
    [VadeTarihi]      datetime      NULL,
    [Fk_BankaID]      int           NULL DEFAULT 0,
    [BankaKodu]       nvarchar(25)  NULL DEFAULT '',
    [Kesideci]        nvarchar(50)  NULL DEFAULT ''
)
GO

/* -------------------------------------------------------------------------------------
   7. RESTORAN / KAFE: bölümler, masalar, kuryeler, entegrasyonlar, adisyonlar
   Kod bu tablolarda tamsayıları (int) doğrudan okur; bu kolonlar NOT NULL'dur.
   ------------------------------------------------------------------------------------- */

CREATE TABLE dbo.[CAFE_BOLUMLER] (
    [CafeBolumId] int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_CAFE_BOLUMLER] PRIMARY KEY,
    [Bolum]       nvarchar(50)  NULL DEFAULT ''
)
GO

-- Masalar; x/y masa planındaki konum, Passive 1 = kullanım dışı.
CREATE TABLE dbo.[CAFE_MASALAR] (
    [CafeMasaId]     int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_CAFE_MASALAR] PRIMARY KEY,
    [Fk_CafeBolumId] int           NOT NULL DEFAULT 0,
    [Masa]           nvarchar(50)  NULL DEFAULT '',
    [x]              int           NOT NULL DEFAULT 0,
    [y]              int           NOT NULL DEFAULT 0,
    [Kapasite]       int           NOT NULL DEFAULT 0,
    [Passive]        int           NOT NULL DEFAULT 0
)
GO

-- Paket servis kuryeleri.
CREATE TABLE dbo.[CAFE_KURYELER] (
    [CafeKuryeId] int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_CAFE_KURYELER] PRIMARY KEY,
    [IsimSoyad]   nvarchar(100)  NULL DEFAULT '',
    [TCKN]        nvarchar(11)   NULL DEFAULT '',
    [Tel]         nvarchar(20)   NULL DEFAULT '',
    [Tel2]        nvarchar(20)   NULL DEFAULT '',
    [Plaka]       nvarchar(15)   NULL DEFAULT '',
    [Passive]     int            NOT NULL DEFAULT 0
)
GO

-- Sipariş kanalı entegrasyonları (CAFE_ADISYON.Fk_CafeEntegrasyonId bunu gösterir).
-- Kanal: YEMEKSEPETI, GETIRYEMEK, TRENDYOLYEMEK (AdisyonKanalTuru).
CREATE TABLE dbo.[CAFE_ENTEGRASYONLAR] (
    [CafeEntegrasyonId] int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_CAFE_ENTEGRASYONLAR] PRIMARY KEY,
    [Kanal]             nvarchar(20)   NULL DEFAULT '',
    [Aciklama]          nvarchar(100)  NULL DEFAULT '',
    [Passive]           int            NOT NULL DEFAULT 0
)
GO

-- Adisyonlar. Kanal 'MASA' veya paket kanalı; Durum '', DEVAM, KAPALI, BEKLIYOR,
-- HAZIRLANIYOR, YOLDA, TESLIMEDILDI, IADEIPTAL. Kapanınca Fk_FaturaId dolar.
CREATE TABLE dbo.[CAFE_ADISYON] (
    [CafeAdisyonId]             int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_CAFE_ADISYON] PRIMARY KEY,
    [Kanal]                     nvarchar(20)   NULL DEFAULT '',
    [PlasiyerKodu]              nvarchar(25)   NULL DEFAULT '',
    [PosNo]                     int            NOT NULL DEFAULT 0,
    [Fk_CafeMasaId]             int            NOT NULL DEFAULT 0,
    [Fk_CafeEntegrasyonId]      int            NOT NULL DEFAULT 0,
    [Fk_CafeKuryeId]            int            NOT NULL DEFAULT 0,
    [Fk_FaturaId]               int            NOT NULL DEFAULT 0,
    [Aciklama]                  nvarchar(250)  NULL DEFAULT '',
    [Iptal]                     int            NOT NULL DEFAULT 0,
    [Tarih]                     datetime       NULL,
    [Acilis]                    datetime       NULL,
    [Kapanis]                   datetime       NULL,
    [Durum]                     nvarchar(20)   NULL DEFAULT '',
    [Islemde]                   int            NOT NULL DEFAULT 0,
    [IslemTarihi]               datetime       NULL,
    [AraToplam]                 float          NULL DEFAULT 0,
    [Iskonto1]                  float          NULL DEFAULT 0,
    [Iskonto2]                  float          NULL DEFAULT 0,
    [Iskonto3]                  float          NULL DEFAULT 0,
    [Iskonto4]                  float          NULL DEFAULT 0,
    [Iskonto5]                  float          NULL DEFAULT 0,
    [Iskonto6]                  float          NULL DEFAULT 0,
    [Vergi1]                    float          NULL DEFAULT 0,
    [Vergi2]                    float          NULL DEFAULT 0,
    [Vergi3]                    float          NULL DEFAULT 0,
    [Vergi4]                    float          NULL DEFAULT 0,
    [Vergi5]                    float          NULL DEFAULT 0,
    [Vergi6]                    float          NULL DEFAULT 0,
    [Vergi7]                    float          NULL DEFAULT 0,
    [Vergi8]                    float          NULL DEFAULT 0,
    [Vergi9]                    float          NULL DEFAULT 0,
    [Vergi10]                   float          NULL DEFAULT 0,
    [Meblag]                    float          NULL DEFAULT 0,
    [Musteri_IsimSoyad]         nvarchar(100)  NULL DEFAULT '',
    [Musteri_Tel]               nvarchar(20)   NULL DEFAULT '',
    [Musteri_VknTckn]           nvarchar(11)   NULL DEFAULT '',
    [Musteri_VergiDairesi]      nvarchar(50)   NULL DEFAULT '',
    [Musteri_Adres_Mahalle]     nvarchar(100)  NULL DEFAULT '',
    [Musteri_Adres_Sokak]       nvarchar(100)  NULL DEFAULT '',
    [Musteri_Adres_BinaNo]      nvarchar(20)   NULL DEFAULT '',
    [Musteri_Adres_BinaSiteAdi] nvarchar(100)  NULL DEFAULT '',
    [Musteri_Adres_Blok]        nvarchar(20)   NULL DEFAULT '',
    [Musteri_Adres_DaireNo]     nvarchar(20)   NULL DEFAULT '',
    [Musteri_Adres_PostaKodu]   nvarchar(10)   NULL DEFAULT '',
    [Musteri_Adres_Ilce]        nvarchar(50)   NULL DEFAULT '',
    [Musteri_Adres_Sehir]       nvarchar(50)   NULL DEFAULT '',
    [Musteri_Latitude]          float          NOT NULL DEFAULT 0,
    [Musteri_Longitude]         float          NOT NULL DEFAULT 0,
    [BasimSayisi]               int            NOT NULL DEFAULT 0,
    [Synced]                    int            NOT NULL DEFAULT 0
)
GO

-- Adisyon satırları; her kayıtta silinip yeniden yazılır.
CREATE TABLE dbo.[CAFE_ADISYON_DETAY] (
    [CafeAdisyonDetayId] int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_CAFE_ADISYON_DETAY] PRIMARY KEY,
    [Fk_CafeAdisyonId]   int           NOT NULL,
    [Fk_StokId]          int           NOT NULL,
    [SatirIptal]         int           NOT NULL DEFAULT 0,
    [KoltukNo]           int           NOT NULL DEFAULT 0,
    [Miktar]             float         NULL DEFAULT 0,
    [OdenenMiktar]       float         NOT NULL DEFAULT 0,
    [BirimFiyat]         float         NULL DEFAULT 0,
    [Tutar]              float         NULL DEFAULT 0,
    [Iskonto1]           float         NULL DEFAULT 0,
    [Iskonto2]           float         NULL DEFAULT 0,
    [Iskonto3]           float         NULL DEFAULT 0,
    [Iskonto4]           float         NULL DEFAULT 0,
    [Iskonto5]           float         NULL DEFAULT 0,
    [Iskonto6]           float         NULL DEFAULT 0,
    [Fk_VergiId]         tinyint       NULL DEFAULT 1,
    [Vergi]              float         NULL DEFAULT 0,
    [Meblag]             float         NULL DEFAULT 0,
    [Barkod]             nvarchar(50)  NULL DEFAULT '',
    [BarkodBirimi]       tinyint       NULL DEFAULT 1,
    [BarkodFiyati]       float         NULL DEFAULT 0,
    [BarkodKatsayisi]    float         NULL DEFAULT 1,
    [BarkodMiktari]      float         NULL DEFAULT 1,
    [CreatedAt]          datetime      NULL DEFAULT GETDATE(),
    [UpdatedAt]          datetime      NULL DEFAULT GETDATE()
)
GO

/* -------------------------------------------------------------------------------------
   8. MASRAFLAR: masraf hesapları, masraf fişleri
   ------------------------------------------------------------------------------------- */

CREATE TABLE dbo.[MASRAF_HESAPLARI] (
    [MasrafId]            int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_MASRAF_HESAPLARI] PRIMARY KEY,
    [Kod]                 nvarchar(25)  NOT NULL,
    [Isim]                nvarchar(50)  NULL DEFAULT '',
    [VergiPntr]           int           NOT NULL DEFAULT 0,
    [VergiYuzde]          float         NOT NULL DEFAULT 0,
    [SonGuncellemeTarihi] datetime      NULL
)
GO
CREATE UNIQUE INDEX [UX_MASRAF_HESAPLARI_Kod] ON dbo.[MASRAF_HESAPLARI] ([Kod])
GO

CREATE TABLE dbo.[MASRAF_FIS] (
    [MasrafFisId]     int           IDENTITY(1,1) NOT NULL CONSTRAINT [PK_MASRAF_FIS] PRIMARY KEY,
    [Tarih]           datetime      NOT NULL DEFAULT GETDATE(),
    [Tipi]            nvarchar(20)  NULL DEFAULT '',
    [CariKod]         nvarchar(25)  NULL DEFAULT '',
    [NakitKasa]       nvarchar(25)  NULL DEFAULT '',
    [FirmaKrediKarti] nvarchar(25)  NULL DEFAULT '',
    [Toplam]          float         NOT NULL DEFAULT 0,
    [EvrakSeri]       nvarchar(20)  NULL DEFAULT '',
    [EvrakSira]       int           NOT NULL DEFAULT 0,
    [Synced]          int           NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.[MASRAF_FIS_DETAY] (
    [MasrafFisDetayId] int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_MASRAF_FIS_DETAY] PRIMARY KEY,
    [Fk_MasrafFisId]   int            NOT NULL,
    [Fk_MasrafId]      int            NOT NULL DEFAULT 0,
    [MasrafKod]        nvarchar(25)   NULL DEFAULT '',
    [Meblag]           float          NOT NULL DEFAULT 0,
    [AraToplam]        float          NOT NULL DEFAULT 0,
    [VergiPntr]        int            NOT NULL DEFAULT 0,
    [VergiYuzde]       float          NOT NULL DEFAULT 0,
    [Vergi]            float          NOT NULL DEFAULT 0,
    [Aciklama]         nvarchar(250)  NULL DEFAULT ''
)
GO

/* -------------------------------------------------------------------------------------
   9. YAZDIRMA PARAMETRELERİ (fiş/rapor şablonları ve yazıcılar)
   IslemTipi: 0 fiş/fatura, 1 tahsilat, 2 gün sonu, 3 terazi etiketi, 4 ödeme fişi,
   5 değişim fişi, 6 adisyon, 7 sipariş. Durum 1 = kullanımda.
   ------------------------------------------------------------------------------------- */
CREATE TABLE dbo.[YAZDIRMA_PARAMETRELERI] (
    [YazdirmaParametreID] int            IDENTITY(1,1) NOT NULL CONSTRAINT [PK_YAZDIRMA_PARAMETRELERI] PRIMARY KEY,
    [Aciklama]            nvarchar(100)  NOT NULL,
    [TaslakDosyaYolu]     nvarchar(250)  NULL DEFAULT '',
    [YaziciYolu]          nvarchar(250)  NULL DEFAULT '',
    [Durum]               bit            NULL DEFAULT 1,
    [IslemTipi]           tinyint        NULL DEFAULT 0
)
GO
CREATE UNIQUE INDEX [UX_YAZDIRMA_PARAMETRELERI_Aciklama] ON dbo.[YAZDIRMA_PARAMETRELERI] ([Aciklama])
GO

/* -------------------------------------------------------------------------------------
   10. GÖRÜNÜM: mobil rapora gönderilmemiş iade ve iptal belgeleri (eşitleyici sayar)
   ------------------------------------------------------------------------------------- */
CREATE VIEW dbo.IADE_IPTAL_VIEW AS
SELECT F.[FaturaID], F.[PosNo], F.[TarihSaat], F.[BelgeSeri], F.[BelgeNo],
       F.[NormalIade], F.[Durum], F.[CariKodu], F.[PlasiyerKodu], F.[Meblag],
       (CASE WHEN F.[NormalIade] = 1 THEN 'IADE' ELSE 'IPTAL' END) AS [IslemTuru]
FROM dbo.[FATURALAR] F
WHERE (F.[NormalIade] = 1 OR F.[Durum] = 0)
  AND EXISTS (SELECT 1 FROM dbo.[FATURA_DETAYLARI] FD
              WHERE FD.[Fk_FaturaID] = F.[FaturaID] AND FD.[MobilRaporSynced] = 0)
GO

/* -------------------------------------------------------------------------------------
   11. FONKSİYONLAR (vergi, fiyat, döviz). Bulunamayan değer 0 (sembolde '') döner;
   çağıranlar 0'ı "tanım yok" diye okur.
   ------------------------------------------------------------------------------------- */

-- Vergi tanımının yüzdesi (tamsayı; 20 = %20).
CREATE FUNCTION dbo.VergiYuzdesiAl(@VergiID tinyint) RETURNS tinyint AS
BEGIN
    RETURN ISNULL((SELECT TOP 1 V.[VergiYuzdesi] FROM dbo.[VERGILER] V WHERE V.[VergiID] = @VergiID), 0)
END
GO

-- Bir fiyat listesindeki birim fiyat (ListeSiraNo 1 temel liste, 11..14 birim listeleri).
CREATE FUNCTION dbo.SatisFiyatiAl(@StokID int, @ListeSiraNo int, @BirimPntr tinyint) RETURNS float AS
BEGIN
    RETURN ISNULL((SELECT TOP 1 SF.[SatisFiyati] FROM dbo.[SATIS_FIYATLARI] SF
                   WHERE SF.[Fk_StokID] = @StokID AND SF.[ListeSiraNo] = @ListeSiraNo
                     AND SF.[SatisBirimPntr] = @BirimPntr), 0)
END
GO

-- Fiyat listesindeki fiyatın döviz cinsi (0 = TL).
CREATE FUNCTION dbo.SatisFiyatiDovizCinsiAl(@StokID int, @ListeSiraNo int) RETURNS tinyint AS
BEGIN
    RETURN ISNULL((SELECT TOP 1 SF.[DovizCinsi] FROM dbo.[SATIS_FIYATLARI] SF
                   WHERE SF.[Fk_StokID] = @StokID AND SF.[ListeSiraNo] = @ListeSiraNo
                   ORDER BY SF.[SatisBirimPntr]), 0)
END
GO

-- Carinin fiyat listesinden (CARI_KARTLARI.SatisFiyatListeSiraNo; cari yoksa ya da liste 0 ise
-- 1. liste) verilen birimin fiyatı.
CREATE FUNCTION dbo.CariSatisFiyatiAl(@StokID int, @CariID int, @BirimPntr tinyint) RETURNS float AS
BEGIN
    RETURN ISNULL((SELECT TOP 1 SF.[SatisFiyati] FROM dbo.[SATIS_FIYATLARI] SF
                   WHERE SF.[Fk_StokID] = @StokID AND SF.[SatisBirimPntr] = @BirimPntr
                     AND SF.[ListeSiraNo] = ISNULL((SELECT TOP 1 NULLIF(C.[SatisFiyatListeSiraNo], 0)
                                                    FROM dbo.[CARI_KARTLARI] C WHERE C.[CariID] = @CariID), 1)), 0)
END
GO

-- Carinin fiyat listesindeki fiyatın döviz cinsi (0 = TL).
CREATE FUNCTION dbo.CariSatisFiyatDovizCinsiAl(@StokID int, @CariID int) RETURNS tinyint AS
BEGIN
    RETURN ISNULL((SELECT TOP 1 SF.[DovizCinsi] FROM dbo.[SATIS_FIYATLARI] SF
                   WHERE SF.[Fk_StokID] = @StokID
                     AND SF.[ListeSiraNo] = ISNULL((SELECT TOP 1 NULLIF(C.[SatisFiyatListeSiraNo], 0)
                                                    FROM dbo.[CARI_KARTLARI] C WHERE C.[CariID] = @CariID), 1)
                   ORDER BY SF.[SatisBirimPntr]), 0)
END
GO

-- Döviz sembolü/kodu (TL, USD, EUR...).
CREATE FUNCTION dbo.DovizSemboluAl(@DovizCinsID tinyint) RETURNS nvarchar(10) AS
BEGIN
    RETURN ISNULL((SELECT TOP 1 D.[DovizSembolu] FROM dbo.[DOVIZ_CINSLERI] D WHERE D.[DovizCinsID] = @DovizCinsID), '')
END
GO

-- Tarihteki (ya da ondan önceki son) kur. TL (0) için 1.
-- @KurHesaplamaSekli: 1 döviz alış, 2 döviz satış, 3 efektif alış, 4 efektif satış;
-- diğer değerler (0 dahil) döviz satış.
CREATE FUNCTION dbo.DovizKuruAl(@DovizCinsID tinyint, @Tarih datetime, @KurHesaplamaSekli tinyint) RETURNS float AS
BEGIN
    RETURN (SELECT CASE WHEN @DovizCinsID = 0 THEN 1.0
                        ELSE ISNULL((SELECT TOP 1 (CASE @KurHesaplamaSekli WHEN 1 THEN K.[AlisFiyati]
                                                                          WHEN 3 THEN K.[EfektifAlisFiyati]
                                                                          WHEN 4 THEN K.[EfektifSatisFiyati]
                                                                          ELSE K.[SatisFiyati] END)
                                     FROM dbo.[DOVIZ_KURLARI] K
                                     WHERE K.[Fk_DovizCinsID] = @DovizCinsID AND K.[DovizTarihi] <= @Tarih
                                     ORDER BY K.[DovizTarihi] DESC), 0) END)
END
GO

/* -------------------------------------------------------------------------------------
   12. TAM METİN ARAMA (il ve vergi dairesi seçiminde CONTAINS, AkilliAramaAktif açıkken)
   ------------------------------------------------------------------------------------- */
CREATE FULLTEXT CATALOG [BraleVioKatalog] AS DEFAULT
GO
CREATE FULLTEXT INDEX ON dbo.[ILLER] ([IlKodu], [IlAdi], [TelBolgeKodu]) KEY INDEX [PK_ILLER] ON [BraleVioKatalog]
GO
CREATE FULLTEXT INDEX ON dbo.[VERGI_DAIRELERI] ([OrjinalKodu], [VergiDaireAdi], [Il], [Ilce]) KEY INDEX [PK_VERGI_DAIRELERI] ON [BraleVioKatalog]
GO

/* -------------------------------------------------------------------------------------
   13. BAŞLANGIÇ KAYITLARI: programların açılması ve satışın yapılabilmesi için gerekenler.
   Numaralar eşitleyicinin Mikro'dan aldığı numaralarla aynıdır; SonGuncellemeTarihi NULL
   bırakılır ki eşitleyici ilk çalışmada bu tabloların tamamını indirsin.
   ------------------------------------------------------------------------------------- */

-- AYARLAR seed rows: one row per AyarEnum member (AyarID = the member's value, numbered from 1
-- in order of first appearance in 005 Classes/Ayarlar.cs) and per literal id the forms read (169-180).
-- Values make a plain shop till: device-bound flags off, passwords empty, service addresses on 127.0.0.1.
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (1, N'', N'ChangelogVersiyon');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (2, N'1', N'Kasano');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (3, N'SQLNCLI10', N'Provider');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (4, N'0', N'VadeGunSayisi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (5, N'1', N'SatisFiyatiListeNo');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (6, N'0', N'TahsilatAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (7, N'', N'TahsilatSeri');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (8, N'0', N'BildirimSesleri');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (9, N'0', N'HizliSecimAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (10, N'', N'HizliSecimTus1Kod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (11, N'', N'HizliSecimTus2Kod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (12, N'', N'HizliSecimTus3Kod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (13, N'', N'HizliSecimTus4Kod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (14, N'', N'HizliSecimTus5Kod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (15, N'', N'HizliSecimTus6Kod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (16, N'', N'HizliSecimTus7Kod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (17, N'', N'HizliSecimTus8Kod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (18, N'', N'HizliSecimTus9Kod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (19, N'0', N'HizliSecimSatisEkranindaUrunResimleriGoruntulensin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (20, N'0', N'FisTipi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (21, N'0', N'IadeFisBasimi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (22, N'', N'YaziciIsmi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (23, N'0', N'MaxStokSatirSayisi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (24, N'0', N'BilgiFisiTasarimi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (25, N'0.###', N'MiktarFormati');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (26, N'1', N'BilgiFisiVergiDetayi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (27, N'1', N'OdemelerGosterilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (28, N'1', N'CariUnvaniGosterilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (29, N'0', N'CariAdresiGosterilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (30, N'0', N'CariBakiyeGosterilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (31, N'0', N'CariKalanLimitGosterilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (32, N'', N'UstBilgi1');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (33, N'', N'UstBilgi2');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (34, N'', N'UstBilgi3');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (35, N'', N'UstBilgi4');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (36, N'', N'AltBilgi1');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (37, N'', N'AltBilgi2');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (38, N'', N'AltBilgi3');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (39, N'', N'AltBilgi4');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (40, N'40', N'AltBosluk');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (41, N'1', N'KopyaSayisi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (42, N'1', N'CariSecimiKopyaSayisi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (43, N'1', N'GunSonuVergiDetayi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (44, N'0', N'GunSonuFaturaDetayi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (45, N'0', N'GunSonuTahsilatDetayi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (46, N'1', N'GunSonuTahsilatOzeti');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (47, N'', N'GunSonuYaziciIsmi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (48, N'', N'TahsilatYaziciIsmi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (49, N'0', N'GunSonuStokDetayi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (50, N'0', N'CekmeceAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (51, N'0', N'CekmeceTip');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (52, N'', N'CekmecePort');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (53, N'', N'CekmeceUygulamaYolu');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (54, N'0', N'MusteriEkraniAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (55, N'0', N'MusteriEkraniTip');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (56, N'', N'MusteriEkraniPort');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (57, N'', N'MusteriEkraniBoyut');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (58, N'', N'ReklamResimleriKlasoru');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (59, N'5', N'GosterimSuresi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (60, N'0', N'TeraziAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (61, N'0', N'TeraziTipi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (62, N'', N'TeraziPortName');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (63, N'9600', N'TeraziBaudrate');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (64, N'8', N'TeraziDatabits');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (65, N'0', N'TeraziParity');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (66, N'1', N'TeraziStopbits');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (67, N'1', N'ConfigDosyasindanAyarlarAlindi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (68, N'0', N'UrunAramaTipi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (69, N'0', N'F12AramaTipi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (70, N'0', N'CariHesapAramaTipi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (71, N'', N'SirketIsmi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (72, N'http://127.0.0.1:8733/BraleVioMikroWebServis.asmx', N'ServisUrl');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (73, N'', N'ServisPasswd');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (74, N'1', N'DepoNo');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (75, N'100', N'SatirIskontoMaksYuzdesi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (76, N'100', N'BelgeIskontoEvrakIskontoMaksYuzdesi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (77, N'0', N'ReyonIndirimiUygulansin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (78, N'0', N'PersonelSecimiAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (79, N'', N'YoneticiSifresi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (80, N'', N'AyarSifresi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (81, N'0', N'CariRiskLimitMikroSQL');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (82, N'0', N'BarkodFiyatKullansin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (83, N'0', N'CariIskontoYuzdesiAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (84, N'0', N'VarsayilanSubeNo');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (85, N'', N'VarsayilanMuhtelifCariKodu');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (86, N'', N'VarsayilanPesinCariKodu');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (87, N'0', N'SatirBirlestirme');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (88, N'1', N'BirimFiyatDegistirilebilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (89, N'0', N'StokMiktariKontrolu');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (90, N'0', N'OdemeTipiIleKayit');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (91, N'0', N'Barkod14HaneOkumaModu');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (92, N'0', N'SifirFiyatliUrunSatilabilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (93, N'0', N'AcikHesapDisiIslemYapilamaz');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (94, N'0', N'CariStokIskontoTanimiUygulansin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (95, N'1', N'GorunenIskontoKolonSayisi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (96, N'0', N'IskontoluFiyatGösterilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (97, N'', N'DbVersion');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (98, N'0', N'ProgramModu');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (99, N'0', N'SatisEkranModu');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (100, N'0', N'KurHesaplamaSekli');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (101, N'', N'Tema');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (102, N'0', N'FiyatSorDepoStohuGoster');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (103, N'0', N'GosterilmeyecekBirimNo');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (104, N'1', N'UrunSecimiYapilabilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (105, N'1', N'BelgeIptaliYapilabilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (106, N'1', N'SatirIptaliYapilabilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (107, N'1', N'IadeAlimiYapilabilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (108, N'0', N'KodMiktarDegilseOndaliklidaUyari');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (109, N'1', N'YeniCariHesapKayitEdilebilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (110, N'', N'BelgeIptaliSifresi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (111, N'', N'SatirIptaliSifresi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (112, N'', N'IadeAlimSifresi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (113, N'', N'ProgramKapatmaSifresi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (114, N'0', N'EvrakDetaySatirSayisiGoster');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (115, N'0', N'MusteriEkraniGorunum');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (116, N'0', N'CokluIskontoGirisiYapilabilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (117, N'0', N'FaturalarIrsaliyeKaydedilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (118, N'0', N'DovizSecimiYapilabilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (119, N'0', N'PluPenceresiGosterimSekli');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (120, N'0', N'SonGirisMaliyetiGosterilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (121, N'0', N'DepodakiMiktarGosterilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (122, N'0', N'AkilliAramaAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (123, N'0', N'GeniusKartGirisiAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (124, N'', N'GeniusKartPerakendeCariKodu');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (125, N'0', N'FisTekrariSifreSor');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (126, N'0', N'DegisimFisiSifreSor');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (127, N'0', N'ToptanPerakendeFiyatGonderim');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (128, N'tr', N'UygulamaDili');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (129, N'0', N'VergiAyirmaAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (130, N'0', N'UrunListesindeSiraNoGoster');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (131, N'0', N'TediyeAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (132, N'', N'TediyeSeri');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (133, N'0', N'KasaGirisCikisFisiAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (134, N'0', N'GunSonuGirisCikisDetayi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (135, N'0', N'SatistaPlasiyerSecimiAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (136, N'0', N'PuanKazanmaAltLimit');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (137, N'0', N'PuanKazanmaYuzdesi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (138, N'0', N'UrunListesindeSatisFiyati2Goster');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (139, N'', N'UyumSoftKullaniciAdi');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (140, N'', N'UyumSoftSifre');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (141, N'0', N'eArsivPosDurum');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (142, N'', N'NihaiTuketici');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (143, N'', N'FirmaCariKod');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (144, N'0', N'ParkDurum');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (145, N'0', N'AyarlaraSifreliGecisAktif');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (146, N'0', N'EvrakNoSeriManuelGirilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (147, N'0', N'StokCariSorumlulukMerkeziKoduManuelGirilsin');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (169, N'1', N'FrmCafeAdisyon: bill-to-invoice buttons visible');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (171, N'1', N'FrmCafeAdisyon: go-to-tables button visible');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (172, N'1', N'FrmCafeAdisyon: delivery button visible');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (178, N'0', N'FrmFis: open-account sale waits for the fiscal device');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (179, N'0', N'FrmFis: scale active');
INSERT INTO dbo.[AYARLAR] ([AyarID], [Deger], [Aciklama]) VALUES (180, N'', N'FrmFis: scale serial port name');
GO

-- Döviz cinsleri (0 = TL; döviz seçimi 5'ten küçük numaraları gösterir).
INSERT INTO dbo.[DOVIZ_CINSLERI] ([DovizCinsID], [DovizIsmi], [DovizSembolu]) VALUES (0, N'TÜRK LİRASI', 'TL');
INSERT INTO dbo.[DOVIZ_CINSLERI] ([DovizCinsID], [DovizIsmi], [DovizSembolu]) VALUES (1, N'AMERİKAN DOLARI', 'USD');
INSERT INTO dbo.[DOVIZ_CINSLERI] ([DovizCinsID], [DovizIsmi], [DovizSembolu]) VALUES (2, N'EURO', 'EUR');
INSERT INTO dbo.[DOVIZ_CINSLERI] ([DovizCinsID], [DovizIsmi], [DovizSembolu]) VALUES (3, N'İNGİLİZ STERLİNİ', 'GBP');
GO

-- Ödeme tanımları (satış ekranı ödeme tuşları; adlar yazarkasa eşleşmesinde kullanılır).
INSERT INTO dbo.[ODEME_TANIMLARI] ([OdemeTanimNo], [Aciklama], [KasaHesapCinsi], [KasaHesapKodu], [OdemeTipi], [TCMBKodu]) VALUES (1, N'NAKİT', 0, '', 0, '');
INSERT INTO dbo.[ODEME_TANIMLARI] ([OdemeTanimNo], [Aciklama], [KasaHesapCinsi], [KasaHesapKodu], [OdemeTipi], [TCMBKodu]) VALUES (2, N'KREDİ KARTI', 0, '', 1, '');
INSERT INTO dbo.[ODEME_TANIMLARI] ([OdemeTanimNo], [Aciklama], [KasaHesapCinsi], [KasaHesapKodu], [OdemeTipi], [TCMBKodu]) VALUES (3, N'AÇIK HESAP', 0, '', 4, '');
GO

-- Stok birimleri.
INSERT INTO dbo.[STOK_BIRIMLERI] ([BirimAdi], [BirimTipi], [UCKod]) VALUES ('ADET', 0, 'C62');
INSERT INTO dbo.[STOK_BIRIMLERI] ([BirimAdi], [BirimTipi], [UCKod]) VALUES ('KG', 1, 'KGM');
INSERT INTO dbo.[STOK_BIRIMLERI] ([BirimAdi], [BirimTipi], [UCKod]) VALUES ('LT', 1, 'LTR');
INSERT INTO dbo.[STOK_BIRIMLERI] ([BirimAdi], [BirimTipi], [UCKod]) VALUES ('METRE', 1, 'MTR');
INSERT INTO dbo.[STOK_BIRIMLERI] ([BirimAdi], [BirimTipi], [UCKod]) VALUES ('PAKET', 0, 'PA');
INSERT INTO dbo.[STOK_BIRIMLERI] ([BirimAdi], [BirimTipi], [UCKod]) VALUES ('KOLI', 0, 'BX');
GO

-- Yazdırma parametreleri (BraleVio'nun DevExpress taslakları). TaslakDosyaYolu programın klasörüne
-- göredir (BraleVio yolu olduğu gibi XtraReport.FromFile'a verir; program kendi klasöründen başlatılır);
-- taslaklar 005_BraleVio/Taslaklar'dan derleme çıktısına kopyalanır. YaziciYolu: yazıcı stand-in'inin
-- CUPS kuyruğu (stubs/Yazici). IslemTipi başına tek kullanımda satır: seçim penceresi açılmaz.
INSERT INTO dbo.[YAZDIRMA_PARAMETRELERI] ([Aciklama], [TaslakDosyaYolu], [YaziciYolu], [Durum], [IslemTipi]) VALUES (N'Satış Fişi', N'Taslaklar\Fatura.repx', N'BraleVioYazici', 1, 0);
INSERT INTO dbo.[YAZDIRMA_PARAMETRELERI] ([Aciklama], [TaslakDosyaYolu], [YaziciYolu], [Durum], [IslemTipi]) VALUES (N'Tahsilat Makbuzu', N'Taslaklar\TahsilatFisi.repx', N'BraleVioYazici', 1, 1);
INSERT INTO dbo.[YAZDIRMA_PARAMETRELERI] ([Aciklama], [TaslakDosyaYolu], [YaziciYolu], [Durum], [IslemTipi]) VALUES (N'Tediye Makbuzu', N'Taslaklar\TediyeFisi.repx', N'BraleVioYazici', 1, 4);
INSERT INTO dbo.[YAZDIRMA_PARAMETRELERI] ([Aciklama], [TaslakDosyaYolu], [YaziciYolu], [Durum], [IslemTipi]) VALUES (N'Gün Sonu', N'Taslaklar\GunSonu.repx', N'BraleVioYazici', 1, 2);
INSERT INTO dbo.[YAZDIRMA_PARAMETRELERI] ([Aciklama], [TaslakDosyaYolu], [YaziciYolu], [Durum], [IslemTipi]) VALUES (N'Adisyon', N'Taslaklar\Adisyon.repx', N'BraleVioYazici', 1, 6);
INSERT INTO dbo.[YAZDIRMA_PARAMETRELERI] ([Aciklama], [TaslakDosyaYolu], [YaziciYolu], [Durum], [IslemTipi]) VALUES (N'Sipariş Fişi', N'Taslaklar\Siparis.repx', N'BraleVioYazici', 1, 7);
GO

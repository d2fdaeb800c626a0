/*
 * Keeps the application's settings as static members of one class, filled from a settings table
 * that SqlHelper reads and writes. VeritabaniAyarlariGetir loads every row into a DataTable once.
 * AyarGetir then finds each value by its AyarEnum id, and the load converts it: "1" becomes true,
 * numbers go through TryParse, and text is kept as read. EskiConfigDosyasiKaldir copies values
 * from a Database.ini file into the same table and then moves the file into the Log folder. It
 * depends on the flag that the load reads, so the load has to run first. KullaniciAyarlariYaz and
 * ChangeLogGuncelle each write a few single values back to the table.
 */
using BraleVio.MikroServis;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BraleVio.Classes
{
    /// <summary>
    /// All members are static, so every caller shares one set of values. Most properties have
    /// private setters, which means only VeritabaniAyarlariGetir changes them; properties with
    /// public setters can be changed at run time, but those changes reach the table only where a
    /// method below writes them.
    /// </summary>
    public class Ayarlar
    {
        internal const string SERI_NO = @"YOUR_SERIAL_NO";
        internal const string SERI_NO_MIKRO = @"YOUR_MIKRO_SERIAL_NO";
        /// <summary>
        /// A static field rather than a const; VeritabaniAyarlariGetir assigns 10 to it again at
        /// the start of every load, overwriting any value set elsewhere in the meantime.
        /// </summary>
        internal static short APP_ID = 10;
        /// <summary>
        /// Nothing in this class assigns the personnel values from here through IsAdmin; they start
        /// as empty strings, zero and false.
        /// </summary>
        public static string PersonelKodu { get; set; } = string.Empty;
        public static string PersonelAdi { get; set; } = string.Empty;
        public static string PersonelSoyadi { get; set; } = string.Empty;
        public static byte PersonelTipi { get; set; }
        public static bool IsAdmin { get; set; }
        internal static int OrjinalEkranGenisligi { get; set; } = 1024;
        internal static int OrjinalEkranYuksekligi { get; set; } = 768;
        /// <summary>
        /// Built once during type initialization from Application.StartupPath, so it always points
        /// into the folder the executable started from.
        /// </summary>
        internal static string DenemeSurumuGizlemeDosyaYolu { get; private set; } = System.IO.Path.Combine(Application.StartupPath, "1.dat");
        internal static bool BaglantiBasarili { get; set; }
        internal static bool MukelleflerBaglantiBasarili { get; set; }
        /// <summary>
        /// One shared instance, created when the class is first touched and never replaced here.
        /// </summary>
        internal static BraleVio braleVio = new BraleVio();
        /// <summary>
        /// Shared service client; VeritabaniAyarlariGetir sets its Url from the ServisUrl setting,
        /// so calls made through it before a successful load use whatever Url the instance was
        /// created with.
        /// </summary>
        internal static BraleVioMikroWebServis MikroWebService { get; set; } = new BraleVioMikroWebServis();
        /// <summary>
        /// Like the path above, this is computed once at type initialization relative to the
        /// startup folder.
        /// </summary>
        internal static string UPDATE_DIR = Path.Combine(Application.StartupPath, "Updates");
        /// <summary>
        /// Six entries; the payment-in list below has the same length, and the two arrays hold
        /// their kinds at matching positions.
        /// </summary>
        internal static string[] TAHSILAT_CINSLERI = new string[] { "Nakit", "Müşteri Çeki", "Müşteri Senedi", "Müşteri Ödeme Sözü", "Müşteri Havale Sözü", "Müşteri Kredi Kartı" };
        internal static string[] TEDIYE_CINSLERI = new string[] { "Nakit", "Firma Çeki", "Firma Senedi", "Firma Ödeme Emri", "Firma Havale Emri", "Firma Kredi Kartı" };
        /// <summary>
        /// Loaded by VeritabaniAyarlariGetir, changeable at run time through the public setter, and
        /// written back by KullaniciAyarlariYaz; F12AramaTipi and CariHesapAramaTipi follow the
        /// same cycle.
        /// </summary>
        internal static byte UrunAramaTipi { get; set; }
        internal static byte F12AramaTipi { get; set; }
        internal static bool TestMode { get; set; } = false;
        internal static DateTime DenemeBitisTarihi { get; set; } = new DateTime(1899, 12, 30);
        /// <summary>
        /// Holds the rows that AyarGetir searches; it stays null until VeritabaniAyarlariGetir
        /// loads it, so AyarGetir must not run before then.
        /// </summary>
        private static DataTable _ayarlar;
        /// <summary>
        /// Starts at 1, but the load passes this field to int.TryParse, which sets it to 0 when the
        /// stored text is missing or not a number, so the initial 1 only lasts until the first
        /// load.
        /// </summary>
        private static int _depoNo = 1;
        /// <summary>
        /// Parsed with float.TryParse under the current culture, so whether "12.5" or "12,5" is
        /// accepted depends on the machine's regional settings; an unparsable value leaves 0.
        /// </summary>
        private static float _satirIskontoYuzdesiMaksimum;
        private static float _belgeIskontoYuzdesiMaksimum;
        private static byte _satirBirlestirme;
        private static byte _stokMiktariKontrolu;
        private static byte _barkod14HaneOkumaModu;
        private static byte _gorunenIskontoKolonSayisi;
        private static byte _programModu;
        private static byte _satisEkranModu;
        private static byte _kurHesaplamaSekli;
        private static short _kasaNo = 1;
        private static int _vadeGunSayisi;
        private static int _satisFiyatiListeNo = 1;
        private static byte _fisTipi;
        private static int _maxStokSatirSayisi;
        private static byte _bilgiFisiTasarimi;
        /// <summary>
        /// Defaults to 40, but as with _depoNo, an empty or invalid stored value turns it into 0 on
        /// load.
        /// </summary>
        private static int _fisAltBosluk = 40;
        /// <summary>
        /// Starts at 1, but an empty or invalid stored KopyaSayisi turns it into 0 on load; the
        /// next field behaves the same way.
        /// </summary>
        private static int _faturaKopyaSayisi = 1;
        private static int _cariSecimiFaturaKopyaSayisi = 1;
        private static byte _cekmeceTipi;
        private static byte _musteriEkranTipi;
        /// <summary>
        /// The -1 start values survive a load only when the stored MusteriEkraniBoyut text has
        /// fewer than two parts; see the parsing near the end of VeritabaniAyarlariGetir.
        /// </summary>
        private static int _musteriEkraniBaslangicLeft = -1;
        private static int _musteriEkraniBaslangicTop = -1;
        private static int _gosterimSuresi;
        private static byte _gosterilmeyecekBirimNo;
        /// <summary>
        /// Filled by Enum.TryParse during the load, so a value the enum does not accept leaves the
        /// enum's default.
        /// </summary>
        private static CariAramaTuru _cariHesapAramaTipi;
        private static byte _pluPenceresiGosterimSekli;
        private static double _puanKazanmaAltLimit;
        private static double _puanKazanmaYuzdesi;
        private static string _BraleVioPuanConnStr;
        private static int _DepodakiMiktarGosterilsin;
        private static int _fiyatSorDepoStohuGoster;
        /// <summary>
        /// Backed by _kasaNo, which the load fills with short.TryParse; the public setter changes
        /// only the in-memory value and nothing in this class persists it.
        /// </summary>
        internal static short KasaNo
        {
            get
            {
                return _kasaNo;
            }
            set
            {
                _kasaNo = value;
            }
        }
        internal static bool EsitlemeAraciKurulu { get; set; } = true;
        internal static string RaporProvider { get; private set; } = "SQLNCLI10";
        internal static int VadeGunSayisi
        {
            get
            {
                return _vadeGunSayisi;
            }
            set
            {
                _vadeGunSayisi = value;
            }
        }
        /// <summary>
        /// Stored values of zero or less read back as 1. For example, a missing setting makes
        /// int.TryParse store 0 in the field, and this getter then returns 1; a stored "3" returns
        /// 3. The setter stores the raw value, so the same clamp applies to anything assigned at
        /// run time.
        /// </summary>
        internal static int SatisFiyatiListeNo
        {
            get
            {
                return _satisFiyatiListeNo <= 0 ? 1 : _satisFiyatiListeNo;
            }
            set
            {
                _satisFiyatiListeNo = value;
            }
        }
        internal static bool TahsilatAktif { get; set; }
        internal static bool TediyeAktif { get; set; }
        /// <summary>
        /// Text settings such as this one start empty and receive the stored string as is; an
        /// absent row gives string.Empty again.
        /// </summary>
        internal static string TahsilatSeri { get; set; } = string.Empty;
        internal static bool KasaGirisCikisFisiAktif { get; set; }
        internal static string TediyeSeri { get; set; } = string.Empty;
        internal static bool BildirimSesleri { get; set; }
        internal static string ChangeLogVersiyon { get; set; } = string.Empty;
        internal static bool HizliSecimPaneliAktif { get; set; } = false;
        /// <summary>
        /// The nine Tus codes are loaded in order from HizliSecimTus1Kod through HizliSecimTus9Kod;
        /// an absent row leaves an empty code.
        /// </summary>
        internal static string Tus1Kod { get; private set; } = string.Empty;
        internal static string Tus2Kod { get; private set; } = string.Empty;
        internal static string Tus3Kod { get; private set; } = string.Empty;
        internal static string Tus4Kod { get; private set; } = string.Empty;
        internal static string Tus5Kod { get; private set; } = string.Empty;
        internal static string Tus6Kod { get; private set; } = string.Empty;
        internal static string Tus7Kod { get; private set; } = string.Empty;
        internal static string Tus8Kod { get; private set; } = string.Empty;
        internal static string Tus9Kod { get; private set; } = string.Empty;
        internal static byte FisTipi
        {
            get
            {
                return _fisTipi;
            }
            private set
            {
                _fisTipi = value;
            }
        }
        internal static bool IadeFisBasimi { get; private set; }
        internal static bool ParkDurum { get; set; }
        internal static string YaziciIsmi { get; private set; } = string.Empty;
        /// <summary>
        /// Filled with int.TryParse, so a missing or non-numeric stored value gives 0.
        /// </summary>
        internal static int MaxStokSatirSayisi
        {
            get
            {
                return _maxStokSatirSayisi;
            }
            private set
            {
                _maxStokSatirSayisi = value;
            }
        }
        /// <summary>
        /// Boolean settings like this one are true only when the stored text is exactly "1"; "0",
        /// "true", "True" or an empty value all give false.
        /// </summary>
        internal static bool AcikHesapDisiIslemYapilamaz { get; private set; } = false;
        internal static byte BilgiFisiTasarimi
        {
            get
            {
                return _bilgiFisiTasarimi;
            }
            set
            {
                _bilgiFisiTasarimi = value;
            }
        }
        /// <summary>
        /// The "0.000" default applies only before the first load; the load replaces it with the
        /// stored MiktarFormati text, which is empty if the row is absent.
        /// </summary>
        internal static string FisMiktarFormati { get; private set; } = "0.000";
        internal static bool BilgiFisiVergiDetayi { get; private set; } = false;
        internal static bool OdemelerGosterilsin { get; private set; } = false;
        internal static bool CariUnvaniGosterilsin { get; private set; } = false;
        internal static bool CariAdresiGosterilsin { get; private set; } = false;
        internal static bool CariBakiyeGosterilsin { get; private set; } = false;
        internal static bool CariKalanLimitGosterilsin { get; private set; } = false;
        internal static string UstBilgi1 { get; private set; } = string.Empty;
        internal static string UstBilgi2 { get; private set; } = string.Empty;
        internal static string UstBilgi3 { get; private set; } = string.Empty;
        internal static string UstBilgi4 { get; private set; } = string.Empty;
        internal static string AltBilgi1 { get; private set; } = string.Empty;
        internal static string AltBilgi2 { get; private set; } = string.Empty;
        internal static string AltBilgi3 { get; private set; } = string.Empty;
        internal static string AltBilgi4 { get; private set; } = string.Empty;
        internal static int FisAltBosluk
        {
            get
            {
                return _fisAltBosluk;
            }
            private set
            {
                _fisAltBosluk = value;
            }
        }
        /// <summary>
        /// Loaded from the KopyaSayisi setting. The next property is loaded from
        /// CariSecimiKopyaSayisi.
        /// </summary>
        internal static int FaturaKopyaSayisi
        {
            get
            {
                return _faturaKopyaSayisi;
            }
            private set
            {
                _faturaKopyaSayisi = value;
            }
        }
        internal static int CariSecimiFaturaKopyaSayisi
        {
            get
            {
                return _cariSecimiFaturaKopyaSayisi;
            }
            private set
            {
                _cariSecimiFaturaKopyaSayisi = value;
            }
        }
        internal static bool GunSonuFaturaDetayi { get; private set; } = false;
        internal static bool GunSonuVergiDetayi { get; private set; } = false;
        internal static bool GunSonuTahsilatDetayi { get; private set; } = false;
        internal static bool GunSonuTahsilatOzeti { get; private set; } = false;
        internal static string GunSonuYaziciIsmi { get; private set; } = string.Empty;
        internal static string TahsilatYaziciIsmi { get; private set; } = string.Empty;
        internal static bool CekmeceAktif { get; private set; } = false;
        internal static byte CekmeceTipi
        {
            get
            {
                return _cekmeceTipi;
            }
            private set
            {
                _cekmeceTipi = value;
            }
        }
        internal static string CekmecePortu { get; private set; } = string.Empty;
        internal static string CekmeceUygulamaYolu { get; private set; } = string.Empty;
        internal static bool MusteriEkraniAktif { get; private set; } = false;
        internal static byte MusteriEkranTipi
        {
            get
            {
                return _musteriEkranTipi;
            }
            private set
            {
                _musteriEkranTipi = value;
            }
        }
        /// <summary>
        /// Filled from the first part of the MusteriEkraniBoyut text during the load; the public
        /// setter lets other code change it in memory only.
        /// </summary>
        internal static int MusteriEkraniBaslangicLeft
        {
            get
            {
                return _musteriEkraniBaslangicLeft;
            }
            set
            {
                _musteriEkraniBaslangicLeft = value;
            }
        }
        /// <summary>
        /// Filled from the second part of the MusteriEkraniBoyut text, under the same rules as
        /// MusteriEkraniBaslangicLeft.
        /// </summary>
        internal static int MusteriEkraniBaslangicTop
        {
            get
            {
                return _musteriEkraniBaslangicTop;
            }
            set
            {
                _musteriEkraniBaslangicTop = value;
            }
        }
        internal static string MusteriEkraniPortu { get; private set; } = string.Empty;
        /// <summary>
        /// Loaded inside the inner try block of VeritabaniAyarlariGetir, so an exception while
        /// reading it is swallowed and this value keeps its previous content.
        /// </summary>
        internal static string DbVersion { get; private set; } = string.Empty;
        internal static byte KurHesaplamaSekli
        {
            get
            {
                return _kurHesaplamaSekli;
            }
            private set
            {
                _kurHesaplamaSekli = value;
            }
        }
        internal static string Tema { get; private set; } = string.Empty;
        internal static byte SatisEkranModu
        {
            get
            {
                return _satisEkranModu;
            }
            private set
            {
                _satisEkranModu = value;
            }
        }
        internal static string SirketIsmi { get; private set; } = string.Empty;
        public static string ServisUrl { get; private set; } = string.Empty;
        public static string ServisParolasi { get; private set; } = string.Empty;
        /// <summary>
        /// Backed by _depoNo; after a load where the stored DepoNo is missing or invalid it returns
        /// 0, not the initial 1.
        /// </summary>
        internal static int DepoNo
        {
            get
            {
                return _depoNo;
            }
            set
            {
                _depoNo = value;
            }
        }
        internal static float SatirIskontoYuzdesiMaksimum
        {
            get
            {
                return _satirIskontoYuzdesiMaksimum;
            }
            private set
            {
                _satirIskontoYuzdesiMaksimum = value;
            }
        }
        internal static float BelgeIskontoYuzdesiMaksimum
        {
            get
            {
                return _belgeIskontoYuzdesiMaksimum;
            }
            private set
            {
                _belgeIskontoYuzdesiMaksimum = value;
            }
        }
        internal static bool ReyonIndirimiUygulansin { get; private set; } = false;
        internal static bool PlasiyerSecimiAktif { get; private set; } = false;
        internal static string YoneticiSifresi { get; private set; } = string.Empty;
        /// <summary>
        /// Unlike most text settings this has no initializer, so it is null until the load assigns
        /// the trimmed stored value; the same holds for the four Sifresi properties and several
        /// others further down.
        /// </summary>
        public static string AyarSifresi { get; private set; }
        internal static bool CariRiskLimitiAktif { get; private set; } = false;
        internal static bool BarkodFiyatiAktif { get; private set; } = false;
        internal static bool CariIskontoYuzdesiAktif { get; private set; } = false;
        public static string SubeNo { get; private set; } = string.Empty;
        internal static string MuhtelifCariKodu { get; private set; } = string.Empty;
        internal static string PesinCariKodu { get; private set; } = string.Empty;
        internal static byte SatirBirlestirme
        {
            get
            {
                return _satirBirlestirme;
            }
            private set
            {
                _satirBirlestirme = value;
            }
        }
        internal static bool BirimFiyatDegistirilebilsin { get; private set; } = false;
        internal static byte StokMiktariKontrolu
        {
            get
            {
                return _stokMiktariKontrolu;
            }
            private set
            {
                _stokMiktariKontrolu = value;
            }
        }
        internal static bool OdemeTipiIleKayit { get; private set; } = false;
        internal static byte Barkod14HaneOkumaModu
        {
            get
            {
                return _barkod14HaneOkumaModu;
            }
            private set
            {
                _barkod14HaneOkumaModu = value;
            }
        }
        internal static bool SifirFiyatliUrunSatilabilsin { get; private set; } = false;
        internal static bool CariStokIskontoTanimiUygulansin { get; private set; } = false;
        internal static byte GorunenIskontoKolonSayisi
        {
            get
            {
                return _gorunenIskontoKolonSayisi;
            }
            private set
            {
                _gorunenIskontoKolonSayisi = value;
            }
        }
        internal static int FiyatSorDepoStohuGoster
        {
            get
            {
                return _fiyatSorDepoStohuGoster;
            }
            private set
            {
                _fiyatSorDepoStohuGoster = value;
            }
        }
        internal static bool IskontoluFiyatGösterilsin { get; private set; } = false;
        /// <summary>
        /// Gate for EskiConfigDosyasiKaldir. It is false until the load reads "1" from the table or
        /// the migration sets it, so calling the migration before any load makes it look for the
        /// ini file.
        /// </summary>
        internal static bool ConfigDosyasindanAyarlarAlindi { get; private set; } = false;
        internal static byte ToptanPerakende { get; private set; }
        internal static bool SatisEkranindaUrunResimleriGoruntulensin { get; set; } = false;
        internal static string ReklamResimleriKlasoru { get; private set; } = string.Empty;
        internal static int GosterimSuresi
        {
            get
            {
                return _gosterimSuresi;
            }
            set
            {
                _gosterimSuresi = value;
            }
        }
        /// <summary>
        /// Getter only; the value changes only when the load writes the backing field through
        /// byte.TryParse.
        /// </summary>
        internal static byte GosterilmeyecekBirimNo
        {
            get
            {
                return _gosterilmeyecekBirimNo;
            }
        }
        public static bool IadeAlimiYapilabilsin { get; private set; }
        public static bool KodMiktarDegilseOndaliklidaUyari { get; private set; }
        public static bool SatirIptaliYapilabilsin { get; private set; }
        public static bool BelgeIptaliYapilabilsin { get; private set; }
        public static bool UrunSecimiYapilabilsin { get; private set; }
        /// <summary>
        /// Loaded with Enum.TryParse and written back as a byte number by KullaniciAyarlariYaz; the
        /// numeric text is accepted again by Enum.TryParse, so the value survives the round trip.
        /// </summary>
        internal static CariAramaTuru CariHesapAramaTipi
        {
            get
            {
                return _cariHesapAramaTipi;
            }
            set
            {
                _cariHesapAramaTipi = value;
            }
        }
        public static bool YeniCariHesapKayitEdilebilsin { get; private set; }
        internal static string BelgeIptaliSifresi { get; private set; }
        internal static string SatirIptaliSifresi { get; private set; }
        internal static string IadeAlimSifresi { get; private set; }
        internal static string ProgramKapatmaSifresi { get; private set; }
        public static bool EvrakDetaySatirSayisiGoster { get; private set; }
        /// <summary>
        /// The stored value "1" selects ToptanGorunum; any other stored value, including an empty
        /// one, selects PerakendeGorunum.
        /// </summary>
        public static MusteriEkraniGorunum MusteriEkraniGorunum { get; private set; }
        public static bool CokluIskontoGirisiYapilabilsin { get; private set; }
        public static bool SatislarIrsaliyeKaydedilsin { get; private set; }
        public static bool DovizSecimiYapilabilsin { get; private set; }
        internal static bool GunSonuStokDetayi { get; private set; } = false;
        internal static byte PluPenceresiGosterimSekli
        {
            get
            {
                return _pluPenceresiGosterimSekli;
            }
            private set
            {
                _pluPenceresiGosterimSekli = value;
            }
        }
        internal static bool SonGirisMaliyetiGosterilsin { get; private set; } = false;
        internal static int DepodakiMiktarGosterilsin
        {
            get
            {
                return _DepodakiMiktarGosterilsin;
            }
            private set
            {
                _DepodakiMiktarGosterilsin = value;
            }
        }
        internal static bool AkilliAramaAktif { get; private set; } = false;
        internal static bool GeniusKartGirisiAktif { get; private set; } = false;
        /// <summary>
        /// Loaded with Trim, so stray spaces in the stored code are removed.
        /// </summary>
        internal static string GeniusKartPerakendeCariKodu { get; private set; }
        internal static bool GunSonuGirisCikisDetayi { get; private set; } = false;
        internal static double PuanKazanmaAltLimit
        {
            get
            {
                return _puanKazanmaAltLimit;
            }
            private set
            {
                _puanKazanmaAltLimit = value;
            }
        }
        internal static double PuanKazanmaYuzdesi
        {
            get
            {
                return _puanKazanmaYuzdesi;
            }
            private set
            {
                _puanKazanmaYuzdesi = value;
            }
        }
        internal static string BraleVioPuanConnStr
        {
            get
            {
                return _BraleVioPuanConnStr;
            }
            private set
            {
                _BraleVioPuanConnStr = value;
            }
        }
        internal static bool AyarlaraSifreliGecisAktif { get; set; } = false;
        internal static bool EvrakNoSeriManuelGirilsin { get; set; } = false;
        internal static bool StokCariSorumlulukMerkeziKoduManuelGirilsin { get; set; } = false;
        /// <summary>
        /// Writes the given text straight to the table; the in-memory ChangeLogVersiyon is left
        /// unchanged until the next load reads it back.
        /// </summary>
        internal static void ChangeLogGuncelle(string changeLogVersiyon)
        {
            SqlHelper.AyarGuncelle(AyarEnum.ChangelogVersiyon, changeLogVersiyon);
        }
        internal static bool VergiAyirmaAktif { get; private set; } = false;
        internal static bool UrunListesindeSiraNoGoster { get; private set; } = false;
        internal static bool SatistaPlasiyerSecimiAktif { get; private set; } = false;
        internal static bool UrunListesindeSatisFiyati2Goster { get; private set; } = false;
        internal static bool FisTekrariSifreSor { get; set; } = false;
        internal static bool DegisimFisiSifreSor { get; set; } = false;
        /// <summary>
        /// The UyumSoft values and NihaiTuketici below are plain text settings, null before the
        /// first load and the stored text (or empty) after it.
        /// </summary>
        internal static string UyumSoftKullaniciAdi { get; set; }
        internal static string UyumSoftSifre { get; set; }
        internal static bool eArsivPosDurum { get; set; }
        internal static string NihaiTuketici { get; set; }
        /// <summary>
        /// Not stored directly; the load looks it up through SqlHelper.CariIDGetir using
        /// FirmaCariKod, so it is only as current as the last load.
        /// </summary>
        internal static int FirmaCariId { get; set; }
        internal static string FirmaCariKod { get; set; }
        internal static bool DemoVarmi { get; set; } = false;

        /// <summary>
        /// Migrates settings from the Database.ini file in the startup folder into the settings
        /// table, once. It copies each known key with SqlHelper.AyarGuncelle, moves the file away,
        /// and then records the migration both in memory and in the table. Values written here only
        /// reach the static properties at the next VeritabaniAyarlariGetir.
        /// </summary>
        internal static void EskiConfigDosyasiKaldir()
        {
            // The flag comes from the table during the load. Once it is "1" this method does
            // nothing, so the ini file is never read again, even if a new one appears.
            if (!ConfigDosyasindanAyarlarAlindi)
            {
                try
                {
                    // The path is built by concatenation with a backslash, so the file is looked
                    // up directly in the startup folder.
                    string configPath = Application.StartupPath + "\\Database.ini";
                    if (File.Exists(configPath))
                    {
                        // Each IniReadValue call below takes a section name and a key, and the
                        // returned text is written to the table unchanged, with no parsing or
                        // validation.
                        IniFile iniFile = new IniFile(configPath);

                        // The GenelAyarlar keys map one to one onto AyarEnum ids. The Provider key
                        // lands in the row that the load later reads into RaporProvider.
                        SqlHelper.AyarGuncelle(AyarEnum.Kasano, iniFile.IniReadValue("GenelAyarlar", "KasaNo"));
                        SqlHelper.AyarGuncelle(AyarEnum.Provider, iniFile.IniReadValue("GenelAyarlar", "Provider"));
                        SqlHelper.AyarGuncelle(AyarEnum.VadeGunSayisi, iniFile.IniReadValue("GenelAyarlar", "VadeGunSayisi"));
                        SqlHelper.AyarGuncelle(AyarEnum.SatisFiyatiListeNo, iniFile.IniReadValue("GenelAyarlar", "SatisFiyatiListeNo"));
                        SqlHelper.AyarGuncelle(AyarEnum.TahsilatAktif, iniFile.IniReadValue("GenelAyarlar", "TahsilatAktif"));
                        SqlHelper.AyarGuncelle(AyarEnum.TahsilatSeri, iniFile.IniReadValue("GenelAyarlar", "TahsilatSeri"));
                        SqlHelper.AyarGuncelle(AyarEnum.BildirimSesleri, iniFile.IniReadValue("GenelAyarlar", "BildirimSesleri"));
                        // HizliSecimPaneli section: the Aktif flag, the nine button codes, and the
                        // picture option the load reads into
                        // SatisEkranindaUrunResimleriGoruntulensin.
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimAktif, iniFile.IniReadValue("HizliSecimPaneli", "Aktif"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimTus1Kod, iniFile.IniReadValue("HizliSecimPaneli", "Tus1Kod"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimTus2Kod, iniFile.IniReadValue("HizliSecimPaneli", "Tus2Kod"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimTus3Kod, iniFile.IniReadValue("HizliSecimPaneli", "Tus3Kod"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimTus4Kod, iniFile.IniReadValue("HizliSecimPaneli", "Tus4Kod"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimTus5Kod, iniFile.IniReadValue("HizliSecimPaneli", "Tus5Kod"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimTus6Kod, iniFile.IniReadValue("HizliSecimPaneli", "Tus6Kod"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimTus7Kod, iniFile.IniReadValue("HizliSecimPaneli", "Tus7Kod"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimTus8Kod, iniFile.IniReadValue("HizliSecimPaneli", "Tus8Kod"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimTus9Kod, iniFile.IniReadValue("HizliSecimPaneli", "Tus9Kod"));
                        SqlHelper.AyarGuncelle(AyarEnum.HizliSecimSatisEkranindaUrunResimleriGoruntulensin, iniFile.IniReadValue("HizliSecimPaneli", "SatisEkranindaUrunResimleriGoruntulensin"));
                        // FisAyarlari section. Some key names differ from the property names they
                        // end up in: AltBosluk feeds FisAltBosluk, KopyaSayisi feeds
                        // FaturaKopyaSayisi, and MiktarFormati feeds FisMiktarFormati.
                        SqlHelper.AyarGuncelle(AyarEnum.FisTipi, iniFile.IniReadValue("FisAyarlari", "FisTipi"));
                        SqlHelper.AyarGuncelle(AyarEnum.IadeFisBasimi, iniFile.IniReadValue("FisAyarlari", "IadeFisBasimi"));
                        SqlHelper.AyarGuncelle(AyarEnum.YaziciIsmi, iniFile.IniReadValue("FisAyarlari", "YaziciIsmi"));
                        SqlHelper.AyarGuncelle(AyarEnum.MaxStokSatirSayisi, iniFile.IniReadValue("FisAyarlari", "MaxStokSatirSayisi"));
                        SqlHelper.AyarGuncelle(AyarEnum.BilgiFisiTasarimi, iniFile.IniReadValue("FisAyarlari", "BilgiFisiTasarimi"));
                        SqlHelper.AyarGuncelle(AyarEnum.MiktarFormati, iniFile.IniReadValue("FisAyarlari", "MiktarFormati"));
                        SqlHelper.AyarGuncelle(AyarEnum.BilgiFisiVergiDetayi, iniFile.IniReadValue("FisAyarlari", "BilgiFisiVergiDetayi"));
                        SqlHelper.AyarGuncelle(AyarEnum.OdemelerGosterilsin, iniFile.IniReadValue("FisAyarlari", "OdemelerGosterilsin"));
                        SqlHelper.AyarGuncelle(AyarEnum.CariUnvaniGosterilsin, iniFile.IniReadValue("FisAyarlari", "CariUnvaniGosterilsin"));
                        SqlHelper.AyarGuncelle(AyarEnum.CariAdresiGosterilsin, iniFile.IniReadValue("FisAyarlari", "CariAdresiGosterilsin"));
                        SqlHelper.AyarGuncelle(AyarEnum.CariBakiyeGosterilsin, iniFile.IniReadValue("FisAyarlari", "CariBakiyeGosterilsin"));
                        SqlHelper.AyarGuncelle(AyarEnum.CariKalanLimitGosterilsin, iniFile.IniReadValue("FisAyarlari", "CariKalanLimitGosterilsin"));
                        SqlHelper.AyarGuncelle(AyarEnum.UstBilgi1, iniFile.IniReadValue("FisAyarlari", "UstBilgi1"));
                        SqlHelper.AyarGuncelle(AyarEnum.UstBilgi2, iniFile.IniReadValue("FisAyarlari", "UstBilgi2"));
                        SqlHelper.AyarGuncelle(AyarEnum.UstBilgi3, iniFile.IniReadValue("FisAyarlari", "UstBilgi3"));
                        SqlHelper.AyarGuncelle(AyarEnum.UstBilgi4, iniFile.IniReadValue("FisAyarlari", "UstBilgi4"));
                        SqlHelper.AyarGuncelle(AyarEnum.AltBilgi1, iniFile.IniReadValue("FisAyarlari", "AltBilgi1"));
                        SqlHelper.AyarGuncelle(AyarEnum.AltBilgi2, iniFile.IniReadValue("FisAyarlari", "AltBilgi2"));
                        SqlHelper.AyarGuncelle(AyarEnum.AltBilgi3, iniFile.IniReadValue("FisAyarlari", "AltBilgi3"));
                        SqlHelper.AyarGuncelle(AyarEnum.AltBilgi4, iniFile.IniReadValue("FisAyarlari", "AltBilgi4"));
                        SqlHelper.AyarGuncelle(AyarEnum.AltBosluk, iniFile.IniReadValue("FisAyarlari", "AltBosluk"));
                        SqlHelper.AyarGuncelle(AyarEnum.KopyaSayisi, iniFile.IniReadValue("FisAyarlari", "KopyaSayisi"));
                        SqlHelper.AyarGuncelle(AyarEnum.CariSecimiKopyaSayisi, iniFile.IniReadValue("FisAyarlari", "CariSecimiKopyaSayisi"));
                        SqlHelper.AyarGuncelle(AyarEnum.GunSonuVergiDetayi, iniFile.IniReadValue("FisAyarlari", "GunSonuVergiDetayi"));
                        SqlHelper.AyarGuncelle(AyarEnum.GunSonuFaturaDetayi, iniFile.IniReadValue("FisAyarlari", "GunSonuFaturaDetayi"));
                        SqlHelper.AyarGuncelle(AyarEnum.GunSonuTahsilatDetayi, iniFile.IniReadValue("FisAyarlari", "GunSonuTahsilatDetayi"));
                        SqlHelper.AyarGuncelle(AyarEnum.GunSonuTahsilatOzeti, iniFile.IniReadValue("FisAyarlari", "GunSonuTahsilatOzeti"));
                        SqlHelper.AyarGuncelle(AyarEnum.GunSonuYaziciIsmi, iniFile.IniReadValue("FisAyarlari", "GunSonuYaziciIsmi"));
                        SqlHelper.AyarGuncelle(AyarEnum.TahsilatYaziciIsmi, iniFile.IniReadValue("FisAyarlari", "TahsilatYaziciIsmi"));
                        SqlHelper.AyarGuncelle(AyarEnum.GunSonuStokDetayi, iniFile.IniReadValue("FisAyarlari", "GunSonuStokDetayi"));
                        // CekmeceAyarlari and MusteriEkranAyarlari sections. The Boyut key is
                        // stored as text and is only split into left and top parts when the
                        // settings are loaded.
                        SqlHelper.AyarGuncelle(AyarEnum.CekmeceAktif, iniFile.IniReadValue("CekmeceAyarlari", "Aktif"));
                        SqlHelper.AyarGuncelle(AyarEnum.CekmeceTip, iniFile.IniReadValue("CekmeceAyarlari", "Tip"));
                        SqlHelper.AyarGuncelle(AyarEnum.CekmecePort, iniFile.IniReadValue("CekmeceAyarlari", "Port"));
                        SqlHelper.AyarGuncelle(AyarEnum.CekmeceUygulamaYolu, iniFile.IniReadValue("CekmeceAyarlari", "UygulamaYolu"));
                        SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniAktif, iniFile.IniReadValue("MusteriEkranAyarlari", "Aktif"));
                        SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniTip, iniFile.IniReadValue("MusteriEkranAyarlari", "Tip"));
                        SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniPort, iniFile.IniReadValue("MusteriEkranAyarlari", "Port"));
                        SqlHelper.AyarGuncelle(AyarEnum.MusteriEkraniBoyut, iniFile.IniReadValue("MusteriEkranAyarlari", "Boyut"));
                        SqlHelper.AyarGuncelle(AyarEnum.ReklamResimleriKlasoru, iniFile.IniReadValue("MusteriEkranAyarlari", "ReklamResimleriKlasoru"));
                        SqlHelper.AyarGuncelle(AyarEnum.GosterimSuresi, iniFile.IniReadValue("MusteriEkranAyarlari", "GosterimSuresi"));
                        // TeraziAyarlari section: PortName, BaudRate, DataBits, Parity and
                        // StopBits are copied as raw strings, like every other key.
                        SqlHelper.AyarGuncelle(AyarEnum.TeraziAktif, iniFile.IniReadValue("TeraziAyarlari", "Aktif"));
                        SqlHelper.AyarGuncelle(AyarEnum.TeraziTipi, iniFile.IniReadValue("TeraziAyarlari", "TeraziTipi"));
                        SqlHelper.AyarGuncelle(AyarEnum.TeraziPortName, iniFile.IniReadValue("TeraziAyarlari", "PortName"));
                        SqlHelper.AyarGuncelle(AyarEnum.TeraziBaudrate, iniFile.IniReadValue("TeraziAyarlari", "BaudRate"));
                        SqlHelper.AyarGuncelle(AyarEnum.TeraziDatabits, iniFile.IniReadValue("TeraziAyarlari", "DataBits"));
                        SqlHelper.AyarGuncelle(AyarEnum.TeraziParity, iniFile.IniReadValue("TeraziAyarlari", "Parity"));
                        SqlHelper.AyarGuncelle(AyarEnum.TeraziStopbits, iniFile.IniReadValue("TeraziAyarlari", "StopBits"));
                        // Runs only after all AyarGuncelle calls have succeeded. The file is
                        // renamed with a yyyyMMddHHmmss timestamp under Log, so each backup name
                        // is unique to the second. The Log folder must already exist; if the move
                        // throws, the catch runs, the flag is not set, and the file stays where it
                        // was for the next attempt.
                        File.Move(configPath, Path.Combine(Application.StartupPath, $"Log\\YedekConfig{DateTime.Now:yyyyMMddHHmmss}.ini"));
                    }
                    // Reached whether or not the ini file existed, so a machine without the file
                    // is also marked as migrated and never checks again.
                    ConfigDosyasindanAyarlarAlindi = true;
                    SqlHelper.AyarGuncelle(AyarEnum.ConfigDosyasindanAyarlarAlindi, "1");
                }
                catch (Exception ex)
                {
                    // Any failure from a write, the ini read or the move ends here. The user sees
                    // a message and the error is logged, but the method simply returns; values
                    // already written to the table stay there.
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Ayarlar okunurken bir hata meydana geldi. Program kapatılacak.\nHata: " + ex.Message, SesDosyaYollari.Hata);
                    CommonHelper.WriteLog("Ayarlar", "InitializeSettings()", $"HATA: {ex.Message}");
                }

            }
        }
        /// <summary>
        /// Persists the three search-type values the user can change at run time;
        /// VeritabaniAyarlariGetir reads them back from the same AyarEnum ids.
        /// </summary>
        internal static void KullaniciAyarlariYaz()
        {
            // byte.ToString writes plain decimal text, for example 2 becomes "2", which the load's
            // byte.TryParse accepts again.
            SqlHelper.AyarGuncelle(AyarEnum.UrunAramaTipi, UrunAramaTipi.ToString());
            SqlHelper.AyarGuncelle(AyarEnum.F12AramaTipi, F12AramaTipi.ToString());
            // Converts the enum to its numeric value before writing, so the table holds for
            // example "1" rather than the member name; Convert.ToByte throws OverflowException if
            // the enum's value does not fit in a byte.
            SqlHelper.AyarGuncelle(AyarEnum.CariHesapAramaTipi, Convert.ToByte(CariHesapAramaTipi).ToString());
        }
        /// <summary>
        /// Looks up one setting by its numeric id in the loaded table and returns its Deger text,
        /// or an empty string when no row has that id.
        /// </summary>
        private static string AyarGetir(int ayarId)
        {
            // Rows.Contains and Rows.Find search by the table's primary key, so the table from
            // TumAyariGetir must have one, or both calls throw. A row whose Deger is DBNull makes
            // the string cast throw. Either exception propagates to the caller's catch. Example:
            // id 5 with Deger "3" returns "3", and a missing id 5 returns "".
            return _ayarlar.Rows.Contains(ayarId) ? (string)_ayarlar.Rows.Find(ayarId)["Deger"] : string.Empty;
        }
        /// <summary>
        /// Reloads every setting from the table into the static members and returns true on
        /// success. Assignments run top to bottom, so an exception part way leaves earlier
        /// properties with new values and later ones with their previous values; the method then
        /// shows a message, logs the error and returns false. Numeric fields are passed straight to
        /// TryParse, which overwrites them with 0 when the text is empty or invalid.
        /// </summary>
        internal static bool VeritabaniAyarlariGetir()
        {
            try
            {
                APP_ID = 10;
                // Must come before any AyarGetir call; everything below reads from this table.
                _ayarlar = SqlHelper.TumAyariGetir();
                SirketIsmi = AyarGetir((int)AyarEnum.SirketIsmi);
                ServisUrl = AyarGetir((int)AyarEnum.ServisUrl);
                ServisParolasi = AyarGetir((int)AyarEnum.ServisPasswd);
                // Depends on ServisUrl having just been read; moving this line above it would give
                // the client an empty or stale Url.
                Ayarlar.MikroWebService.Url = ServisUrl;
                // The TryParse return value is ignored. For example, an empty DepoNo row makes
                // int.TryParse fail and store 0, while "2" stores 2.
                int.TryParse(AyarGetir((int)AyarEnum.DepoNo), out _depoNo);
                // float.TryParse uses the current culture here, so "12.5" parses on a machine that
                // uses a dot as decimal separator and fails, giving 0, on one that uses a comma.
                float.TryParse(AyarGetir((int)AyarEnum.SatirIskontoMaksYuzdesi), out _satirIskontoYuzdesiMaksimum);
                float.TryParse(AyarGetir((int)AyarEnum.BelgeIskontoEvrakIskontoMaksYuzdesi), out _belgeIskontoYuzdesiMaksimum);
                // Only the exact text "1" switches a flag on; this pattern repeats for every
                // boolean below.
                ReyonIndirimiUygulansin = AyarGetir((int)AyarEnum.ReyonIndirimiUygulansin) == "1";
                PlasiyerSecimiAktif = AyarGetir((int)AyarEnum.PersonelSecimiAktif) == "1";
                // Trim removes spaces around the stored password, so " abc " and "abc" compare the
                // same later.
                YoneticiSifresi = AyarGetir((int)AyarEnum.YoneticiSifresi).Trim();
                AyarSifresi = AyarGetir((int)AyarEnum.AyarSifresi).Trim();
                CariRiskLimitiAktif = AyarGetir((int)AyarEnum.CariRiskLimitMikroSQL) == "1";
                BarkodFiyatiAktif = AyarGetir((int)AyarEnum.BarkodFiyatKullansin) == "1";
                CariIskontoYuzdesiAktif = AyarGetir((int)AyarEnum.CariIskontoYuzdesiAktif) == "1";
                SubeNo = AyarGetir((int)AyarEnum.VarsayilanSubeNo);
                MuhtelifCariKodu = AyarGetir((int)AyarEnum.VarsayilanMuhtelifCariKodu);
                PesinCariKodu = AyarGetir((int)AyarEnum.VarsayilanPesinCariKodu);
                byte.TryParse(AyarGetir((int)AyarEnum.SatirBirlestirme), out _satirBirlestirme);
                BirimFiyatDegistirilebilsin = AyarGetir((int)AyarEnum.BirimFiyatDegistirilebilsin) == "1";
                byte.TryParse(AyarGetir((int)AyarEnum.StokMiktariKontrolu), out _stokMiktariKontrolu);
                OdemeTipiIleKayit = AyarGetir((int)AyarEnum.OdemeTipiIleKayit) == "1";
                byte.TryParse(AyarGetir((int)AyarEnum.Barkod14HaneOkumaModu), out _barkod14HaneOkumaModu);
                SifirFiyatliUrunSatilabilsin = AyarGetir((int)AyarEnum.SifirFiyatliUrunSatilabilsin) == "1";
                AcikHesapDisiIslemYapilamaz = AyarGetir((int)AyarEnum.AcikHesapDisiIslemYapilamaz) == "1";
                CariStokIskontoTanimiUygulansin = AyarGetir((int)AyarEnum.CariStokIskontoTanimiUygulansin) == "1";
                byte.TryParse(AyarGetir((int)AyarEnum.GorunenIskontoKolonSayisi), out _gorunenIskontoKolonSayisi);
                IskontoluFiyatGösterilsin = AyarGetir((int)AyarEnum.IskontoluFiyatGösterilsin) == "1";
                // Exceptions from these five reads are swallowed. The first one skips the rest of
                // the block, and those values keep what they held before; loading then continues
                // with KasaNo.
                try
                {
                    DbVersion = AyarGetir((int)AyarEnum.DbVersion);
                    byte.TryParse(AyarGetir((int)AyarEnum.ProgramModu), out _programModu);
                    byte.TryParse(AyarGetir((int)AyarEnum.SatisEkranModu), out _satisEkranModu);
                    byte.TryParse(AyarGetir((int)AyarEnum.KurHesaplamaSekli), out _kurHesaplamaSekli);
                    Tema = AyarGetir((int)AyarEnum.Tema);
                }
                catch { }
                // short.TryParse: a stored value outside the short range or not a number gives 0,
                // replacing the initial 1.
                short.TryParse(AyarGetir((int)AyarEnum.Kasano), out _kasaNo);
                // Replaces the default provider text with the stored value, which is empty if the
                // row is absent.
                RaporProvider = AyarGetir((int)AyarEnum.Provider);
                int.TryParse(AyarGetir((int)AyarEnum.VadeGunSayisi), out _vadeGunSayisi);
                // A failed parse stores 0 here; SatisFiyatiListeNo's getter reads that back as 1.
                int.TryParse(AyarGetir((int)AyarEnum.SatisFiyatiListeNo), out _satisFiyatiListeNo);
                TahsilatAktif = AyarGetir((int)AyarEnum.TahsilatAktif) == "1";
                TahsilatSeri = AyarGetir((int)AyarEnum.TahsilatSeri);
                BildirimSesleri = AyarGetir((int)AyarEnum.BildirimSesleri) == "1";
                HizliSecimPaneliAktif = AyarGetir((int)AyarEnum.HizliSecimAktif) == "1";
                Tus1Kod = AyarGetir((int)AyarEnum.HizliSecimTus1Kod);
                Tus2Kod = AyarGetir((int)AyarEnum.HizliSecimTus2Kod);
                Tus3Kod = AyarGetir((int)AyarEnum.HizliSecimTus3Kod);
                Tus4Kod = AyarGetir((int)AyarEnum.HizliSecimTus4Kod);
                Tus5Kod = AyarGetir((int)AyarEnum.HizliSecimTus5Kod);
                Tus6Kod = AyarGetir((int)AyarEnum.HizliSecimTus6Kod);
                Tus7Kod = AyarGetir((int)AyarEnum.HizliSecimTus7Kod);
                Tus8Kod = AyarGetir((int)AyarEnum.HizliSecimTus8Kod);
                Tus9Kod = AyarGetir((int)AyarEnum.HizliSecimTus9Kod);
                byte.TryParse(AyarGetir((int)AyarEnum.FisTipi), out _fisTipi);
                IadeFisBasimi = AyarGetir((int)AyarEnum.IadeFisBasimi) == "1";
                YaziciIsmi = AyarGetir((int)AyarEnum.YaziciIsmi);
                int.TryParse(AyarGetir((int)AyarEnum.MaxStokSatirSayisi), out _maxStokSatirSayisi);
                byte.TryParse(AyarGetir((int)AyarEnum.BilgiFisiTasarimi), out _bilgiFisiTasarimi);
                FisMiktarFormati = AyarGetir((int)AyarEnum.MiktarFormati);
                BilgiFisiVergiDetayi = AyarGetir((int)AyarEnum.BilgiFisiVergiDetayi) == "1";
                OdemelerGosterilsin = AyarGetir((int)AyarEnum.OdemelerGosterilsin) == "1";
                CariUnvaniGosterilsin = AyarGetir((int)AyarEnum.CariUnvaniGosterilsin) == "1";
                CariAdresiGosterilsin = AyarGetir((int)AyarEnum.CariAdresiGosterilsin) == "1";
                CariBakiyeGosterilsin = AyarGetir((int)AyarEnum.CariBakiyeGosterilsin) == "1";
                CariKalanLimitGosterilsin = AyarGetir((int)AyarEnum.CariKalanLimitGosterilsin) == "1";
                UstBilgi1 = AyarGetir((int)AyarEnum.UstBilgi1);
                UstBilgi2 = AyarGetir((int)AyarEnum.UstBilgi2);
                UstBilgi3 = AyarGetir((int)AyarEnum.UstBilgi3);
                UstBilgi4 = AyarGetir((int)AyarEnum.UstBilgi4);
                AltBilgi1 = AyarGetir((int)AyarEnum.AltBilgi1);
                AltBilgi2 = AyarGetir((int)AyarEnum.AltBilgi2);
                AltBilgi3 = AyarGetir((int)AyarEnum.AltBilgi3);
                AltBilgi4 = AyarGetir((int)AyarEnum.AltBilgi4);
                // A missing AltBosluk row gives 0 rather than the initial 40, because TryParse
                // overwrites the field.
                int.TryParse(AyarGetir((int)AyarEnum.AltBosluk), out _fisAltBosluk);
                int.TryParse(AyarGetir((int)AyarEnum.KopyaSayisi), out _faturaKopyaSayisi);
                int.TryParse(AyarGetir((int)AyarEnum.CariSecimiKopyaSayisi), out _cariSecimiFaturaKopyaSayisi);
                GunSonuVergiDetayi = AyarGetir((int)AyarEnum.GunSonuVergiDetayi) == "1";
                GunSonuFaturaDetayi = AyarGetir((int)AyarEnum.GunSonuFaturaDetayi) == "1";
                GunSonuTahsilatDetayi = AyarGetir((int)AyarEnum.GunSonuTahsilatDetayi) == "1";
                GunSonuTahsilatOzeti = AyarGetir((int)AyarEnum.GunSonuTahsilatOzeti) == "1";
                GunSonuYaziciIsmi = AyarGetir((int)AyarEnum.GunSonuYaziciIsmi);
                TahsilatYaziciIsmi = AyarGetir((int)AyarEnum.TahsilatYaziciIsmi);
                CekmeceAktif = AyarGetir((int)AyarEnum.CekmeceAktif) == "1";
                byte.TryParse(AyarGetir((int)AyarEnum.CekmeceTip), out _cekmeceTipi);
                CekmecePortu = AyarGetir((int)AyarEnum.CekmecePort);
                CekmeceUygulamaYolu = AyarGetir((int)AyarEnum.CekmeceUygulamaYolu);
                MusteriEkraniAktif = AyarGetir((int)AyarEnum.MusteriEkraniAktif) == "1";
                byte.TryParse(AyarGetir((int)AyarEnum.MusteriEkraniTip), out _musteriEkranTipi);
                MusteriEkraniPortu = AyarGetir((int)AyarEnum.MusteriEkraniPort);
                // Only read here; it is split into left and top further down, after the other
                // settings are loaded.
                string baslangicPoz = AyarGetir((int)AyarEnum.MusteriEkraniBoyut);

                int.TryParse(AyarGetir((int)AyarEnum.FiyatSorDepoStohuGoster), out _fiyatSorDepoStohuGoster);
                SatisEkranindaUrunResimleriGoruntulensin = AyarGetir((int)AyarEnum.HizliSecimSatisEkranindaUrunResimleriGoruntulensin) == "1";
                ReklamResimleriKlasoru = AyarGetir((int)AyarEnum.ReklamResimleriKlasoru);
                int.TryParse(AyarGetir((int)AyarEnum.GosterimSuresi), out _gosterimSuresi);
                byte.TryParse(AyarGetir((int)AyarEnum.GosterilmeyecekBirimNo), out _gosterilmeyecekBirimNo);
                UrunSecimiYapilabilsin = AyarGetir((int)AyarEnum.UrunSecimiYapilabilsin) == "1";
                BelgeIptaliYapilabilsin = AyarGetir((int)AyarEnum.BelgeIptaliYapilabilsin) == "1";
                SatirIptaliYapilabilsin = AyarGetir((int)AyarEnum.SatirIptaliYapilabilsin) == "1";
                IadeAlimiYapilabilsin = AyarGetir((int)AyarEnum.IadeAlimiYapilabilsin) == "1";
                KodMiktarDegilseOndaliklidaUyari = AyarGetir((int)AyarEnum.KodMiktarDegilseOndaliklidaUyari) == "1";
                // Enum.TryParse accepts either a member name or the numeric text that
                // KullaniciAyarlariYaz writes; on failure the field becomes the enum's default
                // value.
                Enum.TryParse<CariAramaTuru>(AyarGetir((int)AyarEnum.CariHesapAramaTipi), out _cariHesapAramaTipi);
                YeniCariHesapKayitEdilebilsin = AyarGetir((int)AyarEnum.YeniCariHesapKayitEdilebilsin) == "1";
                BelgeIptaliSifresi = AyarGetir((int)AyarEnum.BelgeIptaliSifresi).Trim();
                SatirIptaliSifresi = AyarGetir((int)AyarEnum.SatirIptaliSifresi).Trim();
                IadeAlimSifresi = AyarGetir((int)AyarEnum.IadeAlimSifresi).Trim();
                ProgramKapatmaSifresi = AyarGetir((int)AyarEnum.ProgramKapatmaSifresi).Trim();
                EvrakDetaySatirSayisiGoster = AyarGetir((int)AyarEnum.EvrakDetaySatirSayisiGoster) == "1";
                // "1" gives ToptanGorunum, anything else gives PerakendeGorunum.
                MusteriEkraniGorunum = AyarGetir((int)AyarEnum.MusteriEkraniGorunum) == "1" ? MusteriEkraniGorunum.ToptanGorunum : MusteriEkraniGorunum.PerakendeGorunum;
                CokluIskontoGirisiYapilabilsin = AyarGetir((int)AyarEnum.CokluIskontoGirisiYapilabilsin) == "1";
                SatislarIrsaliyeKaydedilsin = AyarGetir((int)AyarEnum.FaturalarIrsaliyeKaydedilsin) == "1";
                DovizSecimiYapilabilsin = AyarGetir((int)AyarEnum.DovizSecimiYapilabilsin) == "1";
                GunSonuStokDetayi = AyarGetir((int)AyarEnum.GunSonuStokDetayi) == "1";
                byte.TryParse(AyarGetir((int)AyarEnum.PluPenceresiGosterimSekli), out _pluPenceresiGosterimSekli);
                SonGirisMaliyetiGosterilsin = AyarGetir((int)AyarEnum.SonGirisMaliyetiGosterilsin) == "1";
                int.TryParse(AyarGetir((int)AyarEnum.DepodakiMiktarGosterilsin), out _DepodakiMiktarGosterilsin);
                AkilliAramaAktif = AyarGetir((int)AyarEnum.AkilliAramaAktif) == "1";
                GeniusKartGirisiAktif = AyarGetir((int)AyarEnum.GeniusKartGirisiAktif) == "1";
                GeniusKartPerakendeCariKodu = AyarGetir((int)AyarEnum.GeniusKartPerakendeCariKodu).Trim();
                FisTekrariSifreSor = AyarGetir((int)AyarEnum.FisTekrariSifreSor) == "1";
                DegisimFisiSifreSor = AyarGetir((int)AyarEnum.DegisimFisiSifreSor) == "1";

                // Splits on commas or semicolons and drops empty parts. For example, "100;200"
                // gives ["100","200"] and ",,50" gives ["50"].
                string[] gecici = baslangicPoz.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                // At least two parts are needed; with one part or none, both positions keep their
                // previous values. "abc,50" sets left to 0, because that parse fails, and top to
                // 50.
                if (gecici.Length > 1)
                {
                    int.TryParse(gecici[0], out _musteriEkraniBaslangicLeft);
                    int.TryParse(gecici[1], out _musteriEkraniBaslangicTop);
                }
                // Locals are used because a property cannot be passed as an out argument; a failed
                // parse still assigns 0 to the property.
                byte urunAramaTipi;
                byte.TryParse(AyarGetir((int)AyarEnum.UrunAramaTipi), out urunAramaTipi);
                UrunAramaTipi = urunAramaTipi;
                byte f12AramaTipi;
                byte.TryParse(AyarGetir((int)AyarEnum.F12AramaTipi), out f12AramaTipi);
                F12AramaTipi = f12AramaTipi;
                ChangeLogVersiyon = AyarGetir((int)AyarEnum.ChangelogVersiyon);
                // Re-read on every load, so EskiConfigDosyasiKaldir sees the stored state only
                // when it is called after this method.
                ConfigDosyasindanAyarlarAlindi = AyarGetir((int)AyarEnum.ConfigDosyasindanAyarlarAlindi) == "1";
                byte toptanPerk;
                // ToptanPerakendeFiyatGonderim is read into a local with byte.TryParse and then
                // copied into ToptanPerakende, so a missing value gives 0.
                byte.TryParse(AyarGetir((int)AyarEnum.ToptanPerakendeFiyatGonderim), out toptanPerk);
                ToptanPerakende = toptanPerk;
                string uygulamaDili = AyarGetir((int)AyarEnum.UygulamaDili);
                VergiAyirmaAktif = AyarGetir((int)AyarEnum.VergiAyirmaAktif) == "1";
                UrunListesindeSiraNoGoster = AyarGetir((int)AyarEnum.UrunListesindeSiraNoGoster) == "1";
                TediyeAktif = AyarGetir((int)AyarEnum.TediyeAktif) == "1";
                TediyeSeri = AyarGetir((int)AyarEnum.TediyeSeri);
                KasaGirisCikisFisiAktif = AyarGetir((int)AyarEnum.KasaGirisCikisFisiAktif) == "1";
                GunSonuGirisCikisDetayi = AyarGetir((int)AyarEnum.GunSonuGirisCikisDetayi) == "1";
                SatistaPlasiyerSecimiAktif = AyarGetir((int)AyarEnum.SatistaPlasiyerSecimiAktif) == "1";
                // The PuanKazanma values are parsed as double under the current culture, with 0 on
                // failure, like the float discounts above.
                double.TryParse(AyarGetir((int)AyarEnum.PuanKazanmaAltLimit), out _puanKazanmaAltLimit);
                double.TryParse(AyarGetir((int)AyarEnum.PuanKazanmaYuzdesi), out _puanKazanmaYuzdesi);
                UrunListesindeSatisFiyati2Goster = AyarGetir((int)AyarEnum.UrunListesindeSatisFiyati2Goster) == "1";
                UyumSoftKullaniciAdi = AyarGetir((int)AyarEnum.UyumSoftKullaniciAdi);
                UyumSoftSifre = AyarGetir((int)AyarEnum.UyumSoftSifre);
                eArsivPosDurum = AyarGetir((int)AyarEnum.eArsivPosDurum) == "1";
                NihaiTuketici = AyarGetir((int)AyarEnum.NihaiTuketici);
                FirmaCariKod = AyarGetir((int)AyarEnum.FirmaCariKod);
                // An extra database call in the middle of the load. If it throws, the catch
                // returns false and the settings after this line are not loaded.
                FirmaCariId = SqlHelper.CariIDGetir(FirmaCariKod);
                ParkDurum = AyarGetir((int)AyarEnum.ParkDurum) == "1";
                AyarlaraSifreliGecisAktif = AyarGetir((int)AyarEnum.AyarlaraSifreliGecisAktif) == "1";
                EvrakNoSeriManuelGirilsin = AyarGetir((int)AyarEnum.EvrakNoSeriManuelGirilsin) == "1";
                StokCariSorumlulukMerkeziKoduManuelGirilsin = AyarGetir((int)AyarEnum.StokCariSorumlulukMerkeziKoduManuelGirilsin) == "1";
                // Reached only when every step above has completed.
                return true;
            }
            catch (Exception ex)
            {
                // The user is shown the error text and the failure is logged. Returning false is
                // the only signal the caller gets; any properties set before the failure keep
                // their new values.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Ayarlar okunurken bir hata meydana geldi. Program kapatılacak.\nHata: " + ex.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("Ayarlar", "VeritabaniAyarlariGetir()", $"HATA: {ex.Message}");
                return false;
            }

        }
    }
}

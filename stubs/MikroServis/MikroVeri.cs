// Stand-in for the back-office (Mikro) web service: the data it holds. The tables live in one XML
// data file (MikroVeri.xml, one element per row); it is loaded at start, loaded again when the file
// changes on disk, and written back when an upload is stored.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace MikroServis
{
    public class MikroVeri
    {
        // Each table as "Name: Column[:type], ..." with s string (default), b byte, i int,
        // d double, o bool, t date, r bytes.
        private static readonly string[] _tablolar =
        {
            "Servis: WebServiceVersion",
            "Kategoriler: KategoriKodu, KategoriAdi, SonGuncellemeTarihi:t",
            "Reyonlar: ReyonKodu, ReyonAdi, YuzdeIndirim:d, SonGuncellemeTarihi:t",
            "Vergiler: VergiId:b, VergiIsmi, VergiYuzdesi:b",
            "StokBirimleri: BirimAdi, BirimTipi:b, UcKod, SonGuncellemeTarihi:t",
            "DovizCinsleri: DovizCinsId:b, DovizIsmi, DovizSembolu, SonGuncellemeTarihi:t",
            "StokKartlari: StokKodu, StokIsmi, KategoriKodu, ReyonKodu, Birim, Birim2, Birim2Katsayi:d, Birim3, Birim3Katsayi:d, Birim4, Birim4Katsayi:d, IskontoYapilamaz:o, KayitNo:i, PerakendeVergi:b, ToptanVergi:b, AmbarAdresi, SatisDursun:o, AktifPasif:o, UrunResmi:r, SonGuncellemeTarihi:t",
            "BarkodTanimlari: Barkod, StokKodu, BarkodIcerigi:b, BirimPntr:b, BarkodTipi:b, SonGuncellemeTarihi:t",
            "SatisFiyatlari: StokKodu, ListeSiraNo:i, Fiyat:d, DovizCinsi:b, StokIskontoKodu, SatisBirimPntr:b, SonGuncellemeTarihi:t",
            "IskontoTanimlari: StokIskontoKodu, CariIskontoKodu, IskontoYuzdesi1:d, IskontoYuzdesi2:d, IskontoYuzdesi3:d, IskontoYuzdesi4:d, IskontoYuzdesi5:d, IskontoYuzdesi6:d, IskontoUygulama1:b, IskontoUygulama2:b, IskontoUygulama3:b, IskontoUygulama4:b, IskontoUygulama5:b, IskontoUygulama6:b, SonGuncellemeTarihi:t",
            "DovizKurlari: DovizCinsId:b, DovizTarihi:t, AlisFiyati:d, SatisFiyati:d, EfektifAlisFiyati:d, EfektifSatisFiyati:d, SonGuncellemeTarihi:t",
            "Ulkeler: UlkeKodu, UlkeAdi, IngilizceAdi, EBeyanNumerikKodu, TelUlkeKodu, SonGuncellemeTarihi:t",
            "Iller: IlKodu, IlAdi, TelBolgeKodu, SonGuncellemeTarihi:t",
            "VergiDaireleri: OrjinalKodu, VergiDaireAdi, Il, Ilce, SonGuncellemeTarihi:t",
            "CariKartlari: CariKodu, Unvan1, Unvan2, CepTelefonu, SatisFiyatListeSiraNo:i, FaturaAdresi, SevkAdresi, VergiDairesi, VergiNo, IskontoYuzdesi:d, FkDovizCinsId:b, FkDovizCinsId1:b, FkDovizCinsId2:b, CariIskontoKodu, EFaturaKullanimiAktif:o, EIrsaliyeKullanimiAktif:o, CariEMail, CariPerakende:o, RiskLimiti:d, Kilitli:o, SonGuncellemeTarihi:t",
            "CariAdresleri: CariKodu, AdresNo:i, Cadde, Sokak, PostaKodu, Ulke, Il, Ilce, UlkeKodu, BolgeKodu, TelefonNo1, TelefonNo2, FaxNo, SonGuncellemeTarihi:t",
            "CariPersoneller: CariPersonelKodu, CariPersonelAdi, CariPersonelSoyadi, CariPersonelTipi:b, CariPersonelSifresi, IsAdmin:o, SonGuncellemeTarihi:t",
            "OdemeTanimlari: OdemeTanimNo:b, Aciklama, KasaHesapCinsi:b, KasaHesapKodu, OdemeTipi:b, TCMBKodu, SonGuncellemeTarihi:t",
            "MasrafHesaplari: Kod, Isim, VergiPntr:i, VergiYuzde:d, SonGuncellemeTarihi:t",
            // Customer account movements; balances are summed from them per currency.
            "CariHareketleri: CariKodu, DovizSembolu, Borc:d, Alacak:d",
            // What the tills uploaded: the kind, when, and the sent rows as XML.
            "GelenKayitlar: Tur, Tarih:t, Veri"
        };

        private readonly string _dosya;
        private DateTime _dosyaTarihi;

        public MikroVeri(string dosya)
        {
            _dosya = dosya;
            Yukle();
        }

        public DataSet Veri { get; private set; }

        /// <summary>
        /// Loads the file again when it was changed on disk since it was last read or written.
        /// </summary>
        public void DegistiyseYukle()
        {
            if (File.GetLastWriteTimeUtc(_dosya) != _dosyaTarihi) Yukle();
        }

        private void Yukle()
        {
            DataSet ds = BosVeriSeti();
            ds.ReadXml(_dosya, XmlReadMode.IgnoreSchema);
            Veri = ds;
            _dosyaTarihi = File.GetLastWriteTimeUtc(_dosya);
        }

        public void Kaydet()
        {
            XmlWriterSettings ayarlar = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter yazici = XmlWriter.Create(_dosya, ayarlar))
            {
                yazici.WriteComment(" Data of the back-office (Mikro) web service stand-in (stubs/MikroServis). ");
                Veri.WriteXml(yazici);
            }
            _dosyaTarihi = File.GetLastWriteTimeUtc(_dosya);
        }

        private static DataSet BosVeriSeti()
        {
            DataSet ds = new DataSet("MikroVeri");
            foreach (string tanim in _tablolar)
            {
                string[] parcalar = tanim.Split(':');
                DataTable dt = ds.Tables.Add(parcalar[0]);
                foreach (string kolon in tanim.Substring(tanim.IndexOf(':') + 1).Split(','))
                {
                    string[] ad = kolon.Trim().Split(':');
                    DataColumn dc = dt.Columns.Add(ad[0], Tip(ad.Length > 1 ? ad[1] : "s"));
                    // Dates travel without a time zone, as the POS stores them.
                    if (dc.DataType == typeof(DateTime)) dc.DateTimeMode = DataSetDateTime.Unspecified;
                }
            }
            return ds;
        }

        private static Type Tip(string kod)
        {
            switch (kod)
            {
                case "b": return typeof(byte);
                case "i": return typeof(int);
                case "d": return typeof(double);
                case "o": return typeof(bool);
                case "t": return typeof(DateTime);
                case "r": return typeof(byte[]);
                default: return typeof(string);
            }
        }
    }
}

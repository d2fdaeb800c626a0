/*
 * Builds a read-only stock card from one DataRow of imported data, taking the code, name, unit and
 * retail tax rate from its first four columns. The tax rate is mapped to a tax ID through
 * SqlHelper. If no ID exists for that rate, a new ID and tax definition are inserted before the
 * card is finished. Every other field keeps its declared default, and the last-update time is the
 * moment of construction.
 */
using System;
using System.Data;

namespace BraleVio.Classes
{
    public class StokKarti
    {
        /// <summary>
        /// Fields the constructor never assigns keep these defaults: record number 0, category and
        /// aisle IDs -1, empty strings for codes, extra units and warehouse address, and 0 for the
        /// multipliers, wholesale tax and discount flag.
        /// </summary>
        readonly int kayitNo = 0;
        readonly int kategoriID = -1;
        readonly int reyonID = -1;
        readonly string stokKodu = string.Empty;
        readonly string stokIsmi = string.Empty;
      
        string kategoriKodu = string.Empty;
        string reyonKodu = string.Empty;
        readonly string birim = string.Empty;
        readonly string birim2 = string.Empty;
        readonly string birim3 = string.Empty;
        readonly string birim4 = string.Empty;
        readonly string ambarAdresi = string.Empty;
        readonly double birim2Katsayi = 0;
        readonly double birim3Katsayi = 0;
        readonly double birim4Katsayi = 0;
        readonly DateTime sonGuncellemeTarihi = new DateTime(1899, 12, 30);
        readonly bool iskontoYapilamaz = false;
        readonly byte toptanVergi = 0;
        readonly byte perakendeVergi = 0;
        
        public StokKarti(System.Data.DataRow drStokKarti)
        {
            // Each text column is trimmed and passed through CommonHelper.MetinUzunluguAyarla with
            // its own limit: 25 for the code, 50 for the name and 10 for the unit.
            stokKodu = CommonHelper.MetinUzunluguAyarla(drStokKarti[0].ToString().Trim(), 25);
            stokIsmi = CommonHelper.MetinUzunluguAyarla(drStokKarti[1].ToString().Trim(), 50);
            birim = CommonHelper.MetinUzunluguAyarla(drStokKarti[2].ToString().Trim(), 10);
            // Column 3 holds the tax rate itself, not its ID, and Convert.ToByte throws on DBNull
            // or on values outside 0 to 255.
            byte pv = Convert.ToByte(drStokKarti[3]);
            perakendeVergi = SqlHelper.VergiIDGetir(pv, null);
            // An ID of 0 is taken to mean there is no definition for this rate, so a fresh ID is
            // fetched first and the rate is then registered under it. The insert depends on that
            // ID, so the order matters.
            if (perakendeVergi == 0)
            {
                perakendeVergi = SqlHelper.YeniVergiIDGetir(null);
                SqlHelper.VergiTanimiEkle(perakendeVergi, pv, null);
            }
            sonGuncellemeTarihi = DateTime.Now;
        }

        public int KayitNo
        {
            get
            {
                return kayitNo;
            }
        }
        public int KategoriID
        {
            get
            {
                return kategoriID;
            }
        }
        public int ReyonID
        {
            get
            {
                return reyonID;
            }
        }
        public string StokKodu
        {
            get
            {
                return stokKodu;
            }
        }
        public string StokIsmi
        {
            get
            {
                return stokIsmi;
            }
        }
        public string Birim
        {
            get
            {
                return birim;
            }
        }
        public string Birim2
        {
            get
            {
                return birim2;
            }
        }
        public double Birim2Katsayi
        {
            get
            {
                return birim2Katsayi;
            }
        }
        public string Birim3
        {
            get
            {
                return birim3;
            }
        }
        public double Birim3Katsayi
        {
            get
            {
                return birim3Katsayi;
            }
        }
        public string Birim4
        {
            get
            {
                return birim4;
            }
        }
        public double Birim4Katsayi
        {
            get
            {
                return birim4Katsayi;
            }
        }
        public bool IskontoYapilamaz
        {
            get
            {
                return iskontoYapilamaz;
            }
        }
        public byte PerakendeVergi
        {
            get
            {
                return perakendeVergi;
            }
        }
        public byte ToptanVergi
        {
            get
            {
                return toptanVergi;
            }
        }
        public string AmbarAdresi
        {
            get
            {
                return ambarAdresi;
            }
        }
        public DateTime SonGuncellemeTarihi
        {
            get
            {
                return sonGuncellemeTarihi;
            }
        }
    }
}

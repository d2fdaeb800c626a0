using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class StokKarti
    {
        /// <summary>
        /// A stock card from the service. KategoriId and ReyonId are the local ids of the row's
        /// KategoriKodu and ReyonKodu, found by the caller (KategoriIdGetir, ReyonIdGetir).
        /// </summary>
        public StokKarti(DataRow drStokKarti, int kategoriId, int reyonId)
        {
            KategoriId = kategoriId;
            ReyonId = reyonId;
            StokKodu = drStokKarti["StokKodu"].ToString();
            StokIsmi = drStokKarti["StokIsmi"].ToString();
            Birim = drStokKarti["Birim"].ToString();
            Birim2 = drStokKarti["Birim2"].ToString();
            Birim2Katsayi = Convert.ToDouble(drStokKarti["Birim2Katsayi"]);
            Birim3 = drStokKarti["Birim3"].ToString();
            Birim3Katsayi = Convert.ToDouble(drStokKarti["Birim3Katsayi"]);
            Birim4 = drStokKarti["Birim4"].ToString();
            Birim4Katsayi = Convert.ToDouble(drStokKarti["Birim4Katsayi"]);
            IskontoYapilamaz = Convert.ToBoolean(drStokKarti["IskontoYapilamaz"]);
            KayitNo = Convert.ToInt32(drStokKarti["KayitNo"]);
            PerakendeVergi = Convert.ToByte(drStokKarti["PerakendeVergi"]);
            ToptanVergi = Convert.ToByte(drStokKarti["ToptanVergi"]);
            AmbarAdresi = drStokKarti["AmbarAdresi"].ToString();
            SatisDursun = Convert.ToBoolean(drStokKarti["SatisDursun"]);
            AktifPasif = Convert.ToBoolean(drStokKarti["AktifPasif"]);
            SonGuncellemeTarihi = Convert.ToDateTime(drStokKarti["SonGuncellemeTarihi"]);
        }

        public int KategoriId { get; private set; }
        public int ReyonId { get; private set; }
        public string StokKodu { get; private set; }
        public string StokIsmi { get; private set; }
        public string Birim { get; private set; }
        public string Birim2 { get; private set; }
        public double Birim2Katsayi { get; private set; }
        public string Birim3 { get; private set; }
        public double Birim3Katsayi { get; private set; }
        public string Birim4 { get; private set; }
        public double Birim4Katsayi { get; private set; }
        public bool IskontoYapilamaz { get; private set; }
        public int KayitNo { get; private set; }
        public byte PerakendeVergi { get; private set; }
        public byte ToptanVergi { get; private set; }
        public string AmbarAdresi { get; private set; }
        public bool SatisDursun { get; private set; }
        public bool AktifPasif { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

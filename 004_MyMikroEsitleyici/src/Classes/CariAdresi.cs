using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class CariAdresi
    {
        /// <summary>
        /// An address of a customer, keyed by CariKodu and AdresNo.
        /// </summary>
        public CariAdresi(DataRow drCariAdresi)
        {
            CariKodu = drCariAdresi["CariKodu"].ToString();
            AdresNo = Convert.ToInt32(drCariAdresi["AdresNo"]);
            Cadde = drCariAdresi["Cadde"].ToString();
            Sokak = drCariAdresi["Sokak"].ToString();
            PostaKodu = drCariAdresi["PostaKodu"].ToString();
            Ulke = drCariAdresi["Ulke"].ToString();
            Il = drCariAdresi["Il"].ToString();
            Ilce = drCariAdresi["Ilce"].ToString();
            UlkeKodu = drCariAdresi["UlkeKodu"].ToString();
            BolgeKodu = drCariAdresi["BolgeKodu"].ToString();
            TelefonNo1 = drCariAdresi["TelefonNo1"].ToString();
            TelefonNo2 = drCariAdresi["TelefonNo2"].ToString();
            FaxNo = drCariAdresi["FaxNo"].ToString();
            SonGuncellemeTarihi = Convert.ToDateTime(drCariAdresi["SonGuncellemeTarihi"]);
        }

        public string CariKodu { get; private set; }
        public int AdresNo { get; private set; }
        public string Cadde { get; private set; }
        public string Sokak { get; private set; }
        public string PostaKodu { get; private set; }
        public string Ulke { get; private set; }
        public string Il { get; private set; }
        public string Ilce { get; private set; }
        public string UlkeKodu { get; private set; }
        public string BolgeKodu { get; private set; }
        public string TelefonNo1 { get; private set; }
        public string TelefonNo2 { get; private set; }
        public string FaxNo { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

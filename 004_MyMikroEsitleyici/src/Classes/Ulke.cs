using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class Ulke
    {
        /// <summary>
        /// A country.
        /// </summary>
        public Ulke(DataRow drUlke)
        {
            UlkeKodu = drUlke["UlkeKodu"].ToString();
            UlkeAdi = drUlke["UlkeAdi"].ToString();
            IngilizceAdi = drUlke["IngilizceAdi"].ToString();
            EBeyanNumerikKodu = drUlke["EBeyanNumerikKodu"].ToString();
            TelUlkeKodu = drUlke["TelUlkeKodu"].ToString();
            SonGuncellemeTarihi = Convert.ToDateTime(drUlke["SonGuncellemeTarihi"]);
        }

        public string UlkeKodu { get; private set; }
        public string UlkeAdi { get; private set; }
        public string IngilizceAdi { get; private set; }
        public string EBeyanNumerikKodu { get; private set; }
        public string TelUlkeKodu { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class VergiDaire
    {
        /// <summary>
        /// A tax office, keyed by the service's code (OrjinalKodu).
        /// </summary>
        public VergiDaire(DataRow drVergiDaire)
        {
            OrjinalKodu = drVergiDaire["OrjinalKodu"].ToString();
            VergiDaireAdi = drVergiDaire["VergiDaireAdi"].ToString();
            Il = drVergiDaire["Il"].ToString();
            Ilce = drVergiDaire["Ilce"].ToString();
            SonGuncellemeTarihi = Convert.ToDateTime(drVergiDaire["SonGuncellemeTarihi"]);
        }

        public string OrjinalKodu { get; private set; }
        public string VergiDaireAdi { get; private set; }
        public string Il { get; private set; }
        public string Ilce { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

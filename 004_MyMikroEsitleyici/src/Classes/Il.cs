using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class Il
    {
        /// <summary>
        /// A province.
        /// </summary>
        public Il(DataRow drIl)
        {
            IlKodu = drIl["IlKodu"].ToString();
            IlAdi = drIl["IlAdi"].ToString();
            TelBolgeKodu = drIl["TelBolgeKodu"].ToString();
            SonGuncellemeTarihi = Convert.ToDateTime(drIl["SonGuncellemeTarihi"]);
        }

        public string IlKodu { get; private set; }
        public string IlAdi { get; private set; }
        public string TelBolgeKodu { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

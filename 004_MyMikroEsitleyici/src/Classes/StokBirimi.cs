using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class StokBirimi
    {
        /// <summary>
        /// A stock unit, keyed by its name.
        /// </summary>
        public StokBirimi(DataRow drStokBirimi)
        {
            BirimAdi = drStokBirimi["BirimAdi"].ToString();
            BirimTipi = Convert.ToByte(drStokBirimi["BirimTipi"]);
            UcKod = drStokBirimi["UcKod"].ToString();
            SonGuncellemeTarihi = Convert.ToDateTime(drStokBirimi["SonGuncellemeTarihi"]);
        }

        public string BirimAdi { get; private set; }
        public byte BirimTipi { get; private set; }
        public string UcKod { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

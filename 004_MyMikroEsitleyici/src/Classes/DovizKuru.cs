using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class DovizKuru
    {
        /// <summary>
        /// The rates of one currency on one date.
        /// </summary>
        public DovizKuru(DataRow drDovizKuru)
        {
            DovizCinsId = Convert.ToByte(drDovizKuru["DovizCinsId"]);
            AlisFiyati = Convert.ToDouble(drDovizKuru["AlisFiyati"]);
            SatisFiyati = Convert.ToDouble(drDovizKuru["SatisFiyati"]);
            EfektifAlisFiyati = Convert.ToDouble(drDovizKuru["EfektifAlisFiyati"]);
            EfektifSatisFiyati = Convert.ToDouble(drDovizKuru["EfektifSatisFiyati"]);
            DovizTarihi = Convert.ToDateTime(drDovizKuru["DovizTarihi"]);
            SonGuncellemeTarihi = Convert.ToDateTime(drDovizKuru["SonGuncellemeTarihi"]);
        }

        public byte DovizCinsId { get; private set; }
        public double AlisFiyati { get; private set; }
        public double SatisFiyati { get; private set; }
        public double EfektifAlisFiyati { get; private set; }
        public double EfektifSatisFiyati { get; private set; }
        public DateTime DovizTarihi { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class DovizCinsi
    {
        /// <summary>
        /// A currency; its id is the service's own.
        /// </summary>
        public DovizCinsi(DataRow drDovizCinsi)
        {
            DovizCinsId = Convert.ToByte(drDovizCinsi["DovizCinsId"]);
            DovizIsmi = drDovizCinsi["DovizIsmi"].ToString();
            DovizSembolu = drDovizCinsi["DovizSembolu"].ToString();
            SonGuncellemeTarihi = Convert.ToDateTime(drDovizCinsi["SonGuncellemeTarihi"]);
        }

        public byte DovizCinsId { get; private set; }
        public string DovizIsmi { get; private set; }
        public string DovizSembolu { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

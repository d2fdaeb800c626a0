using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class Reyon
    {
        /// <summary>
        /// A department.
        /// </summary>
        public Reyon(DataRow drReyon)
        {
            ReyonKodu = drReyon["ReyonKodu"].ToString();
            ReyonAdi = drReyon["ReyonAdi"].ToString();
            YuzdeIndirim = Convert.ToDouble(drReyon["YuzdeIndirim"]);
            SonGuncellemeTarihi = Convert.ToDateTime(drReyon["SonGuncellemeTarihi"]);
        }

        public string ReyonKodu { get; private set; }
        public string ReyonAdi { get; private set; }
        public double YuzdeIndirim { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class IskontoTanimi
    {
        /// <summary>
        /// A discount rule: six percentages and six ways of applying them, read from the
        /// columns IskontoYuzdesi1..6 and IskontoUygulama1..6.
        /// </summary>
        public IskontoTanimi(DataRow drIskontoTanimi)
        {
            StokIskontoKodu = drIskontoTanimi["StokIskontoKodu"].ToString();
            CariIskontoKodu = drIskontoTanimi["CariIskontoKodu"].ToString();
            IskontoYuzdeleri = new double[6];
            IskontoUygulamalari = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                IskontoYuzdeleri[i] = Convert.ToDouble(drIskontoTanimi["IskontoYuzdesi" + (i + 1)]);
                IskontoUygulamalari[i] = Convert.ToByte(drIskontoTanimi["IskontoUygulama" + (i + 1)]);
            }
            SonGuncellemeTarihi = Convert.ToDateTime(drIskontoTanimi["SonGuncellemeTarihi"]);
        }

        public string StokIskontoKodu { get; private set; }
        public string CariIskontoKodu { get; private set; }
        public double[] IskontoYuzdeleri { get; private set; }
        public byte[] IskontoUygulamalari { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

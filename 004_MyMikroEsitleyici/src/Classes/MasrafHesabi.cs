using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class MasrafHesabi
    {
        /// <summary>
        /// An expense account with its tax.
        /// </summary>
        public MasrafHesabi(DataRow drMasrafHesabi)
        {
            Kod = drMasrafHesabi["Kod"].ToString();
            Isim = drMasrafHesabi["Isim"].ToString();
            VergiPntr = Convert.ToInt32(drMasrafHesabi["VergiPntr"]);
            VergiYuzde = Convert.ToDouble(drMasrafHesabi["VergiYuzde"]);
            SonGuncellemeTarihi = Convert.ToDateTime(drMasrafHesabi["SonGuncellemeTarihi"]);
        }

        public string Kod { get; private set; }
        public string Isim { get; private set; }
        public int VergiPntr { get; private set; }
        public double VergiYuzde { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

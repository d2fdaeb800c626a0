using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class SatisFiyati
    {
        /// <summary>
        /// A sales price from the service. StokId is the local id of the row's StokKodu (StokIdGetir).
        /// </summary>
        public SatisFiyati(DataRow drSatisFiyati, int stokId)
        {
            StokId = stokId;
            ListeSiraNo = Convert.ToInt32(drSatisFiyati["ListeSiraNo"]);
            Fiyat = Convert.ToDouble(drSatisFiyati["Fiyat"]);
            DovizCinsi = Convert.ToByte(drSatisFiyati["DovizCinsi"]);
            StokIskontoKodu = drSatisFiyati["StokIskontoKodu"].ToString();
            SatisBirimPntr = Convert.ToByte(drSatisFiyati["SatisBirimPntr"]);
            SonGuncellemeTarihi = Convert.ToDateTime(drSatisFiyati["SonGuncellemeTarihi"]);
        }

        public int StokId { get; private set; }
        public int ListeSiraNo { get; private set; }
        public double Fiyat { get; private set; }
        public byte DovizCinsi { get; private set; }
        public string StokIskontoKodu { get; private set; }
        public byte SatisBirimPntr { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class BarkodTanimi
    {
        /// <summary>
        /// A barcode from the service. StokId is the local id of the row's StokKodu (StokIdGetir).
        /// </summary>
        public BarkodTanimi(DataRow drBarkodTanimi, int stokId)
        {
            StokId = stokId;
            Barkod = drBarkodTanimi["Barkod"].ToString();
            BarkodIcerigi = Convert.ToByte(drBarkodTanimi["BarkodIcerigi"]);
            BirimPntr = Convert.ToByte(drBarkodTanimi["BirimPntr"]);
            BarkodTipi = Convert.ToByte(drBarkodTanimi["BarkodTipi"]);
            SonGuncellemeTarihi = Convert.ToDateTime(drBarkodTanimi["SonGuncellemeTarihi"]);
        }

        public int StokId { get; private set; }
        public string Barkod { get; private set; }
        public byte BarkodIcerigi { get; private set; }
        public byte BirimPntr { get; private set; }
        public byte BarkodTipi { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

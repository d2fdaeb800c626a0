using System;

namespace BraleVio.Classes
{
    /// <summary>
    /// Barcode definition of BARKOD_TANIMLARI.
    /// </summary>
    public class BarkodTanimi
    {
        public int StokID { get; set; }
        public string Barkod { get; set; }
        public byte BarkodIcerigi { get; set; }
        public byte BirimPntr { get; set; }
        public byte BarkodTipi { get; set; }
        public DateTime SonGuncellemeTarihi { get; set; }
    }
}

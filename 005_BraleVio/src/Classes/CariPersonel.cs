using System;

namespace BraleVio.Classes
{
    /// <summary>
    /// Staff record of CARI_PERSONELLER (the password is a BCrypt hash written by MyAdmin).
    /// </summary>
    public class CariPersonel
    {
        public string CariPersonelKodu { get; set; }
        public string CariPersonelAdi { get; set; }
        public string CariPersonelSoyadi { get; set; }
        public byte CariPersonelTipi { get; set; }
        public string CariPersonelSifresi { get; set; }
        public DateTime SonGuncellemeTarihi { get; set; }
    }
}

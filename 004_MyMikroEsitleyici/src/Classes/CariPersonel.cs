using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class CariPersonel
    {
        /// <summary>
        /// A staff member (cashier), with the password as the service sends it.
        /// </summary>
        public CariPersonel(DataRow drCariPersonel)
        {
            CariPersonelKodu = drCariPersonel["CariPersonelKodu"].ToString();
            CariPersonelAdi = drCariPersonel["CariPersonelAdi"].ToString();
            CariPersonelSoyadi = drCariPersonel["CariPersonelSoyadi"].ToString();
            CariPersonelTipi = Convert.ToByte(drCariPersonel["CariPersonelTipi"]);
            CariPersonelSifresi = drCariPersonel["CariPersonelSifresi"].ToString();
            IsAdmin = Convert.ToBoolean(drCariPersonel["IsAdmin"]);
            SonGuncellemeTarihi = Convert.ToDateTime(drCariPersonel["SonGuncellemeTarihi"]);
        }

        public string CariPersonelKodu { get; private set; }
        public string CariPersonelAdi { get; private set; }
        public string CariPersonelSoyadi { get; private set; }
        public byte CariPersonelTipi { get; private set; }
        public string CariPersonelSifresi { get; private set; }
        public bool IsAdmin { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class StokResmi
    {
        /// <summary>
        /// The picture of one stock card; a DBNull picture clears it.
        /// </summary>
        public StokResmi(DataRow drStokResmi)
        {
            StokKodu = drStokResmi["StokKodu"].ToString();
            UrunResmi = drStokResmi["UrunResmi"] == DBNull.Value ? null : (byte[])drStokResmi["UrunResmi"];
        }

        public string StokKodu { get; private set; }
        public byte[] UrunResmi { get; private set; }
    }
}

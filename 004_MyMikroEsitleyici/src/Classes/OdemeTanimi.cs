/*
 * Builds a payment definition from one DataRow, reading each column by name. Null values in the
 * kasa type, account code, payment type and TCMB code columns get defaults. Properties can only be
 * set inside the class, so values stay as read at construction.
 */
using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class OdemeTanimi
    {
        public OdemeTanimi(DataRow drOdemeTanimi)
        {
            // Convert.ToByte throws OverflowException for numbers outside 0–255.
            OdemeTanimNo = Convert.ToByte(drOdemeTanimi["OdemeTanimNo"]);
            Aciklama = drOdemeTanimi["Aciklama"].ToString();
            KasaHesapCinsi = drOdemeTanimi["KasaHesapCinsi"] == DBNull.Value ? (byte)KasaHesapCinsiEnum.Kasa : Convert.ToByte(drOdemeTanimi["KasaHesapCinsi"]);
            // Uses OdemeTanimNo, so that property must be set first; number 3 gives "ODEME3".
            KasaHesapKodu = drOdemeTanimi["KasaHesapKodu"] == DBNull.Value ? $"ODEME{OdemeTanimNo}" : drOdemeTanimi["KasaHesapKodu"].ToString();
            OdemeTipi = drOdemeTanimi["OdemeTipi"] == DBNull.Value ? (byte) OdemeTipiEnum.NakitAlacak : Convert.ToByte(drOdemeTanimi["OdemeTipi"]);
            TcmbKodu = drOdemeTanimi["TCMBKodu"] == DBNull.Value ? string.Empty : drOdemeTanimi["TCMBKodu"].ToString();
            SonGuncellemeTarihi =Convert.ToDateTime( drOdemeTanimi["SonGuncellemeTarihi"]);
        }

        public byte OdemeTanimNo { get; private set; }
        public string Aciklama { get; private set; }
        public byte KasaHesapCinsi { get; private set; }
        public string KasaHesapKodu { get; private set; }
        public byte OdemeTipi { get; private set; }
        public string TcmbKodu { get; private set; }
        public DateTime SonGuncellemeTarihi { get; private set; }
    }
}

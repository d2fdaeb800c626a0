/*
 * Holds one sales price of a stock item in a price list, built either from a DataRow of imported
 * data or from values already in hand, and read-only after that. The DataRow constructor resolves
 * the stock code to a database ID through SqlHelper and stamps the current time. The other
 * constructor takes all four values as given.
 */
using System;
using System.Data;

namespace BraleVio.Classes
{
    public class SatisFiyati
    {
        readonly int listeSiraNo;
        readonly int stokID = -1;
        readonly double satisFiyati;
        /// <summary>
        /// Neither constructor assigns the currency or discount field, so both stay 0 for every
        /// instance.
        /// </summary>
        readonly byte dovizCinsi = 0;
        readonly double iskontoYuzdesi = 0;
        readonly DateTime sonGuncellemeTarihi = new DateTime(1899, 12, 30);

        /// <summary>
        /// In bulk mode the list number and price come from columns 6 and 7 instead of 1 and 2,
        /// while the stock code is read from column 0 in both layouts. A DBNull in the number or
        /// price column makes Convert throw.
        /// </summary>
        public SatisFiyati(DataRow drSatisFiyati, bool topluAktarim = false)
        {
            stokID = SqlHelper.StokIDGetir(CommonHelper.MetinUzunluguAyarla(drSatisFiyati[topluAktarim ? 0 : 0].ToString().Trim(), 25), null);
            listeSiraNo = Convert.ToInt32(drSatisFiyati[topluAktarim ? 6 : 1]);
            satisFiyati = Convert.ToDouble(drSatisFiyati[topluAktarim ? 7 : 2]);
            
            sonGuncellemeTarihi = DateTime.Now;
        }

        public SatisFiyati(int stokID, int listeSiraNo, double satisFiyati, DateTime sonGuncellemeTarihi)
        {
            this.stokID = stokID;
            this.listeSiraNo = listeSiraNo;
            this.satisFiyati = satisFiyati;
            this.sonGuncellemeTarihi = sonGuncellemeTarihi;
        }

        public int StokID
        {
            get
            {
                return stokID;
            }
        }

        public int ListeSiraNo
        {
            get
            {
                return listeSiraNo;
            }
        }

        public double Fiyat
        {
            get
            {
                return satisFiyati;
            }
        }

        public byte DovizCinsi
        {
            get
            {
                return dovizCinsi;
            }
        }

        public double IskontoYuzdesi
        {
            get
            {
                return iskontoYuzdesi;
            }
        }

        public DateTime SonGuncellemeTarihi
        {
            get
            {
                return sonGuncellemeTarihi;
            }
        }
    }
}

/*
 * Holds one category read from a DataRow: the code, name and last-update time are copied once in
 * the constructor and exposed through read-only properties, so an instance cannot change after it
 * is built.
 */
using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    public class Kategori
    {
        private readonly string _kategoriKodu;
        private readonly string _kategoriAdi;
        private readonly DateTime _sonGuncellemeTarihi = new DateTime(1899, 12, 30);

        public Kategori(DataRow drKategori)
        {
            _kategoriKodu = drKategori["KategoriKodu"].ToString();
            _kategoriAdi = drKategori["KategoriAdi"].ToString();
            // Convert.ToDateTime throws InvalidCastException when the column holds DBNull, whereas
            // the two ToString calls above turn DBNull into an empty string.
            _sonGuncellemeTarihi = Convert.ToDateTime(drKategori["SonGuncellemeTarihi"]);
        }

        public string KategoriKodu
        {
            get { return _kategoriKodu; }
        }

        public string KategoriAdi
        {
            get { return _kategoriAdi; }
        }
        public DateTime SonGuncellemeTarihi
        {
            get { return _sonGuncellemeTarihi; }
        }
    }
}

using System;

namespace BraleVio.Classes
{
    /// <summary>
    /// Customer card written to CARI_KARTLARI by SqlHelper.CariKartiEkle/Guncelle.
    /// </summary>
    public class CariKarti
    {
        public CariKarti(string cariKodu, string cepTelefonu, string unvan1, string unvan2, string vergiNo)
        {
            CariKodu = cariKodu;
            CepTelefonu = cepTelefonu;
            Unvan1 = unvan1;
            Unvan2 = unvan2;
            VergiNo = vergiNo;
            SonGuncellemeTarihi = DateTime.Now;
        }

        public string CariKodu { get; set; }
        public string Unvan1 { get; set; }
        public string Unvan2 { get; set; }
        public string CepTelefonu { get; set; }
        public string FaturaAdresi { get; set; } = string.Empty;
        public string SevkAdresi { get; set; } = string.Empty;
        public string VergiDairesi { get; set; } = string.Empty;
        public string VergiNo { get; set; }
        public int SatisFiyatListeSiraNo { get; set; } = 1;
        public double IskontoYuzdesi { get; set; }
        public DateTime SonGuncellemeTarihi { get; set; }
    }
}

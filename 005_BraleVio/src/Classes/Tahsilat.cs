using System;

namespace BraleVio.Classes
{
    /// <summary>
    /// Header of a collection/payment receipt. CommonHelper.TahsilatXmlDonustur turns its public
    /// properties into the TAHSILAT_BASLIGI table that the receipt template binds to.
    /// </summary>
    public class TahsilatBasligi
    {
        public string EvrakSeriNo { get; set; } = string.Empty;
        public int EvrakSiraNo { get; set; }
        public DateTime Tarih { get; set; }
        public string CariKodu { get; set; } = string.Empty;
        public string CariUnvani { get; set; } = string.Empty;
        public string PlasiyerKodu { get; set; } = string.Empty;
        public string DovizSembolu { get; set; } = string.Empty;
        public double Toplam { get; set; }
        public string Aciklama { get; set; } = string.Empty;
    }

    /// <summary>
    /// One line of a collection/payment receipt (table TAHSILAT_DETAYLARI); see TahsilatBasligi.
    /// </summary>
    public class TahsilatDetayi
    {
        public string OdemeTipi { get; set; } = string.Empty;
        public string BelgeNo { get; set; } = string.Empty;
        public DateTime VadeTarihi { get; set; }
        public double Tutar { get; set; }
    }
}

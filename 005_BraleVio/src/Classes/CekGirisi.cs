using System;

namespace BraleVio.Classes
{
    /// <summary>
    /// Holds cheque details for a payment line; string fields start empty, not null.
    /// </summary>
    public class CekGirisi
    {
        public CekGirisi() { CekNo = string.Empty; Kesideci = string.Empty; BankaKodu = string.Empty; }
        public string CekNo { get; set; }
        public int VadeGun { get; set; }
        public DateTime VadeTarihi { get; set; }
        public int BankaID { get; set; }
        public string BankaKodu { get; set; }
        public string Kesideci { get; set; }
        public double Tutar { get; set; }
    }
}

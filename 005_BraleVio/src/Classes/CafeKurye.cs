namespace BraleVio.Classes
{
    /// <summary>
    /// Delivery courier of CAFE_KURYELER.
    /// </summary>
    public class CafeKurye
    {
        public int CafeKuryeId { get; set; }
        public string IsimSoyad { get; set; }
        public string TCKN { get; set; }
        public string Tel { get; set; }
        public string Tel2 { get; set; }
        public string Plaka { get; set; }
        public bool Passive { get; set; }
    }
}

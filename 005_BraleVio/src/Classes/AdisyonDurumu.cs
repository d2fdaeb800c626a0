namespace BraleVio.Classes
{
    /// <summary>
    /// Status of a delivery order, stored by name in CAFE_ADISYON.Durum.
    /// </summary>
    public enum AdisyonDurumu
    {
        BEKLIYOR,
        HAZIRLANIYOR,
        YOLDA,
        TESLIMEDILDI,
        IADEIPTAL
    }
}

namespace BraleVio.Classes
{
    /// <summary>
    /// Channel of a café bill, stored by name in CAFE_ADISYON.Kanal: a table, the counter, a phone
    /// order or one of the delivery platforms.
    /// </summary>
    public enum AdisyonKanalTuru
    {
        MASA,
        DINAMIKUP,
        TELEFON,
        YEMEKSEPETI,
        GETIRYEMEK,
        TRENDYOLYEMEK
    }
}

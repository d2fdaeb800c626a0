namespace MyMikroEsitleyici.Classes
{
    /// <summary>
    /// Kind of the till account a payment type posts to; stored as a byte in
    /// ODEME_TANIMLARI.KasaHesapCinsi.
    /// </summary>
    public enum KasaHesapCinsiEnum : byte
    {
        Kasa = 0
    }

    /// <summary>
    /// How a payment type is collected; stored as a byte in ODEME_TANIMLARI.OdemeTipi.
    /// </summary>
    public enum OdemeTipiEnum : byte
    {
        NakitAlacak = 0
    }
}

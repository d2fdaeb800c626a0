namespace BraleVio.Classes
{
    /// <summary>
    /// How a stock is looked up. Barkod is the default (0): SqlHelper.StokKartiGetir filters
    /// barcodes by unit only for the other kinds, so a scanned barcode of any unit is found.
    /// </summary>
    public enum StokAramaTuru
    {
        Barkod,
        StokKodu,
        StokIsmi
    }

    /// <summary>
    /// Customer search kind chosen by the user; stored in AYARLAR by its number
    /// (Ayarlar.KullaniciAyarlariYaz) and read back with Enum.TryParse.
    /// </summary>
    public enum CariAramaTuru : byte
    {
    }
}

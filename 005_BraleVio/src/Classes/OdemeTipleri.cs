namespace BraleVio.Classes
{
    /// <summary>
    /// General payment kind as ODEME_TANIMLARI.OdemeTipi stores it: 0 cash (the only kind that may
    /// give change), 4 open account (sale on the customer's account), the others 1, 2, 3 and 5.
    /// </summary>
    public enum OdemeTipleri : byte
    {
        Nakit = 0,
        Kredi = 1,
        Cek = 2,
        EFT = 3,
        AcikSatis = 4,
        Diger = 5
    }

    /// <summary>
    /// The same ODEME_TANIMLARI.OdemeTipi numbers as the order screen's customer checks name them.
    /// </summary>
    public enum AracKasaOdemeTipleri : byte
    {
        AcikHesap = 4
    }
}

namespace BraleVio.Classes
{
    /// <summary>
    /// Collection kinds as ODEME_TANIMLARI.OdemeTipi stores them; 4 is the open account (sale on
    /// the customer's account), the value the sale screen compares payment rows with.
    /// </summary>
    public enum ETahsilatTipi : byte
    {
        CariHesap = 4
    }
}

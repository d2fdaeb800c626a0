namespace BraleVio.Classes
{
    /// <summary>
    /// Header of a collection/payment receipt. CommonHelper.TahsilatXmlDonustur turns its public
    /// properties into the TAHSILAT_BASLIGI table that the receipt template binds to; no code
    /// reads a member yet, so the fields come with the receipt's template.
    /// </summary>
    public class TahsilatBasligi
    {
    }

    /// <summary>
    /// One line of a collection/payment receipt (table TAHSILAT_DETAYLARI); see TahsilatBasligi.
    /// </summary>
    public class TahsilatDetayi
    {
    }
}

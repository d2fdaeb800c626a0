namespace BraleVio.Classes
{
    /// <summary>
    /// What FrmCafeMasaIslemleri does with the chosen table: move the bill to it or merge the bill
    /// into its bill.
    /// </summary>
    public enum MasaIslemleri
    {
        MasaTasi,
        MasaBirlestir
    }
}

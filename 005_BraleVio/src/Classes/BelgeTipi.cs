namespace BraleVio.Classes
{
    /// <summary>
    /// Document kind as YAZDIRMA_PARAMETRELERI.IslemTipi numbers it (0 invoice, 1 collection
    /// receipt, 2 end of day, 6 café bill, 7 order); the order screen asks for its print template
    /// with it.
    /// </summary>
    public enum BelgeTipi : byte
    {
        Siparis = 7
    }
}

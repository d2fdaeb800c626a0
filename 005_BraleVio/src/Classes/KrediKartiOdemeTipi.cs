namespace BraleVio.Classes
{
    /// <summary>
    /// Card payment kind chosen in FrmKrediKartiOdemeTipi; the values are the button tags.
    /// </summary>
    public enum KrediKartiOdemeTipi : byte
    {
        PosUzerindeIslem = 0,
        Satis = 1,
        TaksitliSatis = 2,
        PuanKullanimi = 3,
        Kapat = 255
    }
}

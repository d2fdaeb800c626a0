namespace MyDatabase.Classes.PAAVOOClasses
{
    /// <summary>
    /// 005'in FrmFis.Ekran.cs dosyası bu ad alanını içe aktarır ama içinden bir şey kullanmaz;
    /// ad alanı var olsun diye tek küçük tip.
    /// </summary>
    public static class PAAVOOSabitleri
    {
    }
}

namespace BraleVio.Classes
{
    /// <summary>
    /// Kind of message shown by CommonHelper.UyariGoruntule; it picks the buttons, icon and sound.
    /// </summary>
    public enum MesajTipi
    {
        Hata,
        Bilgi,
        Uyari,
        Soru,
        YenidenDeneHata,
        YenidenDeneBilgi
    }
}

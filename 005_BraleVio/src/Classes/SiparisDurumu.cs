namespace BraleVio.Classes
{
    /// <summary>
    /// SIPARISLER.Durum of a saved order: 1 is a completed order (the order screen's normal save;
    /// 2 is a parked order).
    /// </summary>
    public enum SiparisDurumu : byte
    {
        Satis = 1
    }
}

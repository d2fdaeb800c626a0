namespace BraleVio.Classes
{
    /// <summary>
    /// Tab page indexes of the order screen: the lines tab and the payment tab.
    /// </summary>
    public enum TabKategorisi : byte
    {
        SiparisTab = 0,
        OdemeTab = 1
    }
}

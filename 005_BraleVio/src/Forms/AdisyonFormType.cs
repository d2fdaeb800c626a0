namespace BraleVio.Forms
{
    /// <summary>
    /// How FrmCafeAdisyon opens: on the table plan, or on the delivery list.
    /// </summary>
    public enum AdisyonFormType
    {
        MASA,
        PAKET
    }
}

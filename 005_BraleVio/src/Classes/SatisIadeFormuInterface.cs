namespace BraleVio.Classes
{
    /// <summary>
    /// What the sales, order and café screens offer to the customer display and the numeric
    /// keypad: put the focus back on the barcode box and reset the detail button.
    /// </summary>
    public interface SatisIadeFormuInterface
    {
        void BarkodFocus();
        void DetayGosterButonuSifirla();
    }
}

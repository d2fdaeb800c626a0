namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// Operation codes start at 1, so a default of 0 matches no member.
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        /// Satış
        /// </summary>
        Sale = 1,
        /// <summary>
        /// Para İadesi
        /// </summary>
        Refund,
        /// <summary>
        /// Kısmi
        /// </summary>
        Partial,
        /// <summary>
        /// İptal
        /// </summary>
        Cancel,
    }
}

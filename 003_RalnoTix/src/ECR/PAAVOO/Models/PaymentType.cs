namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// Payment codes start at 1; the members after Cash take 2 to 5 in order, so inserting a member
    /// shifts the ones after it.
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// Nakit
        /// </summary>
        Cash = 1,
        /// <summary>
        /// Kredi Kartı
        /// </summary>
        Card,
        /// <summary>
        /// Voucher
        /// </summary>
        Voucher,
        /// <summary>
        /// Cari Hesap Bakiyesinden Düşülen Ödeme
        /// </summary>
        OnAccount,
        /// <summary>
        /// Diğer
        /// </summary>
        Other
    }
}

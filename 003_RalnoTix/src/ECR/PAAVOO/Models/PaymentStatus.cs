namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// Values are explicit, so they can be matched by number. They differ from SaleStatus: here
    /// Cancelled is 2 and Processing is 3.
    /// </summary>
    public enum PaymentStatus
    {
        /// <summary>
        /// Bilinmiyor
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Oluşturuldu
        /// </summary>
        Created = 1,
        /// <summary>
        /// İptal
        /// </summary>
        Cancelled = 2,
        /// <summary>
        /// Devam
        /// </summary>
        Processing = 3,
        /// <summary>
        /// Başarısızlık
        /// </summary>
        Failed = 4,
        /// <summary>
        /// Tamamlandı
        /// </summary>
        Completed = 5,
        /// <summary>
        /// Geri Ödendi
        /// </summary>
        Refunded = 6,
        /// <summary>
        /// Başarılı
        /// </summary>
        Success = 7,
    }
}

namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// Numbering differs from PaymentStatus, with Processing 2, Cancelled 3 and Completed 6, so
    /// never cast one status type to the other.
    /// </summary>
    public enum SaleStatus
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
        /// Devam Ediyor
        /// </summary>
        Processing =2,
        /// <summary>
        /// İptal
        /// </summary>
        Cancelled =3,
        /// <summary>
        /// Başarısız
        /// </summary>
        Failed =4,
        /// <summary>
        /// Askıda
        /// </summary>
        Suspended = 5,
        /// <summary>
        /// Tamamlandı
        /// </summary>
        Completed = 6,
        /// <summary>
        /// Başarılı
        /// </summary>
        Success = 7,
    }
}

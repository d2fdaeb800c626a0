namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// Sent with every request; the device answers with the same handle.
    /// </summary>
    public class TransactionHandle
    {
        public string SerialNumber { get; set; }
        public string TransactionDate { get; set; }
        public int TransactionSequence { get; set; }
        public string Fingerprint { get; set; }
    }
}

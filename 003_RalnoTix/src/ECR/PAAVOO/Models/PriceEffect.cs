namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// Discount or surcharge on a line or on the sale: a rate or an amount.
    /// </summary>
    public class PriceEffect
    {
        public int Type { get; set; }
        public decimal? Rate { get; set; }
        public decimal? Amount { get; set; }
    }
}

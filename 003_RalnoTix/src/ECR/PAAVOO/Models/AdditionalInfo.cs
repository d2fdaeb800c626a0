namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// Extra name/value lines sent with a sale.
    /// </summary>
    public class AdditionalInfo
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}

namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// Customer printed on the receipt; CustomerType holds an Enums.CustomerType value.
    /// </summary>
    public class CustomerParty
    {
        public int CustomerType { get; set; }
        public string Country { get; set; }
        public string FirstName { get; set; }
        public string FamilyName { get; set; }
        public string TaxNumber { get; set; }
        public string CompanyName { get; set; }
        public string TaxOfficeCode { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
    }
}

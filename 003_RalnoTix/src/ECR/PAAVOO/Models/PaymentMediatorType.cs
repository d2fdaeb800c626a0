namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// A payment mediator defined on the device; PaymentTypeId matches Pavo.MediatorPaymentType.
    /// </summary>
    public class PaymentMediatorType
    {
        public int Id { get; set; }
        public int PaymentTypeId { get; set; }
        public string Name { get; set; }
    }
}

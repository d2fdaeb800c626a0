/*
 * Models a Json.NET request made of an Action name and parameters that hold user info and an
 * invoice array; each invoice carries its document, delivery info, scenario, notification and
 * local id.
 */
using Newtonsoft.Json;

namespace BraleVio
{ 
    public class jInvoice
    {
        [JsonProperty("Action")]
        public string Action { get; set; }

        [JsonProperty("parameters")]
        public Parameters Parameters { get; set; }
    }

    public class Parameters
    {
        [JsonProperty("invoices")]
        public Invoice[] Invoices { get; set; }

        [JsonProperty("userInfo")]
        public UserInfo UserInfo { get; set; }
    }

    public class Invoice
    {
        /// <summary>
        /// The JSON key Invoice maps to InvoiceInvoice because a C# member cannot share its
        /// enclosing type's name.
        /// </summary>
        [JsonProperty("Invoice")]
        public InvoiceClass InvoiceInvoice { get; set; }

        [JsonProperty("EArchiveInvoiceInfo")]
        public EArchiveInvoiceInfo EArchiveInvoiceInfo { get; set; }

        [JsonProperty("Scenario")]
        public long Scenario { get; set; }

        [JsonProperty("Notification")]
        public Notification Notification { get; set; }

        [JsonProperty("LocalDocumentId")]
        public string LocalDocumentId { get; set; }
    }
}

/*
 * Defines the root invoice object, which gathers the party, line, tax and total types into one
 * JSON document, together with shared Newtonsoft.Json settings. Settings is a static field, and
 * its options take effect only where it is passed to a serializer or a JsonConvert call. The
 * mapping attributes alone do not apply it.
 */
using Newtonsoft.Json;
using System;
using System.Net.Mail;
using System.Windows.Forms;


namespace BraleVio
{
    public class InvoiceClass
    {
        [JsonProperty("UblVersionId")]
        public LineCountNumeric UblVersionId { get; set; }

        [JsonProperty("CustomizationId")]
        public CustomizationId CustomizationId { get; set; }

        [JsonProperty("ProfileId")]
        public CustomizationId ProfileId { get; set; }

        [JsonProperty("CopyIndicator")]
        public CopyIndicator CopyIndicator { get; set; }

        [JsonProperty("IssueDate")]
        public CustomizationId IssueDate { get; set; }

        [JsonProperty("IssueTime")]
        public CustomizationId IssueTime { get; set; }

        [JsonProperty("InvoiceTypeCode")]
        public CustomizationId InvoiceTypeCode { get; set; }

        [JsonProperty("Note")]
        public CustomizationId[] Note { get; set; }

        [JsonProperty("DocumentCurrencyCode")]
        public CustomizationId DocumentCurrencyCode { get; set; }

        [JsonProperty("LineCountNumeric")]
        public LineCountNumeric LineCountNumeric { get; set; }

        [JsonProperty("OrderReference")]
        public OrderReference OrderReference { get; set; }

        [JsonProperty("AccountingSupplierParty")]
        public AccountingSupplierParty AccountingSupplierParty { get; set; }

        [JsonProperty("AccountingCustomerParty")]
        public AccountingCustomerParty AccountingCustomerParty { get; set; }


        [JsonProperty("TaxTotal")]
        public TaxTotalElement[] TaxTotal { get; set; }

        [JsonProperty("LegalMonetaryTotal")]
        public LegalMonetaryTotal LegalMonetaryTotal { get; set; }

        [JsonProperty("InvoiceLine")]
        public InvoiceLine[] InvoiceLine { get; set; }

    }

    internal static class Converter
    {
        /// <summary>
        /// DateParseHandling.None keeps date-like text such as IssueDate as the original string
        /// instead of first turning it into a DateTime, which matters because IssueDate and
        /// IssueTime are string wrappers. MetadataPropertyHandling.Ignore treats keys like "$type"
        /// or "$ref" as ordinary properties rather than serializer metadata.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
              new Newtonsoft.Json.Converters.IsoDateTimeConverter
                {
                        // AssumeUniversal makes the converter read date strings that have no
                        // offset as UTC when it fills DateTime members.
                        DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal
                }
            },
        };
    }
}

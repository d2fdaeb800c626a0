/*
 * Holds the e-archive delivery type, serialized by Json.NET under the key DeliveryType.
 */
using Newtonsoft.Json;

namespace BraleVio
{
    public class EArchiveInvoiceInfo
    {
        [JsonProperty("DeliveryType")]
        public string DeliveryType { get; set; }
    }
}

// Data-contract types of the Uyumsoft e-invoice service (BasicIntegration) that the generated
// client in this folder names. Nothing calls the service, so they carry no members except where
// the generated code uses them (EntityBase.RaisePropertyChanged, UserInformation).
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BraleVio.UyumServis
{
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    [XmlInclude(typeof(EntityBaseInt))]
    public abstract class EntityBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class UserInformation
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public enum AliasType { Unknown }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class AmountType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class BinaryObjectType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class BinaryRequestData { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ByteArrayResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CloneInvoiceServiceResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CodeType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum CustomerReportPeriodFormat { Unknown }
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum CustomerServiceType { Unknown }
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum CustomerStatus { Unknown }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CustomerWithoutServiceInformation : EntityUpdatedHistory { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DateResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DateType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DocumentAccessInfo { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DocumentResponseInfo { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DocumentResponseStatusResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class EArchiveCancelInvoiceContext { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class EnvelopeResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class FileUploadRequest { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class FlagResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class IdentifierType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InboxInvoiceListQueryModel { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InboxInvoiceListResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InboxInvoiceQueryModel { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class IndicatorType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceDataResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceGtbInfoResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceIdentitiesResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceInfo { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceListItemBase { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceQueryModel { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum InvoiceStatus { Unknown }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceStatusResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceStatusWithLogResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoiceViewResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoicesDataResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class InvoicesResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class LogRecordItem { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class MeasureType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class NumericType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class OutboxInvoiceListQueryModel { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class OutboxInvoiceListResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class PagedQueryContext { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum PhoneType { Unknown }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ProductInformationRequest : EntityCreateHistory { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class QuantityType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class QueueInvoiceNotificationRequest { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Response { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ResponseOfListOfCustomerCreditInfo { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ResponseOfMerkezBilgiSorguSonuc { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ResponseOfOutboxInvoiceListItem { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ResponseOfWhoAmIInfo { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ServisSonuc { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class StringElementResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class StringResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SummaryReportResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SystemUserFilterContext { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class SystemUsersResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TextType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TimeType { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TokenRequest { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class TokenResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class UserAccessToken : EntityCreateHistory { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class UserAliassesResponse { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class UserVerificationInfoResult { }
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum XsltViewType { Unknown }
}

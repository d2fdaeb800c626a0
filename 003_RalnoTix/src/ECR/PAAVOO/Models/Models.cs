/*
 * Plain data contracts exchanged as JSON with the payment device: Sale, AddedSaleItem and
 * PaymentInformation form the outgoing sale request, while PaavooResult, CompleteSaleResult,
 * SaleData and MediatorResult receive the replies. Most types are bare property bags.
 * AddedSaleItem rewrites its unit and tax-group fields as they are set, and Sale fills default
 * receipt settings from Pavo's static state when each instance is constructed.
 */
using System;
using System.Collections.Generic;

namespace RalnoTix.ECR.PAAVOO.Models
{
    /// <summary>
    /// Declares a typed Data that hides the object-typed Data of PaavooResult, so a completed-sale
    /// reply exposes its sale fields as SaleData instead of an untyped object.
    /// </summary>
    public class CompleteSaleResult : PaavooResult
    {
        public SaleData Data { get; set; }
    }
    public class SaleData
    {
        public int Id { get; set; }
        public string SaleNumber { get; set; }
        public bool IsOffline { get; set; }
        public int TypeId { get; set; }
        public int StatusId { get; set; }
        public DateTime SaleDate { get; set; }
        public decimal GrossPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public string CurrencyCode { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal TotalVATAmount { get; set; }
        public int MerchantId { get; set; }
        public int TerminalId { get; set; }
        public string TerminalSerialNo { get; set; }
        public int ApplicationId { get; set; }
        public bool MultiPayment { get; set; }
        public bool MultiDocument { get; set; }
        public string GMUVersion { get; set; }
        public string RefererApp { get; set; }
        public string RefererAppVersion { get; set; }
        public bool SendPhoneNotification { get; set; }
        public bool SendEMailNotification { get; set; }
        public List<SaleItem> AddedSaleItems { get; set; }
        public List<PriceEffect> AddedPriceEffects { get; set; }
        public List<Payment> AddedPayments { get; set; }
        public List<FinancialDocument> FinancialDocuments { get; set; }
        public string SaleUid { get; set; }
        public bool IsInFlightSale { get; set; }
        public bool CancelRequested { get; set; }
        public string SaleInquieryLink { get; set; }
        public bool IsSuspendedSale { get; set; }
        public decimal RemainingPaymentAmount { get; set; }
        /// <summary>
        /// Starting the four collections as empty lists means a reply that omits those arrays
        /// leaves them empty rather than null, so callers can enumerate them without a null check.
        /// </summary>
        public SaleData()
        {
            AddedSaleItems = new List<SaleItem>();
            AddedPriceEffects = new List<PriceEffect>();
            AddedPayments = new List<Payment>();
            FinancialDocuments = new List<FinancialDocument>();
        }
    }
    public class SaleItem
    {
        public int Id { get; set; }
        public int StatusId { get; set; }
        public string Name { get; set; }
        public decimal ItemQuantity { get; set; }
        public decimal UnitPriceAmount { get; set; }
        public decimal GrossPriceAmount { get; set; }
        public decimal TotalPriceAmount { get; set; }
        public decimal VATAmount { get; set; }
        public decimal VATRate { get; set; }
        public string ReservedText { get; set; }
        public string UnitName { get; set; }
        public int TaxGroupId { get; set; }
        public bool IsGeneric { get; set; }
        public decimal ConvertedTotal { get; set; }
    }
    public class Payment
    {
        public int Id { get; set; }
        public int SaleId { get; set; }
        public int StatusId { get; set; }
        public int MerchantId { get; set; }
        public decimal PaymentAmount { get; set; }
        public int PaymentTypeId { get; set; }
        public int PaymentMediatorId { get; set; }
        public int OperationTypeId { get; set; }
        public bool IsExternal { get; set; }
        public int? RelatedPaymentId { get; set; }
        public CashPayment CashPayment { get; set; }
        public string TempUid { get; set; }
        public string CurrencyCode { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal ConvertedTotal { get; set; }
        public string MediatorPaymentReference { get; set; }
        public string ExternalReference { get; set; }
    }
    public class CashPayment
    {
        public int Id { get; set; }
        public int PaymentId { get; set; }
        public int SaleId { get; set; }
        public decimal GivenAmount { get; set; }
        public decimal ChangeAmount { get; set; }
    }

    public class FinancialDocument
    {
        public int Id { get; set; }
        public string DocumentType { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime DocumentDate { get; set; }
        public decimal Amount { get; set; }
        public string Status { get; set; }
    }
    /// <summary>
    /// One line of an outgoing sale; its setters normalise values as they arrive, so a value read
    /// back can differ from the one assigned.
    /// </summary>
    public class AddedSaleItem
    {
        public string Name { get; set; }
        public bool IsGeneric { get; set; }
        private string _unitCode;
        /// <summary>
        /// The stored value is always the converted code, not the caller's text: assigning "kg"
        /// reads back as "KGM".
        /// </summary>
        public string UnitCode
        {
            get => _unitCode;
            set => _unitCode = ConvertUnitCode(value);
        }
        /// <summary>
        /// Also written by the VATRate setter, so whichever of the two is assigned last decides the
        /// value sent.
        /// </summary>
        public string TaxGroupCode { get; set; }
        public decimal ItemQuantity { get; set; }
        public decimal UnitPriceAmount { get; set; }
        public decimal GrossPriceAmount { get; set; }
        public decimal TotalPriceAmount { get; set; }
        public string ReservedText { get; set; }
        /// <summary>
        /// Backing field starts at 0, so VATRate reads 0 until a value is assigned and its getter
        /// never returns null.
        /// </summary>
        private decimal _VATRate = 0;
        public decimal? VATRate
        {
            get => _VATRate;
            // Assigning a rate also overwrites TaxGroupCode. Null is stored as 0 and maps to
            // "KDV0".
            set
            {
                _VATRate = value.GetValueOrDefault();
                // Matching is by exact decimal value, so 18.0m selects "KDV18". Any rate not
                // listed, such as 5 or 18.5, falls to the default branch and yields "KDV10", not
                // an error.
                switch (_VATRate)
                {
                    case 1:
                        TaxGroupCode = "KDV1";
                        break;
                    case 8:
                        TaxGroupCode = "KDV8";
                        break;
                    case 18:
                        TaxGroupCode = "KDV18";
                        break;
                    case 10:
                        TaxGroupCode = "KDV10";
                        break;
                    case 20:
                        TaxGroupCode = "KDV20";
                        break;
                    case 0:
                        TaxGroupCode = "KDV0";
                        break;
                    default:
                        TaxGroupCode = "KDV10";
                        break;
                }
            }
        }
        public PriceEffect PriceEffect { get; set; }
        /// <summary>
        /// Precondition: unit must be non-null, because ToUpper is called on it first. Matching
        /// happens after upper-casing, so "Adet" becomes "ADET" and maps to "C62". Both dotted and
        /// plain spellings of some words are listed so that either upper-cased form matches. Text
        /// matching no case, such as "xyz", also yields "C62".
        /// </summary>
        private string ConvertUnitCode(string unit)
        {
            return unit.ToUpper() switch
            {
                "AD" or "ADET" => "C62",
                "CF" or "PR" or "ÇİFT" or "CIFT" => "PR",
                "PKT" or "PA" or "PAKET" => "PA",
                "BX" or "KUTU" => "BX",
                "T" or "TN" or "TON" => "TNE",
                "KG" or "KGR" or "KGM" or "KİLOGRAM" or "KILOGRAM" => "KGM",
                "GR" or "GRM" or "GRAM" => "GRM",
                "LT" or "L" or "LTR" or "LİTRE" or "LITRE" => "LTR",
                "MLT" or "ML" or "MİLİLİTRE" or "MILILITRE" => "MLT",
                "M" or "MT" or "MTR" or "METRE" => "MTR",
                "M2" or "MTK" or "METREKARE" => "MTK",
                "M3" or "MTQ" or "METREKÜP" or "METREKUP" => "MTQ",
                _ => "C62", // Varsayılan olarak "C62" (Adet) döndürür
            };
        }
    }
    public class BaseRequest
    {
        public TransactionHandle TransactionHandle { get; set; }
        public Sale Sale { get; set; }
    }
    /// <summary>
    /// Same shape as PaavooResult, but Data is typed so the mediator list can be read directly
    /// after deserialisation.
    /// </summary>
    public class MediatorResult
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
        public TransactionHandle TransactionHandle { get; set; }
        public MediatorData Data { get; set; }
    }
    public class MediatorData
    {
        public PaymentMediatorType[] PaymentMediators { get; set; }
    }
    public class SaleResponse
    {
        public string TransactionId { get; set; }
        public string Status { get; set; }
        public string ReceiptData { get; set; }
        public decimal Amount { get; set; }
        public string PaymentMethod { get; set; }
    }
    public class PairingRequest : BaseRequest
    {
    }
    /// <summary>
    /// The nullable members serialise as null when left unset, so only the fields a caller assigns
    /// carry values.
    /// </summary>
    public class PaymentInformation
    {
        public int Mediator { get; set; }
        public decimal Amount { get; set; }
        public decimal GivenAmount { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? ExchangeRate { get; set; }
        public int? Type { get; set; }
        public int? RelatedPaymentId { get; set; }
        public bool? IsVoid { get; set; }
    }
    /// <summary>
    /// Root of the CompleteSale request. Pavo.CompleteSale wraps it beside a fresh
    /// TransactionHandle.
    /// </summary>
    public class Sale
    {
        public string RefererApp { get; set; }
        public string RefererAppVersion { get; set; }
        public int MainDocumentType { get; set; }
        public decimal GrossPrice { get; set; }
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// Left null by the constructor and sent as null unless assigned.
        /// </summary>
        public PriceEffect PriceEffect { get; set; }
        public bool SendPhoneNotification { get; set; }
        public bool SendEMailNotification { get; set; }
        public string NotificationPhone { get; set; }
        public string NotificationEMail { get; set; }
        public List<AddedSaleItem> AddedSaleItems { get; set; }
        public CustomerParty CustomerParty { get; set; }
        public List<AdditionalInfo> AdditionalInfo { get; set; }
        /// <summary>
        /// Not created by the constructor, so it stays null until the caller supplies a list.
        /// </summary>
        public List<PaymentInformation> PaymentInformations { get; set; }
        /// <summary>
        /// Defaults apply to every new Sale unless the caller overrides them before sending.
        /// </summary>
        public bool SkipAmountCash { get; set; } = true;
        public int CardReadTimeout { get; set; } = 180;
        /// <summary>
        /// This anonymous object is built once per Sale instance, when it is constructed, reading
        /// Pavo.printWidth at that moment. A later Pavo.Configure call does not change Sales that
        /// already exist, and a null width falls back to "80mm".
        /// </summary>
        public object ReceiptInformation { get; set; } = new
        {
            ShowAmount = false,
            ShowQrCode = false,
            ShowReceiptNo = false,
            PrintWidth = Pavo.printWidth ?? "80mm",
            PrintReceipt = true,
            PromptOmPrint = false,
            PrintNoFinancialFlag = true,
            PrintCopyLabel = false
        };
        /// <summary>
        /// Only these two lists are created. The other reference members stay null.
        /// </summary>
        public Sale()
        {
            AddedSaleItems = new List<AddedSaleItem>();
            AdditionalInfo = new List<AdditionalInfo>();
        }
    }
    /// <summary>
    /// Common reply envelope. HasError and Message carry the device's own error report, while Data
    /// holds whatever payload the endpoint returns, deserialised as an untyped object.
    /// </summary>
    public class PaavooResult
    {
        public bool HasError { get; set; }
        public string Message { get; set; }
        public TransactionHandle TransactionHandle { get; set; }
        public object Data { get; set; }
    }
}

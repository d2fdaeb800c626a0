/*
 * Describes the parts of a UBL-style invoice as plain Newtonsoft.Json mapping classes: the
 * customer and supplier parties, invoice lines with prices and taxes, document-level tax and
 * monetary totals, notification mail settings and login credentials. The classes hold no logic.
 * Each JsonProperty attribute fixes the JSON key a property is read from and written to, so the
 * key strings, not the C# names, define the wire format. Small wrappers such as CustomizationId
 * are shared by many fields, so changing one wrapper changes every field that uses it.
 * InvoiceClass is the root that ties these types together.
 */
using Newtonsoft.Json;

namespace BraleVio
{
    public class AccountingCustomerParty
    {
        [JsonProperty("Party")]
        public AccountingCustomerPartyParty Party { get; set; }
    }


    /// <summary>
    /// The customer party. Unlike the supplier party, it has a website and a Contact block but no
    /// Person. Its identifiers use PurplePartyIdentification rather than FluffyPartyIdentification.
    /// </summary>
    public class AccountingCustomerPartyParty
    {
        [JsonProperty("WebsiteURI")]
        public WebsiteUri WebsiteUri { get; set; }

        [JsonProperty("PartyIdentification")]
        public PurplePartyIdentification[] PartyIdentification { get; set; }

        [JsonProperty("PartyName")]
        public PartyName PartyName { get; set; }

        [JsonProperty("PostalAddress")]
        public PostalAddress PostalAddress { get; set; }

        [JsonProperty("PartyTaxScheme")]
        public PartyTaxScheme PartyTaxScheme { get; set; }

        [JsonProperty("Contact")]
        public Contact Contact { get; set; }

    }

    /// <summary>
    /// Telephone uses the generic string wrapper, while fax and e-mail come through the Telefax
    /// object.
    /// </summary>
    public class Contact
    {
        [JsonProperty("Telephone")]
        public CustomizationId Telephone { get; set; }

        [JsonProperty("Telefax")]
        public Telefax Telefax { get; set; }

    }

    /// <summary>
    /// Holds the fax number as a whole number under "value" and also nests the e-mail address, so
    /// the e-mail is reached as Contact.Telefax.ElectronicMail.
    /// </summary>
    public class Telefax
    {
        [JsonProperty("value")]
        public long Value { get; set; }

        [JsonProperty("ElectronicMail")]
        public CustomizationId ElectronicMail { get; set; }
    }

    /// <summary>
    /// General wrapper for a single text value under the lowercase key "value", e.g. {"value":
    /// "EUR"}. It is reused for names, notes, dates, times, codes and line percentages, so all of
    /// these stay strings exactly as they appear in the JSON.
    /// </summary>
    public class CustomizationId
    {
        [JsonProperty("value")]
        public string Value { get; set; }
    }

    public class PurplePartyIdentification
    {
        [JsonProperty("ID")]
        public Id Id { get; set; }
    }

    /// <summary>
    /// The customer identifier is written with the keys "ID", "schemeID" and capital "Value". The
    /// supplier's IdClass writes "Id", "schemeId" and "value", so the two identifier shapes are not
    /// interchangeable on output.
    /// </summary>
    public class Id
    {
        [JsonProperty("schemeID")]
        public string SchemeId { get; set; }

        [JsonProperty("Value")]
        public string Value { get; set; }
    }

    public class PartyName
    {
        [JsonProperty("Name")]
        public CustomizationId Name { get; set; }
    }

    /// <summary>
    /// Reuses PartyName, so the tax scheme appears as {"TaxScheme": {"Name": {"value": ...}}}.
    /// </summary>
    public class PartyTaxScheme
    {

        [JsonProperty("TaxScheme")]
        public PartyName TaxScheme { get; set; }
    }

    /// <summary>
    /// Shared by the customer and supplier parties. Country also reuses PartyName, which gives
    /// {"Country": {"Name": {"value": ...}}}.
    /// </summary>
    public class PostalAddress
    {

        [JsonProperty("Room")]
        public CustomizationId Room { get; set; }

        [JsonProperty("StreetName")]
        public CustomizationId StreetName { get; set; }

        [JsonProperty("BuildingNumber")]
        public CustomizationId BuildingNumber { get; set; }

        [JsonProperty("CitySubdivisionName")]
        public CustomizationId CitySubdivisionName { get; set; }

        [JsonProperty("CityName")]
        public CustomizationId CityName { get; set; }

        [JsonProperty("Country")]
        public PartyName Country { get; set; }
    }

    /// <summary>
    /// Uses capital "Value" as its key, unlike the lowercase "value" of CustomizationId.
    /// </summary>
    public class WebsiteUri
    {
        [JsonProperty("Value")]
        public string Value { get; set; }
    }

    public class AccountingSupplierParty
    {
        [JsonProperty("Party")]
        public AccountingSupplierPartyParty Party { get; set; }
    }

    /// <summary>
    /// The supplier party. It has a Person with first and family name in place of the customer's
    /// website and contact details.
    /// </summary>
    public class AccountingSupplierPartyParty
    {
        [JsonProperty("PartyIdentification")]
        public FluffyPartyIdentification[] PartyIdentification { get; set; }

        [JsonProperty("PartyName")]
        public PartyName PartyName { get; set; }

        [JsonProperty("PostalAddress")]
        public PostalAddress PostalAddress { get; set; }

        [JsonProperty("PartyTaxScheme")]
        public PartyTaxScheme PartyTaxScheme { get; set; }

        [JsonProperty("Person")]
        public Person Person { get; set; }
    }

    public class FluffyPartyIdentification
    {
        [JsonProperty("Id")]
        public IdClass Id { get; set; }
    }

    public class IdClass
    {
        [JsonProperty("schemeId")]
        public string SchemeId { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }

    public class Person
    {
        [JsonProperty("FirstName")]
        public CustomizationId FirstName { get; set; }

        [JsonProperty("FamilyName")]
        public CustomizationId FamilyName { get; set; }
    }

    public class CopyIndicator
    {
        [JsonProperty("value")]
        public bool Value { get; set; }
    }

    /// <summary>
    /// One invoice line. Its quantity is a decimal, its amounts use PriceAmountClass and its tax
    /// uses InvoiceLineTaxTotal, which differ from the document-level LegalMonetaryTotal and
    /// TaxTotalElement types.
    /// </summary>
    public class InvoiceLine
    {
        [JsonProperty("Id")]
        public CustomizationId Id { get; set; }

        [JsonProperty("Note")]
        public CustomizationId[] Note { get; set; }

        [JsonProperty("InvoicedQuantity")]
        public InvoicedQuantity InvoicedQuantity { get; set; }

        [JsonProperty("LineExtensionAmount")]
        public PriceAmountClass LineExtensionAmount { get; set; }

        [JsonProperty("TaxTotal")]
        public InvoiceLineTaxTotal TaxTotal { get; set; }

        [JsonProperty("Item")]
        public Item Item { get; set; }

        [JsonProperty("Price")]
        public Price Price { get; set; }
    }

    /// <summary>
    /// Quantity is a decimal, so fractional quantities such as 1.5 kg are kept exactly.
    /// </summary>
    public class InvoicedQuantity
    {
        [JsonProperty("unitCode")]
        public string UnitCode { get; set; }

        [JsonProperty("value")]
        public decimal Value { get; set; }
    }

    public class Item
    {
        [JsonProperty("Description")]
        public CustomizationId Description { get; set; }

        [JsonProperty("Name")]
        public CustomizationId Name { get; set; }

        [JsonProperty("ModelName")]
        public CustomizationId ModelName { get; set; }
    }

    /// <summary>
    /// A line-level amount kept as a string, so text such as "100.00" round-trips unchanged. Any
    /// arithmetic on it needs an explicit parse by the caller.
    /// </summary>
    public class PriceAmountClass
    {
        [JsonProperty("currencyId")]
        public string CurrencyId { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }

    public class Price
    {
        [JsonProperty("PriceAmount")]
        public PriceAmountClass PriceAmount { get; set; }
    }

    public class InvoiceLineTaxTotal
    {
        [JsonProperty("TaxAmount")]
        public PriceAmountClass TaxAmount { get; set; }

        [JsonProperty("TaxSubtotal")]
        public PurpleTaxSubtotal[] TaxSubtotal { get; set; }
    }

    /// <summary>
    /// A line-level tax subtotal. Percent is a string wrapper here, while the document-level
    /// FluffyTaxSubtotal holds it as a double.
    /// </summary>
    public class PurpleTaxSubtotal
    {
        [JsonProperty("TaxableAmount")]
        public PriceAmountClass TaxableAmount { get; set; }

        [JsonProperty("TaxAmount")]
        public PriceAmountClass TaxAmount { get; set; }

        [JsonProperty("Percent")]
        public CustomizationId Percent { get; set; }

        [JsonProperty("TaxCategory")]
        public TaxCategory TaxCategory { get; set; }
    }

    public class TaxCategory
    {
        [JsonProperty("TaxScheme")]
        public TaxScheme TaxScheme { get; set; }
    }

    public class TaxScheme
    {
        [JsonProperty("Name")]
        public CustomizationId Name { get; set; }

        [JsonProperty("TaxTypeCode")]
        public CustomizationId TaxTypeCode { get; set; }
    }

    /// <summary>
    /// Document totals use AllowanceTotalAmountClass, where amounts are doubles, unlike line
    /// amounts, which are strings.
    /// </summary>
    public class LegalMonetaryTotal
    {
        [JsonProperty("LineExtensionAmount")]
        public AllowanceTotalAmountClass LineExtensionAmount { get; set; }

        [JsonProperty("TaxExclusiveAmount")]
        public AllowanceTotalAmountClass TaxExclusiveAmount { get; set; }

        [JsonProperty("TaxInclusiveAmount")]
        public AllowanceTotalAmountClass TaxInclusiveAmount { get; set; }

        [JsonProperty("AllowanceTotalAmount")]
        public AllowanceTotalAmountClass AllowanceTotalAmount { get; set; }

        [JsonProperty("PayableAmount")]
        public AllowanceTotalAmountClass PayableAmount { get; set; }
    }

    /// <summary>
    /// Because the amount is a double, it is written as a JSON number, e.g. 100.5, rather than as a
    /// quoted string.
    /// </summary>
    public class AllowanceTotalAmountClass
    {
        [JsonProperty("currencyId")]
        public string CurrencyId { get; set; }

        [JsonProperty("value")]
        public double Value { get; set; }
    }

    /// <summary>
    /// A numeric wrapper under "value", reused for the line count, the UBL version id and the
    /// document-level tax percent. A version such as 2.1 is therefore read as a number, not as
    /// text.
    /// </summary>
    public class LineCountNumeric
    {
        [JsonProperty("value")]
        public double Value { get; set; }
    }

    public class OrderReference
    {
        [JsonProperty("Id")]
        public CustomizationId Id { get; set; }

        [JsonProperty("IssueDate")]
        public CustomizationId IssueDate { get; set; }
    }

    /// <summary>
    /// Document-level tax total. The invoice's "TaxTotal" key holds an array of these.
    /// </summary>
    public class TaxTotalElement
    {
        [JsonProperty("TaxAmount")]
        public AllowanceTotalAmountClass TaxAmount { get; set; }

        [JsonProperty("TaxSubtotal")]
        public FluffyTaxSubtotal[] TaxSubtotal { get; set; }
    }

    public class FluffyTaxSubtotal
    {
        [JsonProperty("TaxableAmount")]
        public AllowanceTotalAmountClass TaxableAmount { get; set; }

        [JsonProperty("TaxAmount")]
        public AllowanceTotalAmountClass TaxAmount { get; set; }

        [JsonProperty("Percent")]
        public LineCountNumeric Percent { get; set; }

        [JsonProperty("TaxCategory")]
        public TaxCategory TaxCategory { get; set; }
    }

    /// <summary>
    /// Mailing is an array, so several subject and recipient entries can be listed. Each entry's
    /// "To" is a single string.
    /// </summary>
    public class Notification
    {
        [JsonProperty("Mailing")]
        public Mailing[] Mailing { get; set; }
    }

    public class Mailing
    {
        [JsonProperty("Subject")]
        public string Subject { get; set; }

        [JsonProperty("EnableNotification")]
        public bool EnableNotification { get; set; }

        [JsonProperty("To")]
        public string To { get; set; }

        [JsonProperty("Attachment")]
        public Attachment Attachment { get; set; }
    }

    /// <summary>
    /// The XML and PDF attachment choices are separate flags, so either, both or neither can be
    /// set.
    /// </summary>
    public class Attachment
    {
        [JsonProperty("Xml")]
        public bool Xml { get; set; }

        [JsonProperty("Pdf")]
        public bool Pdf { get; set; }
    }
    /// <summary>
    /// Credentials are held as plain strings under "Username" and "Password".
    /// </summary>
    public class UserInfo
    {
        [JsonProperty("Username")]
        public string Username { get; set; }

        [JsonProperty("Password")]
        public string Password { get; set; }
    }
}

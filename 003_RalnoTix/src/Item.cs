/*
 * Models one sale line. The setters normalise the name and unit text, map the unit text to a
 * numeric unit code and the VAT rate to a section from 1 to 4, and recompute the net amount, the
 * VAT-included amount and per-section VAT whenever Price or Quantity is assigned. Price is treated
 * as VAT-included and converted to net inside calculateAmount. Setting DiscountRate,
 * DiscountAmount or VatRate does not trigger a recalculation, so they should be set before Price
 * and Quantity.
 */
using RalnoTix.Classes;

namespace RalnoTix
{
    public class Item
    {
        private string _itemName = "";
        public string ItemName
        {
            get => _itemName;
            set => _itemName = Util.UpcaseEng(value);
        }

        private string _unit = "";
        public string Unit
        {
            get => _unit;
            set
            {
                // Dots are removed before matching, so "KG." and "KG" give the same code. Any text
                // not listed falls to code 0, the same as ADET.
                _unit = Util.UpcaseEng(value.Replace(".", ""));
                switch (_unit)
                {
                    case "ADET":
                    case "AD":
                        _unitCode = 0;
                        break;

                    case "GRAM":
                    case "GRM":
                    case "GR":
                    case "GM":
                        _unitCode = 1;
                        break;

                    case "KILOGRAM":
                    case "KG":
                    case "KGM":
                    case "KILO":
                        _unitCode = 2;
                        break;

                    case "TN":
                    case "TONNE":
                    case "TON":
                        _unitCode = 3;
                        break;

                    case "ML":
                    case "MILILITRE":
                    case "MILLILITER":
                    case "MLT":
                        _unitCode = 4;
                        break;

                    case "LT":
                    case "LITER":
                    case "LITRE":
                    case "L":
                        _unitCode = 5;
                        break;

                    case "M":
                    case "MT":
                    case "MTR":
                    case "METRE":
                    case "METER":
                        _unitCode = 6;
                        break;

                    case "KM":
                    case "KMT":
                    case "KMTR":
                    case "KILOMETER":
                    case "KILOMETRE":
                        _unitCode = 7;
                        break;

                    case "PORSION":
                    case "PORSIYON":
                    case "PORTION":
                    case "POR":
                        _unitCode = 8;
                        break;

                    default:
                        _unitCode = 0;
                        break;
                }  // unit switch

            }
        } // unit

        /// <summary>
        /// The code can also be set directly, which overrides the value derived from Unit until
        /// Unit is assigned again.
        /// </summary>
        private int _unitCode = 0;
        public int UnitCode
        {
            get => _unitCode;
            set => _unitCode = value;
        }

        private double _price = 0.0;
        public double Price
        {
            get => _price;
            set
            {
                _price = value;
                // While Quantity is still 0 this gives Amount 0. The final values come from
                // whichever of Price or Quantity is set last.
                calculateAmount();
            }
        } // price

        public double DiscountRate { get; set; } = 0.0;

        public double DiscountAmount { get; set; } = 0.0;

        private double _quantity = 0.0;
        public double Quantity
        {
            get => _quantity;
            set
            {
                _quantity = value;
                calculateAmount();
            }
        }

        /// <summary>
        /// Amount is net of VAT and discount. These totals are written by calculateAmount and
        /// overwritten on the next Price or Quantity change.
        /// </summary>
        public double Amount { get; set; } = 0.0;
        public double AmountVatIncluded { get; set; } = 0.0;
        public int Section { get; set; } = 0;

        private double _vatRate = 0.0;
        public double VatRate
        {
            get => _vatRate;
            set
            {
                _vatRate = value;
                // Only the exact values 0, 1, 10 and 20 are matched. Any other rate, for example
                // 8, goes to section 3.
                switch (_vatRate)
                {
                    case 0:
                        Section = 1;
                        break;
                    case 1:
                        Section = 2;
                        break;
                    case 10:
                        Section = 3;
                        break;
                    case 20:
                        Section = 4;
                        break;
                    default:
                        Section = 3;
                        break;
                }
            }
        }

        public double Vat1Amount { get; set; } = 0.0;

        public double Vat2Amount { get; set; } = 0.0;

        public double Vat3Amount { get; set; } = 0.0;

        public double Vat4Amount { get; set; } = 0.0;

        public double VatAmount { get; set; } = 0.0;

        public void calculateAmount()
        {
            // Example: Price 120, VatRate 20 and Quantity 2 give 120 / 1.2 * 2 = 200 net.
            var Amount1 = (Price / (1 + VatRate / 100)) * Quantity;
            var discount = 0.0;

            // A positive DiscountRate takes precedence over DiscountAmount. DiscountAmount is
            // treated as VAT-included and converted to net, so 12 at 20% becomes 10.
            if (DiscountRate > 0)
                discount = Amount1 * (DiscountRate / 100);
            else if (DiscountAmount > 0)
                discount = DiscountAmount / (1 + VatRate / 100);

            Amount = Amount1 - discount;
            // Continuing the example with a 10% DiscountRate: the discount is 20, Amount is 180,
            // and AmountVatIncluded is 180 + 36 = 216.
            AmountVatIncluded = Amount + Amount * (VatRate / 100);
            // Only the field of the current Section is written, so section 4 gets 180 * 0.20 = 36.
            // The other three fields keep their previous values.
            switch (Section)
            {
                case 1:
                    Vat1Amount = Amount * (VatRate / 100);
                    break;
                case 2:
                    Vat2Amount = Amount * (VatRate / 100);
                    break;
                case 3:
                    Vat3Amount = Amount * (VatRate / 100);
                    break;
                case 4:
                    Vat4Amount = Amount * (VatRate / 100);
                    break;
            }

            // Total VAT is the sum of all four section fields.
            VatAmount = Vat1Amount + Vat2Amount + Vat3Amount + Vat4Amount;
        }
    }
}

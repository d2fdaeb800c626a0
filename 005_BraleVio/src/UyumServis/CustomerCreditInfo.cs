using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace BraleVio.UyumServis
{
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class CustomerCreditInfo : EntityBaseInt
    {
        private string vknTcknField;
        private string productField;
        private int typeIdField;
        private System.Nullable<System.DateTime> contractStartDateField;
        private System.Nullable<System.DateTime> contractEndDateField;
        private int creditsField;
        private System.Nullable<System.DateTime> maxFreeDateField;
        private int lastBuyedQuantityField;
        private bool isNeedToBuyField;

        [XmlElement(Order = 0)]
        public string VknTckn
        {
            get
            {
                return this.vknTcknField;
            }
            set
            {
                this.vknTcknField = value;
                this.RaisePropertyChanged("VknTckn");
            }
        }

        [XmlElement(Order = 1)]
        public string Product
        {
            get
            {
                return this.productField;
            }
            set
            {
                this.productField = value;
                this.RaisePropertyChanged("Product");
            }
        }

        [XmlElement(Order = 2)]
        public int TypeId
        {
            get
            {
                return this.typeIdField;
            }
            set
            {
                this.typeIdField = value;
                this.RaisePropertyChanged("TypeId");
            }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public System.Nullable<System.DateTime> ContractStartDate
        {
            get
            {
                return this.contractStartDateField;
            }
            set
            {
                this.contractStartDateField = value;
                this.RaisePropertyChanged("ContractStartDate");
            }
        }

        [XmlElement(IsNullable = true, Order = 4)]
        public System.Nullable<System.DateTime> ContractEndDate
        {
            get
            {
                return this.contractEndDateField;
            }
            set
            {
                this.contractEndDateField = value;
                this.RaisePropertyChanged("ContractEndDate");
            }
        }

        [XmlElement(Order = 5)]
        public int Credits
        {
            get
            {
                return this.creditsField;
            }
            set
            {
                this.creditsField = value;
                this.RaisePropertyChanged("Credits");
            }
        }

        [XmlElement(IsNullable = true, Order = 6)]
        public System.Nullable<System.DateTime> MaxFreeDate
        {
            get
            {
                return this.maxFreeDateField;
            }
            set
            {
                this.maxFreeDateField = value;
                this.RaisePropertyChanged("MaxFreeDate");
            }
        }

        [XmlElement(Order = 7)]
        public int LastBuyedQuantity
        {
            get
            {
                return this.lastBuyedQuantityField;
            }
            set
            {
                this.lastBuyedQuantityField = value;
                this.RaisePropertyChanged("LastBuyedQuantity");
            }
        }

        [XmlElement(Order = 8)]
        public bool IsNeedToBuy
        {
            get
            {
                return this.isNeedToBuyField;
            }
            set
            {
                this.isNeedToBuyField = value;
                this.RaisePropertyChanged("IsNeedToBuy");
            }
        }
    }

}

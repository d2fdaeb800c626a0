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
    public class CustomerServiceStatus : EntityUpdatedHistory
    {
        private CustomerServiceType serviceTypeEnumField;
        private CustomerStatus statusEnumField;
        private System.Nullable<System.DateTime> lastActivatedDateUtcField;
        private System.Nullable<System.DateTime> lastDeactivatedDateUtcField;

        [XmlElement(Order = 0)]
        public CustomerServiceType ServiceTypeEnum
        {
            get
            {
                return this.serviceTypeEnumField;
            }
            set
            {
                this.serviceTypeEnumField = value;
                this.RaisePropertyChanged("ServiceTypeEnum");
            }
        }

        [XmlElement(Order = 1)]
        public CustomerStatus StatusEnum
        {
            get
            {
                return this.statusEnumField;
            }
            set
            {
                this.statusEnumField = value;
                this.RaisePropertyChanged("StatusEnum");
            }
        }

        [XmlElement(IsNullable = true, Order = 2)]
        public System.Nullable<System.DateTime> LastActivatedDateUtc
        {
            get
            {
                return this.lastActivatedDateUtcField;
            }
            set
            {
                this.lastActivatedDateUtcField = value;
                this.RaisePropertyChanged("LastActivatedDateUtc");
            }
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public System.Nullable<System.DateTime> LastDeactivatedDateUtc
        {
            get
            {
                return this.lastDeactivatedDateUtcField;
            }
            set
            {
                this.lastDeactivatedDateUtcField = value;
                this.RaisePropertyChanged("LastDeactivatedDateUtc");
            }
        }
    }
}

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
    public class CompanyBaseEntity : EntityUpdatedHistory
    {
        private string branchNameField;

        private string branchNoField;

        private string businessDescriptionField;

        private string emailField;

        private string faxNumberField;

        private int fiscalYearMonthField;

        private string phoneNumberField;

        private PhoneType phoneTypeEnumField;

        private System.Nullable<System.DateTime> ledgerStartDateField;

        private int ledgerMasterCounterField;

        private int ledgerDetailCounterField;

        private int ledgerDocumentIdField;

        private int ledgerSendingPeriodField;

        [XmlElement(Order = 0)]
        public string BranchName
        {
            get
            {
                return this.branchNameField;
            }
            set
            {
                this.branchNameField = value;
                this.RaisePropertyChanged("BranchName");
            }
        }

        [XmlElement(Order = 1)]
        public string BranchNo
        {
            get
            {
                return this.branchNoField;
            }
            set
            {
                this.branchNoField = value;
                this.RaisePropertyChanged("BranchNo");
            }
        }

        [XmlElement(Order = 2)]
        public string BusinessDescription
        {
            get
            {
                return this.businessDescriptionField;
            }
            set
            {
                this.businessDescriptionField = value;
                this.RaisePropertyChanged("BusinessDescription");
            }
        }

        [XmlElement(Order = 3)]
        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }

        [XmlElement(Order = 4)]
        public string FaxNumber
        {
            get
            {
                return this.faxNumberField;
            }
            set
            {
                this.faxNumberField = value;
                this.RaisePropertyChanged("FaxNumber");
            }
        }

        [XmlElement(Order = 5)]
        public int FiscalYearMonth
        {
            get
            {
                return this.fiscalYearMonthField;
            }
            set
            {
                this.fiscalYearMonthField = value;
                this.RaisePropertyChanged("FiscalYearMonth");
            }
        }

        [XmlElement(Order = 6)]
        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
                this.RaisePropertyChanged("PhoneNumber");
            }
        }

        [XmlElement(Order = 7)]
        public PhoneType PhoneTypeEnum
        {
            get
            {
                return this.phoneTypeEnumField;
            }
            set
            {
                this.phoneTypeEnumField = value;
                this.RaisePropertyChanged("PhoneTypeEnum");
            }
        }

        [XmlElement(IsNullable = true, Order = 8)]
        public System.Nullable<System.DateTime> LedgerStartDate
        {
            get
            {
                return this.ledgerStartDateField;
            }
            set
            {
                this.ledgerStartDateField = value;
                this.RaisePropertyChanged("LedgerStartDate");
            }
        }

        [XmlElement(Order = 9)]
        public int LedgerMasterCounter
        {
            get
            {
                return this.ledgerMasterCounterField;
            }
            set
            {
                this.ledgerMasterCounterField = value;
                this.RaisePropertyChanged("LedgerMasterCounter");
            }
        }

        [XmlElement(Order = 10)]
        public int LedgerDetailCounter
        {
            get
            {
                return this.ledgerDetailCounterField;
            }
            set
            {
                this.ledgerDetailCounterField = value;
                this.RaisePropertyChanged("LedgerDetailCounter");
            }
        }

        [XmlElement(Order = 11)]
        public int LedgerDocumentId
        {
            get
            {
                return this.ledgerDocumentIdField;
            }
            set
            {
                this.ledgerDocumentIdField = value;
                this.RaisePropertyChanged("LedgerDocumentId");
            }
        }

        [XmlElement(Order = 12)]
        public int LedgerSendingPeriod
        {
            get
            {
                return this.ledgerSendingPeriodField;
            }
            set
            {
                this.ledgerSendingPeriodField = value;
                this.RaisePropertyChanged("LedgerSendingPeriod");
            }
        }
    }
}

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
    public class SystemUser : EntityUpdatedHistory
    {
        private string identifierField;

        private string postboxAliasField;

        private string senderboxAliasField;

        private string titleField;

        private string typeField;

        private string systemCreateDateField;

        private string firstCreateDateField;

        private bool enabledField;

        [XmlAttribute()]
        public string Identifier
        {
            get
            {
                return this.identifierField;
            }
            set
            {
                this.identifierField = value;
                this.RaisePropertyChanged("Identifier");
            }
        }

        [XmlAttribute()]
        public string PostboxAlias
        {
            get
            {
                return this.postboxAliasField;
            }
            set
            {
                this.postboxAliasField = value;
                this.RaisePropertyChanged("PostboxAlias");
            }
        }

        [XmlAttribute()]
        public string SenderboxAlias
        {
            get
            {
                return this.senderboxAliasField;
            }
            set
            {
                this.senderboxAliasField = value;
                this.RaisePropertyChanged("SenderboxAlias");
            }
        }

        [XmlAttribute()]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }

        [XmlAttribute()]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }

        [XmlAttribute()]
        public string SystemCreateDate
        {
            get
            {
                return this.systemCreateDateField;
            }
            set
            {
                this.systemCreateDateField = value;
                this.RaisePropertyChanged("SystemCreateDate");
            }
        }

        [XmlAttribute()]
        public string FirstCreateDate
        {
            get
            {
                return this.firstCreateDateField;
            }
            set
            {
                this.firstCreateDateField = value;
                this.RaisePropertyChanged("FirstCreateDate");
            }
        }

        [XmlAttribute()]
        public bool Enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
                this.RaisePropertyChanged("Enabled");
            }
        }
    }
}

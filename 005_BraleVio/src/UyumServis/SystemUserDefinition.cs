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
    public class SystemUserDefinition : EntityBaseInt
    {
        private System.DateTime createDateUtcField;

        private string identifierField;

        private string titleField;

        private string typeField;

        private string systemCreateDateField;

        [XmlAttribute()]
        public System.DateTime CreateDateUtc
        {
            get
            {
                return this.createDateUtcField;
            }
            set
            {
                this.createDateUtcField = value;
                this.RaisePropertyChanged("CreateDateUtc");
            }
        }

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
    }

}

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
    public class SystemUserAlias : EntityBaseInt
    {

        private string aliasField;

        private int typeField;

        private string systemCreateDateField;

        private string systemDeleteDateField;

        private bool enabledField;

        [XmlAttribute()]
        public string Alias
        {
            get
            {
                return this.aliasField;
            }
            set
            {
                this.aliasField = value;
                this.RaisePropertyChanged("Alias");
            }
        }

        [XmlAttribute()]
        public int Type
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
        public string SystemDeleteDate
        {
            get
            {
                return this.systemDeleteDateField;
            }
            set
            {
                this.systemDeleteDateField = value;
                this.RaisePropertyChanged("SystemDeleteDate");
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

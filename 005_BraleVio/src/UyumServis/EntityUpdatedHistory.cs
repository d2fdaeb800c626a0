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
    [XmlIncludeAttribute(typeof(SystemUser))]
    [XmlIncludeAttribute(typeof(CompanyBaseEntity))]
    [XmlIncludeAttribute(typeof(CustomerServiceStatus))]
    [XmlIncludeAttribute(typeof(CustomerWithoutServiceInformation))]
    [XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public abstract class EntityUpdatedHistory : EntityCreateHistory
    {
    }
}

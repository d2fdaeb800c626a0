using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BraleVio.UyumServis
{
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlIncludeAttribute(typeof(SystemUserAlias))]
    [XmlIncludeAttribute(typeof(SystemUserDefinition))]
    [XmlIncludeAttribute(typeof(CustomerCreditInfo))]
    [XmlIncludeAttribute(typeof(EntityCreateHistory))]
    [XmlIncludeAttribute(typeof(EntityUpdatedHistory))]
    [XmlIncludeAttribute(typeof(SystemUser))]
    [XmlIncludeAttribute(typeof(CompanyBaseEntity))]
    [XmlIncludeAttribute(typeof(CustomerServiceStatus))]
    [XmlIncludeAttribute(typeof(CustomerWithoutServiceInformation))]
    [XmlIncludeAttribute(typeof(UserAccessToken))]
    [XmlIncludeAttribute(typeof(ProductInformationRequest))]
    [XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class EntityBaseInt : EntityBase
    {
    }
}

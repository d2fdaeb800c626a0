// The web methods of the update-service proxy that UniqueValueOperations calls, and the UpdateInfo
// data class, in the form of the generated Reference.cs / Reference.Servis.cs they complete.
namespace MyAdmin.UpdateService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DinamikUpdateWebService {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZalsaZo/GetUniqueValue", RequestNamespace="ZalsaZo/", ResponseNamespace="ZalsaZo/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUniqueValue(string seriNo, Machine machine, PresentValue presentValue) {
            object[] results = this.Invoke("GetUniqueValue", new object[] {
                        seriNo,
                        machine,
                        presentValue});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZalsaZo/GetApplicationUpdateInfo", RequestNamespace="ZalsaZo/", ResponseNamespace="ZalsaZo/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateInfo GetApplicationUpdateInfo(string seriNo, short applicationID) {
            object[] results = this.Invoke("GetApplicationUpdateInfo", new object[] {
                        seriNo,
                        applicationID});
            return ((UpdateInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZalsaZo/GetFile", RequestNamespace="ZalsaZo/", ResponseNamespace="ZalsaZo/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFile(string seriNo, string filePath) {
            object[] results = this.Invoke("GetFile", new object[] {
                        seriNo,
                        filePath});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("ZalsaZo/IsAlive", RequestNamespace="ZalsaZo/", ResponseNamespace="ZalsaZo/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAlive() {
            object[] results = this.Invoke("IsAlive", new object[0]);
            return ((bool)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UpdateInfo {
        
        private string versionField;
        
        private string[] fileListField;
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string[] FileList {
            get {
                return this.fileListField;
            }
            set {
                this.fileListField = value;
            }
        }
    }
}

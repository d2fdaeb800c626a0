using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace BraleVio.MikroServis
{
    /// <summary>
    /// SOAP 1.1 client of the back-office (Mikro) web service BraleVioMikroWebServis, with the
    /// operations the till calls. Url is set from the ServisUrl setting by Ayarlar.
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "BraleVioMikroWebServisSoap", Namespace = "http://tempuri.org/")]
    public class BraleVioMikroWebServis : SoapHttpClientProtocol
    {
        /// <summary>"1" when the service reaches the back-office database.</summary>
        [SoapDocumentMethod("http://tempuri.org/IsArkaOfisConnectionAlive", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string IsArkaOfisConnectionAlive()
        {
            object[] sonuc = this.Invoke("IsArkaOfisConnectionAlive", new object[0]);
            return (string)sonuc[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CariBakiyeGetir", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public double CariBakiyeGetir(string kullaniciKodu, string sifre, string cariKodu)
        {
            object[] sonuc = this.Invoke("CariBakiyeGetir", new object[] { kullaniciKodu, sifre, cariKodu });
            return (double)sonuc[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CariBakiyeGetir2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public double CariBakiyeGetir2(string kullaniciKodu, string sifre, string cariKodu, string dovizKodu)
        {
            object[] sonuc = this.Invoke("CariBakiyeGetir2", new object[] { kullaniciKodu, sifre, cariKodu, dovizKodu });
            return (double)sonuc[0];
        }

        [SoapDocumentMethod("http://tempuri.org/CariRiskLimitiGetir", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public double CariRiskLimitiGetir(string kullaniciKodu, string sifre, string cariKodu)
        {
            object[] sonuc = this.Invoke("CariRiskLimitiGetir", new object[] { kullaniciKodu, sifre, cariKodu });
            return (double)sonuc[0];
        }

        /// <summary>True when the customer's account is locked in the back office.</summary>
        [SoapDocumentMethod("http://tempuri.org/CariKilitBilgisiGetir", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool CariKilitBilgisiGetir(string kullaniciKodu, string sifre, string cariKodu)
        {
            object[] sonuc = this.Invoke("CariKilitBilgisiGetir", new object[] { kullaniciKodu, sifre, cariKodu });
            return (bool)sonuc[0];
        }
    }
}

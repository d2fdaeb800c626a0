// Client proxy of the back-office web service, in the shape "Add Web Reference" generates (SOAP 1.1,
// document/literal, namespace http://tempuri.org/). Only the methods the synchronisation calls are here:
// each download takes the kind's watermark and returns the rows changed after it as a DataSet.
namespace MyMikroEsitleyici.BraleVioMikroWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BraleVioMikroWebServisSoap", Namespace="http://tempuri.org/")]
    public partial class BraleVioMikroWebServis : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks>The address comes from the settings (App.config).</remarks>
        public BraleVioMikroWebServis() {
            this.Url = global::MyMikroEsitleyici.Properties.Settings.Default.MyMikroEsitleyici_BraleVioMikroWebService_BraleVioMikroWebServis;
        }

        /// <remarks>The service's compatibility version, compared with Version.WebServiceVersion.</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebServiceVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WebServiceVersion() {
            object[] results = this.Invoke("WebServiceVersion", new object[] {});
            return ((string)(results[0]));
        }

        /// <remarks>Categories changed after the watermark (KATEGORILER).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KategorileriGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet KategorileriGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("KategorileriGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Departments (REYONLAR).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReyonlariGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ReyonlariGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("ReyonlariGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Stock units (STOK_BIRIMLERI).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokBirimleriniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokBirimleriniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("StokBirimleriniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Every tax definition (VERGILER has no change date).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VergiTanimlariGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VergiTanimi[] VergiTanimlariGetir() {
            object[] results = this.Invoke("VergiTanimlariGetir", new object[] {});
            return ((VergiTanimi[])(results[0]));
        }

        /// <remarks>Currencies (DOVIZ_CINSLERI).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DovizCinsleriniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DovizCinsleriniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("DovizCinsleriniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Stock cards (STOK_KARTLARI); rows carry KategoriKodu and ReyonKodu.</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokKartlariniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokKartlariniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("StokKartlariniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Pictures of the stock cards changed after the watermark (StokKodu, UrunResmi).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokResimleriniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet StokResimleriniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("StokResimleriniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Barcodes (BARKOD_TANIMLARI); rows carry StokKodu.</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarkodTanimlariniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet BarkodTanimlariniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("BarkodTanimlariniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Sales prices (SATIS_FIYATLARI); rows carry StokKodu.</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SatisFiyatlariniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SatisFiyatlariniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("SatisFiyatlariniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Discount rules (ISKONTO_TANIMLARI).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IskontoTanimlariniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IskontoTanimlariniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("IskontoTanimlariniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Exchange rates (DOVIZ_KURLARI).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DovizKurlariniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DovizKurlariniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("DovizKurlariniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Countries (ULKELER).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UlkeleriGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UlkeleriGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("UlkeleriGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Provinces (ILLER).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IlleriGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IlleriGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("IlleriGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Tax offices (VERGI_DAIRELERI).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VergiDaireleriniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet VergiDaireleriniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("VergiDaireleriniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Customers (CARI_KARTLARI).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariKartlariniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CariKartlariniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("CariKartlariniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Customer addresses (CARI_ADRESLERI).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariAdresleriniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CariAdresleriniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("CariAdresleriniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Staff (CARI_PERSONELLER).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariPersonelleriGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CariPersonelleriGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("CariPersonelleriGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Payment types (ODEME_TANIMLARI).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OdemeTanimlariniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet OdemeTanimlariniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("OdemeTanimlariniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Expense accounts (MASRAF_HESAPLARI).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MasrafHesaplariniGetir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MasrafHesaplariniGetir(System.DateTime sonGuncellemeTarihi) {
            object[] results = this.Invoke("MasrafHesaplariniGetir", new object[] { sonGuncellemeTarihi});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks>Uploads one customer card (a CARI_KARTLARI row); true when the back office stored it.</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CariKartiGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CariKartiGonder(System.Data.DataSet dsCari) {
            object[] results = this.Invoke("CariKartiGonder", new object[] { dsCari});
            return ((bool)(results[0]));
        }

        /// <remarks>Uploads one retail customer (a PERAKENDE_CARI_KARTLARI row); true when stored.</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PerakendeCariKartiGonder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PerakendeCariKartiGonder(System.Data.DataSet dsPerakendeCari) {
            object[] results = this.Invoke("PerakendeCariKartiGonder", new object[] { dsPerakendeCari});
            return ((bool)(results[0]));
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VergiTanimi {

        private byte vergiIdField;

        private string vergiIsmiField;

        private byte vergiYuzdesiField;

        public byte VergiId {
            get {
                return this.vergiIdField;
            }
            set {
                this.vergiIdField = value;
            }
        }

        public string VergiIsmi {
            get {
                return this.vergiIsmiField;
            }
            set {
                this.vergiIsmiField = value;
            }
        }

        public byte VergiYuzdesi {
            get {
                return this.vergiYuzdesiField;
            }
            set {
                this.vergiYuzdesiField = value;
            }
        }
    }
}

/*
 * Prepares access to the BasicIntegration web service by pairing a WCF client, or a
 * UserInformation object, with the user name and password read from Ayarlar on each call.
 */
using Newtonsoft.Json;
using BraleVio.UyumServis;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Web.Services.Protocols;
using BraleVio.Classes;

namespace BraleVio
{
    public class InvoiceTasks
    {
        /// <summary>
        /// The constructor is private, so callers go through the shared Instance.
        /// </summary>
        private InvoiceTasks(){ }

        public static InvoiceTasks Instance = new InvoiceTasks();

        /// <summary>
        /// Each call returns a new client whose address is fixed in code; only the credentials come
        /// from settings.
        /// </summary>
        public BasicIntegrationClient CreateClient()
        {
            string username = "";
            string password = "";
            string url = "";

            username = Ayarlar.UyumSoftKullaniciAdi;
            password = Ayarlar.UyumSoftSifre;
            url = "http://efatura.uyumsoft.com.tr/Services/BasicIntegration";

            BasicIntegrationClient cln = new BasicIntegrationClient();
            cln.Endpoint.Address = new EndpointAddress(url);
            cln.ClientCredentials.UserName.UserName = username;
            cln.ClientCredentials.UserName.Password = password;
            return cln;
        }

        public UserInformation GetUserInfo() {

            UserInformation usr = new UserInformation();
            usr.Username = Ayarlar.UyumSoftKullaniciAdi;
            usr.Password = Ayarlar.UyumSoftSifre;
            return usr;

        }
    }
}

// Stand-in for the maker's licence client (Ruhsat.LicenseManager): asks the licence server named
// in license.ini ([License] Server, default http://127.0.0.1:5099/) whether this product may run
// on this machine. Only the server's answer can pass the check; an unreachable server or any
// other answer is a refusal. The server stand-in (Sunucu/) always refuses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Ruhsat
{
    public static class LicenseManager
    {
        public const string VarsayilanSunucu = "http://127.0.0.1:5099/";

        /// <summary>
        /// Checks the licence of urunKodu with the licence server. When mesajGoster is set, a refusal
        /// is shown to the user with the server's reason.
        /// </summary>
        public static async Task<bool> CheckLicense(string urunKodu, bool mesajGoster)
        {
            string iniYolu = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.ini");
            string sunucu = IniOku(iniYolu, "License", "Server");
            if (string.IsNullOrWhiteSpace(sunucu))
                sunucu = VarsayilanSunucu;
            string anahtar = IniOku(iniYolu, "License", "LicenseKey");

            string durum = string.Empty;
            string mesaj;
            try
            {
                using (HttpClient istemci = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                {
                    FormUrlEncodedContent icerik = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { "urun", urunKodu },
                        { "anahtar", anahtar },
                        { "makine", Environment.MachineName }
                    });
                    HttpResponseMessage yanit = await istemci.PostAsync(new Uri(new Uri(sunucu), "ruhsat/dogrula"), icerik).ConfigureAwait(false);
                    string govde = await yanit.Content.ReadAsStringAsync().ConfigureAwait(false);
                    durum = Deger(govde, "Durum");
                    mesaj = Deger(govde, "Mesaj");
                    if (!yanit.IsSuccessStatusCode && mesaj.Length == 0)
                        mesaj = "Lisans sunucusu hata döndürdü: " + (int)yanit.StatusCode;
                }
            }
            catch (Exception ex)
            {
                mesaj = "Lisans sunucusuna ulaşılamadı (" + sunucu + "): " + ex.Message;
            }

            if (durum == "Gecerli")
                return true;

            if (mesajGoster)
                MessageBox.Show("Lisans doğrulanamadı. Program kapatılacak.\n" + mesaj, "Lisans", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
        }

        // The server answers with "Anahtar=Deger" lines.
        private static string Deger(string govde, string anahtar)
        {
            foreach (string satir in govde.Split('\n'))
            {
                int esittir = satir.IndexOf('=');
                if (esittir > 0 && satir.Substring(0, esittir).Trim() == anahtar)
                    return satir.Substring(esittir + 1).Trim();
            }
            return string.Empty;
        }

        private static string IniOku(string dosya, string bolum, string anahtar)
        {
            if (!File.Exists(dosya))
                return string.Empty;
            bool bolumIcinde = false;
            foreach (string hamSatir in File.ReadAllLines(dosya))
            {
                string satir = hamSatir.Trim();
                if (satir.StartsWith("[") && satir.EndsWith("]"))
                    bolumIcinde = string.Equals(satir.Trim('[', ']').Trim(), bolum, StringComparison.OrdinalIgnoreCase);
                else if (bolumIcinde && satir.IndexOf('=') > 0 && string.Equals(satir.Substring(0, satir.IndexOf('=')).Trim(), anahtar, StringComparison.OrdinalIgnoreCase))
                    return satir.Substring(satir.IndexOf('=') + 1).Trim();
            }
            return string.Empty;
        }
    }
}

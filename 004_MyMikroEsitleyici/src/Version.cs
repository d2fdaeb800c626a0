/*
 * Checks the version number reported by the shared web service client against a fixed number, and
 * closes the application when the reply is not an integer or differs. An exact match returns true.
 * A thrown call also returns true, after a warning, and the program keeps running.
 */
using System;
using System.Windows.Forms;

namespace MyMikroEsitleyici
{
    public static class Version
    {
        /// <summary>
        /// Compared as a plain integer with the service's reply; only an exact match passes.
        /// </summary>
        public const int WebServiceVersion = 20250906;

        private static bool _surumKarsilastirmaYapiliyor;

        public static bool SurumKarsilastirma()
        {
            try
            {
                // A call made while a check is in progress returns false at once. The flag stays
                // set after a mismatch or an unparsable version, so later calls also return false.
                if (_surumKarsilastirmaYapiliyor)
                {
                    return false;
                }

                _surumKarsilastirmaYapiliyor = true;
                int webServiceVersion = 0;
                // The reply is a string; anything that does not parse as an int, such as empty
                // text, ends the program.
                if (!int.TryParse(Global._mikroWebService.WebServiceVersion(), out webServiceVersion))
                {
                    string yeniSurum = string.Format("Web servis sürümü geçersizdir: {0}. Lütfen güncelleme yapınız. Program kapatılacak.", Global._mikroWebService.WebServiceVersion());
                    MessageBox.Show(yeniSurum, "Geçersiz Web Servis Sürümü", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    return false;
                }
                // Example: a reply of 20250101 is lower than 20250906, so the service is reported
                // as outdated.
                if (webServiceVersion < WebServiceVersion)
                {
                    string yeniSurum = string.Format("Web servis sürümünüz ({0}) eskidir, lütfen web servisi {1} sürüme güncelleyiniz.\r\nProgram kapatılacak", webServiceVersion, WebServiceVersion);
                    MessageBox.Show(yeniSurum, "Eski Web Servis Sürümü", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    return false;
                }

                // A higher reply means this program is behind the service; the message shows only
                // the program's own number.
                if (webServiceVersion > WebServiceVersion)
                {
                    string yeniSurum = string.Format(" web servis uyumluluk sürümünüz ({0}) eskidir, lütfen programı uygun sürümüne güncelleyiniz.\r\nProgram kapatılacak", WebServiceVersion);
                    MessageBox.Show(yeniSurum, "Eski Program Sürümü", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    return false;
                }
                _surumKarsilastirmaYapiliyor = false;
                return true;
            }
            catch (Exception ex)
            {
                // Clearing the flag lets a later call retry after a connection failure; this path
                // does not exit and falls through to return true.
                _surumKarsilastirmaYapiliyor = false;
                MessageBox.Show("WEB SERVISE BAGLANILAMADI. HATA:" + ex.Message, "WEB SERVIS HATASI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return true;
        }
    }
}

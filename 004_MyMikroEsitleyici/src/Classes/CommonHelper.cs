using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace MyMikroEsitleyici.Classes
{
    public class CommonHelper
    {
        public static string AssemblyProduct
        {
            get
            {
                // Returns an empty string rather than null when no product attribute is set, so
                // callers can concatenate it directly.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Non-string inputs go straight to Convert.ToDecimal with the current culture.
        /// </summary>
        public static decimal ConvertToDecimal(Object obj)
        {
            // this method can avoid culture troubles while converting strings to decimals by parsing the '.', ',' chars
            // using the local machinies own decimal separator

            if (obj is string)
            {
                // Both ',' and '.' become the local separator, so "12,5" and "12.5" each parse as
                // twelve and a half on any machine.
                char decimalSyp = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                obj = ((string)obj).Replace(',', decimalSyp);
                obj = ((string)obj).Replace('.', decimalSyp);

                // An empty string counts as zero; null is not a string here and goes to
                // Convert.ToDecimal unchanged.
                if ((string)obj == "")
                {
                    obj = "0";
                }
            }


            return Convert.ToDecimal(obj);
        }

        public static double ConvertToDouble(Object obj)
        {
            // this method can avoid culture troubles while converting strings to decimals by parsing the '.', ',' chars
            // using the local machinies own decimal separator

            if (obj is string)
            {
                char decimalSyp = Convert.ToChar(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                obj = ((string)obj).Replace(',', decimalSyp);
                obj = ((string)obj).Replace('.', decimalSyp);

                if ((string)obj == "")
                {
                    obj = "0";
                }
            }

            return Convert.ToDouble(obj);
        }

        public static string ConvertToMoneyString(Object obj)
        {
            // Goes through ConvertToDecimal, so "3,5" and "3.5" both give "3.50". The separator in
            // the result follows the current culture, and values are rounded to two places.
            decimal val = CommonHelper.ConvertToDecimal(obj);
            return String.Format("{0:0.00}", val);
        }

        /// <summary>
        /// Creates the parent folder (given file) if it doesn't exist yet.
        /// </summary>
        /// <param name="fileName">file, the parent of which will be created</param>
        /// <returns>whether opperation succeeded or not</returns>
        public static bool CreateParentFolder(string fileName)
        {
            // Any exception, such as an invalid path or denied access, is swallowed and reported
            // only as false.
            bool ret = false;
            try
            {
                FileInfo fi = new FileInfo(fileName);
                if (!Directory.Exists(fi.DirectoryName)) fi.Directory.Create();
                ret = true;
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// eğer <paramref name="metin">metnin</paramref> toplam uzunluğu belirtilen <paramref name="uzunluk">'tan fazla ise</paramref> belirtilen uzunluğa göre kısaltılılır<br />
        /// değilse aynen metin değeri döndürülür
        /// </summary>
        /// <param name="metin">uzunluğu kontrol edilecek olan metin değeri</param>
        /// <param name="uzunluk">değiştirilecek metnin karakter uzunluğu</param>
        /// <returns>eğer metnin toplam uzunluğu belirtilen <paramref name="uzunluk">'tan fazla ise</paramref> belirtilen uzunluğa göre kısaltılılır<br />
        /// değilse aynen metin değeri döndürülür</returns>
        public static string MetinUzunluguAyarla(string metin, int uzunluk)
        {
            // Throws on a null text. A negative length makes Substring throw.
            if (metin.Length > uzunluk)
                return metin.Substring(0, uzunluk);
            return metin;
        }
        /// <summary>
        /// belirtilen <paramref name="metin" /> değerinin <paramref name="baslangic" /> pozisyonundan itibaren
        /// en fazla <paramref name="uzunluk" /> karakterlik kısmını alır ve boşluklarla <paramref name="uzunluk" /> karaktere tamamlar.<br />
        /// Metin başlangıç pozisyonundan kısa ise yalnızca boşluklardan oluşan bir değer döner.
        /// </summary>
        /// <param name="metin">düzenlenecek metin</param>
        /// <param name="baslangic">metnin alınmaya başlanacağı pozisyon</param>
        /// <param name="uzunluk">metoddan geri dönecek metnin karakter uzunluğu</param>
        /// <param name="sagBosluk">boşlukların sağa mı (true) yoksa sola mı (false) ekleneceği</param>
        /// <returns>düzenlenmiş metin</returns>
        public static string MetinUzunluguAyarla(string metin, int baslangic, int uzunluk, bool sagBosluk = true)
        {
            string geriDonecek = string.Empty;
            // With "ABCDEF", start 2 and length 3, this gives "CDE". With start 4 it gives "EF"
            // padded to "EF ". With start 6 or more it gives three spaces.
            if (metin.Length >= (baslangic + uzunluk))
                geriDonecek = metin.Substring((baslangic), uzunluk);
            else if (metin.Length > baslangic)
                geriDonecek = metin.Substring(baslangic);
            // The result is always exactly uzunluk characters, and the padding side is chosen by
            // sagBosluk.
            return sagBosluk ? geriDonecek.PadRight(uzunluk) : geriDonecek.PadLeft(uzunluk);
        }

        public static string TurkceKarakterDonustur(string metin)
        {
            string geriDonecek;
            // Maps each Turkish letter to its closest ASCII letter, keeping case. The dotted
            // capital İ becomes I, and the dotless ı becomes i.
            geriDonecek = metin.Replace("Ç", "C").Replace("ç", "c");
            geriDonecek = geriDonecek.Replace("Ğ", "G").Replace("ğ", "g");
            geriDonecek = geriDonecek.Replace("İ", "I").Replace("ı", "i");
            geriDonecek = geriDonecek.Replace("Ö", "O").Replace("ö", "o");
            geriDonecek = geriDonecek.Replace("Ş", "S").Replace("ş", "s");
            geriDonecek = geriDonecek.Replace("Ü", "U").Replace("ü", "u");
            return geriDonecek;
        }

        public static void WriteLog(string className, string methodName, string logMessage)
        {
            // The folder sits under the executable's directory and is created on first use.
            if (!System.IO.Directory.Exists(String.Format(@"{0}\Log\Sync", Application.StartupPath)))
                System.IO.Directory.CreateDirectory(String.Format(@"{0}\Log\Sync", Application.StartupPath));

            // One file per day, named by date, opened in append mode so that earlier entries from
            // the same day are kept.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(String.Format(@"{0}\Log\Sync\Log{1:yyyyMMdd}.txt", Application.StartupPath, DateTime.Today), true);

            try
            {
                // The line is tab-separated: timestamp, class, method, message.
                sw.WriteLine(String.Format("{0:dd.MM.yyyy HH:mm:ss}\t{1}\t{2}\t{3}", DateTime.Now, className, methodName, logMessage));
            }
            catch
            {
            }
            finally
            {
                // The finally block closes the file even when the write fails, so the next call
                // can reopen it.
                sw.Close();
                sw.Dispose();
            }
        }
    }
}

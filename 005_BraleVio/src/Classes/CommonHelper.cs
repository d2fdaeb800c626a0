/*
 * Static helpers shared by the point-of-sale screens. They cover WinForms control walking and
 * clearing, number, hex and text conversion, discount and line-merge arithmetic, and printing of
 * invoices, orders, cafe tickets, day-end reports and collection receipts from DevExpress report
 * templates. Each print method loads a template, points its SQL data source at SqlHelper's print
 * connection, binds the record id to the template's queries, and fills report parameters from
 * Ayarlar and from the query and formatting helpers below, such as barcodes, the amount in words,
 * payments and customer balance. Most database lookups share the SqlHelper.DinamikConn connection.
 * Errors go to the user through UyariGoruntule, which opens a modal FrmUyari, and to a daily log
 * through WriteLog, while the password checks prompt through FrmSanalKlavye and compare against
 * values in Ayarlar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Media;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BraleVio.Forms;
using BraleVio;
using BraleVio.MikroServis;
using System.Xml;
using System.Threading;

namespace BraleVio.Classes
{
    /// <summary>
    /// Every member is static and the class keeps no instance state; the shared state it reads and
    /// writes lives in Ayarlar, SqlHelper and the MainForm field.
    /// </summary>
    internal class CommonHelper
    {
        /// <summary>
        /// Program-wide reference to the main menu form. It starts as null, so any code that reads
        /// it must allow for null until something assigns it.
        /// </summary>
        public static FrmAnaMenu MainForm = null;

        #region "FUNCTIONS"

        /// <summary>
        /// Returns true as soon as one tagged TextBox holds non-blank text, searching nested Panel
        /// and GroupBox containers depth-first. Controls without a Tag are ignored, so the Tag
        /// marks which fields count. Whitespace-only text counts as empty because of Trim.
        /// </summary>
        internal static bool AnyFieldHasInfo(Control container)
        {
            foreach (Control c in container.Controls)
            {
                // && binds tighter than ||, so the test reads (tagged TextBox with text) || (Panel
                // or GroupBox whose children have info). A container's own Tag plays no part in
                // whether it is searched.
                if
                    (c.Tag != null && c is TextBox && c.Text.Trim() != "" ||
                     (c is Panel || c is GroupBox) && AnyFieldHasInfo(c))
                    return true;                
            }
            return false;
        }

        /// <summary>
        /// Builds an empty table with one column per reflected property, named and typed after it.
        /// DataColumn rejects Nullable&lt;T&gt; types with NotSupportedException, so every property
        /// of the passed type must have a non-nullable type.
        /// </summary>
        private static DataTable CreateDataTable(PropertyInfo[] properties)
        {
            DataTable dt = new DataTable();
            DataColumn dc = null;

            foreach (PropertyInfo pi in properties)
            {
                dc = new DataColumn();
                dc.ColumnName = pi.Name;
                dc.DataType = pi.PropertyType;
                dt.Columns.Add(dc);
            }
            return dt;
        }

        /// <summary>
        /// Returns true without prompting when no document-cancel password is set. Otherwise the
        /// on-screen keyboard collects a value, and it must equal the setting as stored, fully
        /// upper-cased or fully lower-cased; any other mix of cases fails. ToUpper and ToLower
        /// follow the current culture, so under Turkish rules "i" upper-cases to "İ".
        /// </summary>
        internal static bool BelgeIptaliSifreKontrolu()
        {
            if (string.IsNullOrEmpty(Ayarlar.BelgeIptaliSifresi))
            {
                return true;
            }
            else
            {
                string[] sifreler = new string[] { Ayarlar.BelgeIptaliSifresi, Ayarlar.BelgeIptaliSifresi.ToUpper(), Ayarlar.BelgeIptaliSifresi.ToLower() };
                FrmSanalKlavye frm = new FrmSanalKlavye("LÜTFEN BELGE İPTAL ŞİFRESİ GİRİNİZ", "GİRİŞ",string.Empty,true);
                frm.ShowDialog();
                foreach (string sifre in sifreler)
                {
                    if (sifre == frm.Deger)
                        return true;
                }
                // An empty entry, such as a keyboard closed without typing, returns false with no
                // message; only a non-empty wrong value shows the warning.
                if (!string.IsNullOrEmpty(frm.Deger))
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Yanlış Şifre", "Yanlış şifre girdiniz.", SesDosyaYollari.KayitBulunamadi, false);
                return false;
            }
        }

        /// <summary>
        /// Gelen byte array i stringe cevirir
        /// </summary>
        /// <param name="buffer">Byte Array</param>
        /// <param name="bufferLen">Byte Array uzunlugu</param>
        /// <returns></returns>
        internal static string ByteArrayToString(byte[] buffer, int bufferLen)
        {
            // Each byte becomes two upper-case hex digits, so {0x0A, 0xFF} with bufferLen 2 gives
            // "0AFF". A bufferLen smaller than the array converts only a prefix, and a larger one
            // throws IndexOutOfRangeException.
            string hex = "";
            for (int i = 0; i < bufferLen; i++)
            {
                hex += buffer[i].ToString("X2");
            }
            return hex;
        }

        /// <summary>
        /// Gönderilen controlün içindeki bütün elemanların valuelarını boşaltır
        /// </summary>
        /// <param name="container"></param>
        internal static void ClearControls(Control container)
        {
            // Resets each supported control type to its blank state and recurses into Panel,
            // GroupBox, TabControl and TabPage, so tab pages are reached through their TabControl.
            // Other control types, including DevExpress editors, keep their values.
            foreach (Control c in container.Controls)
            {
                // Setting SelectedIndex to 0 selects the first item, so every ComboBox reached
                // here must hold at least one item, or ArgumentOutOfRangeException is thrown.
                // DateTimePicker values go back to today rather than to a fixed date, and grids
                // are simply unbound.
                if (c is TextBox)
                    c.Text = "";
                else if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
                else if (c is ComboBox)
                    ((ComboBox)c).SelectedIndex = 0;
                else if (c is DateTimePicker)
                    ((DateTimePicker)c).Value = DateTime.Today;
                else if (c is DataGridView)
                    ((DataGridView)c).DataSource = null;
                else if (c is Panel || c is GroupBox || c is TabControl || c is TabPage)
                    ClearControls(c);
            }
        }

        /// <summary>
        /// Girilen stringin byte karşılığını verilen Byte[] dizisine kopyalar.
        /// </summary>
        /// <param name="str">Ascii olarak girilmiş string</param>
        /// <param name="arrLen">Byte[] Array uzunluğu</param>
        internal static void ConvertAscToBcdArray(string str, ref byte[] arr, int arrLen)
        {
            arrLen = str.Length;
            // Copies the Encoding.Default bytes of str into the caller's arr from index 0, taking
            // str.Length bytes; arr must already exist with at least that much room, e.g. "AB"
            // writes two bytes.
            Array.Copy(Encoding.Default.GetBytes(str), 0, arr, 0, str.Length);
        }

        /// <summary>
        /// Produces the same hex text as ByteArrayToString, built with a StringBuilder. Any
        /// exception, such as byteArrayLen running past the array, returns the string "0" instead
        /// of throwing.
        /// </summary>
        internal static string ConvertByteArrayToString(byte[] byteArray, int byteArrayLen)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < byteArrayLen; i++)
                {
                    sb.Append(byteArray[i].ToString("X2"));
                }
                return sb.ToString();
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// Parses pairs of hex digits into bytes in input order, so "0AFF" gives {0x0A, 0xFF}. A
        /// trailing odd character is ignored because the length is halved, a non-hex pair throws
        /// FormatException, and outByteArr must hold at least s.Length / 2 bytes.
        /// </summary>
        internal static void ConvertStringToHexArray(string s, ref byte[] outByteArr, int byteArrLen)
        {
            byte[] b = new byte[s.Length / 2];

            for (int i = 0; i < b.Length; ++i)
            {
                string x = s.Substring(i * 2, 2);
                b[i] = Convert.ToByte(x, 16);
            }

            byteArrLen = b.Length;
            Array.Copy(b, 0, outByteArr, 0, b.Length);
        }

        /// <summary>
        /// Liste tipindeki objeyi DataTable'a çevirir
        /// </summary>
        /// <typeparam name="T">Listedeki her bir obje</typeparam>
        /// <param name="data">Çevrilecek liste</param>
        /// <returns></returns>
        internal static DataTable ConvertToDataTable<T>(IList<T> data)
        {
            // Columns come from the TypeDescriptor properties of T in that order, so position i of
            // the values array always lines up with column i. As in CreateDataTable, a Nullable<T>
            // property type is rejected by the DataTable.
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < properties.Count; i++)
            {
                PropertyDescriptor prop = properties[i];
                table.Columns.Add(prop.Name, prop.PropertyType);
            }
            // Rows.Add copies the values into a new row, so one array is refilled and reused for
            // every item. An empty list gives a table with columns and no rows.
            object[] values = new object[properties.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = properties[i].GetValue(item);
                }
                table.Rows.Add(values);
            }
            return table;
        }

        /// <summary>
        /// Her tipten alınan tüm proplardan tek satırlık datatable oluşturur 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        internal static DataTable ConvertToDataTable(object obj)
        {
            // Produces a one-row table: CreateDataTable builds columns from the runtime type's
            // public properties and FillData writes this object's values. A List argument whose
            // element type is known at compile time binds to the generic IList<T> overload instead
            // and gives one row per item; TahsilatXmlDonustur relies on both. A null obj throws
            // NullReferenceException.
            var properties = obj.GetType().GetProperties();
            DataTable dt = CreateDataTable(properties);
            FillData(properties, dt, obj);
            return dt;
        }

        /// <summary>
        /// verilen objedeki ondalıklı sayıları virgüle çevirip karşılık gelen decimali döndürür
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        internal static decimal ConvertToDecimal(object obj)
        {
            // Only strings are rewritten. Both ',' and '.' become the current culture's currency
            // decimal separator, so "12.5" and "12,5" parse alike. A string with a thousands
            // separator, such as "1.234,56", ends up with two separators, and Convert.ToDecimal
            // throws FormatException. Non-string values go to Convert.ToDecimal unchanged, and
            // null gives 0.
            if (obj is string)
            {
                char currDecSeperator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                obj = ((string)obj).Replace(',', currDecSeperator);
                obj = ((string)obj).Replace('.', currDecSeperator);
                // An empty string, as left by a cleared text box, becomes zero instead of failing
                // to parse; whitespace-only text is not caught here.
                if ((string)obj == "")
                    obj = "0";
            }
            return Convert.ToDecimal(obj);
        }

        /// <summary>
        /// verilen objedeki ondalıklı sayıları virgüle çevirip karşılık gelen doubleı döndürür
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        internal static double ConvertToDouble(object obj)
        {
            if (obj is string)
            {
                // Same rule as ConvertToDecimal.
                char currDecSeperator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                obj = ((string)obj).Replace(',', currDecSeperator);
                obj = ((string)obj).Replace('.', currDecSeperator);
                if ((string)obj == "")
                    obj = "0";
            }
            return Convert.ToDouble(obj);
        }

        /// <summary>
        /// Stringdeki virgüle göre ondalıklı sayıyı double olarak çevirir
        /// </summary>
        /// <param name="strSayi"></param>
        /// <returns></returns>
        internal static double ConvertToDouble(string strSayi)
        {
            // Turns ',' into '.' and parses with a fixed '.' separator, so "3,75" and "3.75" both
            // give 3.75 whatever the machine culture. NumberStyles.AllowDecimalPoint alone rejects
            // signs, spaces and group separators, and a failed TryParse leaves 0, so "-2,5" and
            // "1,234.5" both return 0. A null string throws on Replace.
            double sayi = 0;
            strSayi = strSayi.Replace(',', '.');
            NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberDecimalSeparator = ".";
            numberFormatInfo.CurrencyDecimalSeparator = ".";
            numberFormatInfo.NumberGroupSeparator = ",";
            numberFormatInfo.CurrencyGroupSeparator = ",";
            double.TryParse(strSayi, NumberStyles.AllowDecimalPoint, numberFormatInfo, out sayi);
            return sayi;
        }

        /// <summary>
        /// verilen objedeki ondalıklı sayıyı 0.00 formata çevirir
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        internal static string ConvertToMoneyString(object obj)
        {
            // Goes through ConvertToDecimal, so the same separator rules apply. It then formats
            // with exactly two decimals and the current culture's separator: "12,5" gives "12,50"
            // under Turkish culture and "12.50" under the invariant culture. Extra digits are
            // rounded, not cut.
            decimal dTutar = ConvertToDecimal(obj);
            return string.Format("{0:0.00}", dTutar);
        }

        /// <summary>
        /// Eğer Log Dosyaları Ve Güncellemeler İçin Kullanılan Dizinler Yok İse Oluşturur.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal static bool CreateParentFolder(string fileName)
        {
            // Returns true when the file's directory already exists or was created. It returns
            // false when the path is invalid or creation fails, since every exception is
            // swallowed. Only the directory is created, never the file, and a bare file name
            // resolves against the current directory.
            bool result = false;
            try
            {
                FileInfo f = new FileInfo(fileName);
                if (!Directory.Exists(f.DirectoryName)) f.Directory.Create();
                return true;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Double Arrayin Topamını Bulur
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        internal static double DoubleArraySum(double[] array)
        {
            // A plain left-to-right sum: an empty array gives 0, and a null array throws
            // NullReferenceException.
            double sum = 0;
            foreach (double item in array)
            {
                sum += item;
            }
            return sum;
        }

        /// <summary>
        /// Maps USD, EUR and GBP to their symbols and keeps TL as it is. Any other code, including
        /// lower-case forms such as "usd", comes back unchanged, and a null code reaches default
        /// and returns null.
        /// </summary>
        internal static string DovizSemboluKisaDonustur(string dovizKodu)
        {
            string sonuc = string.Empty;
            switch (dovizKodu)
            {
                case "TL":
                    sonuc = "TL";
                    break;
                case "USD":
                    sonuc = "$";
                    break;
                case "EUR":
                    sonuc = "€";
                    break;
                case "GBP":
                    sonuc = "£";
                    break;
                default:
                    sonuc = dovizKodu;
                    break;
            }
            return sonuc;
        }

        /// <summary>
        /// Barkodu EAN13 Standartlarına Tamamlar
        /// </summary>
        /// <param name="barkod"></param>
        /// <returns></returns>
        internal static string EAN13Tamamla(string barkod)
        {
            // Strings of 13 or more characters pass through untouched, as does any string
            // containing a non-digit, so only digit strings shorter than 13 get a check digit.
            if (barkod.Length >= 13) return barkod;
            for (int i = 0; i < barkod.Length; i++)
            {
                if (barkod[i] < '0' || barkod[i] > '9') return barkod;
            }
            // Shorter input is padded on the right with zeros to 12 digits before the check digit
            // is computed, so "12345" becomes "123450000000".
            barkod = barkod.PadRight(12, '0');
            // EAN-13 weighting: digits at even zero-based positions count once and those at odd
            // positions count three times. For "400638133393" the sum is 20 + 3 × 23 = 89, and 89
            // % 10 = 9, so the check digit is 10 − 9 = 1 and the result is "4006381333931". A
            // remainder of 0 gives check digit 0.
            int p1 = 0;
            for (byte j = 0; j < 12; j++)
            {
                byte b = Convert.ToByte(barkod[j].ToString());
                p1 += (j % 2 == 0) ? b : b * 3;
            }
            int kontrol = p1 % 10;
            return barkod + ((kontrol == 0) ? 0 : 10 - kontrol).ToString();
        }

        /// <summary>
        /// Stores the primary screen's current bounds in Ayarlar as the original size on every
        /// call, then returns if that already equals the requested size; otherwise it constructs
        /// CResolution with the request. Because the stored size is overwritten each time, a second
        /// call after a change stores the changed size, and EkranCozunurluguOrjinaleDon later uses
        /// that value.
        /// </summary>
        internal static void EkranCozunurluguDegistir(int genislik, int yukseklik)
        {
            Screen scr = Screen.PrimaryScreen;
            Ayarlar.OrjinalEkranGenisligi = scr.Bounds.Width;
            Ayarlar.OrjinalEkranYuksekligi = scr.Bounds.Height;
            if (Ayarlar.OrjinalEkranGenisligi == genislik && Ayarlar.OrjinalEkranYuksekligi == yukseklik)
                return;
            // Only the constructor call matters here; the CResolution instance is not kept.
            CResolution rs = new CResolution(genislik, yukseklik);
        }

        /// <summary>
        /// Same steps as EkranCozunurluguDegistir with 1024 × 768 fixed, including overwriting the
        /// stored original size.
        /// </summary>
        internal static void EkranCozunurluguDegistir1024X768()
        {
            Screen scr = Screen.PrimaryScreen;
            Ayarlar.OrjinalEkranGenisligi = scr.Bounds.Width;
            Ayarlar.OrjinalEkranYuksekligi = scr.Bounds.Height;
            if (Ayarlar.OrjinalEkranGenisligi == 1024 && Ayarlar.OrjinalEkranYuksekligi == 768)
                return;
            CResolution rs = new CResolution(1024, 768);
        }

        /// <summary>
        /// Same steps as EkranCozunurluguDegistir with 1366 × 768 fixed, including overwriting the
        /// stored original size.
        /// </summary>
        internal static void EkranCozunurluguDegistir1366X768()
        {
            Screen scr = Screen.PrimaryScreen;
            Ayarlar.OrjinalEkranGenisligi = scr.Bounds.Width;
            Ayarlar.OrjinalEkranYuksekligi = scr.Bounds.Height;
            if (Ayarlar.OrjinalEkranGenisligi == 1366 && Ayarlar.OrjinalEkranYuksekligi == 768)
                return;
            CResolution rs = new CResolution(1366, 768);
        }

        /// <summary>
        /// Uses the size last stored by one of the EkranCozunurluguDegistir methods. When that
        /// stored size is 1024 × 768 it returns without constructing CResolution; any other stored
        /// size is passed to CResolution.
        /// </summary>
        internal static void EkranCozunurluguOrjinaleDon()
        {
            if (Ayarlar.OrjinalEkranGenisligi == 1024 && Ayarlar.OrjinalEkranYuksekligi == 768)
                return;
            CResolution rs = new CResolution(Ayarlar.OrjinalEkranGenisligi, Ayarlar.OrjinalEkranYuksekligi);
        }

        /// <summary>
        /// Excel dosyalarını DataTable çeviren fonksiyon
        /// </summary>
        /// <param name="filePath">dosya yolu</param>
        /// <returns></returns>
        internal static DataTable ExcelToData(string filePath)
        {
            // Reads only the first table that the OLE DB schema lists for the workbook into a
            // DataTable; no other sheet is read. The provider is chosen by file extension, ACE
            // 12.0 for ".xlsx" and Jet 4.0 for everything else, and the chosen provider must be
            // installed on the machine.
            DataTable data = new DataTable();

            // HDR=No makes the provider treat the first row as data and name the columns F1, F2
            // and so on, so any header text arrives as the first data row.
            string header = "No";

            // A path without a '.' makes LastIndexOf return -1, and Substring then throws
            // ArgumentOutOfRangeException before any connection is made. ToLower makes the ".xlsx"
            // comparison case-insensitive.
            string connStr;

            // Microsoft.ACE.OLEDB.12.0 -> connStr for .xlsx files 
            if (filePath.Substring(filePath.LastIndexOf('.')).ToLower() == ".xlsx")
                connStr = "Provider=Microsoft.ACE.OLEDB.12.0;" +
                    "Data Source=" + filePath + ";" +
                    "Extended Properties=\"Excel 12.0;" +
                    "HDR=" + header + ";IMEX=0\"";
            else // Microsoft.Jet.OLEDB.4.0 -> connStr for .xls files
                connStr = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                        "Data Source=" + filePath + ";" +
                        "Extended Properties=\"Excel 8.0;" +
                        "HDR=" + header + ";IMEX=0\"";

            OleDbConnection conn = new OleDbConnection(connStr);
            conn.Open();

            // Getting the list of sheet names inside the file
            DataTable sheetsList = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            // Rows[0] throws IndexOutOfRangeException when the workbook has no table entries. The
            // provider lists sheets sorted by name, so "first" means alphabetically first rather
            // than the leftmost tab.
            DataRow excelSheet = sheetsList.Rows[0];
            string sheetName = excelSheet["TABLE_NAME"].ToString();

            // Names ending with '_' are internal name references, not sheets
            if (!sheetName.EndsWith("_"))
            {
                // The sheet name is bracketed because Excel sheet names come with a '$' suffix and
                // may contain spaces. When the first name ends in '_', the returned table is empty
                // and has no columns.
                string query = "SELECT  * FROM [" + sheetName + "]";
                OleDbDataAdapter adapter = new OleDbDataAdapter(query, conn);
                // Locale is set before Fill so that the table's sorting and comparisons follow the
                // current culture.
                data.Locale = CultureInfo.CurrentCulture;
                adapter.Fill(data);
            }
            conn.Close();
            return data;
        }

        /// <summary>
        /// Merges invoice lines in place: a later line with the same StokID and the same six
        /// discount percentages is added into the first such line and removed. Discount amounts,
        /// subtotal, barcode quantity, quantity, tax and tax-inclusive total are summed, and every
        /// other field keeps the first line's value. Lines A(stock 5, qty 1), B(stock 7), C(stock
        /// 5, qty 2) become A(qty 3), B, in first-occurrence order. Each line needs at least six
        /// entries in IskontoYuzdeleri and Iskonto.
        /// </summary>
        internal static void FaturaSatirlariBirlestir(Fatura fatura)
        {
            for (int i = 0; i < fatura.FaturaSatirlari.Count; i++)
            {
                // j walks from the end down to i + 1, so RemoveAt(j) only shifts entries already
                // visited and none are skipped. Count is read again on each pass, so the loops
                // follow the shrinking list.
                for (int j = fatura.FaturaSatirlari.Count - 1; j > i; j--)
                {
                    // Percentages are compared for exact equality, so lines whose percentages
                    // differ only by rounding noise stay separate.
                    if (fatura.FaturaSatirlari[i].IskontoYuzdeleri[0] == fatura.FaturaSatirlari[j].IskontoYuzdeleri[0] &&
                        fatura.FaturaSatirlari[i].IskontoYuzdeleri[1] == fatura.FaturaSatirlari[j].IskontoYuzdeleri[1] &&
                        fatura.FaturaSatirlari[i].IskontoYuzdeleri[2] == fatura.FaturaSatirlari[j].IskontoYuzdeleri[2] &&
                        fatura.FaturaSatirlari[i].IskontoYuzdeleri[3] == fatura.FaturaSatirlari[j].IskontoYuzdeleri[3] &&
                        fatura.FaturaSatirlari[i].IskontoYuzdeleri[4] == fatura.FaturaSatirlari[j].IskontoYuzdeleri[4] &&
                        fatura.FaturaSatirlari[i].IskontoYuzdeleri[5] == fatura.FaturaSatirlari[j].IskontoYuzdeleri[5] &&
                        fatura.FaturaSatirlari[i].StokID == fatura.FaturaSatirlari[j].StokID)
                    {
                        for (int k = 0; k < 6; k++)
                        {
                            fatura.FaturaSatirlari[i].Iskonto[k] += fatura.FaturaSatirlari[j].Iskonto[k];
                        }
                        fatura.FaturaSatirlari[i].AraToplam += fatura.FaturaSatirlari[j].AraToplam;
                        fatura.FaturaSatirlari[i].BarkodMiktari += fatura.FaturaSatirlari[j].BarkodMiktari;
                        fatura.FaturaSatirlari[i].Miktar += fatura.FaturaSatirlari[j].Miktar;
                        fatura.FaturaSatirlari[i].Vergi += fatura.FaturaSatirlari[j].Vergi;
                        fatura.FaturaSatirlari[i].VergiDahilToplam += fatura.FaturaSatirlari[j].VergiDahilToplam;
                        fatura.FaturaSatirlari.RemoveAt(j);
                    }
                }
            }
        }

        /// <summary>
        /// Same merge as FaturaSatirlariBirlestir applied to order lines, with the same backward
        /// inner loop, the same summed fields and the same six-entry requirement.
        /// </summary>
        internal static void SiparisSatirlariBirlestir(Siparis siparis)
        {
            for (int i = 0; i < siparis.SiparisSatirlari.Count; i++)
            {
                for (int j = siparis.SiparisSatirlari.Count - 1; j > i; j--)
                {
                    if (siparis.SiparisSatirlari[i].IskontoYuzdeleri[0] == siparis.SiparisSatirlari[j].IskontoYuzdeleri[0] &&
                        siparis.SiparisSatirlari[i].IskontoYuzdeleri[1] == siparis.SiparisSatirlari[j].IskontoYuzdeleri[1] &&
                        siparis.SiparisSatirlari[i].IskontoYuzdeleri[2] == siparis.SiparisSatirlari[j].IskontoYuzdeleri[2] &&
                        siparis.SiparisSatirlari[i].IskontoYuzdeleri[3] == siparis.SiparisSatirlari[j].IskontoYuzdeleri[3] &&
                        siparis.SiparisSatirlari[i].IskontoYuzdeleri[4] == siparis.SiparisSatirlari[j].IskontoYuzdeleri[4] &&
                        siparis.SiparisSatirlari[i].IskontoYuzdeleri[5] == siparis.SiparisSatirlari[j].IskontoYuzdeleri[5] &&
                        siparis.SiparisSatirlari[i].StokID == siparis.SiparisSatirlari[j].StokID)
                    {
                        for (int k = 0; k < 6; k++)
                        {
                            siparis.SiparisSatirlari[i].Iskonto[k] += siparis.SiparisSatirlari[j].Iskonto[k];
                        }
                        siparis.SiparisSatirlari[i].AraToplam += siparis.SiparisSatirlari[j].AraToplam;
                        siparis.SiparisSatirlari[i].BarkodMiktari += siparis.SiparisSatirlari[j].BarkodMiktari;
                        siparis.SiparisSatirlari[i].Miktar += siparis.SiparisSatirlari[j].Miktar;
                        siparis.SiparisSatirlari[i].Vergi += siparis.SiparisSatirlari[j].Vergi;
                        siparis.SiparisSatirlari[i].VergiDahilToplam += siparis.SiparisSatirlari[j].VergiDahilToplam;
                        siparis.SiparisSatirlari.RemoveAt(j);
                    }
                }
            }
        }

        /// <summary>
        /// fatura yazdır
        /// </summary>
        /// <param name="taslakDosyaYolu"></param>
        /// <param name="yaziciYolu"></param>
        /// <param name="faturaId"></param>
        /// <param name="meblag"></param>
        /// <param name="dovizKodu"></param>
        /// <param name="kopyaSayisi"></param>
        /// <param name="yazdirmaTipi"></param>
        internal static void FaturaYazdir(string taslakDosyaYolu, string yaziciYolu, int faturaId, double meblag, string dovizKodu, int kopyaSayisi, byte yazdirmaTipi)
        {
            // Prints one invoice from a report template. yazdirmaTipi 0 prints kopyaSayisi copies
            // and then raises the stored print count, 1 writes each rendered page as a BMP into
            // the Temp folder, and any other value offers a PDF save dialog; only type 0 updates
            // the print count. Every exception, including those rethrown by
            // FaturaBarkodlariniGetir, is shown and logged, and nothing reaches the caller.
            try
            {
                // The second argument tells DevExpress to restore the report state saved in the
                // file, such as its data source and parameter definitions.
                XtraReport rprt = XtraReport.FromFile(taslakDosyaYolu, true);
                rprt.PrintingSystem.ShowMarginsWarning = false;

                // Templates without a SqlDataSource skip query binding and rely only on the report
                // parameters set below.
                SqlDataSource fatura = rprt.DataSource as SqlDataSource;
                if (fatura != null)
                {
                    // The connection string saved in the template is replaced with SqlHelper's
                    // print connection before opening, so one template works against whichever
                    // database the program is configured for.
                    fatura.Connection.ConnectionString = SqlHelper.DinamikConnStr4Print;
                    fatura.Connection.Open();

                    // The first query's SQL has the brackets around the aliases S and FD and the
                    // column Fk_VergiID removed, and then S.Fk_VergiID is redirected to
                    // FD.Fk_VergiID. The order matters, because the last Replace only matches once
                    // the brackets are gone. The query is cast to CustomSqlQuery, so the
                    // template's first query must be a custom SQL query.
                    if (fatura.Queries[0] != null)
                        (fatura.Queries[0] as DevExpress.DataAccess.Sql.CustomSqlQuery).Sql = (fatura.Queries[0] as DevExpress.DataAccess.Sql.CustomSqlQuery).Sql.Replace("[S]", "S").Replace("[FD]", "FD").Replace("[Fk_VergiID]", "Fk_VergiID").Replace("S.Fk_VergiID", "FD.Fk_VergiID");
                    // The first parameter of each of the first three queries receives the invoice
                    // id. The template must define at least three queries, each with a parameter;
                    // otherwise the indexer throws and the outer catch abandons the whole print.
                    if (fatura.Queries[0].Parameters[0] != null)
                        fatura.Queries[0].Parameters[0].Value = faturaId;
                    if (fatura.Queries[1].Parameters[0] != null)
                        fatura.Queries[1].Parameters[0].Value = faturaId;
                    if (fatura.Queries[2].Parameters[0] != null)
                        fatura.Queries[2].Parameters[0].Value = faturaId;
                }
                // Each report parameter is filled only when the template declares it, so a
                // template may use any subset of these names.
                if (rprt.Parameters["TumBarkodlar"] != null)
                    rprt.Parameters["TumBarkodlar"].Value = FaturaBarkodlariniGetir(faturaId);
                if (rprt.Parameters["YaziylaTutar"] != null)
                    rprt.Parameters["YaziylaTutar"].Value = GetYaziylaTutar(meblag);

                //Récinin Ödeme Tipi Bilgisi Gönderiliyor.
                if (rprt.Parameters["OdemeBilgisi"] != null)
                {
                    // Passing true makes OdemeBilgisiGetir read the invoice's payments instead of
                    // an order's.
                    string odemeBilgisi = OdemeBilgisiGetir(faturaId, true);
                    rprt.Parameters["OdemeBilgisi"].Value = odemeBilgisi;
                }

                if (rprt.Parameters["SirketIsmi"] != null)
                {
                    rprt.Parameters["SirketIsmi"].Value = Ayarlar.SirketIsmi;
                }
                if (rprt.Parameters["FisBarkod"] != null)
                {
                    // FisBarkod returns twelve digits built from PosNo and the invoice id, parsed
                    // here to Int64. When no invoice row is found it returns an empty string,
                    // Convert.ToInt64 throws FormatException, and the outer catch reports it.
                    string fisBarkod = FisBarkod(faturaId);
                    rprt.Parameters["FisBarkod"].Value = Convert.ToInt64(fisBarkod);
                }
                if (rprt.Parameters["Bakiye"] != null)
                {
                    // The balance footer is hidden for the customer code held in
                    // Ayarlar.NihaiTuketici and for invoices without a customer code; a balance is
                    // fetched only for any other named customer.
                    string cariKodu = SqlHelper.CariKoduAl2(faturaId);
                    if (Ayarlar.NihaiTuketici == cariKodu)
                    {
                        if (rprt.Bands["ReportFooterBakiye"] != null)
                            rprt.Bands["ReportFooterBakiye"].Visible = false;
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(cariKodu))
                        {
                            if(rprt.Bands["ReportFooterBakiye"]!=null)
                                rprt.Bands["ReportFooterBakiye"].Visible = false;
                        }
                        else
                        {
                            double cBakiye = 0d;
                            try
                            {
                                // The back-office web service reports a live link with the text
                                // "1"; any other reply hides the footer and appears in the error
                                // message. The printed balance is the service balance, in
                                // dovizKodu when one is given, plus the local offline balance from
                                // SqlHelper.CevrimdisiCariHesapBakiyesiGetir.
                                string servisCevap = "";
                                if ((servisCevap = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive()) == "1") //Mikro ile bağlantı varsa
                                {
                                    if (string.IsNullOrEmpty(dovizKodu))
                                        cBakiye = Ayarlar.MikroWebService.CariBakiyeGetir("YOUR_SERVICE_USER", Ayarlar.ServisParolasi, cariKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(cariKodu);
                                    else
                                        cBakiye = Ayarlar.MikroWebService.CariBakiyeGetir2("YOUR_SERVICE_USER", Ayarlar.ServisParolasi, cariKodu, dovizKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(cariKodu);

                                    rprt.Parameters["Bakiye"].Value = cBakiye;
                                }
                                else
                                {
                                    if(rprt.Bands["ReportFooterBakiye"]!=null)
                                        rprt.Bands["ReportFooterBakiye"].Visible = false;
                                    CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Mikro bağlantısı kurulurken hata meydana geldi.\r\nHata: " + servisCevap, SesDosyaYollari.Hata,false);
                                    
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception from the service is reported but not rethrown, so
                                // printing continues. In that case the footer is not hidden, and
                                // Bakiye keeps whatever value the template gave it.
                                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + ex.Message, SesDosyaYollari.Hata);    
                            }
                        }
                    }
                }


                // The four header lines and, below, the four footer lines are copied one to one
                // from Ayarlar into UstBilgi1–4 and AltBilgi1–4.
                if (rprt.Parameters["UstBilgi1"] != null)
                    rprt.Parameters["UstBilgi1"].Value = Ayarlar.UstBilgi1;
                if (rprt.Parameters["UstBilgi2"] != null)
                    rprt.Parameters["UstBilgi2"].Value = Ayarlar.UstBilgi2;
                if (rprt.Parameters["UstBilgi3"] != null)
                    rprt.Parameters["UstBilgi3"].Value = Ayarlar.UstBilgi3;
                if (rprt.Parameters["UstBilgi4"] != null)
                    rprt.Parameters["UstBilgi4"].Value = Ayarlar.UstBilgi4;

                if (rprt.Parameters["AltBilgi1"] != null)
                    rprt.Parameters["AltBilgi1"].Value = Ayarlar.AltBilgi1;
                if (rprt.Parameters["AltBilgi2"] != null)
                    rprt.Parameters["AltBilgi2"].Value = Ayarlar.AltBilgi2;
                if (rprt.Parameters["AltBilgi3"] != null)
                    rprt.Parameters["AltBilgi3"].Value = Ayarlar.AltBilgi3;
                if (rprt.Parameters["AltBilgi4"] != null)
                    rprt.Parameters["AltBilgi4"].Value = Ayarlar.AltBilgi4;

                // CreateDocument runs the template's queries and lays out the pages, which the
                // printing, image export and PDF export below all need.
                rprt.CreateDocument();
                if (yazdirmaTipi == 0)
                {
                    for (int t = 0; t < kopyaSayisi; t++)
                    {
                        // Page setup is set before each Print call: a custom 280 × 3900 page in
                        // report units with zero margins. The status dialog and the margins
                        // warning are turned off so copies go out without prompts.
                        rprt.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                        rprt.PageHeight = 3900;//default 
                        rprt.PageSize = new Size(280, 3900);
                        rprt.Margins = new System.Drawing.Printing.Margins { Bottom = 0, Left = 0, Right = 0, Top = 0 };
                        rprt.ShowPrintStatusDialog = false;
                        rprt.ShowPrintMarginsWarning = false;
                        rprt.Print(yaziciYolu);
                    }
                    // Runs only after every copy was sent and adds the whole copy count, so a
                    // Print that throws leaves the stored count unchanged.
                    SqlHelper.FaturaBasimSayisiArttir(faturaId, kopyaSayisi);
                }
                else if (yazdirmaTipi == 1)
                {
                    // Temp under the startup folder is created on demand. Each file name carries a
                    // yyyyMMddHHmmss timestamp and the page index, so pages of one run never
                    // overwrite each other.
                    string ftpKlasoru = Path.Combine(Application.StartupPath, "Temp");
                    if (!Directory.Exists(ftpKlasoru))
                    {
                        Directory.CreateDirectory(ftpKlasoru);
                    }
                    // One helper report is reused: each page is added, exported as a BMP stream,
                    // saved to disk and then cleared before the next page, so every file holds
                    // exactly one page.
                    XtraReport imageReport = new XtraReport();
                    for (int i = 0; i < rprt.Pages.Count; i++)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            imageReport.Pages.Add(rprt.Pages[i]);
                            imageReport.ExportOptions.Image.ExportMode = ImageExportMode.SingleFilePageByPage;
                            imageReport.ExportOptions.Image.Format = DevExpress.Drawing.DXImageFormat.Bmp;
                            imageReport.ExportToImage(stream);
                            string resimYolu = Path.Combine(ftpKlasoru, string.Format("Yazdirma{0:yyyyMMddHHmmss}_{1}.bmp", DateTime.Now, i));

                            // The BMP stream is decoded into a Bitmap and written to the file
                            // path. The bitmap is disposed after saving, and the using block
                            // disposes the stream.
                            Bitmap bitmaps = new Bitmap(stream);

                            bitmaps.Save(resimYolu);
                            imageReport.Pages.Clear();
                            if (bitmaps != null)
                                bitmaps.Dispose();
                        }
                    }
                    if (imageReport != null)
                        imageReport.Dispose();
                }
                else
                {
                    // Any yazdirmaTipi other than 0 or 1 exports a PDF to a file the user picks;
                    // cancelling the dialog writes nothing.
                    SaveFileDialog dlg = new SaveFileDialog
                    {
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                        Filter = "PDF Dosyası|*.pdf"
                    };
                    if (dlg.ShowDialog() == DialogResult.OK)
                        rprt.ExportToPdf(dlg.FileName);
                }

                if (rprt != null)
                    rprt.Dispose();
            }
            catch (Exception err)
            {
                // The error is shown to the user and appended to the daily log; the caller gets no
                // return value or exception telling it that printing failed.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Fatura yazdırılırken hata meydana geldi.\nHata: " + err.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("CommonHelper", "FaturaYazdir()", string.Format("HATA : {0}", err.Message));
            }
        }

        /// <summary>
        /// Prints a cafe ticket with the same template steps as FaturaYazdir, binding the ticket id
        /// to the first two queries and using SqlCafeHelper for barcodes and the print count. It
        /// always prints kopyaSayisi copies, with no BMP or PDF branch, and fills no payment
        /// parameter.
        /// </summary>
        internal static void AdisyonYazdir(string taslakDosyaYolu, string yaziciYolu, int cafeAdisyonId, double meblag, string dovizKodu, int kopyaSayisi, byte yazdirmaTipi)
        {
            try
            {
                XtraReport rprt = XtraReport.FromFile(taslakDosyaYolu, true);
                rprt.PrintingSystem.ShowMarginsWarning = false;

                SqlDataSource fatura = rprt.DataSource as SqlDataSource;
                if (fatura != null)
                {
                    fatura.Connection.ConnectionString = SqlHelper.DinamikConnStr4Print;
                    fatura.Connection.Open();

                    if (fatura.Queries[0] != null)
                        (fatura.Queries[0] as DevExpress.DataAccess.Sql.CustomSqlQuery).Sql = (fatura.Queries[0] as DevExpress.DataAccess.Sql.CustomSqlQuery).Sql.Replace("[S]", "S").Replace("[FD]", "FD").Replace("[Fk_VergiID]", "Fk_VergiID").Replace("S.Fk_VergiID", "FD.Fk_VergiID");
                    if (fatura.Queries[0].Parameters[0] != null)
                        fatura.Queries[0].Parameters[0].Value = cafeAdisyonId;
                    if (fatura.Queries[1].Parameters[0] != null)
                        fatura.Queries[1].Parameters[0].Value = cafeAdisyonId;
                }
                if (rprt.Parameters["TumBarkodlar"] != null)
                    rprt.Parameters["TumBarkodlar"].Value = SqlCafeHelper.AdisyonBarkodlariniGetir(cafeAdisyonId);
                if (rprt.Parameters["YaziylaTutar"] != null)
                    rprt.Parameters["YaziylaTutar"].Value = GetYaziylaTutar(meblag);

                if (rprt.Parameters["SirketIsmi"] != null)
                {
                    rprt.Parameters["SirketIsmi"].Value = Ayarlar.SirketIsmi;
                }

                if (rprt.Parameters["FisBarkod"] != null)
                {
                    // AdisyonBarkod builds the same "8", two-digit PosNo, nine-digit id layout
                    // from CAFE_ADISYON, and an empty result makes the Int64 parse throw into the
                    // outer catch.
                    string fisBarkod = AdisyonBarkod(cafeAdisyonId);
                    rprt.Parameters["FisBarkod"].Value = Convert.ToInt64(fisBarkod);
                }
                if (rprt.Parameters["Bakiye"] != null)
                {
                    // With the customer code set to an empty string, one of the two branches below
                    // always hides the balance footer whenever the template has a Bakiye
                    // parameter.
                    string cariKodu = "";
                    if (Ayarlar.NihaiTuketici == cariKodu)
                    {
                        if (rprt.Bands["ReportFooterBakiye"] != null)
                            rprt.Bands["ReportFooterBakiye"].Visible = false;
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(cariKodu))
                        {
                            if (rprt.Bands["ReportFooterBakiye"] != null)
                                rprt.Bands["ReportFooterBakiye"].Visible = false;
                        }
                        else
                        {
                            double cBakiye = 0d;
                            try
                            {
                                string servisCevap = "";
                                if ((servisCevap = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive()) == "1") //Mikro ile bağlantı varsa
                                {
                                    if (string.IsNullOrEmpty(dovizKodu))
                                        cBakiye = Ayarlar.MikroWebService.CariBakiyeGetir("YOUR_SERVICE_USER", Ayarlar.ServisParolasi, cariKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(cariKodu);
                                    else
                                        cBakiye = Ayarlar.MikroWebService.CariBakiyeGetir2("YOUR_SERVICE_USER", Ayarlar.ServisParolasi, cariKodu, dovizKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(cariKodu);

                                    rprt.Parameters["Bakiye"].Value = cBakiye;
                                }
                                else
                                {
                                    if (rprt.Bands["ReportFooterBakiye"] != null)
                                        rprt.Bands["ReportFooterBakiye"].Visible = false;
                                    CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Mikro bağlantısı kurulurken hata meydana geldi.\r\nHata: " + servisCevap, SesDosyaYollari.Hata,false);

                                }
                            }
                            catch (Exception ex)
                            {
                                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + ex.Message, SesDosyaYollari.Hata);
                            }
                        }
                    }
                }

                if (rprt.Parameters["UstBilgi1"] != null)
                    rprt.Parameters["UstBilgi1"].Value = Ayarlar.UstBilgi1;
                if (rprt.Parameters["UstBilgi2"] != null)
                    rprt.Parameters["UstBilgi2"].Value = Ayarlar.UstBilgi2;
                if (rprt.Parameters["UstBilgi3"] != null)
                    rprt.Parameters["UstBilgi3"].Value = Ayarlar.UstBilgi3;
                if (rprt.Parameters["UstBilgi4"] != null)
                    rprt.Parameters["UstBilgi4"].Value = Ayarlar.UstBilgi4;

                if (rprt.Parameters["AltBilgi1"] != null)
                    rprt.Parameters["AltBilgi1"].Value = Ayarlar.AltBilgi1;
                if (rprt.Parameters["AltBilgi2"] != null)
                    rprt.Parameters["AltBilgi2"].Value = Ayarlar.AltBilgi2;
                if (rprt.Parameters["AltBilgi3"] != null)
                    rprt.Parameters["AltBilgi3"].Value = Ayarlar.AltBilgi3;
                if (rprt.Parameters["AltBilgi4"] != null)
                    rprt.Parameters["AltBilgi4"].Value = Ayarlar.AltBilgi4;

                rprt.CreateDocument();
                for (int t = 0; t < kopyaSayisi; t++)
                {
                    rprt.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                    rprt.PageHeight = 3900;//default
                    rprt.PageSize = new Size(280, 3900);
                    rprt.Margins = new System.Drawing.Printing.Margins { Bottom = 0, Left = 0, Right = 0, Top = 0 };
                    rprt.ShowPrintStatusDialog = false;
                    rprt.ShowPrintMarginsWarning = false;
                    rprt.Print(yaziciYolu);
                }
                // The ticket's stored print count rises by kopyaSayisi only after every copy was
                // sent.
                SqlCafeHelper.AdisyonBasimSayisiArttir(cafeAdisyonId, kopyaSayisi);
                if (rprt != null)
                    rprt.Dispose();
            }
            catch (Exception err)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Adisyon yazdırılırken hata meydana geldi.\nHata: " + err.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("CommonHelper", "AdisyonYazdir()", string.Format("HATA : {0}", err.Message));
            }
        }

        /// <summary>
        /// Builds the text for an order's TumBarkodlar parameter: one barcode per line, separated
        /// by CRLF, in SatirNo order. Database errors are logged and rethrown, so SiparisYazdir's
        /// catch reports them.
        /// </summary>
        private static string SiparisBarkodlariniGetir(int siparisId, SqlTransaction tran = null)
        {
            try
            {
                // The command runs on the shared SqlHelper.DinamikConn. SqlDataAdapter.Fill opens
                // a closed connection and closes it again, and leaves an open one open. A tran
                // passed in must belong to that connection.
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn,
                    Transaction = tran
                };
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@SiparisId", siparisId);
                // The printed barcode is the line's own barcode unless it is blank, then the first
                // barcode defined for the line's stock and unit, then the stock code.
                // BarkodIcerigi comes from the definition matching the line's own barcode and is 0
                // when there is none.
                sqlCommand.CommandText = @"SELECT COALESCE(CASE
                                                    WHEN FD.Barkod = ''
                                                    THEN NULL
                                                    ELSE FD.Barkod
                                                END,
                                (
                                    SELECT TOP 1 BT2.Barkod
                                    FROM BARKOD_TANIMLARI BT2
                                    WHERE BT2.Fk_StokID = FD.Fk_StokID
                                            AND BT2.BirimPntr = FD.BarkodBirimi
                                ), FD.StokKodu) Barkod, 
                                        ISNULL(BT.BarkodIcerigi,0) BarkodIcerigi, 
                                        FD.Miktar
                                FROM SIPARIS_DETAYLARI FD
                                        LEFT JOIN BARKOD_TANIMLARI BT ON BT.Barkod = FD.Barkod
                                WHERE Fk_SiparisId = @SiparisId 
                                ORDER BY SatirNo";
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                string sonuc = string.Empty;
                foreach (DataRow dr in dt.Rows)
                {
                    string barkod = dr["Barkod"].ToString();
                    byte barkodIcerigi = Convert.ToByte(dr["BarkodIcerigi"]);
                    double miktar = Convert.ToDouble(dr["Miktar"]);
                    // BarkodIcerigi 1 marks a label that carries the quantity: the quantity in
                    // thousandths, truncated and padded to five digits, is appended, and
                    // EAN13Tamamla adds the check digit. Barcode "2712345" with quantity 1.25
                    // gives "271234501250" plus its check digit. A label already 13 characters or
                    // longer gets no check digit.
                    if (barkodIcerigi == 1)
                    {
                        string etiket = barkod + ((int)(miktar * 1000)).ToString().PadLeft(5, '0');
                        sonuc += CommonHelper.EAN13Tamamla(etiket) + "\r\n";
                    }
                    else
                    {
                        // Other lines repeat the barcode once per started unit, because i counts
                        // while below miktar: 2 gives two lines, 2.5 gives three and 0 gives none.
                        for (int i = 0; i < miktar; i++)
                        {
                            sonuc += barkod + "\r\n";
                        }
                    }
                }
                return sonuc;
            }
            catch (Exception ex)
            {
                WriteLog("CommonHelper", "SiparisBarkodlariniGetir()", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Prints an order the way FaturaYazdir prints an invoice. Three queries get the order id,
        /// payments come from the order payment table, and the customer code for the balance comes
        /// from SqlHelper.SiparisGetir. It always sends kopyaSayisi copies to yaziciYolu and then
        /// raises the order's print count.
        /// </summary>
        internal static void SiparisYazdir(string taslakDosyaYolu, string yaziciYolu, int siparisId, double meblag, string dovizKodu, int kopyaSayisi, byte yazdirmaTipi)
        {
            try
            {
                XtraReport rprt = XtraReport.FromFile(taslakDosyaYolu, true);
                rprt.PrintingSystem.ShowMarginsWarning = false;

                SqlDataSource fatura = rprt.DataSource as SqlDataSource;
                if (fatura != null)
                {
                    fatura.Connection.ConnectionString = SqlHelper.DinamikConnStr4Print;
                    fatura.Connection.Open();

                    if (fatura.Queries[0] != null)
                        (fatura.Queries[0] as DevExpress.DataAccess.Sql.CustomSqlQuery).Sql = (fatura.Queries[0] as DevExpress.DataAccess.Sql.CustomSqlQuery).Sql.Replace("[S]", "S").Replace("[FD]", "FD").Replace("[Fk_VergiID]", "Fk_VergiID").Replace("S.Fk_VergiID", "FD.Fk_VergiID");
                    if (fatura.Queries[0].Parameters[0] != null)
                        fatura.Queries[0].Parameters[0].Value = siparisId;
                    if (fatura.Queries[1].Parameters[0] != null)
                        fatura.Queries[1].Parameters[0].Value = siparisId;
                    if (fatura.Queries[2].Parameters[0] != null)
                        fatura.Queries[2].Parameters[0].Value = siparisId;
                }
                if (rprt.Parameters["TumBarkodlar"] != null)
                    rprt.Parameters["TumBarkodlar"].Value = SiparisBarkodlariniGetir(siparisId);
                if (rprt.Parameters["YaziylaTutar"] != null)
                    rprt.Parameters["YaziylaTutar"].Value = GetYaziylaTutar(meblag);

                //Récinin Ödeme Tipi Bilgisi Gönderiliyor.
                if (rprt.Parameters["OdemeBilgisi"] != null)
                {
                    // Called without the second argument, so payments are read from
                    // SIPARIS_ODEMELERI by order id.
                    string odemeBilgisi = OdemeBilgisiGetir(siparisId);
                    rprt.Parameters["OdemeBilgisi"].Value = odemeBilgisi;
                }

                if (rprt.Parameters["SirketIsmi"] != null)
                {
                    rprt.Parameters["SirketIsmi"].Value = Ayarlar.SirketIsmi;
                }
                if (rprt.Parameters["FisBarkod"] != null)
                {
                    // SiparisBarkod builds the twelve-digit "8", PosNo, id value from SIPARISLER.
                    // An order row that cannot be found yields an empty string, and the Int64
                    // parse then throws into the outer catch.
                    string fisBarkod = SiparisBarkod(siparisId);
                    rprt.Parameters["FisBarkod"].Value = Convert.ToInt64(fisBarkod);
                }
                if (rprt.Parameters["Bakiye"] != null)
                {
                    // The result of SiparisGetir is dereferenced directly, so it must return an
                    // order object for this id, or a NullReferenceException ends the print.
                    string cariKodu = SqlHelper.SiparisGetir(siparisId).CariKodu;
                    if (Ayarlar.NihaiTuketici == cariKodu)
                    {
                        if (rprt.Bands["ReportFooterBakiye"] != null)
                            rprt.Bands["ReportFooterBakiye"].Visible = false;
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(cariKodu))
                        {
                            if (rprt.Bands["ReportFooterBakiye"] != null)
                                rprt.Bands["ReportFooterBakiye"].Visible = false;
                        }
                        else
                        {
                            double cBakiye = 0d;
                            try
                            {
                                string servisCevap = "";
                                if ((servisCevap = Ayarlar.MikroWebService.IsArkaOfisConnectionAlive()) == "1") //Mikro ile bağlantı varsa
                                {
                                    if (string.IsNullOrEmpty(dovizKodu))
                                        cBakiye = Ayarlar.MikroWebService.CariBakiyeGetir("YOUR_SERVICE_USER", Ayarlar.ServisParolasi, cariKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(cariKodu);
                                    else
                                        cBakiye = Ayarlar.MikroWebService.CariBakiyeGetir2("YOUR_SERVICE_USER", Ayarlar.ServisParolasi, cariKodu, dovizKodu) + SqlHelper.CevrimdisiCariHesapBakiyesiGetir(cariKodu);

                                    rprt.Parameters["Bakiye"].Value = cBakiye;
                                }
                                else
                                {
                                    if (rprt.Bands["ReportFooterBakiye"] != null)
                                        rprt.Bands["ReportFooterBakiye"].Visible = false;
                                    CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Mikro bağlantısı kurulurken hata meydana geldi.\r\nHata: " + servisCevap, SesDosyaYollari.Hata, false);
                                }
                            }
                            catch (Exception ex)
                            {
                                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Mikro servis bağlantısı kurulurken hata meydana geldi.\r\nHata: " + ex.Message, SesDosyaYollari.Hata);
                            }
                        }
                    }
                }
                if (rprt.Parameters["UstBilgi1"] != null)
                    rprt.Parameters["UstBilgi1"].Value = Ayarlar.UstBilgi1;
                if (rprt.Parameters["UstBilgi2"] != null)
                    rprt.Parameters["UstBilgi2"].Value = Ayarlar.UstBilgi2;
                if (rprt.Parameters["UstBilgi3"] != null)
                    rprt.Parameters["UstBilgi3"].Value = Ayarlar.UstBilgi3;
                if (rprt.Parameters["UstBilgi4"] != null)
                    rprt.Parameters["UstBilgi4"].Value = Ayarlar.UstBilgi4;

                if (rprt.Parameters["AltBilgi1"] != null)
                    rprt.Parameters["AltBilgi1"].Value = Ayarlar.AltBilgi1;
                if (rprt.Parameters["AltBilgi2"] != null)
                    rprt.Parameters["AltBilgi2"].Value = Ayarlar.AltBilgi2;
                if (rprt.Parameters["AltBilgi3"] != null)
                    rprt.Parameters["AltBilgi3"].Value = Ayarlar.AltBilgi3;
                if (rprt.Parameters["AltBilgi4"] != null)
                    rprt.Parameters["AltBilgi4"].Value = Ayarlar.AltBilgi4;

                rprt.CreateDocument();
                for (int t = 0; t < kopyaSayisi; t++)
                {
                    rprt.PaperKind = System.Drawing.Printing.PaperKind.Custom;
                    rprt.PageHeight = 3900;//default
                    rprt.PageSize = new Size(280, 3900);
                    rprt.Margins = new System.Drawing.Printing.Margins { Bottom = 0, Left = 0, Right = 0, Top = 0 };
                    rprt.ShowPrintStatusDialog = false;
                    rprt.ShowPrintMarginsWarning = false;
                    rprt.Print(yaziciYolu);
                }
                // As in the invoice path, the order's stored print count rises only after all
                // copies were sent.
                SqlHelper.SiparisBasimSayisiArttir(siparisId, kopyaSayisi);
                if (rprt != null)
                    rprt.Dispose();
            }
            catch (Exception err)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Siparis yazdırılırken hata meydana geldi.\nHata: " + err.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("CommonHelper", "SipairisYazdir()", string.Format("HATA : {0}", err.Message));
            }
        }

        /// <summary>
        /// Invoice version of SiparisBarkodlariniGetir, with the same barcode choice and label
        /// rules applied to FATURA_DETAYLARI rows. A quantity-carrying line with quantity 0.5
        /// appends "00500", and a plain line with quantity 3 lists its barcode three times.
        /// </summary>
        private static string FaturaBarkodlariniGetir(int faturaId, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn,
                    Transaction = tran
                };
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@FaturaID", faturaId);
                sqlCommand.CommandText = @"SELECT COALESCE(CASE
                                                    WHEN FD.Barkod = ''
                                                    THEN NULL
                                                    ELSE FD.Barkod
                                                END,
                                (
                                    SELECT TOP 1 BT2.Barkod
                                    FROM BARKOD_TANIMLARI BT2
                                    WHERE BT2.Fk_StokID = FD.Fk_StokID
                                            AND BT2.BirimPntr = FD.BarkodBirimi
                                ), FD.StokKodu) Barkod, 
                                        ISNULL(BT.BarkodIcerigi,0) BarkodIcerigi, 
                                        FD.Miktar
                                FROM FATURA_DETAYLARI FD
                                        LEFT JOIN BARKOD_TANIMLARI BT ON BT.Barkod = FD.Barkod
                                WHERE Fk_FaturaID = @FaturaID 
                                ORDER BY SatirNo";
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                string sonuc = string.Empty;
                foreach (DataRow dr in dt.Rows)
                {
                    string barkod = dr["Barkod"].ToString();
                    byte barkodIcerigi = Convert.ToByte(dr["BarkodIcerigi"]);
                    double miktar = Convert.ToDouble(dr["Miktar"]);
                    if (barkodIcerigi == 1)
                    {
                        string etiket = barkod + ((int)(miktar * 1000)).ToString().PadLeft(5, '0');
                        sonuc += CommonHelper.EAN13Tamamla(etiket) + "\r\n";
                    }
                    else
                    {
                        for (int i = 0; i < miktar; i++)
                        {
                            sonuc += barkod + "\r\n";
                        }
                    }
                }
                return sonuc;
            }
            catch (Exception ex)
            {
                WriteLog("CommonHelper", "FaturaBarkodlariniGetir()", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Same query and formatting as SiparisBarkodlariniGetir for order lines, logging errors
        /// under that method's name and rethrowing them.
        /// </summary>
        private static string SiparisBarkodleriniGetir(int siparisId, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn,
                    Transaction = tran
                };
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@SiparisId", siparisId);
                sqlCommand.CommandText = @"SELECT COALESCE(CASE
                                                    WHEN FD.Barkod = ''
                                                    THEN NULL
                                                    ELSE FD.Barkod
                                                END,
                                (
                                    SELECT TOP 1 BT2.Barkod
                                    FROM BARKOD_TANIMLARI BT2
                                    WHERE BT2.Fk_StokID = FD.Fk_StokID
                                            AND BT2.BirimPntr = FD.BarkodBirimi
                                ), FD.StokKodu) Barkod, 
                                        ISNULL(BT.BarkodIcerigi,0) BarkodIcerigi, 
                                        FD.Miktar
                                FROM SIPARIS_DETAYLARI FD
                                        LEFT JOIN BARKOD_TANIMLARI BT ON BT.Barkod = FD.Barkod
                                WHERE Fk_SiparisId = @SiparisId 
                                ORDER BY SatirNo";
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                string sonuc = string.Empty;
                foreach (DataRow dr in dt.Rows)
                {
                    string barkod = dr["Barkod"].ToString();
                    byte barkodIcerigi = Convert.ToByte(dr["BarkodIcerigi"]);
                    double miktar = Convert.ToDouble(dr["Miktar"]);
                    if (barkodIcerigi == 1)
                    {
                        string etiket = barkod + ((int)(miktar * 1000)).ToString().PadLeft(5, '0');
                        sonuc += CommonHelper.EAN13Tamamla(etiket) + "\r\n";
                    }
                    else
                    {
                        for (int i = 0; i < miktar; i++)
                        {
                            sonuc += barkod + "\r\n";
                        }
                    }
                }
                return sonuc;
            }
            catch (Exception ex)
            {
                WriteLog("CommonHelper", "SiparisBarkodlariniGetir()", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Gönderilen containerin içindeki bütün elemanların tag property'lerine aranılan bilgi yazıldı
        /// Eğer aranılan bilgiler boşsa aranılan bilgilerin tagları değerlendiriliyor.
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        internal static string GetEmptyFieldDescriptions(Control container)
        {
            // Collects the Tag text of each required field left empty, each prefixed with "\n\r",
            // for a warning message; an empty result means nothing is missing. A tagged TextBox
            // counts as empty only when its text is exactly "", so spaces count as filled, unlike
            // in AnyFieldHasInfo. A tagged ComboBox counts as empty when nothing is selected.
            string empties = String.Empty;
            foreach (Control c in container.Controls)
            {
                // Panels and GroupBoxes are searched unless their Tag is the string "SKIP", which
                // leaves out a whole section. Any other Tag on a container does not make the
                // container itself a field.
                if (c.Tag != null &&
                    (c is TextBox && c.Text == "" || c is ComboBox && ((ComboBox)c).SelectedIndex < 0))
                    empties += "\n\r" + c.Tag;
                else if ((c is Panel || c is GroupBox) && (c.Tag == null || (c.Tag != null && c.Tag.ToString() != "SKIP")))
                    empties += GetEmptyFieldDescriptions(c);
            }
            return empties;
        }

        /// <summary>
        /// Advances the shared Ayarlar.braleVio object with Inc and returns that same instance, so
        /// every caller holds the one shared object and sees later advances too.
        /// </summary>
        internal static BraleVio GetValue()
        {
            Ayarlar.braleVio.Inc();
            return Ayarlar.braleVio;
        }

        /// <summary>
        /// Double formatta verilen tutarı Türk Lirası ve kuruş olarak yazıyla döndürür.
        /// </summary>
        /// <param name="tutar"></param>
        /// <returns></returns>
        internal static string GetYaziylaTutar(double tutar)
        {
            // Writes an amount in Turkish words for the YaziylaTutar report parameter: the integer
            // part in three-digit groups with scale words, then the kuruş part, with no spaces
            // between the lira words. For 1001.50 the result is "BİNBİR TÜRK LİRASI ELLİ KURUŞ".
            // Any exception, such as a negative amount whose '-' cannot be read as a digit, is
            // logged and shown, and an empty string is returned.
            try
            {
                #region Dizi Tanımlamaları

                //Birler basamağı değerlerini tutan string array
                string[] birler = { string.Empty, "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };

                //Onlar basamağı değerlerini tutan string array
                string[] onlar = { string.Empty, "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };

                //Binler,milyonlar,milyarlar vs basamaklarını tutan string array
                string[] basamaklar = { string.Empty, "BİN", "MİLYON", "MİLYAR", "TRİLYON", "KATRİLYON", "KENTİLYON" };

                #endregion

                // Exactly zero has its own wording. Other amounts are rounded to two decimals by
                // the "0.00" format and split on either ',' or '.', so the current culture's
                // separator does not matter; 1001.5 becomes "1001" and "50". An amount that rounds
                // to zero, such as 0.001, produces an empty string.
                if (tutar == 0)
                {
                    return "YALNIZ " + "SIFIR" + " TÜRK LİRASIDIR";
                }

                //Tutar virgülden sonra 2 basamak olacak şekilde formatlanıyor
                string tutStr = string.Format("{0:0.00}", tutar);

                //Tutar tam sayı ve ondalık kısım olarak 2'ye ayrılıyor
                string[] tutarlar = tutStr.Split(',', '.');

                //Yazıyla tutarı döndürecek ana değişken
                string yTutar = string.Empty;

                //Tutarın tam sayı kısmı sıfırdan farklı mı?
                if (tutarlar[0] != "0")
                {
                    //Tam sayı kısmının string uzunluğu
                    byte b = (byte)tutarlar[0].Length;

                    //Tam sayı kısmındaki 3 basamaklı grup sayısı
                    byte f = (byte)(b / 3 + (b % 3 == 0 ? 0 : 1));

                    //Tam sayı kısmı 3'ün katı uzunluğa kadar soldan sıfırla dolduruluyor
                    string reverse = tutarlar[0].PadLeft(f * 3, '0');

                    //3'lü gruplar sağdan sola okunuyor ve her grubun basamak adı ekleniyor
                    for (byte i = 0; i < f; i++)
                    {
                        //Sağdan i. 3'lü grup alınıyor
                        string metin = MetinUzunluguAyarla(reverse, f * 3 - (i + 1) * 3, 3, false);

                        //Grubun yüzler, onlar ve birler basamakları
                        byte oncekindis = Convert.ToByte(metin[0].ToString());
                        // Trace for "1001": it is padded to "001001" and read from the right.
                        // Group 0 "001" gives "BİR", group 1 "001" gives "BİN", and prepending
                        // each group yields "BİNBİR".
                        byte onlarkindis = Convert.ToByte(metin[1].ToString());
                        byte birlerkindis = Convert.ToByte(metin[2].ToString());

                        string strbrkInsert = string.Empty;

                        // A thousands group of exactly 1 is written "BİN" alone, because Turkish
                        // says bin rather than bir bin. Other groups of 1 keep the digit word:
                        // 1000000 reads "BİRMİLYON".
                        if (i == 1 && oncekindis == 0 && onlarkindis == 0 && birlerkindis == 1)
                        {
                            strbrkInsert = "BİN";
                        }
                        else
                        {
                            // Hundreds follow the same idea: 1 gives "YÜZ" alone, and 2–9 put the
                            // digit word first, so 250 becomes "İKİYÜZELLİ".
                            if (oncekindis == 1) strbrkInsert = "YÜZ";
                            else if (oncekindis > 1) strbrkInsert = birler[oncekindis] + "YÜZ";

                            // A group of 000 adds no scale word, so 1000005 reads "BİRMİLYONBEŞ".
                            // basamaklar has seven entries, so an integer part longer than 21
                            // digits indexes past it and ends in the catch.
                            strbrkInsert = strbrkInsert + onlar[onlarkindis] + birler[birlerkindis] + ((oncekindis + onlarkindis + birlerkindis) > 0 ? basamaklar[i] : string.Empty);
                        }

                        //Grup sonucun başına ekleniyor
                        yTutar = strbrkInsert + yTutar;
                    }

                    // The lira suffix is added only when the integer part is non-zero, so 0.75
                    // reads "YETMİŞBEŞ KURUŞ".
                    yTutar = yTutar + " TÜRK LİRASI ";
                }

                //Ondalık kısım
                string krs = string.Empty;

                // The two fraction digits are read as tens and units, so "05" gives "BEŞ KURUŞ"
                // and "50" gives "ELLİ KURUŞ".
                if (tutarlar[1] != "00") //Ondalık kısım sıfırdan farklı bir değer alıyorsa
                {
                    byte ilkkindis = Convert.ToByte(tutarlar[1][0].ToString());
                    byte ikincikindis = Convert.ToByte(tutarlar[1][1].ToString());

                    krs = onlar[ilkkindis] + birler[ikincikindis] + " KURUŞ";
                }

                string sonucyazi = yTutar + krs;
                return sonucyazi.Trim();
            }
            catch (Exception ex)
            {
                WriteLog("CommonHelper", "GetYaziylaTutar()", string.Format("HATA: {0}", ex.Message));
                // The message and title are passed in this order, but UyariGoruntule puts the
                // shorter text on top, so "Hata" still becomes the heading.
                UyariGoruntule(MesajTipi.Hata, "Yazıyla tutar hesaplanamadı.\r\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata);
                return string.Empty;
            }
        }

        /// <summary>
        /// Verilen kontrolün alt elemanlarından görünür olanların sayısını döndürür;
        /// PanelControl'ler en az bir görünür alt elemanı varsa sayılır
        /// </summary>
        /// <param name="parentControl"></param>
        /// <returns></returns>
        internal static int GorunurKontrolSayisiGetir(Control parentControl)
        {
            // Counts the visible direct children. A DevExpress PanelControl counts once if any of
            // its own children is visible, whatever the panel's own Visible value, and levels
            // below that are not inspected.
            int visibleControlsCount = 0;

            foreach (Control c in parentControl.Controls)
            {
                if (c is PanelControl)
                {
                    bool panelVisible = false;
                    foreach (Control control in c.Controls)
                    {
                        if (control.Visible)
                        {
                            panelVisible = true;
                            break;
                        }
                    }
                    visibleControlsCount += (panelVisible) ? 1 : 0;
                }
                else
                    visibleControlsCount += (c.Visible) ? 1 : 0;
            }
            return visibleControlsCount;
        }

        /// <summary>
        /// Starts DinamikOnlineUpdater.exe from the startup folder with two quoted arguments, the
        /// update directory from Ayarlar and "DBUpdater.exe". It returns true after a 100 ms pause
        /// without waiting for the updater to finish. A missing executable surfaces as
        /// Win32Exception and gets its own warning; other failures show an error; both return
        /// false.
        /// </summary>
        internal static bool GuncellemeAraciniCalistir()
        {
            try
            {
                Process prc = new Process();
                prc.StartInfo.FileName = Path.Combine(Application.StartupPath, "DinamikOnlineUpdater.exe");
                prc.StartInfo.WorkingDirectory = Application.StartupPath;
                prc.StartInfo.Arguments = string.Format("\"{0}\" \"{1}\"", Ayarlar.UPDATE_DIR, "DBUpdater.exe");
                prc.Start();
                Thread.Sleep(100);
                return true;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Uyarı", "Güncelleme aracı bulunamadı.", "Uyarı", false);
                return false;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Bilinmeyen bir hata nedeniyle güncelleme aracı başlatılamadı.\r\nHata: " + ex.Message, SesDosyaYollari.Hata,false);
                return false;
            }
        }

        /// <summary>
        /// Prints or exports the day-end report for a date range, cash register and salesperson
        /// code. Queries 0 to 5 get start date, end date, Ayarlar.KasaNo and plasiyerKodu as
        /// parameters 0–3, queries 8 to 10 get only the two dates, query 11 gets the dates and
        /// KasaNo, and queries 6 and 7 keep their template values. The template must define at
        /// least twelve queries with these parameter positions, or the indexer throws into the
        /// outer catch.
        /// </summary>
        internal static void GunSonuYazdirRepX(string taslakDosyaYolu, string yaziciYolu, DateTime baslangicTarihi, DateTime bitisTarihi, string plasiyerKodu, int kopyaSayisi, bool disariAktar = false)
        {
            try
            {
                XtraReport rprt = XtraReport.FromFile(taslakDosyaYolu, true);
                SqlDataSource gunSonu = rprt.DataSource as SqlDataSource;
                if (gunSonu != null)
                {
                    // As in FaturaYazdir, the connection string saved in the template is replaced
                    // with SqlHelper's print connection before any query runs.
                    gunSonu.Connection.ConnectionString = SqlHelper.DinamikConnStr4Print;
                    gunSonu.Connection.Open();
                    if (gunSonu.Queries[0].Parameters[0] != null)
                        gunSonu.Queries[0].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[0].Parameters[1] != null)
                        gunSonu.Queries[0].Parameters[1].Value = bitisTarihi;
                    if (gunSonu.Queries[0].Parameters[2] != null)
                        gunSonu.Queries[0].Parameters[2].Value = Ayarlar.KasaNo;
                    if (gunSonu.Queries[0].Parameters[3] != null)
                        gunSonu.Queries[0].Parameters[3].Value = plasiyerKodu;

                    if (gunSonu.Queries[1].Parameters[0] != null)
                        gunSonu.Queries[1].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[1].Parameters[1] != null)
                        gunSonu.Queries[1].Parameters[1].Value = bitisTarihi;
                    if (gunSonu.Queries[1].Parameters[2] != null)
                        gunSonu.Queries[1].Parameters[2].Value = Ayarlar.KasaNo;
                    if (gunSonu.Queries[1].Parameters[3] != null)
                        gunSonu.Queries[1].Parameters[3].Value = plasiyerKodu;

                    if (gunSonu.Queries[2].Parameters[0] != null)
                        gunSonu.Queries[2].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[2].Parameters[1] != null)
                        gunSonu.Queries[2].Parameters[1].Value = bitisTarihi;
                    if (gunSonu.Queries[2].Parameters[2] != null)
                        gunSonu.Queries[2].Parameters[2].Value = Ayarlar.KasaNo;
                    if (gunSonu.Queries[2].Parameters[3] != null)
                        gunSonu.Queries[2].Parameters[3].Value = plasiyerKodu;

                    if (gunSonu.Queries[3].Parameters[0] != null)
                        gunSonu.Queries[3].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[3].Parameters[1] != null)
                        gunSonu.Queries[3].Parameters[1].Value = bitisTarihi;
                    if (gunSonu.Queries[3].Parameters[2] != null)
                        gunSonu.Queries[3].Parameters[2].Value = Ayarlar.KasaNo;
                    if (gunSonu.Queries[3].Parameters[3] != null)
                        gunSonu.Queries[3].Parameters[3].Value = plasiyerKodu;

                    if (gunSonu.Queries[4].Parameters[0] != null)
                        gunSonu.Queries[4].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[4].Parameters[1] != null)
                        gunSonu.Queries[4].Parameters[1].Value = bitisTarihi;
                    if (gunSonu.Queries[4].Parameters[2] != null)
                        gunSonu.Queries[4].Parameters[2].Value = Ayarlar.KasaNo;
                    if (gunSonu.Queries[4].Parameters[3] != null)
                        gunSonu.Queries[4].Parameters[3].Value = plasiyerKodu;

                    if (gunSonu.Queries[5].Parameters[0] != null)
                        gunSonu.Queries[5].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[5].Parameters[1] != null)
                        gunSonu.Queries[5].Parameters[1].Value = bitisTarihi;
                    if (gunSonu.Queries[5].Parameters[2] != null)
                        gunSonu.Queries[5].Parameters[2].Value = Ayarlar.KasaNo;
                    if (gunSonu.Queries[5].Parameters[3] != null)
                        gunSonu.Queries[5].Parameters[3].Value = plasiyerKodu;

                    if (gunSonu.Queries[8].Parameters[0] != null)
                        gunSonu.Queries[8].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[8].Parameters[1] != null)
                        gunSonu.Queries[8].Parameters[1].Value = bitisTarihi;

                    if (gunSonu.Queries[9].Parameters[0] != null)
                        gunSonu.Queries[9].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[9].Parameters[1] != null)
                        gunSonu.Queries[9].Parameters[1].Value = bitisTarihi;

                    if (gunSonu.Queries[10].Parameters[0] != null)
                        gunSonu.Queries[10].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[10].Parameters[1] != null)
                        gunSonu.Queries[10].Parameters[1].Value = bitisTarihi;

                    if (gunSonu.Queries[11].Parameters[0] != null)
                        gunSonu.Queries[11].Parameters[0].Value = baslangicTarihi;
                    if (gunSonu.Queries[11].Parameters[1] != null)
                        gunSonu.Queries[11].Parameters[1].Value = bitisTarihi;
                    if (gunSonu.Queries[11].Parameters[2] != null)
                        gunSonu.Queries[11].Parameters[2].Value = Ayarlar.KasaNo;
                }

                if (rprt.Parameters["SirketIsmi"] != null)
                    rprt.Parameters["SirketIsmi"].Value = Ayarlar.SirketIsmi;
                if (rprt.Parameters["BaslangicTarihi"] != null)
                    rprt.Parameters["BaslangicTarihi"].Value = baslangicTarihi;
                if (rprt.Parameters["BitisTarihi"] != null)
                    rprt.Parameters["BitisTarihi"].Value = bitisTarihi;
                if (rprt.Parameters["PosNo"] != null)
                    rprt.Parameters["PosNo"].Value = Ayarlar.KasaNo;
                if (rprt.Parameters["PlasiyerKodu"] != null)
                    rprt.Parameters["PlasiyerKodu"].Value = plasiyerKodu;

                // The six day-end section switches from Ayarlar are passed as parameters for the
                // template to use. The parameter GunSonuKasaGirisCikisDetayi is fed from
                // Ayarlar.GunSonuGirisCikisDetayi.
                if (rprt.Parameters["GunSonuFaturaDetayi"] != null)
                    rprt.Parameters["GunSonuFaturaDetayi"].Value = Ayarlar.GunSonuFaturaDetayi;
                if (rprt.Parameters["GunSonuVergiDetayi"] != null)
                    rprt.Parameters["GunSonuVergiDetayi"].Value = Ayarlar.GunSonuVergiDetayi;
                if (rprt.Parameters["GunSonuTahsilatDetayi"] != null)
                    rprt.Parameters["GunSonuTahsilatDetayi"].Value = Ayarlar.GunSonuTahsilatDetayi;
                if (rprt.Parameters["GunSonuTahsilatOzeti"] != null)
                    rprt.Parameters["GunSonuTahsilatOzeti"].Value = Ayarlar.GunSonuTahsilatOzeti;
                if (rprt.Parameters["GunSonuStokDetayi"] != null)
                    rprt.Parameters["GunSonuStokDetayi"].Value = Ayarlar.GunSonuStokDetayi;
                if (rprt.Parameters["GunSonuKasaGirisCikisDetayi"] != null)
                    rprt.Parameters["GunSonuKasaGirisCikisDetayi"].Value = Ayarlar.GunSonuGirisCikisDetayi;

                // Clearing the odd and even style names on Detail2 and Detail8 removes the
                // alternating row styles those bands carry in the template.
                if (rprt.Bands["Detail2"] != null)
                {
                    Band dtl2 = rprt.Bands["Detail2"];
                    dtl2.OddStyleName = string.Empty;
                    dtl2.EvenStyleName = string.Empty;
                }
                if (rprt.Bands["Detail8"] != null)
                {
                    Band dtl8 = rprt.Bands["Detail8"];
                    dtl8.OddStyleName = string.Empty;
                    dtl8.EvenStyleName = string.Empty;
                }

                // disariAktar switches from printing to a PDF save dialog; kopyaSayisi is used
                // only when printing, and cancelling the dialog writes nothing.
                if (disariAktar)
                {
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    dlg.Filter = "PDF Dosyası|*.pdf";
                    if (dlg.ShowDialog() == DialogResult.OK)
                        rprt.ExportToPdf(dlg.FileName);
                }
                else
                {
                    for (int t = 0; t < kopyaSayisi; t++)
                    {
                        // Only the margins warning is turned off; page size and margins stay as
                        // the template defines them, unlike the receipt printers above.
                        rprt.ShowPrintMarginsWarning = false;
                        rprt.Print(yaziciYolu);
                    }
                }

                if (rprt != null)
                    rprt.Dispose();
            }
            catch (Exception err)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Gun Sonu yazdırılırken hata meydana geldi.\nHata: " + err.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("CommonHelper", "FaturaYazdir()", string.Format("HATA : {0}", err.Message));
            }
        }

        /// <summary>
        /// Same flow as BelgeIptaliSifreKontrolu, checked against Ayarlar.IadeAlimSifresi. No
        /// password set means the action is allowed. Otherwise the entry must match the stored,
        /// upper-case or lower-case form, and an empty entry fails without a warning.
        /// </summary>
        internal static bool IadeAlimSifreKontrolu()
        {
            if (string.IsNullOrEmpty(Ayarlar.IadeAlimSifresi))
            {
                return true;
            }
            else
            {
                string[] sifreler = new string[] { Ayarlar.IadeAlimSifresi, Ayarlar.IadeAlimSifresi.ToUpper(), Ayarlar.IadeAlimSifresi.ToLower() };
                FrmSanalKlavye frm = new FrmSanalKlavye("LÜTFEN İADE ALIŞ ŞİFRESİ GİRİNİZ", "GİRİŞ",string.Empty,true);
                frm.ShowDialog();
                foreach (string sifre in sifreler)
                {
                    if (sifre == frm.Deger)
                        return true;
                }
                if (!string.IsNullOrEmpty(frm.Deger))
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Yanlış Şifre", "Yanlış şifre girdiniz.", SesDosyaYollari.KayitBulunamadi, false);
                return false;
            }
        }

        /// <summary>
        /// Turns six cascaded discount amounts into percentages, each taken of what remains after
        /// the earlier discounts; it is the inverse of YuzdedenSatirIskontosuGetir. For araToplam
        /// 100 and amounts {10, 9, 0, …}, 10 / 100 gives 10%, the base becomes 90, 9 / 90 gives
        /// 10%, and the rest give 0%. The base is first rounded to two decimals, rates are rounded
        /// to two decimals away from zero, a zero base yields 0%, and iskonto needs six entries.
        /// </summary>
        internal static double[] IskontoYuzdeleriniGetir(double araToplam, double[] iskonto)
        {
            double[] iskontoOranlari = new double[6] { 0d, 0d, 0d, 0d, 0d, 0d };
            double indirimiUygulanacakUsulu = Math.Round(araToplam, 2, MidpointRounding.AwayFromZero);
            for (byte i = 0; i < 6; i++)
            {
                iskontoOranlari[i] = indirimiUygulanacakUsulu == 0 ? 0d : Math.Round(iskonto[i] / indirimiUygulanacakUsulu * 100, 2, MidpointRounding.AwayFromZero);
                indirimiUygulanacakUsulu -= iskonto[i];
            }
            return iskontoOranlari;
        }

       

        /// <summary>
        /// Ends every running process with the given name, passed without ".exe". WaitForInputIdle
        /// gives each process up to ten seconds; for a process without a message loop it throws
        /// InvalidOperationException, which is ignored. Kill follows, and WaitForExit waits up to
        /// ten more seconds. An exception from Kill, such as access denied, propagates and leaves
        /// the remaining processes running.
        /// </summary>
        internal static void IslemiSonlandir(string islemIsmi)
        {
            Process[] prcs = Process.GetProcessesByName(islemIsmi);
            foreach (Process p in prcs)
            {
                try
                {
                    p.WaitForInputIdle(10000);
                }
                catch { }
                p.Kill();
                p.WaitForExit(10000);
            }
        }

        /// <summary>
        /// Runs taskkill /F /T in a hidden window, which forcibly ends the named image together
        /// with its child processes. Double quotes are stripped from the name so it stays inside
        /// the one quoted argument, and null becomes an empty name. taskkill is not awaited; the
        /// fixed two-second sleep gives it time before the caller continues.
        /// </summary>
        internal static void IslemiZorlaSonlandir(string islemIsmi)
        {
            Process prc = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    FileName = "taskkill",
                    Arguments = string.Format("/F /T /IM \"{0}.exe\"", (islemIsmi ?? string.Empty).Replace("\"", string.Empty))
                }
            };
            prc.Start();
            Thread.Sleep(2000);
        }

        /// <summary>
        /// Uses an exact type match, so a form of a derived type does not count; with no open forms
        /// the result is false.
        /// </summary>
        internal static bool IsThereAnyOpenForm(Type formType)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == formType)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Cuts the text to at most uzunluk characters from the start, without padding; shorter
        /// text is returned as is, and a null metin throws.
        /// </summary>
        internal static string MetinUzunluguAyarla(string metin, int uzunluk)
        {
            if (metin.Length > uzunluk)
                return metin.Substring(0, uzunluk);
            return metin;
        }

        /// <summary>
        /// Takes up to uzunluk characters starting at baslangic and pads the result to exactly
        /// uzunluk, with spaces on the right by default or on the left when sagBosluk is false.
        /// ("ABCDE", 3, 4) gives "DE  ", and a start at or past the end gives uzunluk spaces.
        /// GetYaziylaTutar uses it to cut three-digit groups.
        /// </summary>
        internal static string MetinUzunluguAyarla(string metin, int baslangic, int uzunluk, bool sagBosluk = true)
        {
            string sonuc = string.Empty;
            if (metin.Length >= (baslangic + uzunluk))
                sonuc = metin.Substring(baslangic, uzunluk);
            else if (metin.Length > baslangic)
                sonuc = metin.Substring(baslangic);
            return (sagBosluk) ? sonuc.PadRight(uzunluk) : sonuc.PadLeft(uzunluk);
        }

        /// <summary>
        /// Word-wraps text into satirSayisi lines of at most genislik characters, breaking at the
        /// last space within the width. "ALFA BETA GAMA" with width 10 and 2 lines gives "ALFA
        /// BETA" and "GAMA". Text left after the last line is dropped, and lines not reached stay
        /// empty strings, never null.
        /// </summary>
        internal static string[] MetniBol(string orjinalMetin, int genislik, int satirSayisi)
        {
            string kmetin = orjinalMetin;
            string[] sonuc = new string[satirSayisi];
            for (byte i = 0; i < satirSayisi; i++)
                sonuc[i] = string.Empty;
            for (byte i = 0; i < satirSayisi; i++)
            {
                if (kmetin.Length > genislik)
                {
                    // With no space inside the width the line is cut at genislik. In the normal
                    // case the +1 below skips the space at the break point.
                    int sepYeri = kmetin.Substring(0, genislik).LastIndexOf(' ');
                    sepYeri = (sepYeri == -1) ? genislik : sepYeri;
                    sonuc[i] = kmetin.Substring(0, sepYeri);
                    kmetin = kmetin.Substring(sepYeri + 1);
                }
                else
                {
                    sonuc[i] = kmetin;
                    break;
                }
            }
            return sonuc;
        }

        public static string[] MetniBol(string orjinalMetin, int[] sonucUzunluklari)
        {
            string KopyaMetin = orjinalMetin;
            byte satirSayisi = (byte)sonucUzunluklari.Length;
            string[] sonuc = new string[satirSayisi];

            for (byte i = 0; i < satirSayisi; i++)
                sonuc[i] = string.Empty;
            for (byte i = 0; i < satirSayisi; i++)
            {
                if (KopyaMetin.Length > sonucUzunluklari[i])
                {
                    int sepYeri = KopyaMetin.Substring(0, sonucUzunluklari[i]).LastIndexOf(' ');
                    sepYeri = (sepYeri == -1) ? sonucUzunluklari[i] : sepYeri;
                    sonuc[i] = KopyaMetin.Substring(0, sepYeri);
                    KopyaMetin = KopyaMetin.Substring(sepYeri + 1);
                }
                else
                {
                    sonuc[i] = KopyaMetin;
                    break;
                }
            }
            return sonuc;
        }

        /// <summary>
        /// Form üzerindeki kontrole kendi uzunluğuyla birlikte yerline sığar kadar font boyutunu küçültür
        /// </summary>
        /// <param name="control">Kontrol</param>
        /// <param name="kucultmeMiktari">Küçültme miktarı</param>
        internal static void MetniSigdir(Control control, float kucultmeMiktari = 1)
        {
            // Shrinks the control's font by kucultmeMiktari, in the font's size unit, and measures
            // again after each step until TextRenderer reports a text width no larger than the
            // control's width. The size must stay above zero: text that never fits drives it down
            // until the Font constructor throws ArgumentException.
            while (control.Width < TextRenderer.MeasureText(control.Text, new Font(control.Font.FontFamily, control.Font.Size, control.Font.Style)).Width)
                control.Font = new Font(control.Font.FontFamily, control.Font.Size - kucultmeMiktari, control.Font.Style);
        }

        internal static string OdemeBilgisiGetir(int siparisId, bool faturaOdemeleri = false)
        {
            string odemeTipi = string.Empty;
            SqlCommand sqlCommand = new SqlCommand
            {
                Connection = SqlHelper.DinamikConn
            };
            sqlCommand.Parameters.Clear();
            sqlCommand.Parameters.AddWithValue("@SiparisId", siparisId);
            sqlCommand.CommandText = @"SELECT OT.Aciklama,
                                            ISNULL(SUM(O.Tutar-O.ParaUstu),0) Tutar 
                                     FROM SIPARIS_ODEMELERI O INNER JOIN ODEME_TANIMLARI OT ON O.Fk_OdemeTanimNo=OT.OdemeTanimNo 
                                     WHERE O.Fk_SiparisId=@SiparisId 
                                     GROUP BY OT.Aciklama 
                                     ORDER BY OT.Aciklama";
            // A printed invoice's payments are kept in ODEMELER under its invoice id.
            if (faturaOdemeleri)
                sqlCommand.CommandText = sqlCommand.CommandText.Replace("SIPARIS_ODEMELERI O", "ODEMELER O").Replace("O.Fk_SiparisId", "O.Fk_FaturaID");
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            DataTable dt = new DataTable();
            sqlDataAdapter.Fill(dt);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string odemeAciklamasi = dr["Aciklama"].ToString();
                    double odemeTutari = Convert.ToDouble(dr["Tutar"]);
                    odemeTipi += string.Format("{0}: {1:0.00}   ", odemeAciklamasi, odemeTutari);
                }
            }
            return odemeTipi.Trim();
        }

        /// <summary>
        /// Builds a twelve-digit receipt number: "8", PosNo padded to two digits, then FaturaID
        /// padded to nine, so PosNo 3 and id 1234 give "803000001234". The padding only takes
        /// effect when both columns are numeric, and a missing invoice gives an empty string.
        /// </summary>
        internal static string FisBarkod(int faturaId)
        {
            string fisBarkod = string.Empty;
            SqlCommand sqlCommand = new SqlCommand
            {
                Connection = SqlHelper.DinamikConn
            };
            sqlCommand.Parameters.Clear();
            sqlCommand.Parameters.AddWithValue("@FaturaID", faturaId);
            sqlCommand.CommandText = @"SELECT PosNo, FaturaID FROM FATURALAR WHERE (FaturaID = @FaturaID)";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            DataTable dt = new DataTable();
            sqlDataAdapter.Fill(dt);
            if (dt != null && dt.Rows.Count > 0){
                fisBarkod = string.Format("8{0:00}{1:000000000}", dt.Rows[0]["PosNo"], dt.Rows[0]["FaturaID"]);
            }
            return fisBarkod.Trim();
        }

        /// <summary>
        /// Same "8", two-digit PosNo, nine-digit id layout as FisBarkod, read from SIPARISLER for
        /// an order.
        /// </summary>
        internal static string SiparisBarkod(int siparisId)
        {
            string fisBarkod = string.Empty;
            SqlCommand sqlCommand = new SqlCommand
            {
                Connection = SqlHelper.DinamikConn
            };
            sqlCommand.Parameters.Clear();
            sqlCommand.Parameters.AddWithValue("@SiparisId", siparisId);
            sqlCommand.CommandText = @"SELECT PosNo, SiparisId FROM SIPARISLER WHERE (SiparisId = @SiparisId)";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            DataTable dt = new DataTable();
            sqlDataAdapter.Fill(dt);
            if (dt != null && dt.Rows.Count > 0)
            {
                fisBarkod = string.Format("8{0:00}{1:000000000}", dt.Rows[0]["PosNo"], dt.Rows[0]["SiparisId"]);
            }
            return fisBarkod.Trim();
        }

        /// <summary>
        /// Same layout read from CAFE_ADISYON. tran lets the lookup run inside an open transaction
        /// on the shared connection.
        /// </summary>
        internal static string AdisyonBarkod(int cafeAdisyonId, SqlTransaction tran = null)
        {
            string fisBarkod = string.Empty;
            SqlCommand sqlCommand = new SqlCommand
            {
                Connection = SqlHelper.DinamikConn,
                Transaction = tran
            };
            sqlCommand.Parameters.Clear();
            sqlCommand.Parameters.AddWithValue("@CafeAdisyonId", cafeAdisyonId);
            sqlCommand.CommandText = @"SELECT PosNo, CafeAdisyonId FROM CAFE_ADISYON WHERE (CafeAdisyonId = @CafeAdisyonId)";
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            DataTable dt = new DataTable();
            sqlDataAdapter.Fill(dt);
            if (dt != null && dt.Rows.Count > 0)
            {
                fisBarkod = string.Format("8{0:00}{1:000000000}", dt.Rows[0]["PosNo"], dt.Rows[0]["CafeAdisyonId"]);
            }
            return fisBarkod.Trim();
        }

        /// <summary>
        /// Fills each Iskonto amount from its percentage, applied to AraToplam minus all earlier
        /// discounts, so discounts cascade: AraToplam 100 with {10, 10, 0, …} gives 10, then 9,
        /// then 0. The invoice version keeps full precision, while the cafe and order versions
        /// round each amount to two decimals away from zero. Iskonto must be at least as long as
        /// IskontoYuzdeleri.
        /// </summary>
        internal static void YuzdedenSatirIskontosuGetir(FaturaSatiri faturaSatiri)
        {
            for (int i = 0; i < faturaSatiri.IskontoYuzdeleri.Length; i++)
            {
                double oto = 0;
                for (int j = 0; j < i; j++)
                    oto += faturaSatiri.Iskonto[j];
                faturaSatiri.Iskonto[i] = (faturaSatiri.AraToplam - oto) * (faturaSatiri.IskontoYuzdeleri[i] / 100);
            }
        }

        /// <summary>
        /// Cafe line version: the base is Tutar instead of AraToplam, and each amount is rounded
        /// before it lowers the next base, so 12.5% of 10.10, which is 1.2625, becomes 1.26.
        /// </summary>
        internal static void YuzdedenSatirIskontosuGetir(CafeAdisyonSatiri adisyonSatiri)
        {
            for (int i = 0; i < adisyonSatiri.IskontoYuzdeleri.Length; i++)
            {
                double oto = 0;
                for (int j = 0; j < i; j++)
                    oto += adisyonSatiri.Iskonto[j];
                adisyonSatiri.Iskonto[i] = Math.Round((adisyonSatiri.Tutar - oto) * (adisyonSatiri.IskontoYuzdeleri[i] / 100), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Order line version, with AraToplam as the base and the same two-decimal rounding as the
        /// cafe version.
        /// </summary>
        internal static void YuzdedenSatirIskontosuGetir(SiparisSatiri siparisSatiri)
        {
            for (int i = 0; i < siparisSatiri.IskontoYuzdeleri.Length; i++)
            {
                double oto = 0;
                for (int j = 0; j < i; j++)
                    oto += siparisSatiri.Iskonto[j];
                siparisSatiri.Iskonto[i] = Math.Round((siparisSatiri.AraToplam - oto) * (siparisSatiri.IskontoYuzdeleri[i] / 100), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Same prompt-and-compare flow as the other password checks, against
        /// Ayarlar.ProgramKapatmaSifresi; only a non-empty wrong entry shows a warning.
        /// </summary>
        internal static bool ProgramKapatmaSifreKontrolu()
        {
            if (string.IsNullOrEmpty(Ayarlar.ProgramKapatmaSifresi))
            {
                return true;
            }
            else
            {
                string[] sifreler = new string[] { Ayarlar.ProgramKapatmaSifresi, Ayarlar.ProgramKapatmaSifresi.ToUpper(), Ayarlar.ProgramKapatmaSifresi.ToLower() };
                FrmSanalKlavye frm = new FrmSanalKlavye("LÜTFEN PROGRAM KAPATMA ŞİFRESİ GİRİNİZ", "GİRİŞ",string.Empty,true);
                frm.ShowDialog();
                foreach (string sifre in sifreler)
                {
                    if (sifre == frm.Deger)
                        return true;
                }
                if (!string.IsNullOrEmpty(frm.Deger))
                {
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Yanlış Şifre", "Yanlış şifre girdiniz.", SesDosyaYollari.KayitBulunamadi);
                }
                return false;
            }
        }

        /// <summary>
        /// Draws the whole source image into a new bitmap of exactly width × height, stretching
        /// when the aspect ratio differs, and keeps the source DPI. The caller owns the returned
        /// Bitmap and disposes it; the source image is not changed.
        /// </summary>
        internal static Bitmap ResizeImage(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy replaces destination pixels instead of blending with them, and the
                // quality settings choose bicubic interpolation and half-pixel offsets for
                // smoother scaling.
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    // TileFlipXY mirrors the image past its edges while sampling, which stops
                    // interpolation from blending a faint transparent border into the outer rows
                    // and columns.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }
            return destImage;
        }

        /// <summary>
        /// Reverses the string's UTF-16 code units, so "ABC" becomes "CBA"; a null argument throws.
        /// </summary>
        internal static string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// Line-cancel password check with the same rules as BelgeIptaliSifreKontrolu, reading
        /// Ayarlar.SatirIptaliSifresi.
        /// </summary>
        internal static bool SatirIptaliSifreKontrolu()
        {
            if (string.IsNullOrEmpty(Ayarlar.SatirIptaliSifresi))
            {
                return true;
            }
            else
            {
                string[] sifreler = new string[] { Ayarlar.SatirIptaliSifresi, Ayarlar.SatirIptaliSifresi.ToUpper(), Ayarlar.SatirIptaliSifresi.ToLower() };
                FrmSanalKlavye frm = new FrmSanalKlavye("LÜTFEN SATIR İPTAL ŞİFRESİ GİRİNİZ", "GİRİŞ",string.Empty,true);
                frm.ShowDialog();
                foreach (string sifre in sifreler)
                {
                    if (sifre == frm.Deger)
                        return true;
                }
                if (!string.IsNullOrEmpty(frm.Deger))
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Yanlış Şifre", "Yanlış şifre girdiniz.", SesDosyaYollari.KayitBulunamadi, false);
                return false;
            }
        }

        internal static void SatirTutarYuvarla(FaturaSatiri faturaSatiri)
        {

        }

        internal static void SatirTutarYuvarla(CafeAdisyonSatiri adisyonSatiri)
        {
        }

        internal static void SatirTutarYuvarla(SiparisSatiri siparisSatiri)
        {
        }

        /// <summary>
        /// Returns false and shows a warning when the stock is marked stop-sale or passive, and
        /// true otherwise. The non-short-circuit | only combines two bool arguments, so it acts
        /// like ||. UyariGoruntule puts the shorter text, "BU ÜRÜN SATILAMAZ", on top, so the
        /// longer message with the stock name becomes the second line.
        /// </summary>
        internal static bool SatisDursunKontrolu(bool satisDursun, bool pasif, string stokIsmi)
        {
            bool sonuc = false;
            if (satisDursun | pasif)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Uyari, stokIsmi + " isimli üründe satış durdurulmuş yada stok pasif.", "BU ÜRÜN SATILAMAZ", SesDosyaYollari.KayitBulunamadi);
                sonuc = false;
            }
            else
                sonuc = true;
            return sonuc;
        }

        /// <summary>
        /// Plays the file only when Ayarlar.BildirimSesleri is on; SoundPlayer.Play plays without
        /// blocking the caller while the sound runs.
        /// </summary>
        internal static void SesCal(string dosyaYolu)
        {
            if (Ayarlar.BildirimSesleri)
            {
                SoundPlayer sp = new SoundPlayer(dosyaYolu);
                sp.Play();
            }
        }

        /// <summary>
        /// Opens FrmStokSecimi modally and, once it closes, loads the chosen stock card with the
        /// picked unit through SqlHelper.StokKartiGetir. A chosen barcode wins over a stock code.
        /// When neither is set, or after any error, which is shown and logged, it returns null.
        /// </summary>
        internal static DataTable StokKartiSecimEkrani(int cariId, string aramaMetni, StokAramaTuru aramaTuru)
        {
            try
            {
                FrmStokSecimi frm = new FrmStokSecimi(cariId, aramaMetni, aramaTuru);
                frm.ShowDialog();
                string stokKodu = frm.StokKodu;
                string barkod = frm.Barkod;
                byte birimPntr = frm.BirimPntr;

                if (!string.IsNullOrWhiteSpace(barkod))
                    return SqlHelper.StokKartiGetir(cariId, barkod, StokAramaTuru.Barkod, birimPntr, 2);
                else if (!string.IsNullOrWhiteSpace(stokKodu))
                    return SqlHelper.StokKartiGetir(cariId, stokKodu, StokAramaTuru.StokKodu, birimPntr, 2);
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Stok kartları getirilirken bir hata meydana geldi.\nHata: " + ex.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("CommonHelper", "StokKartiSecimEkrani()", string.Format("HATA: {0}", ex.Message));
            }
            return null;
        }

        /// <summary>
        /// Runs a stock search straight into FrmSecim's grid and returns, as strings, the two
        /// values the form reports after it closes. An entry stays empty when the form returns null
        /// for it, and both stay empty after an error.
        /// </summary>
        internal static string[] StokKartiSecimEkrani2(int cariId, string aramaMetni, StokAramaTuru aramaTuru)
        {
            string[] sonuc = new string[2] { string.Empty, string.Empty };
            try
            {
                FrmSecim frm = new FrmSecim("Stok Kartları Seçim", 0, 1,700);
                string excStr = string.Empty;
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn
                };
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@CariID", cariId);
                // The search text becomes a prefix pattern: '*' turns into the SQL wildcard '%'
                // and a trailing '%' is added, so "ABC*12" matches anything starting with ABC and
                // later containing 12. LIKE characters the user types, such as '_', keep their SQL
                // meaning.
                sqlCommand.Parameters.AddWithValue("@AramaMetni", string.Format("{0}%", aramaMetni.Replace("*","%")));
                sqlCommand.Parameters.AddWithValue("@GosterilmeyecekBirimNo",Ayarlar.GosterilmeyecekBirimNo);
                // Only the filtered column name varies by search type; the search value stays a
                // parameter, and excStr is the only text joined into the SQL.
                if (aramaTuru == StokAramaTuru.StokKodu)
                    excStr = " S.StokKodu LIKE @AramaMetni ";
                else if (aramaTuru == StokAramaTuru.Barkod)
                    excStr = " BT.Barkod LIKE @AramaMetni ";
                else if (aramaTuru == StokAramaTuru.StokIsmi)
                    excStr = " S.StokIsmi LIKE @AramaMetni ";

                // In both queries, derived table B lists units 1–4 as rows. The unit named by
                // GosterilmeyecekBirimNo is replaced with 255, which the join's CASE has no branch
                // for, so its NULL comparison fails and that unit drops out. Units 2–4 also need a
                // nonzero coefficient on the stock card, each unit joins every barcode defined for
                // it, and only stock that is active and not stopped for sale is listed, ordered by
                // stock code and unit.
                sqlCommand.CommandText = string.Empty;
                // With Ayarlar.BarkodFiyatiAktif, units 2–4 use price list 10 + unit number when
                // that list has a positive price, and the customer price function otherwise; unit
                // 1 always uses the customer price function. Without the setting, every unit uses
                // the customer price function and the customer's currency.
                if (Ayarlar.BarkodFiyatiAktif)
                    sqlCommand.CommandText = @"SELECT DISTINCT S.StokKodu,
                                                 BT.Barkod,
                                                 S.StokIsmi,
                                                (CASE WHEN ISNULL(B.BirimPntr,1)=1 OR 
                                                           ISNULL((SELECT ISNULL(SF.SatisFiyati,0) FROM SATIS_FIYATLARI SF WHERE SF.Fk_StokID=S.StokID AND B.BirimPntr>1 AND SF.ListeSiraNo=B.BirimPntr+10),0)<=0 
                                                      THEN dbo.CariSatisFiyatiAl(S.StokID,@CariID,B.BirimPntr)
                                                      ELSE dbo.SatisFiyatiAl(S.StokID,10+B.BirimPntr,1) END) BirimFiyat,
                                                dbo.DovizSemboluAl((CASE WHEN ISNULL(B.BirimPntr,1)=1 OR 
                                                                            ISNULL((SELECT ISNULL(SF.SatisFiyati,0) FROM SATIS_FIYATLARI SF WHERE SF.Fk_StokID=S.StokID AND B.BirimPntr>1 AND SF.ListeSiraNo=B.BirimPntr+10),0)<=0 
                                                                        THEN dbo.CariSatisFiyatDovizCinsiAl(S.StokID,@CariID)
                                                                      ELSE dbo.SatisFiyatiDovizCinsiAl(S.StokID,10+B.BirimPntr) END)) DovizSembolu,
                                                (CASE WHEN B.BirimPntr=2 THEN S.Birim2 
                                                    WHEN B.BirimPntr=3 THEN S.Birim3 
                                                    WHEN B.BirimPntr=4 THEN S.Birim4 
                                                    ELSE S.Birim END) Birim,
                                                B.BirimPntr 
                              FROM STOK_KARTLARI S LEFT JOIN 
                                                   ((SELECT CASE WHEN @GosterilmeyecekBirimNo=1 THEN 255 ELSE 1 END AS BirimPntr) UNION ALL 
                                                    (SELECT CASE WHEN @GosterilmeyecekBirimNo=2 THEN 255 ELSE 2 END AS BirimPntr) UNION ALL 
                                                    (SELECT CASE WHEN @GosterilmeyecekBirimNo=3 THEN 255 ELSE 3 END AS BirimPntr) UNION ALL 
                                                    (SELECT CASE WHEN @GosterilmeyecekBirimNo=4 THEN 255 ELSE 4 END AS BirimPntr)) AS B ON (CASE WHEN B.BirimPntr=1 THEN 1 
                                                                                            WHEN B.BirimPntr=2 THEN S.Birim2Katsayi 
                                                                                            WHEN B.BirimPntr=3 THEN S.Birim3Katsayi 
                                                                                            WHEN B.BirimPntr=4 THEN S.Birim4Katsayi END)<>0 
                                                   LEFT JOIN BARKOD_TANIMLARI BT ON BT.BarkodTanimID IN (SELECT BT2.BarkodTanimID 
                                                                                                         FROM BARKOD_TANIMLARI BT2 
                                                                                                         WHERE BT2.Fk_StokID=S.StokID AND BT2.BirimPntr=B.BirimPntr) 
                              WHERE S.SatisDursun=0 AND S.AktifPasif=0 AND (" + excStr+ ") ORDER BY S.StokKodu,B.BirimPntr";
                else
                    sqlCommand.CommandText = @"SELECT DISTINCT S.StokKodu,
                                                 BT.Barkod,
                                                 S.StokIsmi,
                                                dbo.CariSatisFiyatiAl(S.StokID,@CariID,B.BirimPntr) BirimFiyat,
                                                dbo.DovizSemboluAl(dbo.CariSatisFiyatDovizCinsiAl(S.StokID,@CariID)) DovizSembolu,
                                                (CASE WHEN B.BirimPntr=2 THEN S.Birim2 
                                                    WHEN B.BirimPntr=3 THEN S.Birim3 
                                                    WHEN B.BirimPntr=4 THEN S.Birim4 
                                                    ELSE S.Birim END) Birim,
                                                B.BirimPntr 
                              FROM STOK_KARTLARI S LEFT JOIN 
                                                   ((SELECT CASE WHEN @GosterilmeyecekBirimNo=1 THEN 255 ELSE 1 END AS BirimPntr) UNION ALL 
                                                    (SELECT CASE WHEN @GosterilmeyecekBirimNo=2 THEN 255 ELSE 2 END AS BirimPntr) UNION ALL 
                                                    (SELECT CASE WHEN @GosterilmeyecekBirimNo=3 THEN 255 ELSE 3 END AS BirimPntr) UNION ALL 
                                                    (SELECT CASE WHEN @GosterilmeyecekBirimNo=4 THEN 255 ELSE 4 END AS BirimPntr)) AS B ON (CASE WHEN B.BirimPntr=1 THEN 1 
                                                                                            WHEN B.BirimPntr=2 THEN S.Birim2Katsayi 
                                                                                            WHEN B.BirimPntr=3 THEN S.Birim3Katsayi 
                                                                                            WHEN B.BirimPntr=4 THEN S.Birim4Katsayi END)<>0 
                                                   LEFT JOIN BARKOD_TANIMLARI BT ON BT.BarkodTanimID IN (SELECT BT2.BarkodTanimID 
                                                                                                         FROM BARKOD_TANIMLARI BT2 
                                                                                                         WHERE BT2.Fk_StokID=S.StokID AND BT2.BirimPntr=B.BirimPntr) 
                              WHERE S.SatisDursun=0 AND S.AktifPasif=0 AND (" + excStr+ ") ORDER BY S.StokKodu,B.BirimPntr";

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                // Binding the table creates the grid columns in query order, which the index-based
                // column settings below rely on.
                frm.dgvSelectionList.DataSource = dt;

                frm.dgvSelectionList.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[0].HeaderText = "STOK KODU";
                frm.dgvSelectionList.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[1].HeaderText = "BARKODU";
                frm.dgvSelectionList.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                frm.dgvSelectionList.Columns[2].HeaderText = "STOK İSMİ";
                frm.dgvSelectionList.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[3].HeaderText = "SATIŞ FİYATI";
                frm.dgvSelectionList.Columns[3].DefaultCellStyle.Format = "N2";
                frm.dgvSelectionList.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                frm.dgvSelectionList.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[4].HeaderText = "DÖVİZ SEMBOLÜ";
                frm.dgvSelectionList.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[5].HeaderText = "BİRİM";
                frm.dgvSelectionList.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[6].HeaderText = "BİRİM PNTR";
                frm.dgvSelectionList.Columns[6].Visible = false;
                frm.dgvSelectionList.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[7].HeaderText = "AÇIKLAMA";
                frm.dgvSelectionList.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[8].HeaderText = "KDV ORANI";
                frm.dgvSelectionList.Columns[8].DefaultCellStyle.Format = "N2";
                frm.dgvSelectionList.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                frm.dgvSelectionList.Columns[6].Visible = false;
                frm.dgvSelectionList.Columns[9].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells; ;
                frm.dgvSelectionList.Columns[9].HeaderText = "BARKODU 2";
                frm.dgvSelectionList.Columns[9].Visible = false;
                frm.dgvSelectionList.Columns[10].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                frm.dgvSelectionList.Columns[10].HeaderText = "BARKODU 3";
                frm.dgvSelectionList.Columns[10].Visible = false;

                // The dialog opens only after the grid is filled and formatted, and Sonuc1Getir
                // and Sonuc2Getir are read after it closes.
                frm.ShowDialog();
                object sonucDeger1 = frm.Sonuc1Getir();
                object sonucDeger2 = frm.Sonuc2Getir();
                if (sonucDeger1 != null)
                    sonuc[0] = sonucDeger1.ToString();
                if (sonucDeger2 != null)
                    sonuc[1] = sonucDeger2.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Stok kartları getirilirken bir hata meydana geldi.\nHata: " + ex.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("CommonHelper", "StokKartiSecimEkrani()", string.Format("HATA: {0}", ex.Message));
            }
            return sonuc;
        }

        /// <summary>
        /// Parses hex pairs like StringToByteArray_Rev but stores them in reverse order: "0AFF"
        /// gives {0xFF, 0x0A}. outByteArrLen receives the byte count, s.Length / 2, and outByteArr
        /// must hold that many bytes.
        /// </summary>
        internal static void StringToByteArray(string s, byte[] outByteArr, ref int outByteArrLen)
        {
            byte[] b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; ++i)
            {
                string x = s.Substring(i * 2, 2);
                b[b.Length - 1 - i] = Convert.ToByte(x, 16);
            }

            outByteArrLen = b.Length;
            Array.Copy(b, 0, outByteArr, 0, b.Length);
        }

        /// <summary>
        /// Parses hex pairs in input order, so "0AFF" gives {0x0A, 0xFF}, and returns the count
        /// through outByteArrLen; a trailing odd character is ignored.
        /// </summary>
        internal static void StringToByteArray_Rev(string s, byte[] outByteArr, ref int outByteArrLen)
        {
            byte[] b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; ++i)
            {
                string x = s.Substring(i * 2, 2);
                b[i] = Convert.ToByte(x, 16);
            }

            outByteArrLen = b.Length;
            Array.Copy(b, 0, outByteArr, 0, b.Length);
        }

        internal static sbyte SurumKarsilastir(string surum1, string surum2)
        {
            string[] surum1Parcalari = surum1.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            string[] surum2Parcalari = surum2.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

            for (byte i = 0; i < 4; i++)
            {
                byte surum1SayisalDeger = Convert.ToByte(surum1Parcalari[i]);
                byte surum2SayisalDeger = Convert.ToByte(surum2Parcalari[i]);
                if (surum1SayisalDeger > surum2SayisalDeger)
                    return 1;
                else if (surum1SayisalDeger < surum2SayisalDeger)
                    return -1;
            }
            return 0;
        }

        /// <summary>
        /// Prints or exports a collection or payment receipt without SQL. The header and detail
        /// lists are turned into XML by TahsilatXmlDonustur, written to a file under Temp, read
        /// back into a DataSet and bound to the template, with TAHSILAT_BASLIGI as the data member.
        /// The file name has a Tahsilat or Tediye prefix and the time of day to the millisecond.
        /// </summary>
        internal static void TahsilatFisiYazdirRepX(TahsilatBasligi baslik, List<TahsilatDetayi> detaylar, string taslakDosyaYolu, string yaziciYolu, string evrakSeriNo, int evrakSiraNo, int kopyaSayisi, string cariKodu, string dovizSembolu, Enumerations.TahsilatTediye tahsilatTediye, bool disariAktar = false)
        {
            try
            {
                string tahsilatXml = TahsilatXmlDonustur(baslik, detaylar);
                string tempClassDir = Path.Combine(Application.StartupPath, "Temp");
                if (!Directory.Exists(tempClassDir))
                    Directory.CreateDirectory(tempClassDir);
                string xmlFilePath = Path.Combine(tempClassDir, string.Format(tahsilatTediye == Enumerations.TahsilatTediye.Tahsilat ? "Tahsilat_{0:HHmmssfff}.XML" : "Tediye_{0:HHmmssfff}.XML", DateTime.Now));
                File.WriteAllText(xmlFilePath, tahsilatXml);

                DataSet dsTahsilat = new DataSet();
                // XmlReadMode.Auto picks up the schema written with the DataSet and restores both
                // tables, TAHSILAT_BASLIGI and TAHSILAT_DETAYLARI.
                dsTahsilat.ReadXml(xmlFilePath, XmlReadMode.Auto);

                XtraReport rprt = XtraReport.FromFile(taslakDosyaYolu, true);
                // Assigning the DataSet replaces whatever data source the template was saved with.
                rprt.DataSource = dsTahsilat;
                rprt.DataMember = "TAHSILAT_BASLIGI";


                if (rprt.Parameters["SirketIsmi"] != null)
                    rprt.Parameters["SirketIsmi"].Value = Ayarlar.SirketIsmi;
                // The closing balance comes straight from the back-office service without the
                // connection check used for invoices. If the call throws, the outer catch reports
                // it and nothing is printed or exported.
                if (rprt.Parameters["SonBakiye"] != null)
                    rprt.Parameters["SonBakiye"].Value = Ayarlar.MikroWebService.CariBakiyeGetir2("YOUR_SERVICE_USER", Ayarlar.ServisParolasi, cariKodu, dovizSembolu);


                // As in GunSonuYazdirRepX, disariAktar switches from printing kopyaSayisi copies
                // to a PDF save dialog.
                if (disariAktar)
                {
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    dlg.Filter = "PDF Dosyası|*.pdf";
                    if (dlg.ShowDialog() == DialogResult.OK)
                        rprt.ExportToPdf(dlg.FileName);
                }
                else
                {
                    for (int t = 0; t < kopyaSayisi; t++)
                    {
                        rprt.ShowPrintMarginsWarning = false;
                        rprt.Print(yaziciYolu);
                    }
                }

                if (rprt != null)
                    rprt.Dispose();
            }
            catch (Exception err)
            {
                // The error text names a collection or a payment receipt according to
                // tahsilatTediye.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", tahsilatTediye == Enumerations.TahsilatTediye.Tahsilat ? "Tahsilat fişi yazdırılırken hata meydana geldi.\nHata: " + err.Message : "Tediye fişi yazdırılırken hata meydana geldi.\nHata: " + err.Message, SesDosyaYollari.Hata);
                CommonHelper.WriteLog("CommonHelper", "FaturaYazdir()", string.Format("HATA : {0}", err.Message));
            }
        }

        /// <summary>
        /// Builds a DataSet with a one-row header table and a detail table with one row per item,
        /// and serializes it to an XML string. baslik binds to the object overload of
        /// ConvertToDataTable and detaylar to the IList&lt;T&gt; overload, which is why the two
        /// tables differ in row count.
        /// </summary>
        internal static string TahsilatXmlDonustur(TahsilatBasligi baslik, List<TahsilatDetayi> detaylar)
        {
            DataTable dtBaslik = ConvertToDataTable(baslik);
            dtBaslik.TableName = "TAHSILAT_BASLIGI";
            DataTable dtDetaylar = ConvertToDataTable(detaylar);
            dtDetaylar.TableName = "TAHSILAT_DETAYLARI";

            DataSet dsTahsilat = new DataSet();
            dsTahsilat.Tables.Add(dtBaslik);
            dsTahsilat.Tables.Add(dtDetaylar);

            XmlSerializer xs = new XmlSerializer(typeof(DataSet));
            string tahsilatXml = string.Empty;

            using (StringWriter sWriter = new StringWriter())
            {
                using (XmlWriter xWriter = XmlWriter.Create(sWriter))
                {
                    xs.Serialize(xWriter, dsTahsilat);
                    tahsilatXml = sWriter.ToString();
                    // StringWriter is UTF-16, so the XML declaration says encoding="utf-16".
                    // Removing that attribute lets the text be saved with File.WriteAllText, which
                    // writes UTF-8, and read back without an encoding mismatch.
                    tahsilatXml = tahsilatXml.Replace(" encoding=\"utf-16\"", string.Empty);
                }
            }
            return tahsilatXml;
        }

        /// <summary>
        /// Replaces the twelve Turkish-specific letters with their nearest ASCII letters, so "ÇĞÜ"
        /// becomes "CGU" and "ışık" becomes "isik". Every other character, including other accented
        /// letters, is kept.
        /// </summary>
        internal static string TurkceKarakterDonustur(string metin)
        {
            return metin.Replace("Ç", "C").Replace("ç", "c")
                        .Replace("Ğ", "G").Replace("ğ", "g")
                        .Replace("İ", "I").Replace("ı", "i")
                        .Replace("Ö", "O").Replace("ö", "o")
                        .Replace("Ş", "S").Replace("ş", "s")
                        .Replace("Ü", "U").Replace("ü", "u");
        }

        /// <summary>
        /// Rounds to two decimals, with halves going away from zero, by way of decimal. The
        /// conversion keeps at most 15 significant digits, so 2.345 rounds to 2.35, whereas
        /// rounding the raw double could see it as 2.34499… and give 2.34.
        /// </summary>
        internal static double TutarYuvarla(double tutar)
        {
            return (double)Decimal.Round((decimal)tutar, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Shows a modal FrmUyari and returns its DialogResult. The texts are ordered by trimmed
        /// length: the shorter one becomes the heading and the longer one the second line, with
        /// ties keeping p1 on top, so callers may pass title and message in either order. mesajTipi
        /// sets buttons and icon; Soru gives Yes/No and both YenidenDene types give Retry/Cancel.
        /// </summary>
        internal static DialogResult UyariGoruntule(MesajTipi mesajTipi, string p1, string p2, string sesDosyaYolu = "", bool urunBulunamadi = false)
        {
            int l1 = p1.Trim().Length;
            int l2 = p2.Trim().Length;

            string orjinal = (l1 > l2) ? p2 : p1;
            string altSatir = (l1 > l2) ? p1 : p2;

            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.Asterisk;

            switch (mesajTipi)
            {
                case MesajTipi.Hata:
                    buttons = MessageBoxButtons.OK;
                    icon = MessageBoxIcon.Hand;
                    break;
                case MesajTipi.Bilgi:
                    buttons = MessageBoxButtons.OK;
                    icon = MessageBoxIcon.Asterisk;
                    break;
                case MesajTipi.Uyari:
                    buttons = MessageBoxButtons.OK;
                    icon = MessageBoxIcon.Exclamation;
                    break;
                case MesajTipi.Soru:
                    buttons = MessageBoxButtons.YesNo;
                    icon = MessageBoxIcon.Question;
                    break;
                case MesajTipi.YenidenDeneHata:
                    buttons = MessageBoxButtons.RetryCancel;
                    icon = MessageBoxIcon.Hand;
                    break;
                case MesajTipi.YenidenDeneBilgi:
                    buttons = MessageBoxButtons.RetryCancel;
                    icon = MessageBoxIcon.Asterisk;
                    break;
            }
            // Without a sound path, Uyari, Hata and Bilgi fall back to default sounds; the other
            // types pass the blank path on to the form.
            if (string.IsNullOrWhiteSpace(sesDosyaYolu))
            {
                switch (mesajTipi)
                {
                    case MesajTipi.Uyari:
                        sesDosyaYolu = SesDosyaYollari.FiyatSifir;
                        break;
                    case MesajTipi.Hata:
                        sesDosyaYolu = SesDosyaYollari.Hata;
                        break;
                    case MesajTipi.Bilgi:
                        sesDosyaYolu = SesDosyaYollari.SecimYapildi;
                        break;
                }
            }
            FrmUyari frm = new FrmUyari(orjinal, altSatir, buttons, icon, sesDosyaYolu, urunBulunamadi);
            // Only Bilgi messages switch on the form's timer1.
            if (mesajTipi == MesajTipi.Bilgi)
                frm.timer1.Enabled = true;
            
            DialogResult sonuc =  frm.ShowDialog();

            return sonuc;
        }

        /// <summary>
        /// Appends one tab-separated line, with timestamp, class, method and message, to
        /// Log\LogyyyyMMdd.txt under the startup folder, one file per day, creating the folder
        /// first. Opening the file is outside the try, so a locked or unwritable file throws to the
        /// caller; only errors while writing are swallowed, and finally closes the file either way.
        /// </summary>
        internal static void WriteLog(string className, string methodName, string logMessage)
        {
            if (!Directory.Exists(string.Format(@"{0}\Log", Application.StartupPath)))
                Directory.CreateDirectory(string.Format(@"{0}\Log", Application.StartupPath));
            StreamWriter sw = new StreamWriter(string.Format(@"{0}\Log\Log{1:yyyyMMdd}.txt", Application.StartupPath, DateTime.Today), true);
            try
            {
                sw.WriteLine(string.Format("{0:dd.MM.yyyy HH:mm:ss}\t{1}\t{2}\t{3}", DateTime.Now, className, methodName, logMessage));
            }
            catch { }
            finally
            {
                sw.Close();
                sw.Dispose();
            }
        }

        /// <summary>
        /// Finds the template file and printer for an operation type from active
        /// YAZDIRMA_PARAMETRELERI rows. It returns 1 with the out values set, 0 when nothing is
        /// configured, -2 when the user cancels the template choice and -1 after showing an error.
        /// bmpEtiketBasimi is true when the chosen row has IslemTipi 3.
        /// </summary>
        internal static sbyte YazdirmaDegiskenleriniGetir(byte islemTipi, out string taslakDosyaYolu, out string yaziciYolu, ref int kopyaSayisi, out bool bmpEtiketBasimi, bool disariAl = false)
        {
            taslakDosyaYolu = string.Empty;
            yaziciYolu = string.Empty;
            bmpEtiketBasimi = false;
            try
            {
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn
                };
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@IslemTipi", islemTipi);
                // AND binds before OR, so the filter reads (islemTipi ≠ 0 and IslemTipi =
                // islemTipi) or (islemTipi = 0 and IslemTipi in 0, 3); type 0 therefore also finds
                // type 3 rows.
                sqlCommand.CommandText = @"SELECT COUNT(1) 
                                 FROM YAZDIRMA_PARAMETRELERI 
                                 WHERE Durum=1 AND (@IslemTipi<>0 AND IslemTipi=@IslemTipi OR (@IslemTipi=0 AND IslemTipi IN (0,3)))";
                // Unlike SqlDataAdapter.Fill, ExecuteScalar does not open the connection itself,
                // so SqlHelper.DinamikConn must already be open; otherwise an
                // InvalidOperationException lands in the catch and -1 is returned.
                object sonuc = sqlCommand.ExecuteScalar();
                int sayi = (sonuc != null && sonuc != DBNull.Value) ? Convert.ToInt32(sonuc) : 0;
                if (sayi == 0)
                {
                    // With no configured row, type 0 falls back to FaturaTaslak.rpt on
                    // Ayarlar.YaziciIsmi and still returns 1, while other types return 0.
                    if (islemTipi == 0)
                    {
                        taslakDosyaYolu = "FaturaTaslak.rpt";
                        yaziciYolu = Ayarlar.YaziciIsmi;
                        bmpEtiketBasimi = false;
                        return 1;
                    }
                    return 0;
                }
                else if (sayi == 1)
                {
                    sqlCommand.CommandText = @"SELECT TaslakDosyaYolu,YaziciYolu,IslemTipi 
                              FROM YAZDIRMA_PARAMETRELERI 
                              WHERE Durum=1 AND (@IslemTipi<>0  AND IslemTipi=@IslemTipi OR (@IslemTipi=0 AND IslemTipi IN (0,3)))";
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                    DataTable dt = new DataTable();
                    sqlDataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        taslakDosyaYolu = dt.Rows[0]["TaslakDosyaYolu"].ToString();
                        yaziciYolu = dt.Rows[0]["YaziciYolu"].ToString();
                        bmpEtiketBasimi = Convert.ToByte(dt.Rows[0]["IslemTipi"]) == 3;
                        return 1;
                    }
                }
                else
                {
                    // With several matching rows the user picks one in FrmYazdirmaTaslakSecimi. A
                    // TaslakID of 0 or less means no choice, and the copy count chosen there
                    // replaces kopyaSayisi only when the picked row is found.
                    FrmYazdirmaTaslakSecimi frm = new FrmYazdirmaTaslakSecimi(islemTipi, kopyaSayisi, disariAl);
                    frm.ShowDialog();
                    int taslakId = frm.TaslakID;
                    if (taslakId <= 0)
                    {
                        return -2;
                    }
                    else
                    {
                        sqlCommand.CommandText = @"SELECT TaslakDosyaYolu,YaziciYolu,IslemTipi 
                              FROM YAZDIRMA_PARAMETRELERI 
                              WHERE YazdirmaParametreID=@YazdirmaParametreID";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@YazdirmaParametreID", taslakId);
                        SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                        DataTable dt = new DataTable();
                        sqlDataAdapter.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            taslakDosyaYolu = dt.Rows[0]["TaslakDosyaYolu"].ToString();
                            yaziciYolu = dt.Rows[0]["YaziciYolu"].ToString();
                            bmpEtiketBasimi = Convert.ToByte(dt.Rows[0]["IslemTipi"]) == 3;
                            kopyaSayisi = frm.KopyaSayisi;
                            return 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Hata", "Yazdırma değişkenleri getirilemedi! " + ex.Message, SesDosyaYollari.Hata);
                return -1;
            }
            // Reached when the row read after the count, or after the user's choice, returns no
            // data; the caller then gets 0, the same as for nothing configured.
            return 0;
        }

        /// <summary>
        /// Administrator password check with the same rules as BelgeIptaliSifreKontrolu, reading
        /// Ayarlar.YoneticiSifresi.
        /// </summary>
        internal static bool YoneticiSifreKontrolu()
        {
            if (string.IsNullOrEmpty(Ayarlar.YoneticiSifresi))
            {
                return true;
            }
            else {
                string[] sifreler = new string[] { Ayarlar.YoneticiSifresi, Ayarlar.YoneticiSifresi.ToUpper(), Ayarlar.YoneticiSifresi.ToLower() };
                FrmSanalKlavye frm = new FrmSanalKlavye("LÜTFEN YÖNETİCİ ŞİFRESİ GİRİNİZ", "GİRİŞ",string.Empty,true);
                frm.ShowDialog();
                foreach (string sifre in sifreler)
                {
                    if (sifre == frm.Deger)
                        return true;
                }
                if (!string.IsNullOrEmpty(frm.Deger))
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Yanlış Şifre", "Yanlış şifre girdiniz.", SesDosyaYollari.KayitBulunamadi, false);
                return false;
            }
        }

        /// <summary>
        /// Same flow against Ayarlar.AyarSifresi; the prompt shows the same text as
        /// YoneticiSifreKontrolu.
        /// </summary>
        internal static bool AyarSifreKontrolu()
        {
            if (string.IsNullOrEmpty(Ayarlar.AyarSifresi))
            {
                return true;
            }
            else
            {
                //kullanıcının büyük harf ya da küçük harf eklenmiş hallerini kabul etmesi için kontrol ediliyor
                string[] sifreler = new string[] { Ayarlar.AyarSifresi, Ayarlar.AyarSifresi.ToUpper(), Ayarlar.AyarSifresi.ToLower() };
                FrmSanalKlavye frm = new FrmSanalKlavye("LÜTFEN YÖNETİCİ ŞİFRESİ GİRİNİZ", "GİRİŞ", string.Empty, true);
                frm.ShowDialog();
                foreach (string sifre in sifreler)
                {
                    if (sifre == frm.Deger)
                        return true;
                }
                if (!string.IsNullOrEmpty(frm.Deger))
                    CommonHelper.UyariGoruntule(MesajTipi.Uyari, "Yanlış Şifre", "Yanlış şifre girdiniz.", SesDosyaYollari.KayitBulunamadi, false);
                return false;

            }
        }

        /// <summary>
        /// Same cascaded computation as the invoice-line YuzdedenSatirIskontosuGetir: base
        /// AraToplam, with no rounding.
        /// </summary>
        internal static void YuzdedenSatirIskontooplamiGetir(FaturaSatiri faturaSatiri)
        {
            for (int i = 0; i < faturaSatiri.IskontoYuzdeleri.Length; i++)
            {
                double oto = 0;
                for (int j = 0; j < i; j++)
                    oto += faturaSatiri.Iskonto[j];
                faturaSatiri.Iskonto[i] = (faturaSatiri.AraToplam - oto) * (faturaSatiri.IskontoYuzdeleri[i] / 100);
            }
        }
        /// <summary>
        /// Same computation as the cafe-line YuzdedenSatirIskontosuGetir: base Tutar, with each
        /// amount rounded to two decimals away from zero.
        /// </summary>
        internal static void YuzdedenSatirIskontooplamiGetir(CafeAdisyonSatiri adisyonSatiri)
        {
            for (int i = 0; i < adisyonSatiri.IskontoYuzdeleri.Length; i++)
            {
                double oto = 0;
                for (int j = 0; j < i; j++)
                    oto += adisyonSatiri.Iskonto[j];
                adisyonSatiri.Iskonto[i] = Math.Round((adisyonSatiri.Tutar - oto) * (adisyonSatiri.IskontoYuzdeleri[i] / 100), 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// Same computation as the order-line YuzdedenSatirIskontosuGetir: base AraToplam, with
        /// two-decimal rounding.
        /// </summary>
        internal static void YuzdedenSatirIskontooplamiGetir(SiparisSatiri siparisSatiri)
        {
            for (int i = 0; i < siparisSatiri.IskontoYuzdeleri.Length; i++)
            {
                double oto = 0;
                for (int j = 0; j < i; j++)
                    oto += siparisSatiri.Iskonto[j];
                siparisSatiri.Iskonto[i] = Math.Round((siparisSatiri.AraToplam - oto) * (siparisSatiri.IskontoYuzdeleri[i] / 100), 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// Adds one row holding o's property values, matched to columns by property name; dt must
        /// have a column for every property, as CreateDataTable provides.
        /// </summary>
        private static void FillData(PropertyInfo[] properties, DataTable dt, object o)
        {
            DataRow dr = dt.NewRow();
            foreach (PropertyInfo pi in properties)
            {
                dr[pi.Name] = pi.GetValue(o, null);
            }
            dt.Rows.Add(dr);
        }

        /// <summary>
        /// Returns the text after the last "_Updates\" in the path, skipping its nine characters,
        /// so "X_Updates\bin\a.dll" gives "bin\a.dll". A path without that case-sensitive marker
        /// gives an empty string.
        /// </summary>
        private static string SadeceDosyaIsminiAl(string dosyaYolu)
        {
            int ind = dosyaYolu.LastIndexOf(@"_Updates\");
            return ((ind >= 0) ? dosyaYolu.Substring(ind + 9) : string.Empty);
        }


        /// <summary>
        /// Reads the Product text from the running assembly's AssemblyProductAttribute, or an empty
        /// string when the attribute is absent.
        /// </summary>
        internal static string AssemblyProduct
        {
            get
            {
                object[] attributes =
                 System.Reflection.Assembly.GetExecutingAssembly().
                    GetCustomAttributes(typeof(
                    System.Reflection.AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((System.Reflection.AssemblyProductAttribute)
                         attributes[0]).Product;
            }
        }

        internal static string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly()
                    .GetName().Version.ToString();
            }
        }

        #endregion

        #region "CUSTOMIZATION SPECIFIC FUNCTIONS"

        /// <summary>
        /// Returns the path of Customize\logo.png under the application base directory when that
        /// file exists, and an empty string otherwise or after an error has been shown.
        /// </summary>
        public static string getLogoPath()
        {
            try
            {
                string logoPath = AppContext.BaseDirectory + @"\Customize\logo.png";
                if (File.Exists(logoPath))
                {
                    return logoPath;
                }
                return "";
            }
            catch (Exception ex)
            {
                UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "");
            }
            return "";
        }
        /// <summary>
        /// Appends to controls, depth-first, every control whose exact runtime type equals type; a
        /// parent comes before its children and derived types are not matched. The list is never
        /// cleared here, so callers pass an empty list for a fresh search.
        /// </summary>
        public static void findControlsOfType(Type type, Control.ControlCollection formControls, ref List<Control> controls)
        {
            foreach (Control control in formControls)
            {
                if (control.GetType() == type) controls.Add(control);
                if (control.Controls.Count > 0)
                {
                    findControlsOfType(type, control.Controls, ref controls);
                }
            }
        }
        #endregion "CUSTOMIZATION SPECIFIC FUNCTIONS"

    }
}

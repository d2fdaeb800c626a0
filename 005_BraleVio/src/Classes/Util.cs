/*
 * Static helpers for text and database values: they read the current culture's decimal separator,
 * cut strings, fold Turkish letters to plain uppercase ASCII, replace null or DBNull with
 * defaults, and join words into one capitalised string. A second class keeps a counter and a flag
 * and compares them with another instance.
 */
using System;
using System.Windows.Forms;

namespace BraleVio.Classes
{
    public class Util
    {
        internal static string DecimalPointer()
        {
            // Formats 1.1 with the current culture and takes its second character, so this returns
            // "." or "," depending on regional settings.
            return ((1.1).ToString()[1]).ToString();
        }

        internal static string Limit(string text, int len)
        {
            if (text.Length > len)
                return text.Substring(0, len);
            else
                return text;
        }

        /// <summary>
        /// Turkish letters are replaced before ToUpper runs, so a Turkish culture cannot turn "i"
        /// into the dotted capital; for example "çiğ" becomes "CIG".
        /// </summary>
        public static string UpcaseEng(string value)
        {
            string res = value;
            res = res.Replace("İ", "I");
            res = res.Replace("i", "I");
            res = res.Replace("ı", "I");
            res = res.Replace("ç", "C");
            res = res.Replace("Ç", "C");
            res = res.Replace("ö", "O");
            res = res.Replace("Ö", "O");
            res = res.Replace("ş", "S");
            res = res.Replace("Ş", "S");
            res = res.Replace("ğ", "G");
            res = res.Replace("Ğ", "G");
            res = res.Replace("ü", "U");
            res = res.Replace("Ü", "U");

            return res.ToUpper();
        }

        /// <summary>
        /// Both null and DBNull yield Response, and any other value is returned unchanged with no
        /// conversion.
        /// </summary>
        public static object IfNull(object Value, object Response)
        {
            if (Value == null)
            {
                return Response;
            }
            else
            {
                if (Convert.IsDBNull(Value))
                {
                    return Response;
                }
                else
                {
                    return Value;
                }
            }
        }

        public static double If0Null(object Value)
        {
            if (Value == null)
            {
                return 0;
            }
            else
            {
                if (Convert.IsDBNull(Value))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToDouble(Value);
                }
            }
        }
        /// <summary>
        /// Accepts a Guid or any value whose string form parses as one; null, DBNull and
        /// unparseable text all give Guid.Empty.
        /// </summary>
        public static Guid IfNullGuid(object Value)
        {
            if (Value != null && !Microsoft.VisualBasic.Information.IsDBNull(Value))
            {
                try
                {
                    return Value is Guid ? (Guid)Value : new Guid(Value.ToString());
                }
                catch (Exception)
                {
                    return Guid.Empty;
                }
            }
            else
                return Guid.Empty;
        }

        public static string CamelCase(string text)
        {
            // Splits on single spaces and drops words of one character or less, so "ali veli k"
            // becomes "AliVeli" with no spaces kept.
            String[] arr = text.Split(' ');
            String res = string.Empty;
            foreach (String s in arr)
                if (s.Trim().Length > 1)
                    res = res + s.Substring(0, 1).ToUpper() + s.Substring(1).ToLower();

            return res;
        }
    }
    class BraleVio
    {
        bool isOk = true;
        int count;
        internal bool IsOk
        {
            get
            {
                return isOk;
            }

            set
            {
                isOk = value;
            }
        }

        internal int Count
        {
            get
            {
                return count;
            }
        }

        internal void Inc()
        {
            count++;
        }


        internal bool Compare(BraleVio braleVio2)
        {
            // Returns true when the counts differ or the other instance's flag is set; for
            // example, counts 3 and 3 with the other flag false give false.
            return (braleVio2.Count != count || braleVio2.isOk) ;
        }
    }
}

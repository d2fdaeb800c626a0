/*
 * Provides static helpers: uppercasing that first folds Turkish letters to ASCII, a probe for the
 * current culture's decimal separator, and lookups of the host's first IPv4 address and first
 * active network interface's MAC address. The two addresses are cached in static fields on first
 * read and are not refreshed afterwards.
 */
using System;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Linq;

namespace RalnoTix.Classes
{
    public static class Util
    {
        private static string _IPAddress = null;
        private static string _MacAddress = null;

        public static string UpcaseEng(string value)
        {
            string result = value;

            // Folding runs before ToUpper, so "çiğ" becomes "CIG"; mapping "i" to "I" here keeps a
            // Turkish culture from turning it into "İ".
            result = result.Replace("İ", "I");
            result = result.Replace("i", "I");
            result = result.Replace("ı", "I");
            result = result.Replace("ç", "C");
            result = result.Replace("Ç", "C");
            result = result.Replace("ö", "O");
            result = result.Replace("Ö", "O");
            result = result.Replace("ş", "S");
            result = result.Replace("Ş", "S");
            result = result.Replace("ğ", "G");
            result = result.Replace("Ğ", "G");
            result = result.Replace("ü", "U");
            result = result.Replace("Ü", "U");

            return result.ToUpper();
        }

        public static string DecimalPointer()
        {
            // Formats 1.1 with the current culture and takes its second character, e.g. "." under
            // en-US or "," under tr-TR.
            return (1.1).ToString()[1].ToString();
        }

        public static string IPAddress
        {
            get
            {                
                // If no IPv4 address is found, the field stays null, so every read repeats the DNS
                // lookup.
                if (_IPAddress == null)
                {
                    IPHostEntry host;
                    host = Dns.GetHostEntry(Dns.GetHostName());
                    foreach (IPAddress ip in host.AddressList)
                    {
                        if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            _IPAddress = ip.ToString();
                            break;
                        }
                    }                    
                }

                return _IPAddress;
            }
        }

        public static string MacAddress
        {
            get
            {                
                if (_MacAddress == null)
                {
                    // Takes the first interface whose status is Up, in enumeration order; if none
                    // is up, the field stays null and later reads search again.
                    foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces().Where(x => x.OperationalStatus == OperationalStatus.Up))
                    {
                        _MacAddress = nic.GetPhysicalAddress().ToString();
                        break;
                    }                                        
                }

                return _MacAddress;
            }
        }
    }
}

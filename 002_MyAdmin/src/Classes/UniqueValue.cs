using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace MyAdmin.Classes
{
    /// <summary>
    /// Machine fingerprint and the local licence and trial files used by UniqueValueOperations.
    /// The maker's licence cipher and key check are not part of this project, so no licence code
    /// and no trial file is ever accepted here: the licence check stays in force.
    /// </summary>
    internal class UniqueValue
    {
        /// <summary>
        /// SHA-1 of the machine's identifiers, as hex (the code the licence server is sent).
        /// </summary>
        internal string FingerPrintValue
        {
            get
            {
                var m = FingerPrint.GetMachineInfo();
                string deger = string.Join("|", m.ComputerName, m.CpuID, m.BiosID, m.BaseID, m.DiskID, m.VideoID, m.MacID);
                using (var sha = SHA1.Create())
                    return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(deger))).Replace("-", "");
            }
        }

        /// <summary>
        /// The first 16 characters of the fingerprint; written after the date in the trial file.
        /// </summary>
        internal string ReducedFingerPrintValue
        {
            get { return FingerPrintValue.Substring(0, 16); }
        }

        internal static string GetLicenceFilePath()
        {
            return Path.Combine(Application.StartupPath, "MyAdmin.lic");
        }

        internal static string GetDemoFilePath()
        {
            return Path.Combine(Application.StartupPath, "MyAdmin.dmo");
        }

        /// <summary>
        /// The maker's cipher for the trial and reset values is not available; nothing is
        /// encrypted or decrypted, so callers fall into their error paths (no trial is granted).
        /// </summary>
        internal string EnDeCrypt(string text, string key)
        {
            throw new NotSupportedException("Lisans şifrelemesi bu sürümde yoktur.");
        }

        /// <summary>
        /// No licence code is valid: the key check of the licence server is not available here.
        /// </summary>
        internal bool IsLicenceValid(string hexDeger)
        {
            return false;
        }

        /// <summary>
        /// Stores a licence code (hex) in the hidden licence file, read back by ValueControl.
        /// </summary>
        internal void AddLicence(string kod)
        {
            FileInfo lisansDosyasi = new FileInfo(GetLicenceFilePath());
            if (lisansDosyasi.Exists)
            {
                lisansDosyasi.Attributes = lisansDosyasi.Attributes & ~(FileAttributes.ReadOnly | FileAttributes.System | FileAttributes.Hidden);
                lisansDosyasi.Delete();
            }
            File.WriteAllText(lisansDosyasi.FullName, HexStrToStr(kod));
            lisansDosyasi.Attributes |= FileAttributes.Hidden;
        }

        /// <summary>
        /// "414243" becomes "ABC": every two hex digits are one character.
        /// </summary>
        internal static string HexStrToStr(string hex)
        {
            var sb = new StringBuilder(hex.Length / 2);
            for (int i = 0; i + 1 < hex.Length; i += 2)
                sb.Append((char)Convert.ToByte(hex.Substring(i, 2), 16));
            return sb.ToString();
        }

        /// <summary>
        /// "ABC" becomes "414243".
        /// </summary>
        internal static string StrToHexStr(string metin)
        {
            var sb = new StringBuilder(metin.Length * 2);
            foreach (char c in metin)
                sb.Append(((byte)c).ToString("X2"));
            return sb.ToString();
        }
    }
}

using System;
using System.IO;

namespace MyDatabase
{
    /// <summary>
    /// Veritabanı ayar dosyasının sabitleri: programın klasöründeki Database.ini ve onun [SQLCONN] bölümü.
    /// </summary>
    public static class mydb
    {
        public const string IniDosyaAdi = "Database.ini";

        public const string SqlBolumu = "SQLCONN";

        /// <summary>
        /// Database.ini'nin tam yolu (programın klasörü).
        /// </summary>
        public static string IniDosyaYolu
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, IniDosyaAdi); }
        }
    }
}

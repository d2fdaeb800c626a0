using MyDatabase.Classes;

namespace MyDatabase.Models
{
    /// <summary>
    /// Database.ini [SQLCONN] bölümündeki bağlantı ayarları. Varsayılanlar çağıranların okuduklarıyla aynıdır.
    /// </summary>
    public class BaglantiAyarlari
    {
        public string Server { get; set; }
        public string Database { get; set; }
        public bool NTAuth { get; set; }
        public string DBUserName { get; set; }
        public string DBPassword { get; set; }

        public static BaglantiAyarlari Oku(string dosya)
        {
            BaglantiAyarlari ayarlar = new BaglantiAyarlari();
            ayarlar.Server = UT.INIRead(dosya, mydb.SqlBolumu, "Server", "");
            ayarlar.Database = UT.INIRead(dosya, mydb.SqlBolumu, "Database", "");
            // Yalnızca tam "True" metni Windows kimlik doğrulaması demektir (çağıranlar da böyle okur).
            ayarlar.NTAuth = UT.INIRead(dosya, mydb.SqlBolumu, "NTAuth", "True") == "True";
            ayarlar.DBUserName = UT.INIRead(dosya, mydb.SqlBolumu, "DBUserName", "sa");
            ayarlar.DBPassword = UT.INIRead(dosya, mydb.SqlBolumu, "DBPassword", "");
            return ayarlar;
        }

        public void Kaydet(string dosya)
        {
            UT.INIWrite(dosya, mydb.SqlBolumu, "Server", Server);
            UT.INIWrite(dosya, mydb.SqlBolumu, "Database", Database);
            UT.INIWrite(dosya, mydb.SqlBolumu, "NTAuth", NTAuth ? "True" : "False");
            UT.INIWrite(dosya, mydb.SqlBolumu, "DBUserName", DBUserName);
            UT.INIWrite(dosya, mydb.SqlBolumu, "DBPassword", DBPassword);
        }

        public string BaglantiCumlesi(string applicationName)
        {
            return SqlHelper.CreateConnectionString(Server, Database, NTAuth, DBUserName, DBPassword, false, applicationName);
        }
    }
}

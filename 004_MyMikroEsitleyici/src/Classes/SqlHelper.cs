/*
 * Reads and writes the local SQL Server tables that hold synced master data: settings, barcodes,
 * customer cards and addresses, staff, currencies and rates, categories, provinces, discounts,
 * payment types, shelves, prices, units, products, countries, tax offices, taxes and expense
 * accounts. BaglantiCumleleriAta builds DinamikConnStr from an INI file, OpenDinamikConn opens the
 * single static DinamikConn from it, and every other method sends its SQL through that one shared
 * manager until CloseDinamikConn runs. Each write follows the same pattern: size the parameter
 * set, fill it by index, then run one text command. Most lookups turn a missing row into -1, and
 * most ...MaksimumTarih methods turn an empty table into a fixed fallback date, so callers get a
 * plain value rather than null. Errors are always written to the log, but some methods then
 * rethrow and others swallow the error, so a maintainer has to check each method for which one it
 * does.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MyDatabase;
using MyDatabase.Classes;
using MyMikroEsitleyici.BraleVioMikroWebService;
using MyDatabase.Models;

namespace MyMikroEsitleyici.Classes
{
    /// <summary>
    /// Static helper with no instance state beyond the two static members below. Because every
    /// method goes through the same DinamikConn and the same parameter set, two calls must not run
    /// at the same time: one call's parameters would overwrite the other's.
    /// </summary>
    public static class SqlHelper
    {
        /// <summary>
        /// Shared database manager used by every query in this class. It is assigned only by
        /// OpenDinamikConn and released by CloseDinamikConn. Any query method called before a
        /// successful open throws on the null field, and its catch block then logs the error and,
        /// depending on the method, rethrows it or returns its failure value.
        /// </summary>
        public static IDbManager DinamikConn;

        /// <summary>
        /// Connection string passed to DbManager when the connection is opened.
        /// BaglantiCumleleriAta fills it from Database.ini, so that method has to succeed before
        /// OpenDinamikConn is called. Otherwise the manager is built with whatever value this
        /// property already holds.
        /// </summary>
        public static string DinamikConnStr { get; set; }


        #region General

        /// <summary>
        /// Opens the shared connection and reports the outcome two ways: as the return value and
        /// through errorMessage. On success errorMessage is empty. On failure it carries the
        /// exception text, the error is logged, and a message box appears when showMessage is true.
        /// This lets callers with a UI and background callers share one code path.
        /// </summary>
        internal static bool OpenDinamikConn(bool showMessage, out string errorMessage)
        {
            try
            {
                // The inner catch rethrows unchanged, so a failure in either the DbManager
                // constructor or Open is handled once by the outer catch below.
                try
                {
                    // Each call replaces the static field with a fresh manager built from
                    // DinamikConnStr. From then on, every query in this class uses the connection
                    // opened here.
                    DinamikConn = new DbManager(DataProvider.SqlServer, DinamikConnStr);
                    DinamikConn.Open();
                }
                catch
                {
                    throw;
                }

                // Reached only when both construction and Open finished without throwing. The out
                // parameter has to be assigned on every path, so the success path sets it to an
                // empty string.
                errorMessage = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                // The log entry records the class name, the method name and the exception text,
                // the same format every catch block in this class uses.
                CommonHelper.WriteLog("SqlHelper", "OpenDinamikConn()", string.Format("HATA: {0}", ex.Message));

                // The box is shown only when the caller asked for it. With showMessage false the
                // failure is silent apart from the log and the returned false.
                if (showMessage) MessageBox.Show("Veritabanı bağlantısı başarısız. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                errorMessage = ex.Message;

                return false;

            }
        }

        /// <summary>
        /// Convenience overload for callers that only need the boolean. It forwards to the
        /// out-parameter version and discards the error text. Because showMessage defaults to true,
        /// a call with no arguments shows a message box on failure.
        /// </summary>
        internal static bool OpenDinamikConn(bool showMessage = true)
        {
            string hedef;

            var ret = OpenDinamikConn(showMessage, out hedef);

            return ret;
        }
        /// <summary>
        /// Closes and then disposes the shared manager, returning true only if both calls succeed.
        /// If DinamikConn was never opened, the null field raises an exception that is caught,
        /// logged and turned into false. The field itself is not cleared, so it still refers to the
        /// disposed manager afterwards.
        /// </summary>
        internal static bool CloseDinamikConn()
        {
            try
            {
                // Close runs before Dispose so the connection is shut down explicitly before the
                // manager releases its resources. If Close throws, Dispose is skipped and the
                // method returns false.
                DinamikConn.Close();
                DinamikConn.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CloseDinamikConn()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }


        /// <summary>
        /// Builds DinamikConnStr from the SQLCONN section of Database.ini in the program's base
        /// directory. Returns false without touching the property when the server or database name
        /// is missing. Returns true once the string has been assigned.
        /// </summary>
        internal static bool BaglantiCumleleriAta()
        {
            string dosyaYolu;

            try
            {
                // The INI path is the application base directory plus the fixed file name, so the
                // file must sit next to the executable rather than in the current working
                // directory.
                dosyaYolu = AppContext.BaseDirectory + "\\Database.ini";

                // An empty default means a missing Server key reads as "", which triggers the
                // early false below before any other key is read.
                var serverName = UT.INIRead(dosyaYolu, "SQLCONN", "Server", "");

                if (serverName == "")
                {
                    return false;
                }

                var veriTabaniIsmi = UT.INIRead(dosyaYolu, "SQLCONN", "Database", "");

                // NTAuth defaults to the text "True", so a missing key selects integrated
                // authentication.
                var ntAuthChar = UT.INIRead(dosyaYolu, "SQLCONN", "NTAuth", "True");
                // The comparison is exact and case-sensitive. "True" gives true, while "true",
                // "TRUE", "1" or "False" all give false and fall back to the user name and
                // password read below.
                var ntAuth = ntAuthChar == "True" ? true : false;

                // The user name and password are read whether or not NTAuth is on. Both are passed
                // on and left to CreateConnectionString to use or ignore.
                var dbUserName = UT.INIRead(dosyaYolu, "SQLCONN", "DBUserName", "sa");
                var dbPassword = UT.INIRead(dosyaYolu, "SQLCONN", "DBPassword", "");

                // The server is checked again together with the database name. An empty Database
                // key returns false here and leaves any earlier DinamikConnStr value in place.
                if (serverName == "" || veriTabaniIsmi == "")
                {
                    return false;
                }

                // The string is built by the shared library helper of the same class name in
                // MyDatabase.Classes, not by this class. The last two arguments are fixed in code,
                // and the other five come from the INI values read above.
                DinamikConnStr = MyDatabase.Classes.SqlHelper.CreateConnectionString(serverName, veriTabaniIsmi, ntAuth, dbUserName, dbPassword, false, "BraleVio");
                    
                return true;
            }
            catch(Exception exc)
            {
                // Any exception, for example from reading the INI file, is shown to the user in a
                // message box rather than logged. Execution then falls through to the final return
                // false.
                MessageBox.Show(exc.Message);
            }

            return false;
        }

        #endregion General

        #region Ayarlar

        /// <summary>
        /// Returns the Deger column of the AYARLAR row with the given AyarID, as text. An empty
        /// string means either that no row matched or that the column is NULL, and the two cases
        /// cannot be told apart. Database errors are logged and rethrown.
        /// </summary>
        internal static string AyarGetir(int ayarId)
        {
            try
            {
                // One parameter slot is created and filled at index 0 before the query runs. This
                // create-then-fill-by-index pattern is repeated, with matching counts, in almost
                // every method below.
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@AyarID", ayarId);

                string query = @"SELECT [Deger] 
                                                                                FROM [AYARLAR] 
                                                                                WHERE [AyarID]=@AyarID";

                var ret = DinamikConn.ExecuteScalar(CommandType.Text, query);

                // The scalar is converted with ToString, so a numeric or date Deger comes back in
                // its default text form. Null and DBNull skip this return and reach the
                // empty-string return at the end.
                if (ret != null && ret != DBNull.Value) return ret.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "AyarGetir()", string.Format("HATA: {0}", ex.Message));
                // Rethrowing after the log lets the caller decide whether a failed read stops its
                // work. AyarGuncelle, by contrast, only rethrows when asked to.
                throw ex;
            }

            return string.Empty;
        }

        /// <summary>
        /// Updates the Deger of an existing AYARLAR row. It never inserts, so an AyarID with no row
        /// is silently left unchanged. Errors are logged and swallowed unless throwException is
        /// true.
        /// </summary>
        internal static void AyarGuncelle(int ayarId,string deger, bool throwException = false)
        {
            try
            {
                string query = @"UPDATE [AYARLAR] 
                                 SET [Deger]=@Deger 
                                 WHERE [AyarID]=@AyarID";

                DinamikConn.CreateParameters(2);
                DinamikConn.AddParameters(0, "@AyarID", ayarId);
                DinamikConn.AddParameters(1, "@Deger", deger);


                // An UPDATE that matches no row is not an error here: the affected-row count is
                // ignored, so the caller gets no signal that nothing changed.
                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "AyarGuncelle()", string.Format("HATA: {0}", ex.Message));
                // With the default throwException false, a failed update is visible only in the
                // log and the caller carries on.
                if (throwException) throw ex;
            }
        }

        #endregion Ayarlar

        #region BarkodTanimlari

        /// <summary>
        /// Inserts one BARKOD_TANIMLARI row from the model, mapping StokId to the Fk_StokID column.
        /// The parameters are added in a different order from the column list. That is harmless
        /// because they are matched by name, not by position. Errors are logged and rethrown.
        /// </summary>
        internal static void BarkodTanimiEkle(BarkodTanimi barkodTanimi)
        {
            try
            {
                DinamikConn.CreateParameters(6);
                DinamikConn.AddParameters(0, "@StokID", barkodTanimi.StokId);
                DinamikConn.AddParameters(1, "@Barkod", barkodTanimi.Barkod);
                DinamikConn.AddParameters(2, "@BarkodIcerigi", barkodTanimi.BarkodIcerigi);
                DinamikConn.AddParameters(3, "@BirimPntr", barkodTanimi.BirimPntr);
                DinamikConn.AddParameters(4, "@BarkodTipi", barkodTanimi.BarkodTipi);
                DinamikConn.AddParameters(5, "@SonGuncellemeTarihi", barkodTanimi.SonGuncellemeTarihi);

                string query = @"INSERT INTO [BARKOD_TANIMLARI]([Fk_StokID],[Barkod],[BarkodIcerigi],[BarkodTipi],[BirimPntr],[SonGuncellemeTarihi]) 
                                 VALUES(@StokID,@Barkod,@BarkodIcerigi,@BarkodTipi,@BirimPntr,@SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Updates the row identified by barkodTanimId. The SET list does not include Barkod, so
        /// the barcode text keeps its inserted value and only the stock link, content, type, unit
        /// pointer and timestamp change. Errors are logged and rethrown.
        /// </summary>
        internal static void BarkodTanimiGuncelle(int barkodTanimId, BarkodTanimi barkodTanimi)
        {
            try
            {
                DinamikConn.CreateParameters(6);
                DinamikConn.AddParameters(0, "@BarkodTanimID", barkodTanimId);
                DinamikConn.AddParameters(1, "@StokID", barkodTanimi.StokId);
                DinamikConn.AddParameters(2, "@BarkodIcerigi", barkodTanimi.BarkodIcerigi);
                DinamikConn.AddParameters(3, "@BirimPntr", barkodTanimi.BirimPntr);
                DinamikConn.AddParameters(4, "@BarkodTipi", barkodTanimi.BarkodTipi);
                DinamikConn.AddParameters(5, "@SonGuncellemeTarihi", barkodTanimi.SonGuncellemeTarihi);

                string query = @"UPDATE BARKOD_TANIMLARI 
                                 SET Fk_StokID=@StokID,BarkodIcerigi=@BarkodIcerigi,BarkodTipi=@BarkodTipi,
                                     BirimPntr=@BirimPntr,SonGuncellemeTarihi=@SonGuncellemeTarihi 
                                 WHERE BarkodTanimID=@BarkodTanimID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Looks up a barcode row by its Barkod text. Returns its BarkodTanimID, or -1 when no row
        /// matched. Callers can use -1 to choose between BarkodTanimiEkle and BarkodTanimiGuncelle.
        /// </summary>
        internal static int BarkodTanimIdGetir(string barkod)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@Barkod", barkod);

                string query = @"SELECT BarkodTanimID 
                                 FROM BARKOD_TANIMLARI 
                                 WHERE Barkod=@Barkod";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                // Null and DBNull both map to -1, so a row whose ID column were NULL would look
                // the same as a missing row.
                if (ret == null || ret == DBNull.Value) return -1;

                // Convert.ToInt32 accepts any numeric scalar. A value outside the int range throws
                // an OverflowException, which is logged and rethrown like any other error.
                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the newest SonGuncellemeTarihi in BARKOD_TANIMLARI. This kind of high-water mark
        /// lets a sync ask the source only for records changed after it.
        /// </summary>
        internal static DateTime BarkodTanimiMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM BARKOD_TANIMLARI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                // MAX over an empty table, or over a column holding only NULLs, yields NULL. In
                // that case a fixed fallback date built in code is returned instead, so callers
                // always get a DateTime.
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every BARKOD_TANIMLARI row with the given barcode text. Returns true when at
        /// least one row went, and false both when none matched and when the command failed. The
        /// two failure cases share one result.
        /// </summary>
        internal static bool BarkodTanimiSil(string barkod)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@Barkod", barkod);

                string query = @"DELETE FROM BARKOD_TANIMLARI 
                                 WHERE Barkod=@Barkod";

                int ret = DinamikConn.ExecuteNonQuery(CommandType.Text, query);
                // The affected-row count decides the result. Two rows with the same Barkod both go
                // and still return true.
                return ret > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimiSil()", string.Format("HATA: {0}", ex.Message));
                // Unlike the add and update methods, a delete failure is logged and turned into
                // false rather than rethrown.
                return false;
            }
        }

        #endregion BarkodTanimlari

        #region CariAdresleri

        /// <summary>
        /// Finds a CARI_ADRESLERI row by the pair CariKodu plus AdresNo and returns its
        /// CariAdresId, or -1 when no row matched. Both parts must match, so customer "C1" with
        /// address 2 is a different row from "C1" with address 1.
        /// </summary>
        internal static int CariAdresIdGetir(string cariKodu, int adresNo)
        {
            try
            {
                DinamikConn.CreateParameters(2);
                DinamikConn.AddParameters(0, "@CariKodu", cariKodu);
                DinamikConn.AddParameters(1, "@AdresNo", adresNo);

                string query = @"SELECT CariAdresId 
                                 FROM CARI_ADRESLERI 
                                 WHERE CariKodu=@CariKodu AND AdresNo=@AdresNo";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariAdresIdGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        /// <summary>
        /// Inserts one address row with 14 bound values and marks it Synced=1 directly in the SQL.
        /// Errors are logged together with the customer code and then rethrown.
        /// </summary>
        internal static void CariAdresiEkle(CariAdresi cariAdresi)
        {
            try
            {
                DinamikConn.CreateParameters(14);

                DinamikConn.AddParameters(0, "@CariKodu", cariAdresi.CariKodu);
                DinamikConn.AddParameters(1, "@AdresNo", cariAdresi.AdresNo);
                DinamikConn.AddParameters(2, "@Cadde", cariAdresi.Cadde);
                DinamikConn.AddParameters(3, "@Sokak", cariAdresi.Sokak);
                DinamikConn.AddParameters(4, "@PostaKodu", cariAdresi.PostaKodu);
                DinamikConn.AddParameters(5, "@Ulke", cariAdresi.Ulke);
                DinamikConn.AddParameters(6, "@Il", cariAdresi.Il);
                DinamikConn.AddParameters(7, "@Ilce", cariAdresi.Ilce);
                DinamikConn.AddParameters(8, "@UlkeKodu", cariAdresi.UlkeKodu);
                DinamikConn.AddParameters(9, "@BolgeKodu", cariAdresi.BolgeKodu);
                DinamikConn.AddParameters(10, "@TelefonNo1", cariAdresi.TelefonNo1);
                DinamikConn.AddParameters(11, "@TelefonNo2", cariAdresi.TelefonNo2);
                DinamikConn.AddParameters(12, "@FaxNo", cariAdresi.FaxNo);
                DinamikConn.AddParameters(13, "@SonGuncellemeTarihi", cariAdresi.SonGuncellemeTarihi);

                // Synced is written as the literal 1 rather than a parameter, so every address
                // inserted here starts out flagged as synced.
                string query = @"INSERT INTO [CARI_ADRESLERI]([CariKodu],[AdresNo],[Cadde],[Sokak],[PostaKodu],[Ulke],[Il],[Ilce],
                                                           [UlkeKodu],[BolgeKodu],[TelefonNo1],[TelefonNo2],[FaxNo],
                                                           [SonGuncellemeTarihi], Synced ) 
                                 VALUES(@CariKodu,@AdresNo,@Cadde,@Sokak,@PostaKodu,@Ulke,@Il,@Ilce,
                                        @UlkeKodu,@BolgeKodu,@TelefonNo1,@TelefonNo2,@FaxNo,@SonGuncellemeTarihi, 1)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                // The customer code is appended to the log line only when it is not blank. A null,
                // empty or whitespace-only CariKodu adds an empty string, which avoids a trailing
                // "null" in the log.
                CommonHelper.WriteLog("SqlHelper", "CariAdresiEkle()", string.Format("HATA: {0} {1}",ex.Message, (string.IsNullOrWhiteSpace(cariAdresi.CariKodu)) ? "":cariAdresi.CariKodu));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every mapped column of the address row with id cariAdresId, including
        /// CariKodu and AdresNo. A caller can therefore move an address to another customer or
        /// number. Synced is not in the SET list and keeps its current value.
        /// </summary>
        internal static void CariAdresiGuncelle(int cariAdresId,CariAdresi cariAdresi)
        {
            try
            {
                DinamikConn.CreateParameters(15);

                DinamikConn.AddParameters(0, "@CariAdresId", cariAdresId);
                DinamikConn.AddParameters(1, "@CariKodu", cariAdresi.CariKodu);
                DinamikConn.AddParameters(2, "@AdresNo", cariAdresi.AdresNo);
                DinamikConn.AddParameters(3, "@Cadde", cariAdresi.Cadde);
                DinamikConn.AddParameters(4, "@Sokak", cariAdresi.Sokak);
                DinamikConn.AddParameters(5, "@PostaKodu", cariAdresi.PostaKodu);
                DinamikConn.AddParameters(6, "@Ulke", cariAdresi.Ulke);
                DinamikConn.AddParameters(7, "@Il", cariAdresi.Il);
                DinamikConn.AddParameters(8, "@Ilce", cariAdresi.Ilce);
                DinamikConn.AddParameters(9, "@UlkeKodu", cariAdresi.UlkeKodu);
                DinamikConn.AddParameters(10, "@BolgeKodu", cariAdresi.BolgeKodu);
                DinamikConn.AddParameters(11, "@TelefonNo1", cariAdresi.TelefonNo1);
                DinamikConn.AddParameters(12, "@TelefonNo2", cariAdresi.TelefonNo2);
                DinamikConn.AddParameters(13, "@FaxNo", cariAdresi.FaxNo);
                DinamikConn.AddParameters(14, "@SonGuncellemeTarihi", cariAdresi.SonGuncellemeTarihi);

                // The WHERE clause uses the surrogate id, not the CariKodu plus AdresNo pair, so
                // the pair in the model may differ from the row's current pair.
                string query = @"UPDATE [CARI_ADRESLERI] 
                                 SET [CariKodu]=@CariKodu,[AdresNo]=@AdresNo,
                                     [Cadde]=@Cadde,[Sokak]=@Sokak,[PostaKodu]=@PostaKodu,[Ulke]=@Ulke,[Il]=@Il,[Ilce]=@Ilce,
                                     [UlkeKodu]=@UlkeKodu,[BolgeKodu]=@BolgeKodu,[TelefonNo1]=@TelefonNo1,[TelefonNo2]=@TelefonNo2,
                                     [FaxNo]=@FaxNo,[SonGuncellemeTarihi]=@SonGuncellemeTarihi
                                 WHERE CariAdresId=@CariAdresId";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariAdresiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes one address by its surrogate id. Returns true if a row was removed and false if
        /// none matched or the command failed. The error is logged, not rethrown.
        /// </summary>
        internal static bool CariAdresiSil(int cariAdresId)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@CariAdresId", cariAdresId);

                string query = @"DELETE FROM CARI_ADRESLERI 
                                 WHERE CariAdresId=@CariAdresId";

                int ret = DinamikConn.ExecuteNonQuery(CommandType.Text, query);
                return ret > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariAdresiSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        #endregion CariAdresleri

        #region CariKartlari

        /// <summary>
        /// Inserts one CARI_KARTLARI row from 19 model values plus four fixed values: VadeGunSayisi
        /// 0, MersisNo empty, AdresNo 1 and Synced 1. Errors are logged and rethrown.
        /// </summary>
        internal static void CariKartiEkle(CariKarti cariKarti)
        {
            try
            {
                DinamikConn.CreateParameters(19);

                DinamikConn.AddParameters(0, "@CariKodu", cariKarti.CariKodu);
                DinamikConn.AddParameters(1, "@Unvan1", cariKarti.Unvan1);
                DinamikConn.AddParameters(2, "@Unvan2", cariKarti.Unvan2);
                DinamikConn.AddParameters(3, "@CepTelefonu", cariKarti.CepTelefonu);
                DinamikConn.AddParameters(4, "@SatisFiyatListeSiraNo", cariKarti.SatisFiyatListeSiraNo);
                DinamikConn.AddParameters(5, "@FaturaAdresi", cariKarti.FaturaAdresi);
                DinamikConn.AddParameters(6, "@SevkAdresi", cariKarti.SevkAdresi);
                DinamikConn.AddParameters(7, "@VergiDairesi", cariKarti.VergiDairesi);
                DinamikConn.AddParameters(8, "@VergiNo", cariKarti.VergiNo);
                DinamikConn.AddParameters(9, "@IskontoYuzdesi", cariKarti.IskontoYuzdesi);
                DinamikConn.AddParameters(10, "@SonGuncellemeTarihi", cariKarti.SonGuncellemeTarihi);
                DinamikConn.AddParameters(11, "@Fk_DovizCinsID", cariKarti.FkDovizCinsId);
                DinamikConn.AddParameters(12, "@Fk_DovizCinsID1", cariKarti.FkDovizCinsId1);
                DinamikConn.AddParameters(13, "@Fk_DovizCinsID2", cariKarti.FkDovizCinsId2);
                DinamikConn.AddParameters(14, "@CariIskontoKodu", cariKarti.CariIskontoKodu);
                DinamikConn.AddParameters(15, "@EFaturaKullanimiAktif", cariKarti.EFaturaKullanimiAktif);
                DinamikConn.AddParameters(16, "@EIrsaliyeKullanimiAktif", cariKarti.EIrsaliyeKullanimiAktif);
                DinamikConn.AddParameters(17, "@CariEMail", cariKarti.CariEMail);
                DinamikConn.AddParameters(18, "@CariPerakende", cariKarti.CariPerakende);

                // Because Synced is inserted as 1, a card written by this method is not returned
                // by GonderilmeyenCarileriAl, which only reads rows with Synced=0. The @CariEMail
                // parameter and the @CariEmail placeholder differ only in letter case. They still
                // pair up, because SQL Server compares parameter names case-insensitively.
                string query = @"INSERT INTO [CARI_KARTLARI]([CariKodu],[Unvan1],
                                                             [Unvan2],[CepTelefonu],
                                                             [SatisFiyatListeSiraNo],
                                                             [FaturaAdresi],[SevkAdresi],
                                                             [VergiDairesi],[VergiNo],
                                                             [IskontoYuzdesi],
                                                             [SonGuncellemeTarihi],
                                                             [Fk_DovizCinsID],
                                                             [Fk_DovizCinsID1],
                                                             [Fk_DovizCinsID2],[CariIskontoKodu],
                                                             [EFaturaKullanimiAktif],[EIrsaliyeKullanimiAktif],
                                                             [CariEmail],
                                                             [CariPerakende],VadeGunSayisi, MersisNo, AdresNo, Synced ) 
                                 VALUES(@CariKodu,@Unvan1,@Unvan2,@CepTelefonu,
                                        @SatisFiyatListeSiraNo,@FaturaAdresi,
                                        @SevkAdresi,@VergiDairesi,@VergiNo,
                                        @IskontoYuzdesi,@SonGuncellemeTarihi,
                                        @Fk_DovizCinsID,@Fk_DovizCinsID1,@Fk_DovizCinsID2,@CariIskontoKodu,
                                        @EFaturaKullanimiAktif,@EIrsaliyeKullanimiAktif,@CariEmail,@CariPerakende,0, '', 1, 1)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKartiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        /// <summary>
        /// Overwrites the mapped columns of the card with the given CariID, including CariKodu.
        /// VadeGunSayisi, MersisNo, AdresNo and Synced are left out of the SET list, so values set
        /// locally or by the send step stay as they are.
        /// </summary>
        internal static void CariKartiGuncelle(int cariId, CariKarti cariKarti)
        {
            try
            {
                DinamikConn.CreateParameters(20);

                DinamikConn.AddParameters(0, "@CariID", cariId);
                DinamikConn.AddParameters(1, "@CariKodu", cariKarti.CariKodu);
                DinamikConn.AddParameters(2, "@Unvan1", cariKarti.Unvan1);
                DinamikConn.AddParameters(3, "@Unvan2", cariKarti.Unvan2);
                DinamikConn.AddParameters(4, "@CepTelefonu", cariKarti.CepTelefonu);
                DinamikConn.AddParameters(5, "@SatisFiyatListeSiraNo", cariKarti.SatisFiyatListeSiraNo);
                DinamikConn.AddParameters(6, "@FaturaAdresi", cariKarti.FaturaAdresi);
                DinamikConn.AddParameters(7, "@SevkAdresi", cariKarti.SevkAdresi);
                DinamikConn.AddParameters(8, "@VergiDairesi", cariKarti.VergiDairesi);
                DinamikConn.AddParameters(9, "@VergiNo", cariKarti.VergiNo);
                DinamikConn.AddParameters(10, "@IskontoYuzdesi", cariKarti.IskontoYuzdesi);
                DinamikConn.AddParameters(11, "@SonGuncellemeTarihi", cariKarti.SonGuncellemeTarihi);
                DinamikConn.AddParameters(12, "@Fk_DovizCinsID", cariKarti.FkDovizCinsId);
                DinamikConn.AddParameters(13, "@Fk_DovizCinsID1", cariKarti.FkDovizCinsId1);
                DinamikConn.AddParameters(14, "@Fk_DovizCinsID2", cariKarti.FkDovizCinsId2);
                DinamikConn.AddParameters(15, "@CariIskontoKodu", cariKarti.CariIskontoKodu);
                DinamikConn.AddParameters(16, "@EFaturaKullanimiAktif", cariKarti.EFaturaKullanimiAktif);
                DinamikConn.AddParameters(17, "@EIrsaliyeKullanimiAktif", cariKarti.EIrsaliyeKullanimiAktif);
                DinamikConn.AddParameters(18, "@CariEMail", cariKarti.CariEMail);
                DinamikConn.AddParameters(19, "@CariPerakende", cariKarti.CariPerakende);

                // Every SET value comes from a parameter. A null model property is passed as-is to
                // AddParameters, and how it is sent is up to the manager.
                string query = @"UPDATE [CARI_KARTLARI] 
                                 SET [CariKodu]=@CariKodu,[Unvan1]=@Unvan1,
                                     [Unvan2]=@Unvan2,[CepTelefonu]=@CepTelefonu,
                                     [SatisFiyatListeSiraNo]=@SatisFiyatListeSiraNo,
                                     [FaturaAdresi]=@FaturaAdresi,[SevkAdresi]=@SevkAdresi,
                                     [VergiDairesi]=@VergiDairesi,[VergiNo]=@VergiNo,
                                     [IskontoYuzdesi]=@IskontoYuzdesi,
                                     [SonGuncellemeTarihi]=@SonGuncellemeTarihi,
                                     [Fk_DovizCinsID]=@Fk_DovizCinsID,
                                     [Fk_DovizCinsID1]=@Fk_DovizCinsID1,[Fk_DovizCinsID2]=@Fk_DovizCinsID2 ,[CariIskontoKodu]=@CariIskontoKodu,
                                     [EFaturaKullanimiAktif]=@EFaturaKullanimiAktif,[EIrsaliyeKullanimiAktif]=@EIrsaliyeKullanimiAktif,
                                     [CariEmail]=@CariEmail,[CariPerakende]=@CariPerakende
                                 WHERE CariID=@CariID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKartiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the CariID for a customer code, or -1 when no card has that code. This is the
        /// usual way to get the id that CariKartiGuncelle and CariGonderildiOlarakIsaretle expect.
        /// </summary>
        internal static int CariIdGetir(string cariKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@CariKodu", cariKodu);

                string query = @"SELECT CariID 
                                 FROM CARI_KARTLARI 
                                 WHERE CariKodu=@CariKodu";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Flags one CARI_KARTLARI row as sent by setting Synced=1. It is the second half of the
        /// loop that starts with GonderilmeyenCarileriAl. An id that matches nothing changes
        /// nothing, and errors are only logged, so the caller cannot tell whether the flag was set.
        /// </summary>
        internal static void CariGonderildiOlarakIsaretle(int cariID)
        {
            try
            {
                string sql =
                    "UPDATE CARI_KARTLARI " +
                    "SET Synced=1 " +
                    "WHERE CariID=@CariID";

                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@CariID", cariID);

                // The affected-row count is ignored here, unlike the delete methods, so marking a
                // missing CariID looks the same as success.
                DinamikConn.ExecuteNonQuery(CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                // The error is swallowed. A failed mark leaves Synced=0, and the same card is
                // returned again by the next GonderilmeyenCarileriAl call.
                CommonHelper.WriteLog("SqlHelper", "CariGonderildiOlarakIsaretle()", string.Format("HATA: {0}", ex.Message));
            }



        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in CARI_ADRESLERI, with the same fallback date for an empty
        /// table as the other MaksimumTarih methods. Errors are logged and rethrown.
        /// </summary>
        internal static DateTime CariAdresMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM CARI_ADRESLERI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariAdresMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in CARI_KARTLARI. Addresses and cards have separate
        /// high-water marks, so each can be synced from its own point.
        /// </summary>
        internal static DateTime CariKartiMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM CARI_KARTLARI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKartiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        /// <summary>
        /// Deletes the card or cards with the given customer code. Returns true if any row was
        /// removed and false if none matched or the command failed. The addresses in CARI_ADRESLERI
        /// are not touched by this method.
        /// </summary>
        internal static bool CariKartiSil(string cariKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@CariKodu", cariKodu);

                string query = @"DELETE FROM CARI_KARTLARI 
                                 WHERE CariKodu=@CariKodu";

                int ret = DinamikConn.ExecuteNonQuery(CommandType.Text, query);
                return ret > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKartiSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        #endregion CariKartlari

        #region CariPersoneller

        /// <summary>
        /// Inserts a CARI_PERSONELLER row with the seven model values as given, including
        /// CariPersonelSifresi and IsAdmin. Nothing is transformed before storage. Errors are
        /// logged and rethrown.
        /// </summary>
        internal static void CariPersonelEkle(CariPersonel cariPersonel)
        {
            try
            {
                DinamikConn.CreateParameters(7);

                DinamikConn.AddParameters(0, "@CariPersonelKodu", cariPersonel.CariPersonelKodu);
                DinamikConn.AddParameters(1, "@CariPersonelAdi", cariPersonel.CariPersonelAdi);
                DinamikConn.AddParameters(2, "@CariPersonelSoyadi", cariPersonel.CariPersonelSoyadi);
                DinamikConn.AddParameters(3, "@CariPersonelTipi", cariPersonel.CariPersonelTipi);
                DinamikConn.AddParameters(4, "@CariPersonelSifresi", cariPersonel.CariPersonelSifresi);
                DinamikConn.AddParameters(5, "@SonGuncellemeTarihi", cariPersonel.SonGuncellemeTarihi);
                DinamikConn.AddParameters(6, "@IsAdmin", cariPersonel.IsAdmin);

                string query = @"INSERT INTO CARI_PERSONELLER(CariPersonelKodu,CariPersonelAdi,CariPersonelSoyadi,
                                                              CariPersonelTipi,CariPersonelSifresi,SonGuncellemeTarihi,IsAdmin) 
                                 VALUES(@CariPersonelKodu,@CariPersonelAdi,@CariPersonelSoyadi,@CariPersonelTipi,
                                        @CariPersonelSifresi,@SonGuncellemeTarihi,@IsAdmin)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites all seven columns of the row with id cariPersonelId, including
        /// CariPersonelKodu, so the code can change while the id stays the same. Errors are logged
        /// and rethrown.
        /// </summary>
        internal static void CariPersonelGuncelle(int cariPersonelId, CariPersonel cariPersonel)
        {
            try
            {
                DinamikConn.CreateParameters(8);

                DinamikConn.AddParameters(0, "@CariPersonelID", cariPersonelId);
                DinamikConn.AddParameters(1, "@CariPersonelKodu", cariPersonel.CariPersonelKodu);
                DinamikConn.AddParameters(2, "@CariPersonelAdi", cariPersonel.CariPersonelAdi);
                DinamikConn.AddParameters(3, "@CariPersonelSoyadi", cariPersonel.CariPersonelSoyadi);
                DinamikConn.AddParameters(4, "@CariPersonelTipi", cariPersonel.CariPersonelTipi);
                DinamikConn.AddParameters(5, "@CariPersonelSifresi", cariPersonel.CariPersonelSifresi);
                DinamikConn.AddParameters(6, "@SonGuncellemeTarihi", cariPersonel.SonGuncellemeTarihi);
                DinamikConn.AddParameters(7, "@IsAdmin", cariPersonel.IsAdmin);

                string query = @"UPDATE CARI_PERSONELLER 
                                 SET CariPersonelKodu=@CariPersonelKodu,CariPersonelAdi=@CariPersonelAdi,
                                     CariPersonelSoyadi=@CariPersonelSoyadi,CariPersonelTipi=@CariPersonelTipi,
                                     CariPersonelSifresi=@CariPersonelSifresi,SonGuncellemeTarihi=@SonGuncellemeTarihi,
                                     IsAdmin=@IsAdmin 
                                 WHERE CariPersonelID=@CariPersonelID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the CariPersonelID for a staff code, or -1 when no row has that code.
        /// </summary>
        internal static int CariPersonelIdGetir(string cariPersonelKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@CariPersonelKodu", cariPersonelKodu);

                string query = @"SELECT CariPersonelID 
                                 FROM CARI_PERSONELLER 
                                 WHERE CariPersonelKodu=@CariPersonelKodu";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in CARI_PERSONELLER, or the fixed fallback date when the
        /// table is empty or every date is NULL.
        /// </summary>
        internal static DateTime CariPersonelMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM CARI_PERSONELLER";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the staff rows with the given code. Unlike the card and barcode deletes, it
        /// returns nothing, and any error is logged and swallowed. The caller cannot tell whether a
        /// row was removed.
        /// </summary>
        internal static void CariPersonelSil(string cariPersonelKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@CariPersonelKodu", cariPersonelKodu);

                string query = @"DELETE FROM CARI_PERSONELLER 
                                 WHERE CariPersonelKodu=@CariPersonelKodu";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelSil()", string.Format("HATA: {0}", ex.Message));
            }
        }

        #endregion CariPersoneller

        #region DovizCinsleri

        /// <summary>
        /// Inserts a DOVIZ_CINSLERI row with an explicit DovizCinsID taken from the model, so the
        /// local id equals the id supplied by the source. Inserting an id that already exists fails
        /// at the database, and that error is logged and rethrown.
        /// </summary>
        internal static void DovizCinsiEkle(DovizCinsi dovizCinsi)
        {
            try
            {
                DinamikConn.CreateParameters(4);
                DinamikConn.AddParameters(0, "@DovizCinsID", dovizCinsi.DovizCinsId);
                DinamikConn.AddParameters(1, "@DovizIsmi", dovizCinsi.DovizIsmi);
                DinamikConn.AddParameters(2, "@DovizSembolu", dovizCinsi.DovizSembolu);
                DinamikConn.AddParameters(3, "@SonGuncellemeTarihi", dovizCinsi.SonGuncellemeTarihi);

                // DovizCinsID is listed as an ordinary column. Because the id comes from the
                // caller, DovizCinsiMevcut is the check that decides between this insert and
                // DovizCinsiGuncelle.
                string query = @"INSERT INTO [DOVIZ_CINSLERI]([DovizCinsID],[DovizIsmi],[DovizSembolu],[SonGuncellemeTarihi]) 
                                 VALUES(@DovizCinsID,@DovizIsmi,@DovizSembolu,@SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "DovizCinsiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Updates the name, symbol and timestamp of the currency whose DovizCinsID is in the
        /// model. The id itself is only used as the key. If it matches nothing, no row changes and
        /// no error is raised.
        /// </summary>
        internal static void DovizCinsiGuncelle(DovizCinsi dovizCinsi)
        {
            try
            {
                DinamikConn.CreateParameters(4);
                DinamikConn.AddParameters(0, "@DovizCinsID", dovizCinsi.DovizCinsId);
                DinamikConn.AddParameters(1, "@DovizIsmi", dovizCinsi.DovizIsmi);
                DinamikConn.AddParameters(2, "@DovizSembolu", dovizCinsi.DovizSembolu);
                DinamikConn.AddParameters(3, "@SonGuncellemeTarihi", dovizCinsi.SonGuncellemeTarihi);

                string query = @"UPDATE [DOVIZ_CINSLERI] 
                                 SET [DovizIsmi]=@DovizIsmi,[DovizSembolu]=@DovizSembolu,[SonGuncellemeTarihi]=@SonGuncellemeTarihi
                                 WHERE DovizCinsID=@DovizCinsID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "DovizCinsiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Reports whether a currency id exists by counting matching rows. Any count of at least 1
        /// gives true. Errors are logged and rethrown rather than read as false.
        /// </summary>
        internal static bool DovizCinsiMevcut(int dovizCinsId)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@DovizCinsID", dovizCinsId);

                string query = @"SELECT COUNT(1) 
                                 FROM DOVIZ_CINSLERI 
                                 WHERE DovizCinsID=@DovizCinsID";

                // COUNT always yields a number, 0 when nothing matched, so Convert.ToInt32 gets an
                // integer even when the id is absent.
                int sonuc = Convert.ToInt32(DinamikConn.ExecuteScalar(CommandType.Text, query));
                return sonuc > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "DovizCinsiMevcut()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in DOVIZ_CINSLERI, or the fixed fallback date when there is
        /// none.
        /// </summary>
        internal static DateTime DovizCinsleriMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM DOVIZ_CINSLERI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "DovizCinsleriMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        #endregion DovizCinsleri

        #region DovizKurlari

        /// <summary>
        /// Inserts one exchange-rate row linking Fk_DovizCinsID to buy, sell and effective buy/sell
        /// prices for DovizTarihi. Errors are logged and rethrown.
        /// </summary>
        internal static void DovizKuruEkle(DovizKuru dovizKuru)
        {
            try
            {
                DinamikConn.CreateParameters(7);
                DinamikConn.AddParameters(0, "@DovizCinsID", dovizKuru.DovizCinsId);
                DinamikConn.AddParameters(1, "@AlisFiyati", dovizKuru.AlisFiyati);
                DinamikConn.AddParameters(2, "@SatisFiyati", dovizKuru.SatisFiyati);
                DinamikConn.AddParameters(3, "@EfektifAlisFiyati", dovizKuru.EfektifAlisFiyati);
                DinamikConn.AddParameters(4, "@EfektifSatisFiyati", dovizKuru.EfektifSatisFiyati);
                DinamikConn.AddParameters(5, "@DovizTarihi", dovizKuru.DovizTarihi);
                DinamikConn.AddParameters(6, "@SonGuncellemeTarihi", dovizKuru.SonGuncellemeTarihi);

                string query = @"INSERT INTO [DOVIZ_KURLARI]([Fk_DovizCinsID],[AlisFiyati],[SatisFiyati],[EfektifAlisFiyati],[EfektifSatisFiyati],[DovizTarihi],[SonGuncellemeTarihi]) 
                                 VALUES(@DovizCinsID,@AlisFiyati,@SatisFiyati,@EfektifAlisFiyati,@EfektifSatisFiyati,@DovizTarihi,@SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "DovizKuruEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Updates the prices, rate date and timestamp of the rate row with id dovizKurId. The SET
        /// list leaves Fk_DovizCinsID unchanged, so a rate row stays tied to the currency it was
        /// inserted with.
        /// </summary>
        internal static void DovizKuruGuncelle(int dovizKurId, DovizKuru dovizKuru)
        {
            try
            {
                DinamikConn.CreateParameters(8);
                DinamikConn.AddParameters(0, "@DovizKurID", dovizKurId);
                DinamikConn.AddParameters(1, "@DovizCinsID", dovizKuru.DovizCinsId);
                DinamikConn.AddParameters(2, "@AlisFiyati", dovizKuru.AlisFiyati);
                DinamikConn.AddParameters(3, "@SatisFiyati", dovizKuru.SatisFiyati);
                DinamikConn.AddParameters(4, "@EfektifAlisFiyati", dovizKuru.EfektifAlisFiyati);
                DinamikConn.AddParameters(5, "@EfektifSatisFiyati", dovizKuru.EfektifSatisFiyati);
                DinamikConn.AddParameters(6, "@DovizTarihi", dovizKuru.DovizTarihi);
                DinamikConn.AddParameters(7, "@SonGuncellemeTarihi", dovizKuru.SonGuncellemeTarihi);

                // DovizTarihi is included in the SET list, so a rate row can be moved to another
                // date while keeping its id.
                string query = @"UPDATE [DOVIZ_KURLARI] 
                                 SET [AlisFiyati]=@AlisFiyati,[SatisFiyati]=@SatisFiyati,[EfektifAlisFiyati]=@EfektifAlisFiyati,
                                     [EfektifSatisFiyati]=@EfektifSatisFiyati,[DovizTarihi]=@DovizTarihi,[SonGuncellemeTarihi]=@SonGuncellemeTarihi
                                 WHERE DovizKurID=@DovizKurID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "DovizKuruGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Finds a rate row by currency id and rate date and returns its DovizKurID, or -1. The
        /// currency id is a byte, so only ids from 0 to 255 can be looked up through this method.
        /// </summary>
        internal static int DovizKuruIdGetir(byte dovizCinsId, DateTime dovizTarihi)
        {
            try
            {
                DinamikConn.CreateParameters(2);
                DinamikConn.AddParameters(0, "@DovizCinsID", dovizCinsId);
                DinamikConn.AddParameters(1, "@DovizTarihi", dovizTarihi);

                // The date is compared with plain equality. A stored value with a time part only
                // matches a parameter carrying exactly the same time.
                string query = @"SELECT DovizKurID 
                                 FROM DOVIZ_KURLARI 
                                 WHERE Fk_DovizCinsID=@DovizCinsID AND DovizTarihi=@DovizTarihi";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "DovizKuruIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in DOVIZ_KURLARI, or the fixed fallback date when the table
        /// holds no dated rows.
        /// </summary>
        internal static DateTime DovizKurlariMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM DOVIZ_KURLARI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "DovizKurlariMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        #endregion DovizKurlari


        /// <summary>
        /// Returns all CARI_KARTLARI rows still waiting to be sent (Synced=0), ordered by CariID so
        /// they come out oldest id first. A caller sends each row and then calls
        /// CariGonderildiOlarakIsaretle with its CariID.
        /// </summary>
        internal static DataTable GonderilmeyenCarileriAl()
        {
            DataTable dt = null;

            try
            {
                string sql =
                    "SELECT * " +
                    "FROM CARI_KARTLARI " +
                    "WHERE Synced=0 " +
                    "ORDER BY CariID";

                // Only the first table of the returned DataSet is used, since the query has a
                // single SELECT. The table is empty, not null, when nothing is pending.
                dt = DinamikConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "GonderilmeyenCarileriAl()", string.Format("HATA: {0}", ex.Message));
            }

            // Null is returned only when the query threw, because the error is logged rather than
            // rethrown. Callers have to check for null before reading Rows.
            return dt;

        }

        /// <summary>
        /// Same pattern as GonderilmeyenCarileriAl, for PERAKENDE_CARI_KARTLARI. It returns the
        /// rows with Synced=0 ordered by PerakendeCariID, an empty table when none are pending, and
        /// null after a logged error.
        /// </summary>
        internal static DataTable GonderilmeyenPerakendeCarileriAl()
        {
            DataTable dt = null;

            try
            {
                string sql =
                    "SELECT * " +
                    "FROM PERAKENDE_CARI_KARTLARI " +
                    "WHERE Synced=0 " +
                    "ORDER BY PerakendeCariID";

                dt = DinamikConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "GonderilmeyenPerakendeCarileriAl()", string.Format("HATA: {0}", ex.Message));
            }

            return dt;

        }

        /// <summary>
        /// Sets Synced=1 on one PERAKENDE_CARI_KARTLARI row after it has been sent. Errors and ids
        /// that match nothing both leave the flag at 0 without telling the caller, so that row is
        /// offered again on the next read.
        /// </summary>
        internal static void PerakendeCariGonderildiOlarakIsaretle(int perakendeCariID)
        {
            try
            {
                string sql =
                    "UPDATE PERAKENDE_CARI_KARTLARI " +
                    "SET Synced=1 " +
                    "WHERE PerakendeCariID=@PerakendeCariID";

                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@PerakendeCariID", perakendeCariID);

                DinamikConn.ExecuteNonQuery(CommandType.Text, sql);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "PerakendeCariGonderildiOlarakIsaretle()", string.Format("HATA: {0}", ex.Message));
            }



        }

        #region Kategoriler

        /// <summary>
        /// Inserts a KATEGORILER row with the code, name and timestamp from the model, plus
        /// IsVisible 1 and VisibleIndex 0 as fixed literals. Errors are logged and rethrown.
        /// </summary>
        internal static void KategoriEkle(Kategori kategori)
        {
            try
            {
                DinamikConn.CreateParameters(3);
                DinamikConn.AddParameters(0, "@KategoriKodu", kategori.KategoriKodu);
                DinamikConn.AddParameters(1, "@KategoriAdi", kategori.KategoriAdi);
                DinamikConn.AddParameters(2, "@SonGuncellemeTarihi", kategori.SonGuncellemeTarihi);

                // The two visibility columns are set only here. KategoriGuncelle does not touch
                // them, so a later sync keeps whatever visibility and order were set locally.
                string query = @"INSERT INTO [KATEGORILER]([KategoriKodu],[KategoriAdi],[SonGuncellemeTarihi], IsVisible,VisibleIndex ) 
                                 VALUES(@KategoriKodu,@KategoriAdi,@SonGuncellemeTarihi, 1, 0)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "KategoriEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the code, name and timestamp of the category with id kategoriId. Errors are
        /// logged and rethrown.
        /// </summary>
        internal static void KategoriGuncelle(int kategoriId, Kategori kategori)
        {
            try
            {
                DinamikConn.CreateParameters(4);
                DinamikConn.AddParameters(0, "@KategoriID", kategoriId);
                DinamikConn.AddParameters(1, "@KategoriKodu", kategori.KategoriKodu);
                DinamikConn.AddParameters(2, "@KategoriAdi", kategori.KategoriAdi);
                DinamikConn.AddParameters(3, "@SonGuncellemeTarihi", kategori.SonGuncellemeTarihi);

                string query = @"UPDATE [KATEGORILER] 
                                 SET [KategoriKodu]=@KategoriKodu,[KategoriAdi]=@KategoriAdi,
                                     [SonGuncellemeTarihi]=@SonGuncellemeTarihi 
                                 WHERE KategoriID=@KategoriID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "KategoriGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the KategoriID for a category code, or -1 when no category has that code.
        /// </summary>
        internal static int KategoriIdGetir(string kategoriKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@KategoriKodu", kategoriKodu);

                string query = @"SELECT KategoriID 
                                 FROM KATEGORILER 
                                 WHERE KategoriKodu=@KategoriKodu";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "KategoriIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in KATEGORILER, or the fixed fallback date when none exists.
        /// </summary>
        internal static DateTime KategoriMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM KATEGORILER";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "KategoriMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the categories with the given code. It returns nothing, and errors are logged
        /// and swallowed, so the caller cannot tell whether anything was removed.
        /// </summary>
        internal static void KategoriSil(string kategoriKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@KategoriKodu", kategoriKodu);

                string query = @"DELETE FROM KATEGORILER 
                                 WHERE KategoriKodu=@KategoriKodu";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "KategoriSil()", string.Format("HATA: {0}", ex.Message));
            }
        }

        #endregion Kategoriler

        #region Mobil

        /// <summary>
        /// Counts the rows of the IADE_IPTAL_VIEW view and returns that count. Errors are logged
        /// and rethrown.
        /// </summary>
        internal static int MobilRaporaGonderilmeyenFaturaSayisi()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                // The query reads a view rather than a table. Whatever filtering decides which
                // rows are counted lives in the view definition, not in this method.
                string query = @"SELECT COUNT(* )
                              FROM IADE_IPTAL_VIEW  ";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "MobilRaporaGonderilmeyenFaturaSayisi()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        #endregion Mobil

        #region Iller

        /// <summary>
        /// Inserts an ILLER row with code, name, telephone area code and timestamp. Errors are
        /// logged and rethrown.
        /// </summary>
        internal static void IlEkle(Il il)
        {
            try
            {
                DinamikConn.CreateParameters(4);
                DinamikConn.AddParameters(0, "@IlKodu", il.IlKodu);
                DinamikConn.AddParameters(1, "@IlAdi", il.IlAdi);
                DinamikConn.AddParameters(2, "@TelBolgeKodu", il.TelBolgeKodu);
                DinamikConn.AddParameters(3, "@SonGuncellemeTarihi", il.SonGuncellemeTarihi);

                string query = @"INSERT INTO [ILLER]([IlKodu],[IlAdi], [TelBolgeKodu],                                                           
                                                    [SonGuncellemeTarihi] ) 
                                 VALUES(@IlKodu,@IlAdi,@TelBolgeKodu,@SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IlEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the code, name, area code and timestamp of the province with id ilId. Errors
        /// are logged and rethrown.
        /// </summary>
        internal static void IlGuncelle(int ilId, Il il)
        {
            try
            {
                DinamikConn.CreateParameters(5);
                DinamikConn.AddParameters(0, "@IlID", ilId);
                DinamikConn.AddParameters(1, "@IlKodu", il.IlKodu);
                DinamikConn.AddParameters(2, "@IlAdi", il.IlAdi);
                DinamikConn.AddParameters(3, "@TelBolgeKodu", il.TelBolgeKodu);
                DinamikConn.AddParameters(4, "@SonGuncellemeTarihi", il.SonGuncellemeTarihi);

                string query = @"UPDATE [ILLER] 
                                 SET [IlKodu]=@IlKodu,[IlAdi]=@IlAdi,[TelBolgeKodu]=@TelBolgeKodu,                              
                                     [SonGuncellemeTarihi]=@SonGuncellemeTarihi                                  
                                 WHERE IlID=@IlID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IlGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the IlID for a province code, or -1 when no province has that code.
        /// </summary>
        internal static int IlIdGetir(string ilKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@IlKodu", ilKodu);

                string query = @"SELECT IlID 
                                 FROM ILLER 
                                 WHERE IlKodu=@IlKodu";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IlIdGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in ILLER, or the fixed fallback date for an empty table.
        /// </summary>
        internal static DateTime IlMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM ILLER";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IlMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        #endregion Iller

        #region IskontoTanimlari

        /// <summary>
        /// Inserts one discount definition keyed by a stock discount code and a customer discount
        /// code, with six percentage and application pairs. The model's IskontoYuzdeleri and
        /// IskontoUygulamalari arrays must each hold at least six entries. A shorter array throws
        /// IndexOutOfRangeException while the parameters are filled, which is logged and rethrown
        /// before any SQL runs.
        /// </summary>
        internal static void IskontoTanimiEkle(IskontoTanimi iskontoTanimi)
        {
            try
            {
                string query = @"INSERT INTO [ISKONTO_TANIMLARI](StokIskontoKodu,CariIskontoKodu,
                                                                 IskontoYuzdesi1,IskontoUygulama1,
                                                                 IskontoYuzdesi2,IskontoUygulama2,
                                                                 IskontoYuzdesi3,IskontoUygulama3,
                                                                 IskontoYuzdesi4,IskontoUygulama4,
                                                                 IskontoYuzdesi5,IskontoUygulama5,
                                                                 IskontoYuzdesi6,IskontoUygulama6,
                                                                 SonGuncellemeTarihi)
                                 VALUES(@StokiskontoKodu,@CariiskontoKodu,@iskontoYuzdesi1,
                                        @iskontoUygulama1,@iskontoYuzdesi2,@iskontoUygulama2,
                                        @iskontoYuzdesi3,@iskontoUygulama3,@iskontoYuzdesi4,
                                        @iskontoUygulama4,@iskontoYuzdesi5,@iskontoUygulama5,
                                        @iskontoYuzdesi6,@iskontoUygulama6,@SonGuncellemeTarihi)";

                // Here the SQL text is built first and the parameters afterwards, and each
                // parameter names ParameterDirection.Input explicitly. The order does not matter,
                // because nothing runs until ExecuteNonQuery.
                DinamikConn.CreateParameters(15);
                DinamikConn.AddParameters(0, "@StokiskontoKodu", iskontoTanimi.StokIskontoKodu, ParameterDirection.Input);
                DinamikConn.AddParameters(1, "@CariiskontoKodu", iskontoTanimi.CariIskontoKodu, ParameterDirection.Input);
                DinamikConn.AddParameters(2, "@iskontoYuzdesi1", iskontoTanimi.IskontoYuzdeleri[0], ParameterDirection.Input);
                DinamikConn.AddParameters(3, "@iskontoUygulama1", iskontoTanimi.IskontoUygulamalari[0], ParameterDirection.Input);
                DinamikConn.AddParameters(4, "@iskontoYuzdesi2", iskontoTanimi.IskontoYuzdeleri[1], ParameterDirection.Input);
                DinamikConn.AddParameters(5, "@iskontoUygulama2", iskontoTanimi.IskontoUygulamalari[1], ParameterDirection.Input);
                DinamikConn.AddParameters(6, "@iskontoYuzdesi3", iskontoTanimi.IskontoYuzdeleri[2], ParameterDirection.Input);
                DinamikConn.AddParameters(7, "@iskontoUygulama3", iskontoTanimi.IskontoUygulamalari[2], ParameterDirection.Input);
                DinamikConn.AddParameters(8, "@iskontoYuzdesi4", iskontoTanimi.IskontoYuzdeleri[3], ParameterDirection.Input);
                DinamikConn.AddParameters(9, "@iskontoUygulama4", iskontoTanimi.IskontoUygulamalari[3], ParameterDirection.Input);
                DinamikConn.AddParameters(10, "@iskontoYuzdesi5", iskontoTanimi.IskontoYuzdeleri[4], ParameterDirection.Input);
                DinamikConn.AddParameters(11, "@iskontoUygulama5", iskontoTanimi.IskontoUygulamalari[4], ParameterDirection.Input);
                DinamikConn.AddParameters(12, "@iskontoYuzdesi6", iskontoTanimi.IskontoYuzdeleri[5], ParameterDirection.Input);
                DinamikConn.AddParameters(13, "@iskontoUygulama6", iskontoTanimi.IskontoUygulamalari[5], ParameterDirection.Input);
                DinamikConn.AddParameters(14, "@SonGuncellemeTarihi", iskontoTanimi.SonGuncellemeTarihi, ParameterDirection.Input);

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IskontoTanimiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites both codes, all six percentage and application pairs, and the timestamp of
        /// the row with id iskontoTanimId. The same six-entry requirement on both arrays applies as
        /// for the insert.
        /// </summary>
        internal static void IskontoTanimiGuncelle(int iskontoTanimId, IskontoTanimi iskontoTanimi)
        {
            try
            {
                string query = @"UPDATE [ISKONTO_TANIMLARI]
                                 SET [StokIskontoKodu]=@StokiskontoKodu,
                                     [CariIskontoKodu]=@CariiskontoKodu,
                                     [IskontoYuzdesi1]=@iskontoYuzdesi1,
                                     [IskontoUygulama1]=@iskontoUygulama1,
                                     [IskontoYuzdesi2]=@iskontoYuzdesi2,
                                     [IskontoUygulama2]=@iskontoUygulama2,
                                     [IskontoYuzdesi3]=@iskontoYuzdesi3,
                                     [IskontoUygulama3]=@iskontoUygulama3,
                                     [IskontoYuzdesi4]=@iskontoYuzdesi4,
                                     [IskontoUygulama4]=@iskontoUygulama4,
                                     [IskontoYuzdesi5]=@iskontoYuzdesi5,
                                     [IskontoUygulama5]=@iskontoUygulama5,
                                     [IskontoYuzdesi6]=@iskontoYuzdesi6,
                                     [IskontoUygulama6]=@iskontoUygulama6,
                                     [SonGuncellemeTarihi]=@SonGuncellemeTarihi
                                 WHERE IskontoTanimID=@iskontoTanimid";

                // Slot 0 holds the row id and slots 1 to 15 follow the column order of the SET
                // list: array index k goes to slots 2k+3 and 2k+4. For example, index 2 fills slot
                // 7 (@iskontoYuzdesi3) and slot 8 (@iskontoUygulama3).
                DinamikConn.CreateParameters(16);
                DinamikConn.AddParameters(0, "@iskontoTanimid", iskontoTanimId, ParameterDirection.Input);
                DinamikConn.AddParameters(1, "@StokiskontoKodu", iskontoTanimi.StokIskontoKodu, ParameterDirection.Input);
                DinamikConn.AddParameters(2, "@CariiskontoKodu", iskontoTanimi.CariIskontoKodu, ParameterDirection.Input);
                DinamikConn.AddParameters(3, "@iskontoYuzdesi1", iskontoTanimi.IskontoYuzdeleri[0], ParameterDirection.Input);
                DinamikConn.AddParameters(4, "@iskontoUygulama1", iskontoTanimi.IskontoUygulamalari[0], ParameterDirection.Input);
                DinamikConn.AddParameters(5, "@iskontoYuzdesi2", iskontoTanimi.IskontoYuzdeleri[1], ParameterDirection.Input);
                DinamikConn.AddParameters(6, "@iskontoUygulama2", iskontoTanimi.IskontoUygulamalari[1], ParameterDirection.Input);
                DinamikConn.AddParameters(7, "@iskontoYuzdesi3", iskontoTanimi.IskontoYuzdeleri[2], ParameterDirection.Input);
                DinamikConn.AddParameters(8, "@iskontoUygulama3", iskontoTanimi.IskontoUygulamalari[2], ParameterDirection.Input);
                DinamikConn.AddParameters(9, "@iskontoYuzdesi4", iskontoTanimi.IskontoYuzdeleri[3], ParameterDirection.Input);
                DinamikConn.AddParameters(10, "@iskontoUygulama4", iskontoTanimi.IskontoUygulamalari[3], ParameterDirection.Input);
                DinamikConn.AddParameters(11, "@iskontoYuzdesi5", iskontoTanimi.IskontoYuzdeleri[4], ParameterDirection.Input);
                DinamikConn.AddParameters(12, "@iskontoUygulama5", iskontoTanimi.IskontoUygulamalari[4], ParameterDirection.Input);
                DinamikConn.AddParameters(13, "@iskontoYuzdesi6", iskontoTanimi.IskontoYuzdeleri[5], ParameterDirection.Input);
                DinamikConn.AddParameters(14, "@iskontoUygulama6", iskontoTanimi.IskontoUygulamalari[5], ParameterDirection.Input);
                DinamikConn.AddParameters(15, "@SonGuncellemeTarihi", iskontoTanimi.SonGuncellemeTarihi, ParameterDirection.Input);

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IskontoTanimiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the IskontoTanimID for a stock-code and customer-code pair, or -1. Both codes
        /// must match, so the same stock code paired with another customer code is a different
        /// definition.
        /// </summary>
        internal static int IskontoTanimIdGetir(string stokIskontoKodu, string cariIskontoKodu)
        {
            try
            {
                string query = @"SELECT IskontoTanimID
                                 FROM ISKONTO_TANIMLARI
                                 WHERE StokIskontoKodu=@StokiskontoKodu AND
                                       CariIskontoKodu=@CariiskontoKodu";

                DinamikConn.CreateParameters(2);
                DinamikConn.AddParameters(0, "@StokiskontoKodu", stokIskontoKodu, ParameterDirection.Input);
                DinamikConn.AddParameters(1, "@CariiskontoKodu", cariIskontoKodu, ParameterDirection.Input);

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IskontoTanimIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        /// <summary>
        /// Newest SonGuncellemeTarihi in ISKONTO_TANIMLARI, or the fixed fallback date when there
        /// is none. This is the only method here that runs its query without first calling
        /// CreateParameters.
        /// </summary>
        internal static DateTime IskontoTanimiMaksimumTarih()
        {
            try
            {
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi
                                 FROM ISKONTO_TANIMLARI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IskontoTanimiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        /// <summary>
        /// Same query as IskontoTanimIdGetir, reduced to a yes-or-no answer. Errors are logged and
        /// rethrown rather than read as false.
        /// </summary>
        internal static bool IskontoTanimiMevcut(string stokIskontoKodu, string cariIskontoKodu)
        {
            try
            {
                string query = @"SELECT IskontoTanimID
                                 FROM ISKONTO_TANIMLARI
                                 WHERE StokIskontoKodu=@StokiskontoKodu AND
                                       CariIskontoKodu=@CariiskontoKodu";

                DinamikConn.CreateParameters(2);
                DinamikConn.AddParameters(0, "@StokiskontoKodu", stokIskontoKodu, ParameterDirection.Input);
                DinamikConn.AddParameters(1, "@CariiskontoKodu", cariIskontoKodu, ParameterDirection.Input);

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                // True means the scalar held a non-null id. An empty result or a NULL id both give
                // false.
                return ret != null && ret != DBNull.Value;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IskontoTanimiMevcut()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        /// <summary>
        /// Deletes the discount definitions for a code pair. Returns true if any row went and false
        /// if none matched or the command failed. Errors are logged, not rethrown.
        /// </summary>
        internal static bool IskontoTanimiSil(string stokIskontoKodu, string cariIskontoKodu)
        {
            try
            {
                string query = @"DELETE FROM ISKONTO_TANIMLARI
                                 WHERE StokIskontoKodu=@StokiskontoKodu AND
                                       CariIskontoKodu=@CariiskontoKodu";

                DinamikConn.CreateParameters(2);
                DinamikConn.AddParameters(0, "@StokiskontoKodu", stokIskontoKodu, ParameterDirection.Input);
                DinamikConn.AddParameters(1, "@CariiskontoKodu", cariIskontoKodu, ParameterDirection.Input);

                int ret = DinamikConn.ExecuteNonQuery(CommandType.Text, query);

                return ret > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IskontoTanimiSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        #endregion IskontoTanimlari

        #region OdemeTanimlari

        /// <summary>
        /// Inserts an ODEME_TANIMLARI row whose key is the caller-supplied OdemeTanimNo, so
        /// OdemeTanimiMevcut decides between this insert and OdemeTanimiGuncelle. Errors are logged
        /// and rethrown.
        /// </summary>
        internal static void OdemeTanimiEkle(OdemeTanimi odemeTanimi)
        {
            try
            {
                DinamikConn.CreateParameters(7);
                DinamikConn.AddParameters(0, "@OdemeTanimNo", odemeTanimi.OdemeTanimNo);
                DinamikConn.AddParameters(1, "@Aciklama", odemeTanimi.Aciklama);
                DinamikConn.AddParameters(2, "@KasaHesapCinsi", odemeTanimi.KasaHesapCinsi);
                DinamikConn.AddParameters(3, "@KasaHesapKodu", odemeTanimi.KasaHesapKodu);
                DinamikConn.AddParameters(4, "@OdemeTipi", odemeTanimi.OdemeTipi);
                DinamikConn.AddParameters(5, "@TCMBKodu", odemeTanimi.TcmbKodu);
                DinamikConn.AddParameters(6, "@SonGuncellemeTarihi", odemeTanimi.SonGuncellemeTarihi);

                string query = @"INSERT INTO [ODEME_TANIMLARI]([OdemeTanimNo],[Aciklama],[KasaHesapCinsi],
                                                               [KasaHesapKodu],[OdemeTipi],[TCMBKodu],[SonGuncellemeTarihi]) 
                                 VALUES(@OdemeTanimNo,@Aciklama,@KasaHesapCinsi,@KasaHesapKodu,
                                        @OdemeTipi,@TCMBKodu,@SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeTanimiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Updates the description, cash account fields, payment type, TCMB code and timestamp of
        /// the row whose OdemeTanimNo is in the model. The number itself is the key and cannot be
        /// changed this way.
        /// </summary>
        internal static void OdemeTanimiGuncelle(OdemeTanimi odemeTanimi)
        {
            try
            {
                DinamikConn.CreateParameters(7);
                DinamikConn.AddParameters(0, "@OdemeTanimNo", odemeTanimi.OdemeTanimNo);
                DinamikConn.AddParameters(1, "@Aciklama", odemeTanimi.Aciklama);
                DinamikConn.AddParameters(2, "@KasaHesapCinsi", odemeTanimi.KasaHesapCinsi);
                DinamikConn.AddParameters(3, "@KasaHesapKodu", odemeTanimi.KasaHesapKodu);
                DinamikConn.AddParameters(4, "@OdemeTipi", odemeTanimi.OdemeTipi);
                DinamikConn.AddParameters(5, "@TCMBKodu", odemeTanimi.TcmbKodu);
                DinamikConn.AddParameters(6, "@SonGuncellemeTarihi", odemeTanimi.SonGuncellemeTarihi);

                string query = @"UPDATE [ODEME_TANIMLARI] 
                                 SET [Aciklama]=@Aciklama,[KasaHesapCinsi]=@KasaHesapCinsi,
                                     [KasaHesapKodu]=@KasaHesapKodu,[OdemeTipi]=@OdemeTipi,
                                     [TCMBKodu]=@TCMBKodu,[SonGuncellemeTarihi]=@SonGuncellemeTarihi 
                                 WHERE OdemeTanimNo=@OdemeTanimNo";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeTanimiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in ODEME_TANIMLARI, or the fixed fallback date when the table
        /// is empty.
        /// </summary>
        internal static DateTime OdemeTanimiMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM ODEME_TANIMLARI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeTanimiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Counts rows with the given payment number and returns true for any count above zero. The
        /// parameter is a byte, so numbers from 0 to 255 can be checked.
        /// </summary>
        internal static bool OdemeTanimiMevcut(byte odemeTanimNo)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@OdemeTanimNo", odemeTanimNo);

                string query = @"SELECT COUNT(1) 
                                 FROM ODEME_TANIMLARI 
                                 WHERE OdemeTanimNo=@OdemeTanimNo";

                int sonuc = Convert.ToInt32(DinamikConn.ExecuteScalar(CommandType.Text, query));
                return sonuc > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeTanimiMevcut()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the payment definition with the given number. It returns nothing, and errors are
        /// logged and swallowed.
        /// </summary>
        internal static void OdemeTanimiSil(byte odemeTanimNo)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@OdemeTanimNo", odemeTanimNo);

                string query = @"DELETE FROM ODEME_TANIMLARI 
                                 WHERE OdemeTanimNo=@OdemeTanimNo";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeTanimiSil()", string.Format("HATA: {0}", ex.Message));
            }
        }

        #endregion OdemeTanimlari

        #region Reyonlar

        /// <summary>
        /// Inserts a REYONLAR row with code, name, discount percentage and timestamp. Errors are
        /// logged and rethrown.
        /// </summary>
        internal static void ReyonEkle(Reyon reyon)
        {
            try
            {
                DinamikConn.CreateParameters(4);
                DinamikConn.AddParameters(0, "@ReyonKodu", reyon.ReyonKodu);
                DinamikConn.AddParameters(1, "@ReyonAdi", reyon.ReyonAdi);
                DinamikConn.AddParameters(2, "@YuzdeIndirim", reyon.YuzdeIndirim);
                DinamikConn.AddParameters(3, "@SonGuncellemeTarihi", reyon.SonGuncellemeTarihi);

                string query = @"INSERT INTO [REYONLAR]([ReyonKodu],[ReyonAdi],[YuzdeIndirim],[SonGuncellemeTarihi]) 
                                 VALUES(@ReyonKodu,@ReyonAdi,@YuzdeIndirim,@SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "ReyonEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the code, name, discount percentage and timestamp of the row with id reyonId.
        /// Errors are logged and rethrown.
        /// </summary>
        internal static void ReyonGuncelle(int reyonId, Reyon reyon)
        {
            try
            {
                DinamikConn.CreateParameters(5);
                DinamikConn.AddParameters(0, "@ReyonID", reyonId);
                DinamikConn.AddParameters(1, "@ReyonKodu", reyon.ReyonKodu);
                DinamikConn.AddParameters(2, "@ReyonAdi", reyon.ReyonAdi);
                DinamikConn.AddParameters(3, "@YuzdeIndirim", reyon.YuzdeIndirim);
                DinamikConn.AddParameters(4, "@SonGuncellemeTarihi", reyon.SonGuncellemeTarihi);

                string query = @"UPDATE [REYONLAR] 
                                 SET [ReyonKodu]=@ReyonKodu,[ReyonAdi]=@ReyonAdi,
                                     [YuzdeIndirim]=@YuzdeIndirim,
                                     [SonGuncellemeTarihi]=@SonGuncellemeTarihi 
                                 WHERE ReyonID=@ReyonID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "ReyonGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the ReyonID for a shelf code, or -1 when no row has that code.
        /// </summary>
        internal static int ReyonIdGetir(string reyonKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@ReyonKodu", reyonKodu);

                string query = @"SELECT ReyonID 
                                 FROM REYONLAR 
                                 WHERE ReyonKodu=@ReyonKodu";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "ReyonIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in REYONLAR, or the fixed fallback date when none exists.
        /// </summary>
        internal static DateTime ReyonMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM REYONLAR";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "ReyonMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows with the given shelf code. It returns nothing, and errors are logged
        /// and swallowed.
        /// </summary>
        internal static void ReyonSil(string reyonKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@ReyonKodu", reyonKodu);

                string query = @"DELETE FROM REYONLAR 
                                 WHERE ReyonKodu=@ReyonKodu";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "ReyonSil()", string.Format("HATA: {0}", ex.Message));
            }
        }

        #endregion Reyonlar

        #region SatisFiyatlari

        /// <summary>
        /// Inserts a SATIS_FIYATLARI row. The model's Fiyat goes to the SatisFiyati column and
        /// StokId to Fk_StokID. Errors are logged and rethrown.
        /// </summary>
        internal static void SatisFiyatiEkle(SatisFiyati satisFiyati)
        {
            try
            {
                DinamikConn.CreateParameters(7);
                DinamikConn.AddParameters(0, "@StokID", satisFiyati.StokId);
                DinamikConn.AddParameters(1, "@ListeSiraNo", satisFiyati.ListeSiraNo);
                DinamikConn.AddParameters(2, "@SatisFiyati", satisFiyati.Fiyat);
                DinamikConn.AddParameters(3, "@DovizCinsi", satisFiyati.DovizCinsi);
                DinamikConn.AddParameters(4, "@SonGuncellemeTarihi", satisFiyati.SonGuncellemeTarihi);
                DinamikConn.AddParameters(5, "@StokIskontoKodu", satisFiyati.StokIskontoKodu);
                DinamikConn.AddParameters(6, "@SatisBirimPntr", satisFiyati.SatisBirimPntr);

                string query = @"INSERT INTO [SATIS_FIYATLARI]([Fk_StokID],[ListeSiraNo],[SatisFiyati],[DovizCinsi],[SonGuncellemeTarihi],[StokIskontoKodu],[SatisBirimPntr]) 
                                 VALUES(@StokID,@ListeSiraNo,@SatisFiyati,@DovizCinsi,@SonGuncellemeTarihi,@StokIskontoKodu,@SatisBirimPntr)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every mapped column of the price row with id satisFiyatId, including the
        /// stock, list number and unit pointer that SatisFiyatiIdGetir uses to find it.
        /// </summary>
        internal static void SatisFiyatiGuncelle(int satisFiyatId, SatisFiyati satisFiyati)
        {
            try
            {
                DinamikConn.CreateParameters(8);
                DinamikConn.AddParameters(0, "@SatisFiyatID", satisFiyatId);
                DinamikConn.AddParameters(1, "@StokID", satisFiyati.StokId);
                DinamikConn.AddParameters(2, "@ListeSiraNo", satisFiyati.ListeSiraNo);
                DinamikConn.AddParameters(3, "@SatisFiyati", satisFiyati.Fiyat);
                DinamikConn.AddParameters(4, "@DovizCinsi", satisFiyati.DovizCinsi);
                DinamikConn.AddParameters(5, "@SonGuncellemeTarihi", satisFiyati.SonGuncellemeTarihi);
                DinamikConn.AddParameters(6, "@StokIskontoKodu", satisFiyati.StokIskontoKodu);
                DinamikConn.AddParameters(7, "@SatisBirimPntr", satisFiyati.SatisBirimPntr);

                string query = @"UPDATE [SATIS_FIYATLARI] 
                                 SET [Fk_StokID]=@StokID,[ListeSiraNo]=@ListeSiraNo,
                                     [SatisFiyati]=@SatisFiyati,[DovizCinsi]=@DovizCinsi,
                                     [SonGuncellemeTarihi]=@SonGuncellemeTarihi,
                                     [StokIskontoKodu]=@StokIskontoKodu,
                                     [SatisBirimPntr]=@SatisBirimPntr 
                                 WHERE SatisFiyatID=@SatisFiyatID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Finds a price row by the three-part key of stock id, price list number and sale unit
        /// pointer. Returns its SatisFiyatID, or -1 when any part differs. For example, stock 10,
        /// list 1, unit 2 does not match a row stored for stock 10, list 1, unit 1.
        /// </summary>
        internal static int SatisFiyatiIdGetir(int stokId, int listeSiraNo, byte birimPntr)
        {
            try
            {
                DinamikConn.CreateParameters(3);
                DinamikConn.AddParameters(0, "@StokID", stokId);
                DinamikConn.AddParameters(1, "@ListeSiraNo", listeSiraNo);
                DinamikConn.AddParameters(2, "@SatisBirimPntr", birimPntr);

                string query = @"SELECT SatisFiyatID 
                                 FROM SATIS_FIYATLARI 
                                 WHERE Fk_StokID=@StokID AND 
                                       ListeSiraNo=@ListeSiraNo AND 
                                       SatisBirimPntr=@SatisBirimPntr";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in SATIS_FIYATLARI, or the fixed fallback date for an empty
        /// table.
        /// </summary>
        internal static DateTime SatisFiyatiMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM SATIS_FIYATLARI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes price rows by the same three-part key as SatisFiyatiIdGetir. Returns true if any
        /// row went and false if none matched or the command failed.
        /// </summary>
        internal static bool SatisFiyatiSil(int stokId, int listeSiraNo, byte birimPntr)
        {
            try
            {
                DinamikConn.CreateParameters(3);
                DinamikConn.AddParameters(0, "@StokID", stokId);
                DinamikConn.AddParameters(1, "@ListeSiraNo", listeSiraNo);
                DinamikConn.AddParameters(2, "@SatisBirimPntr", birimPntr);

                string query = @"DELETE FROM SATIS_FIYATLARI 
                                 WHERE Fk_StokID=@StokID AND 
                                       ListeSiraNo=@ListeSiraNo AND 
                                       SatisBirimPntr=@SatisBirimPntr";

                int ret = DinamikConn.ExecuteNonQuery(CommandType.Text, query);
                return ret > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        #endregion SatisFiyatlari

        #region StokBirimleri

        /// <summary>
        /// Inserts a STOK_BIRIMLERI row. The table is keyed by BirimAdi for updates and existence
        /// checks, so no id is returned or needed. Errors are logged and rethrown.
        /// </summary>
        internal static void StokBirimiEkle(StokBirimi stokBirimi)
        {
            try
            {
                DinamikConn.CreateParameters(4);
                DinamikConn.AddParameters(0, "@BirimAdi", stokBirimi.BirimAdi);
                DinamikConn.AddParameters(1, "@BirimTipi", stokBirimi.BirimTipi);
                DinamikConn.AddParameters(2, "@UCKod", stokBirimi.UcKod);
                DinamikConn.AddParameters(3, "@SonGuncellemeTarihi", stokBirimi.SonGuncellemeTarihi);

                string query = @"INSERT INTO [STOK_BIRIMLERI]([BirimAdi],[BirimTipi],[UCKod],[SonGuncellemeTarihi]) 
                                 VALUES(@BirimAdi,@BirimTipi,@UCKod,@SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokBirimiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Updates the type, UCKod and timestamp of the unit whose BirimAdi is in the model. The
        /// name itself is the key and is not changed.
        /// </summary>
        internal static void StokBirimiGuncelle(StokBirimi stokBirimi)
        {
            try
            {
                DinamikConn.CreateParameters(4);
                DinamikConn.AddParameters(0, "@BirimAdi", stokBirimi.BirimAdi);
                DinamikConn.AddParameters(1, "@BirimTipi", stokBirimi.BirimTipi);
                DinamikConn.AddParameters(2, "@UCKod", stokBirimi.UcKod);
                DinamikConn.AddParameters(3, "@SonGuncellemeTarihi", stokBirimi.SonGuncellemeTarihi);

                string query = @"UPDATE [STOK_BIRIMLERI] 
                                 SET [BirimTipi]=@BirimTipi,[UCKod]=@UCKod,[SonGuncellemeTarihi]=@SonGuncellemeTarihi
                                 WHERE BirimAdi=@BirimAdi";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokBirimiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Counts units with the given name and returns true for any count above zero. It decides
        /// between StokBirimiEkle and StokBirimiGuncelle.
        /// </summary>
        internal static bool StokBirimiMevcut(string birimAdi)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@BirimAdi", birimAdi);

                string query = @"SELECT COUNT(1) 
                                 FROM STOK_BIRIMLERI 
                                 WHERE BirimAdi=@BirimAdi";

                int sonuc = Convert.ToInt32(DinamikConn.ExecuteScalar(CommandType.Text, query));
                return sonuc > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokBirimiMevcut()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in STOK_BIRIMLERI, or the fixed fallback date when none
        /// exists.
        /// </summary>
        internal static DateTime StokBirimleriMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM STOK_BIRIMLERI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokBirimleriMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        #endregion StokBirimleri

        #region StokKartlari

        /// <summary>
        /// Inserts a product with fixed local values: VisibleIndex 0, DepodakiMiktar 9999999 and
        /// no picture; IsPLU follows KayitNo. StokKartiGuncelle does not touch DepodakiMiktar, UrunResmi or
        /// VisibleIndex, so later syncs keep whatever is set locally.
        /// </summary>
        internal static void StokKartiEkle(StokKarti stokKarti)
        {
            // Twenty parameters are bound for the nineteen model fields plus the derived @IsPLU.
            // The other fixed column values are written as literals in the SQL. Errors are logged
            // and rethrown.
            try
            {
                DinamikConn.CreateParameters(20);
                DinamikConn.AddParameters(0, "@KategoriID", stokKarti.KategoriId);
                DinamikConn.AddParameters(1, "@ReyonID", stokKarti.ReyonId);
                DinamikConn.AddParameters(2, "@StokKodu", stokKarti.StokKodu);
                DinamikConn.AddParameters(3, "@StokIsmi", stokKarti.StokIsmi);
                DinamikConn.AddParameters(4, "@Birim", stokKarti.Birim);
                DinamikConn.AddParameters(5, "@Birim2", stokKarti.Birim2);
                DinamikConn.AddParameters(6, "@Birim2Katsayi", stokKarti.Birim2Katsayi);
                DinamikConn.AddParameters(7, "@Birim3", stokKarti.Birim3);
                DinamikConn.AddParameters(8, "@Birim3Katsayi", stokKarti.Birim3Katsayi);
                DinamikConn.AddParameters(9, "@Birim4", stokKarti.Birim4);
                DinamikConn.AddParameters(10, "@Birim4Katsayi", stokKarti.Birim4Katsayi);
                DinamikConn.AddParameters(11, "@IskontoYapilamaz", stokKarti.IskontoYapilamaz);
                DinamikConn.AddParameters(12, "@SonGuncellemeTarihi", stokKarti.SonGuncellemeTarihi);
                DinamikConn.AddParameters(13, "@KayitNo", stokKarti.KayitNo);
                DinamikConn.AddParameters(14, "@PerakendeVergi", stokKarti.PerakendeVergi);
                DinamikConn.AddParameters(15, "@ToptanVergi", stokKarti.ToptanVergi);
                DinamikConn.AddParameters(16, "@AmbarAdresi", stokKarti.AmbarAdresi);
                DinamikConn.AddParameters(17, "@SatisDursun", stokKarti.SatisDursun);
                DinamikConn.AddParameters(18, "@AktifPasif", stokKarti.AktifPasif);

                // The flag is worked out from the register number: KayitNo 25 gives 1, while 0 or
                // any negative value gives 0.
                DinamikConn.AddParameters(19, "@IsPLU", stokKarti.KayitNo > 0 ? 1 : 0);

                // The literals after @AktifPasif fill VisibleIndex, the stock quantity and a NULL
                // picture. Only IsPLU among the trailing columns comes from a parameter.
                string query = @"INSERT INTO [STOK_KARTLARI]([Fk_KategoriID],[Fk_ReyonID],[StokKodu],[StokIsmi],[Birim],
                                                             [Birim2],[Birim2Katsayi],[Birim3],[Birim3Katsayi],[Birim4],
                                                             [Birim4Katsayi],[SonGuncellemeTarihi],[IskontoYapilamaz],
                                                             [SatisDursun],[KayitNo],[PerakendeVergi],[ToptanVergi],[AmbarAdresi],[AktifPasif], VisibleIndex, IsPLU, DepodakiMiktar, UrunResmi) 
                                 VALUES(@KategoriID,@ReyonID,@StokKodu,@StokIsmi,@Birim,@Birim2,@Birim2Katsayi,@Birim3,
                                        @Birim3Katsayi,@Birim4,@Birim4Katsayi,@SonGuncellemeTarihi,@IskontoYapilamaz,
                                        @SatisDursun,@KayitNo,@PerakendeVergi,@ToptanVergi,@AmbarAdresi,@AktifPasif, 0 , @IsPLU, 9999999, null )";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKartiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// The SET list writes IsPLU from KayitNo.
        /// </summary>
        internal static void StokKartiGuncelle(int stokId, StokKarti stokKarti)
        {
            // Overwrites the mapped product columns of the row with id stokId, including StokKodu,
            // and recomputes IsPLU. Errors are logged and rethrown.
            try
            {
                DinamikConn.CreateParameters(21);
                DinamikConn.AddParameters(0, "@StokID", stokId);
                DinamikConn.AddParameters(1, "@KategoriID", stokKarti.KategoriId);
                DinamikConn.AddParameters(2, "@ReyonID", stokKarti.ReyonId);
                DinamikConn.AddParameters(3, "@StokKodu", stokKarti.StokKodu);
                DinamikConn.AddParameters(4, "@StokIsmi", stokKarti.StokIsmi);
                DinamikConn.AddParameters(5, "@Birim", stokKarti.Birim);
                DinamikConn.AddParameters(6, "@Birim2", stokKarti.Birim2);
                DinamikConn.AddParameters(7, "@Birim2Katsayi", stokKarti.Birim2Katsayi);
                DinamikConn.AddParameters(8, "@Birim3", stokKarti.Birim3);
                DinamikConn.AddParameters(9, "@Birim3Katsayi", stokKarti.Birim3Katsayi);
                DinamikConn.AddParameters(10, "@Birim4", stokKarti.Birim4);
                DinamikConn.AddParameters(11, "@Birim4Katsayi", stokKarti.Birim4Katsayi);
                DinamikConn.AddParameters(12, "@IskontoYapilamaz", stokKarti.IskontoYapilamaz);
                DinamikConn.AddParameters(13, "@SonGuncellemeTarihi", stokKarti.SonGuncellemeTarihi);
                DinamikConn.AddParameters(14, "@KayitNo", stokKarti.KayitNo);
                DinamikConn.AddParameters(15, "@PerakendeVergi", stokKarti.PerakendeVergi);
                DinamikConn.AddParameters(16, "@ToptanVergi", stokKarti.ToptanVergi);
                DinamikConn.AddParameters(17, "@AmbarAdresi", stokKarti.AmbarAdresi);
                DinamikConn.AddParameters(18, "@SatisDursun", stokKarti.SatisDursun);
                DinamikConn.AddParameters(19, "@AktifPasif", stokKarti.AktifPasif);
                // Same rule as the insert. A product whose KayitNo drops from 12 to 0 has IsPLU
                // reset from 1 to 0 on this update.
                DinamikConn.AddParameters(20, "@IsPLU", stokKarti.KayitNo>0?1:0);

                string query = @"UPDATE [STOK_KARTLARI]
                                 SET [Fk_KategoriID]=@KategoriID,[Fk_ReyonID]=@ReyonID,
                                     [StokKodu]=@StokKodu,[StokIsmi]=@StokIsmi,[Birim]=@Birim,
                                     [Birim2]=@Birim2,[Birim2Katsayi]=@Birim2Katsayi,
                                     [Birim3]=@Birim3,[Birim3Katsayi]=@Birim3Katsayi,
                                     [Birim4]=@Birim4,[Birim4Katsayi]=@Birim4Katsayi,
                                     [IskontoYapilamaz]=@IskontoYapilamaz,[SatisDursun]=@SatisDursun,
                                     [SonGuncellemeTarihi]=@SonGuncellemeTarihi,[KayitNo]=@KayitNo,
                                     [PerakendeVergi]=@PerakendeVergi,[ToptanVergi]=@ToptanVergi,
                                     [AmbarAdresi]=@AmbarAdresi ,[AktifPasif]=@AktifPasif,
                                        IsPLU=@IsPLU      
                                 WHERE StokID=@StokID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKartiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the StokID for a product code, or -1 when no product has that code. The id is
        /// what StokKartiGuncelle and the price and barcode methods take as the stock key.
        /// </summary>
        internal static int StokIdGetir(string stokKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@StokKodu", stokKodu);

                string query = @"SELECT StokID 
                                 FROM STOK_KARTLARI 
                                 WHERE StokKodu=@StokKodu";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        /// <summary>
        /// Deletes the products with the given code. Returns true if any row went and false if none
        /// matched or the command failed. Rows in other tables that point to the product are not
        /// touched here.
        /// </summary>
        internal static bool StokKartiSil(string stokKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@StokKodu", stokKodu);

                string query = @"DELETE FROM STOK_KARTLARI 
                                 WHERE StokKodu=@StokKodu";

                int ret = DinamikConn.ExecuteNonQuery(CommandType.Text, query);
                return ret > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKartiSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in STOK_KARTLARI, or the fixed fallback date for an empty
        /// table.
        /// </summary>
        internal static DateTime StokKartiMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM STOK_KARTLARI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKartiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same query over STOK_KARTLARI.SonGuncellemeTarihi as StokKartiMaksimumTarih and
        /// returns the same value, with the same fallback date when none exists.
        /// </summary>
        internal static DateTime StokMiktarMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM STOK_KARTLARI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKartiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the newest SonStokGuncellemeTarihi in STOK_KARTLARI, a different column from the
        /// one the other product date methods read. The fixed fallback date is returned when that
        /// column has no values.
        /// </summary>
        internal static DateTime DepoStokMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                // The NOLOCK hint makes SQL Server read without waiting for other transactions'
                // locks. The maximum can therefore include changes that are not yet committed.
                string query = @"SELECT MAX(SonStokGuncellemeTarihi) AS SonTarih
                                FROM STOK_KARTLARI WITH (NOLOCK)";


                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "DepoStokMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Sets or clears the product picture for the row with the given StokKodu. It changes
        /// nothing else on the row, and a code that matches nothing updates no row. Errors are
        /// logged and rethrown.
        /// </summary>
        internal static void StokResmiGuncelle(StokResmi stokResmi)
        {
            try
            {
                DinamikConn.CreateParameters(2);
                DinamikConn.AddParameters(0, "@StokKodu", stokResmi.StokKodu);

                // ADO.NET parameters send SQL NULL only for DBNull.Value, so a null picture is
                // bound that way to clear the column explicitly.
                if (stokResmi.UrunResmi == null)
                    DinamikConn.AddParameters(1, "@UrunResmi", DBNull.Value);
                else
                    DinamikConn.AddParameters(1, "@UrunResmi", stokResmi.UrunResmi);

                string query = @"UPDATE [STOK_KARTLARI] 
                                 SET [UrunResmi]=@UrunResmi 
                                 WHERE [StokKodu]=@StokKodu";


                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokResmiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        #endregion StokKartlari

        #region Ulkeler

        /// <summary>
        /// Newest SonGuncellemeTarihi in ULKELER, or the fixed fallback date for an empty table.
        /// </summary>
        internal static DateTime UlkeMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM ULKELER";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "UlkeMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Inserts an ULKELER row with code, local name, English name, numeric declaration code,
        /// telephone country code and timestamp. Errors are logged and rethrown.
        /// </summary>
        internal static void UlkeEkle(Ulke ulke)
        {
            try
            {
                DinamikConn.CreateParameters(6);
                DinamikConn.AddParameters(0, "@UlkeKodu", ulke.UlkeKodu);
                DinamikConn.AddParameters(1, "@UlkeAdi", ulke.UlkeAdi);
                DinamikConn.AddParameters(2, "@IngilizceAdi", ulke.IngilizceAdi);
                DinamikConn.AddParameters(3, "@EBeyanNumerikKodu", ulke.EBeyanNumerikKodu);
                DinamikConn.AddParameters(4, "@TelUlkeKodu", ulke.TelUlkeKodu);
                DinamikConn.AddParameters(5, "@SonGuncellemeTarihi", ulke.SonGuncellemeTarihi);

                string query = @"INSERT INTO [ULKELER]([UlkeKodu],[UlkeAdi],
                                                    [IngilizceAdi],[EBeyanNumerikKodu], [TelUlkeKodu],                                                            
                                                    [SonGuncellemeTarihi] ) 
                                 VALUES(@UlkeKodu,@UlkeAdi,@IngilizceAdi,@EBeyanNumerikKodu,@TelUlkeKodu,@SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "UlkeEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites all six mapped columns of the country with id ulkeId, including UlkeKodu.
        /// Errors are logged and rethrown.
        /// </summary>
        internal static void UlkeGuncelle(int ulkeId, Ulke ulke)
        {
            try
            {
                DinamikConn.CreateParameters(7);
                DinamikConn.AddParameters(0, "@UlkeID", ulkeId);
                DinamikConn.AddParameters(1, "@UlkeKodu", ulke.UlkeKodu);
                DinamikConn.AddParameters(2, "@UlkeAdi", ulke.UlkeAdi);
                DinamikConn.AddParameters(3, "@IngilizceAdi", ulke.IngilizceAdi);
                DinamikConn.AddParameters(4, "@EBeyanNumerikKodu", ulke.EBeyanNumerikKodu);
                DinamikConn.AddParameters(5, "@TelUlkeKodu", ulke.TelUlkeKodu);
                DinamikConn.AddParameters(6, "@SonGuncellemeTarihi", ulke.SonGuncellemeTarihi);

                string query = @"UPDATE [ULKELER] 
                                 SET [UlkeKodu]=@UlkeKodu,[UlkeAdi]=@UlkeAdi,
                                     [IngilizceAdi]=@IngilizceAdi,[EBeyanNumerikKodu]=@EBeyanNumerikKodu,                                   
                                     [TelUlkeKodu]=@TelUlkeKodu,[SonGuncellemeTarihi]=@SonGuncellemeTarihi                                  
                                 WHERE UlkeID=@UlkeID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "UlkeGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the UlkeID for a country code, or -1 when no country has that code.
        /// </summary>
        internal static int UlkeIdGetir(string ulkeKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@UlkeKodu", ulkeKodu);

                string query = @"SELECT UlkeID 
                                 FROM ULKELER 
                                 WHERE UlkeKodu=@UlkeKodu";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "UlkeIdGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        #endregion Ulkeler

        #region VergiDaireleri

        /// <summary>
        /// Newest SonGuncellemeTarihi in VERGI_DAIRELERI, or the fixed fallback date when none
        /// exists.
        /// </summary>
        internal static DateTime VergiDairesiMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM VERGI_DAIRELERI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiDairesiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Inserts a VERGI_DAIRELERI row keyed for lookups by OrjinalKodu, with name, province,
        /// district and timestamp. Errors are logged and rethrown.
        /// </summary>
        internal static void VergiDaireEkle(VergiDaire vergiDaire)
        {
            try
            {
                DinamikConn.CreateParameters(5);
                DinamikConn.AddParameters(0, "@OrjinalKodu", vergiDaire.OrjinalKodu);
                DinamikConn.AddParameters(1, "@VergiDaireAdi", vergiDaire.VergiDaireAdi);
                DinamikConn.AddParameters(2, "@Il", vergiDaire.Il);
                DinamikConn.AddParameters(3, "@Ilce", vergiDaire.Ilce);
                DinamikConn.AddParameters(4, "@SonGuncellemeTarihi", vergiDaire.SonGuncellemeTarihi);

                string query = @"INSERT INTO [VERGI_DAIRELERI]([OrjinalKodu],[VergiDaireAdi],
                                                    [Il],[Ilce],                                                          
                                                    [SonGuncellemeTarihi] ) 
                                 VALUES(@OrjinalKodu,@VergiDaireAdi,@Il,@Ilce,@SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiDaireEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the code, name, province, district and timestamp of the row with id
        /// vergiDaireId. Errors are logged and rethrown.
        /// </summary>
        internal static void VergiDaireGuncelle(int vergiDaireId, VergiDaire vergiDaire)
        {
            try
            {
                DinamikConn.CreateParameters(6);
                DinamikConn.AddParameters(0, "@VergiDaireID", vergiDaireId);
                DinamikConn.AddParameters(1, "@OrjinalKodu", vergiDaire.OrjinalKodu);
                DinamikConn.AddParameters(2, "@VergiDaireAdi", vergiDaire.VergiDaireAdi);
                DinamikConn.AddParameters(3, "@Il", vergiDaire.Il);
                DinamikConn.AddParameters(4, "@Ilce", vergiDaire.Ilce);
                DinamikConn.AddParameters(5, "@SonGuncellemeTarihi", vergiDaire.SonGuncellemeTarihi);

                string query = @"UPDATE [VERGI_DAIRELERI] 
                                 SET [OrjinalKodu]=@OrjinalKodu,[VergiDaireAdi]=@VergiDaireAdi,
                                     [Il]=@Il,[Ilce]=@Ilce,[SonGuncellemeTarihi]=@SonGuncellemeTarihi                                  
                                 WHERE VergiDaireID=@VergiDaireID";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiDaireGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the VergiDaireID for an OrjinalKodu, or -1 when no row has that code.
        /// </summary>
        internal static int VergiDaireIdGetir(string orjinalKodu)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@OrjinalKodu", orjinalKodu);

                string query = @"SELECT VergiDaireID 
                                 FROM VERGI_DAIRELERI 
                                 WHERE OrjinalKodu=@OrjinalKodu";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiDaireIdGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        #endregion Vergi Daireleri

        #region Vergi Tanimlari
        /// <summary>
        /// Inserts a VERGILER row straight from the web-service model type, with an explicit
        /// VergiID. This region offers no update or lookup, so inserting an id that already exists
        /// fails at the database and the error is logged and rethrown.
        /// </summary>
        internal static void VergiTanimiEkle(MyMikroEsitleyici.BraleVioMikroWebService.VergiTanimi vergiTanimi)
        {
            try
            {
                DinamikConn.CreateParameters(3);
                DinamikConn.AddParameters(0, "@VergiID", vergiTanimi.VergiId);
                DinamikConn.AddParameters(1, "@VergiIsmi", vergiTanimi.VergiIsmi);
                DinamikConn.AddParameters(2, "@VergiYuzdesi", vergiTanimi.VergiYuzdesi);

                string query = @"INSERT INTO [VERGILER]([VergiID],[VergiIsmi],[VergiYuzdesi])
                                 VALUES(@VergiID,@VergiIsmi,@VergiYuzdesi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiTanimiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        #endregion Vergi Tanimlari

        #region Masraflar

        /// <summary>
        /// Newest SonGuncellemeTarihi in MASRAF_HESAPLARI, or the fixed fallback date when none
        /// exists.
        /// </summary>
        internal static DateTime MasrafHesaplariMaksimumTarih()
        {
            try
            {
                DinamikConn.CreateParameters(0);
                string query = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM MASRAF_HESAPLARI";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return new DateTime(1899, 12, 30);

                return Convert.ToDateTime(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "MasrafHesaplariMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Inserts an expense account with code, name, tax pointer, tax percentage and timestamp.
        /// Errors are logged and rethrown.
        /// </summary>
        internal static void MasrafHesabiEkle(MasrafHesabi masrafHesabi)
        {
            try
            {
                DinamikConn.CreateParameters(5);
                DinamikConn.AddParameters(0, "@Kod", masrafHesabi.Kod);
                DinamikConn.AddParameters(1, "@Isim", masrafHesabi.Isim);
                DinamikConn.AddParameters(2, "@VergiPntr", masrafHesabi.VergiPntr);
                DinamikConn.AddParameters(3, "@VergiYuzde", masrafHesabi.VergiYuzde);
                DinamikConn.AddParameters(4, "@SonGuncellemeTarihi", masrafHesabi.SonGuncellemeTarihi);

                string query = @"INSERT INTO MASRAF_HESAPLARI(Kod, Isim, VergiPntr, VergiYuzde, SonGuncellemeTarihi) 
                                 VALUES(@Kod, @Isim, @VergiPntr, @VergiYuzde, @SonGuncellemeTarihi)";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "MasrafHesabiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the code, name, tax fields and timestamp of the account with id masrafId, so
        /// the code can change while the id stays the same.
        /// </summary>
        internal static void MasrafHesabiGuncelle(int masrafId, MasrafHesabi masrafHesabi)
        {
            try
            {
                DinamikConn.CreateParameters(6);
                DinamikConn.AddParameters(0, "@MasrafId", masrafId);
                DinamikConn.AddParameters(1, "@Kod", masrafHesabi.Kod);
                DinamikConn.AddParameters(2, "@Isim", masrafHesabi.Isim);
                DinamikConn.AddParameters(3, "@VergiPntr", masrafHesabi.VergiPntr);
                DinamikConn.AddParameters(4, "@VergiYuzde", masrafHesabi.VergiYuzde);
                DinamikConn.AddParameters(5, "@SonGuncellemeTarihi", masrafHesabi.SonGuncellemeTarihi);

                string query = @"UPDATE MASRAF_HESAPLARI
                                 SET Kod=@Kod, Isim=@Isim, VergiPntr=@VergiPntr, VergiYuzde=@VergiYuzde, SonGuncellemeTarihi=@SonGuncellemeTarihi 
                                 WHERE MasrafId=@MasrafId";

                DinamikConn.ExecuteNonQuery(CommandType.Text, query);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "MasrafHesabiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the MasrafId for an expense account code, or -1 when none matches. It pairs with
        /// MasrafHesabiEkle and MasrafHesabiGuncelle in the same way the other id lookups do.
        /// </summary>
        internal static int MasrafIdGetir(string kod)
        {
            try
            {
                DinamikConn.CreateParameters(1);
                DinamikConn.AddParameters(0, "@Kod", kod);

                string query = @"SELECT MasrafId 
                                 FROM MASRAF_HESAPLARI 
                                 WHERE Kod=@Kod";

                object ret = DinamikConn.ExecuteScalar(CommandType.Text, query);
                if (ret == null || ret == DBNull.Value) return -1;

                return Convert.ToInt32(ret);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "MasrafIdGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }
        #endregion Masraflar
    }
}

/*
 * Static data-access helpers over a SQL Server database, covering settings, barcodes, customer
 * cards, staff, invoice and order headers with their lines and payments, cash movements, price
 * lists, categories, stock cards and tax rates. BaglantiCumleleriAta has to run first to fill
 * DinamikConnStr, and then OpenDinamikConn opens the shared DinamikConn that nearly all query
 * helpers build their SqlCommand on, along with an optional SqlTransaction. OpenBraleVioPuanConn
 * opens BraleVioPuanConn separately, and only MusteriPuanEkleCikar writes through it. Header
 * inserts return the SCOPE_IDENTITY key that line and payment inserts then take as their foreign
 * key, and FaturaGetir and SiparisGetir rebuild those three levels into objects. Failures are
 * handled in one of three ways: log through CommonHelper.WriteLog and rethrow; log and return a
 * default such as -1, 0 or an empty string; or show CommonHelper.UyariGoruntule and return null. A
 * few methods, such as FaturaGetir, have no handler at all.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BraleVio.Classes
{
    /// <summary>
    /// All state lives in two static connection fields and two static connection-string properties,
    /// so every caller in the process shares one DinamikConn. SqlConnection does not support
    /// commands from several threads at the same moment, so calls into this class have to be
    /// serialised by whoever uses it. Callers that need several writes to succeed or fail together
    /// open a transaction on DinamikConn and pass it as tran to each helper.
    /// </summary>
    public class SqlHelper
    {
        /// <summary>
        /// Shared connection behind nearly every command here. It stays null until OpenDinamikConn
        /// assigns it, and commands built before then fail when they execute. While a transaction
        /// is open on this connection, SqlClient refuses any command whose Transaction property is
        /// not that transaction, which is why the helpers accept a tran argument and copy it onto
        /// their command.
        /// </summary>
        internal static SqlConnection DinamikConn;
        /// <summary>
        /// Second connection, assigned and opened by OpenBraleVioPuanConn from
        /// Ayarlar.BraleVioPuanConnStr and used by MusteriPuanEkleCikar alone. Any transaction
        /// handed to that method has to have been begun on this connection, because SqlClient
        /// rejects a transaction that belongs to a different connection.
        /// </summary>
        internal static SqlConnection BraleVioPuanConn;

        /// <summary>
        /// Passes the enum's numeric value on as the AyarID, so the enum values have to match the
        /// ids stored in AYARLAR. The result and the error behaviour are those of the int overload:
        /// a missing row gives an empty string, and a database error is logged and rethrown.
        /// </summary>
        internal static string AyarGetir(AyarEnum ayarEnum)
        {
            return AyarGetir((int)ayarEnum, (SqlTransaction)null);
        }

        /// <summary>
        /// Loads the whole AYARLAR table into memory and keys it on AyarID, so callers can fetch a
        /// setting with Rows.Find(id) instead of making one query per setting.
        /// </summary>
        internal static DataTable TumAyariGetir()
        {
            // dt is assigned before Fill runs. If Fill or the key assignment throws, the caller
            // therefore gets that table, empty or without a key, rather than null; null comes back
            // only when the failure happens before the table is created.
            DataTable dt = null;
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = DinamikConn;
                cmd.CommandText = "SELECT * FROM AYARLAR";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt = new DataTable();
                da.Fill(dt);
                // The query result has to contain an AyarID column for this key to work. Rows.Find
                // on the returned table depends on the key, and a duplicate AyarID in the data
                // would make the key assignment throw and send control to the catch.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["AyarID"] };
            }
            catch (Exception ex)
            {
                // The error is shown to the user rather than logged, and the method still returns
                // whatever dt holds at that point.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
            }
            return dt;
        }

        /// <summary>
        /// Reads the Deger text of one setting by AyarID. A missing row or a NULL value falls
        /// through to the empty string at the end, while a database error is logged and rethrown,
        /// so callers can tell a real failure from an unset value.
        /// </summary>
        internal static string AyarGetir(int ayarID, SqlTransaction tran = null)
        {
            try
            {
                // The command joins tran when one is given. With tran null and a transaction open
                // on DinamikConn, SqlClient rejects the command when it executes, so a caller
                // inside a transaction has to pass it through.
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AyarID", ayarID);
                cmd.CommandText = "SELECT Deger FROM AYARLAR WHERE AyarID=@AyarID";
                object result = cmd.ExecuteScalar();
                // ExecuteScalar returns null when no row matches and DBNull.Value when Deger is
                // NULL, and both cases end in string.Empty. Any other value is turned into text
                // with ToString.
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "AyarGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
            return string.Empty;
        }

        /// <summary>
        /// Forwards the enum's numeric value, the new text and tran unchanged to the int overload.
        /// </summary>
        internal static void AyarGuncelle(AyarEnum ayarEnum, string deger, SqlTransaction tran = null)
        {
            AyarGuncelle((int)ayarEnum, deger, tran);
        }

        /// <summary>
        /// Overwrites Deger for an AyarID that already exists. The statement only updates and never
        /// inserts, so an unknown id changes zero rows and raises no error.
        /// </summary>
        internal static void AyarGuncelle(int ayarID, string deger, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AyarID", ayarID);
                cmd.Parameters.AddWithValue("@Deger", deger);
                cmd.CommandText = @"UPDATE [AYARLAR] 
                                 SET [Deger]=@Deger 
                                 WHERE [AyarID]=@AyarID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller gets no signal that the update
                // failed and carries on as normal.
                CommonHelper.WriteLog("SqlHelper", "AyarGuncelle()", string.Format("HATA: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns bank id, code and name sorted by name. On error the user sees the message and
        /// the method returns null, so callers that bind the result have to allow for null.
        /// </summary>
        internal static DataTable BankalariAl(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = @"SELECT BankaID,
                                        BankaKodu,
                                        BankaAdi 
                                 FROM BANKALAR 
                                 ORDER BY BankaAdi";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
                return null;
            }
        }

        /// <summary>
        /// Looks up the sale price for the unit that a barcode stands for, joining the barcode row
        /// to its stock's price rows. Both queries require BirimPntr greater than 1, so a barcode
        /// defined for the base unit finds no price and the method returns 0.
        /// </summary>
        internal static double BarkodFiyatiGetir(string barkod, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Barkod", barkod);
                cmd.Parameters.AddWithValue("@SatisFiyatiListeNo", Ayarlar.SatisFiyatiListeNo);
                // With Ayarlar.BarkodFiyatiAktif set, the price list number is derived from the
                // unit: for example, a barcode with BirimPntr 3 reads list 13. Without the
                // setting, it reads list Ayarlar.SatisFiyatiListeNo, limited to price rows whose
                // SatisBirimPntr equals the barcode's unit.
                if (Ayarlar.BarkodFiyatiAktif)
                {
                    cmd.CommandText = @"SELECT ISNULL(SF.SatisFiyati,0)  FROM BARKOD_TANIMLARI BT INNER JOIN SATIS_FIYATLARI SF ON BT.Fk_StokID=SF.Fk_StokID 
                                        WHERE BT.Barkod=@Barkod AND (BT.BirimPntr>1 AND SF.ListeSiraNo=BT.BirimPntr+10)";
                }
                else
                {
                    cmd.CommandText = @"SELECT ISNULL(SF.SatisFiyati,0)  FROM BARKOD_TANIMLARI BT INNER JOIN SATIS_FIYATLARI SF ON BT.Fk_StokID=SF.Fk_StokID 
                                        WHERE BT.Barkod=@Barkod AND (BT.BirimPntr>1 AND SF.ListeSiraNo=@SatisFiyatiListeNo AND SF.SatisBirimPntr=BT.BirimPntr)";
                }
                object result = cmd.ExecuteScalar();
                // ISNULL turns a NULL price into 0. No matching row gives null from ExecuteScalar
                // and reaches the 0 at the end, and a logged error also yields 0, so callers
                // cannot tell a zero price, a missing price and a failure apart.
                if (result != null && result != DBNull.Value) return Convert.ToDouble(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodFiyatiGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return 0d;
        }

        /// <summary>
        /// Returns the BarkodIcerigi value of a barcode. When barkod is the empty string, it
        /// instead returns that value for a barcode row belonging to stokID.
        /// </summary>
        internal static byte BarkodIcerigiGetir(int stokID, string barkod, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", stokID);
                cmd.Parameters.AddWithValue("@Barkod", barkod);
                // The OR lets one statement serve both lookups: a non-empty @Barkod matches by
                // barcode text, and '' switches to matching by Fk_StokID. TOP 1 has no ORDER BY,
                // so when several rows match, the query itself does not fix which row's value is
                // read.
                cmd.CommandText = @"SELECT TOP 1 BarkodIcerigi  
                                         FROM BARKOD_TANIMLARI
                                 WHERE Barkod=@Barkod OR 
                                (@Barkod='' AND Fk_StokID=@StokID)";
                object result = cmd.ExecuteScalar();
                // Convert.ToByte throws OverflowException for a stored value above 255, and the
                // catch logs that and rethrows it. No row or a NULL value returns 0.
                if (result != null && result != DBNull.Value) return Convert.ToByte(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodIcerigiGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
            return 0;
        }

        /// <summary>
        /// Returns the id of the barcode row with this exact text, or -1 when there is none. That
        /// result lets a caller choose between BarkodTanimiEkle and BarkodTanimiGuncelle.
        /// </summary>
        internal static int BarkodTanimIDGetir(string barkod, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Barkod", barkod);
                cmd.CommandText = @"SELECT BarkodTanimID 
                                 FROM BARKOD_TANIMLARI 
                                 WHERE Barkod=@Barkod";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return -1;
                return Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one barcode row built from barkodTanimi. The VALUES list is in a different order
        /// from the parameter additions, but SqlClient binds by name, so BarkodTipi and BirimPntr
        /// still land in their own columns.
        /// </summary>
        internal static void BarkodTanimiEkle(BarkodTanimi barkodTanimi, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", barkodTanimi.StokID);
                cmd.Parameters.AddWithValue("@Barkod", barkodTanimi.Barkod);
                cmd.Parameters.AddWithValue("@BarkodIcerigi", barkodTanimi.BarkodIcerigi);
                cmd.Parameters.AddWithValue("@BirimPntr", barkodTanimi.BirimPntr);
                cmd.Parameters.AddWithValue("@BarkodTipi", barkodTanimi.BarkodTipi);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", barkodTanimi.SonGuncellemeTarihi);
                cmd.CommandText = @"INSERT INTO [BARKOD_TANIMLARI]([Fk_StokID],[Barkod],[BarkodIcerigi],[BarkodTipi],[BirimPntr],[SonGuncellemeTarihi]) 
                                 VALUES(@StokID,@Barkod,@BarkodIcerigi,@BarkodTipi,@BirimPntr,@SonGuncellemeTarihi)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimiEkle()", string.Format("HATA: {0}", ex.Message));
                // Rethrowing after the log lets a caller running several inserts under one tran
                // learn of the failure and roll the whole group back.
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites the barcode row with this id. Barkod itself is not in the SET list, so
        /// barkodTanimi.Barkod is ignored and the stored barcode text stays as it was.
        /// </summary>
        internal static void BarkodTanimiGuncelle(int barkodTanimID, BarkodTanimi barkodTanimi, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@BarkodTanimID", barkodTanimID);
                cmd.Parameters.AddWithValue("@StokID", barkodTanimi.StokID);
                cmd.Parameters.AddWithValue("@BarkodIcerigi", barkodTanimi.BarkodIcerigi);
                cmd.Parameters.AddWithValue("@BirimPntr", barkodTanimi.BirimPntr);
                cmd.Parameters.AddWithValue("@BarkodTipi", barkodTanimi.BarkodTipi);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", barkodTanimi.SonGuncellemeTarihi);
                cmd.CommandText = @"UPDATE BARKOD_TANIMLARI 
                                 SET Fk_StokID=@StokID,BarkodIcerigi=@BarkodIcerigi,BarkodTipi=@BarkodTipi,
                                     BirimPntr=@BirimPntr,SonGuncellemeTarihi=@SonGuncellemeTarihi 
                                 WHERE BarkodTanimID=@BarkodTanimID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the newest SonGuncellemeTarihi in BARKOD_TANIMLARI. On an empty table MAX yields
        /// NULL, which is replaced by a fixed early DateTime so the caller gets a usable value that
        /// is older than any real row.
        /// </summary>
        internal static DateTime BarkodTanimiMaksimumTarih(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM BARKOD_TANIMLARI";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return new DateTime(1899, 12, 30);
                return Convert.ToDateTime(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows carrying this barcode text and reports whether at least one was
        /// removed. A barcode that does not exist and a logged database error both come back as
        /// false.
        /// </summary>
        internal static bool BarkodTanimiSil(string barkod, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Barkod", barkod);
                cmd.CommandText = @"DELETE FROM BARKOD_TANIMLARI 
                                 WHERE Barkod=@Barkod";
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BarkodTanimiSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Price of a stock in a given unit. With BarkodFiyatiAktif, unit 1 reads list 1 and a unit
        /// n above 1 reads list n+10, so unit 2 reads list 12. Without that setting, it reads list
        /// Ayarlar.SatisFiyatiListeNo on the row whose SatisBirimPntr equals birimPntr.
        /// </summary>
        internal static double BirimFiyatGetir(int stokID, byte birimPntr, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", stokID);
                cmd.Parameters.AddWithValue("@BirimPntr", birimPntr);
                cmd.Parameters.AddWithValue("@SatisFiyatiListeNo", Ayarlar.SatisFiyatiListeNo);
                // In the BarkodFiyatiAktif branch, a birimPntr of 0 satisfies neither condition,
                // so no row is found and the method returns 0.
                if (Ayarlar.BarkodFiyatiAktif)
                    cmd.CommandText = @"SELECT ISNULL(SF.SatisFiyati,0) 
                                        FROM SATIS_FIYATLARI SF 
                                        WHERE SF.Fk_StokID=@StokID AND 
                                                ((@BirimPntr=1 AND SF.ListeSiraNo=1) OR 
                                                    (@BirimPntr>1 AND SF.ListeSiraNo=@BirimPntr+10))";
                else
                    cmd.CommandText = @"SELECT ISNULL(SF.SatisFiyati,0) 
                                        FROM SATIS_FIYATLARI SF 
                                        WHERE SF.Fk_StokID=@StokID AND 
                                                SF.SatisBirimPntr=@BirimPntr AND 
                                                SF.ListeSiraNo=@SatisFiyatiListeNo";
                object result = cmd.ExecuteScalar();
                // A missing row and a logged error both end at the 0d below; ISNULL already turns
                // a NULL price into 0 inside the query.
                if (result != null && result != DBNull.Value) return Convert.ToDouble(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "BirimFiyatGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return 0d;
        }

        /// <summary>
        /// Reads the customer card's currency id. A missing customer or a NULL value gives 0, while
        /// database errors are logged and rethrown.
        /// </summary>
        internal static byte CariDovizCinsiAl(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = @"SELECT Fk_DovizCinsID 
                                    FROM CARI_KARTLARI 
                                    WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToByte(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariDovizCinsiAl()", string.Format("HATA: {0}", ex.Message));
                throw;
            }
            return 0;
        }

        /// <summary>
        /// Returns CARI_KARTLARI rows linked to one payment definition in ODEME_TANIMLARI_CARI,
        /// joined on the customer code rather than on an id. SELECT * brings the columns of both
        /// tables into the DataTable.
        /// </summary>
        internal static DataTable GetOdemeTanimlariCari(byte odemeTanimNo, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@odemeTanimNo", odemeTanimNo);
                cmd.CommandText = @"SELECT * FROM ODEME_TANIMLARI_CARI AS O 
                              INNER JOIN  CARI_KARTLARI AS C ON O.CARI_KOD = C.CariKodu 
                              WHERE O.FK_ODEME=@odemeTanimNo";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "GetOdemeTanimlariCari()", string.Format("HATA: {0}", ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Returns the customer's price list number when stokID has a price in that list, and 1
        /// otherwise.
        /// </summary>
        internal static int CariFiyatListeSiraNoAl(int cariID, int stokID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.Parameters.AddWithValue("@StokID", stokID);
                // The join keeps a price row only if it belongs to @StokID and sits in the
                // customer's own SatisFiyatListeSiraNo. The returned ListeSiraNo is therefore the
                // customer's list number, and a stock with no price in that list produces no row
                // at all.
                cmd.CommandText = @"SELECT ListeSiraNo 
                                 FROM CARI_KARTLARI C INNER JOIN SATIS_FIYATLARI F ON Fk_StokID=@StokID AND C.SatisFiyatListeSiraNo=F.ListeSiraNo 
                                 WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                int listeSiraNo = (result == null || result == DBNull.Value) ? 1 : Convert.ToInt32(result);
                // Missing, NULL, zero and negative results all become 1. For example, a customer
                // on list 3 asking about a stock that is priced only in list 1 gets 1, while the
                // same customer for a stock that has a list-3 price gets 3.
                return listeSiraNo > 0 ? listeSiraNo : 1;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariFiyatListeSiraNoAl()", string.Format("HATA: {0}", ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Customer id for a code. Returns -1 both for an unknown code and when a database error is
        /// logged.
        /// </summary>
        internal static int CariIDGetir(string cariKodu, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariKodu", cariKodu);
                cmd.CommandText = "SELECT CariID FROM CARI_KARTLARI WHERE CariKodu=@CariKodu";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariIDGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return -1;
        }

        /// <summary>
        /// Finds a customer by phone number. The input is cleaned and compared both with CariKodu
        /// and with the stored CepTelefonu after a similar clean-up done in SQL.
        /// </summary>
        internal static int CariIDGetir2(string cepTelefonu, SqlTransaction tran = null)
        {
            try
            {
                // Brackets, dashes, dots and spaces are removed first, so "(0555) 000-00.00"
                // becomes "05550000000" here and then "5550000000" after the next line drops the
                // single leading zero.
                cepTelefonu = cepTelefonu.Trim().Replace("(", "").Replace(")", "").Replace("-", "").Replace(".", "").Replace(" ", "");
                // An empty or blank input makes Substring(0, 1) throw, and a null input fails at
                // Trim. The catch logs either case and the method returns -1.
                if (cepTelefonu.Trim().Substring(0, 1) == "0") cepTelefonu = cepTelefonu.Substring(1);
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CepTelefonu", cepTelefonu);
                // The SQL drops a leading zero from the trimmed stored number and removes the same
                // five characters. When several customers match, ExecuteScalar returns the CariID
                // from the first row it reads.
                cmd.CommandText = @"SELECT CariID  FROM CARI_KARTLARI 
                       WHERE CariKodu=@CepTelefonu OR REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(CASE WHEN SUBSTRING(LTRIM(CepTelefonu),1,1)='0' THEN SUBSTRING(LTRIM(CepTelefonu),2,LEN(LTRIM(CepTelefonu))-1) ELSE CepTelefonu END,'(',''),')',''),'-',''),'.',''),' ','')=@CepTelefonu ";
                cmd.ExecuteNonQuery();
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariIDGetir2()", string.Format("HATA: {0}", ex.Message));
            }
            return -1;
        }

        /// <summary>
        /// ISNULL turns a NULL code into '', and a missing customer gives null from ExecuteScalar,
        /// so both come back as string.Empty. Database errors are logged and rethrown.
        /// </summary>
        internal static string CariIskontoKoduAl(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = @"SELECT ISNULL(CariIskontoKodu,'') 
                                 FROM CARI_KARTLARI 
                                 WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                return (result == null || result == DBNull.Value) ? string.Empty : result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariFiyatListeSiraNoAl()", string.Format("HATA: {0}", ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Customer discount percentage as a double. Returns 0 when the customer or the value is
        /// missing, and also when an error is logged.
        /// </summary>
        internal static double CariIskontoYuzdesiGetir(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT IskontoYuzdesi FROM CARI_KARTLARI WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToDouble(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariIsmiGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return 0d;
        }

        /// <summary>
        /// Returns Unvan1 for a CariID, or an empty string for a missing row, a NULL value or a
        /// logged error.
        /// </summary>
        internal static string CariIsmiGetir(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT Unvan1 FROM CARI_KARTLARI WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariIsmiGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Same lookup and defaults as CariIsmiGetir(int), but reads the Unvan2 column.
        /// </summary>
        internal static string CariIsmiGetir2(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT Unvan2 FROM CARI_KARTLARI WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariIsmiGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Looks up Unvan1 by customer code instead of by id.
        /// </summary>
        internal static string CariIsmiGetir(string cariKodu, SqlTransaction tran = null)
        {
            string cariIsmi = string.Empty;
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariKodu", cariKodu);
                cmd.CommandText = "SELECT Unvan1 FROM CARI_KARTLARI WHERE CariKodu=@CariKodu";
                // With no matching row, ExecuteScalar returns null and ToString throws. The catch
                // logs that and the empty default held in cariIsmi is returned. A NULL Unvan1
                // arrives as DBNull, whose ToString gives an empty string without an error.
                cariIsmi = cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariIsmiGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return cariIsmi;
        }

        /// <summary>
        /// Inserts a customer card and returns its new CariID. Columns that CariKarti does not
        /// supply get the fixed values written in the SQL: Synced 0, a term of 0, three currency
        /// ids of 0, empty discount code, e-mail and Mersis text, both e-document flags 0,
        /// CariPerakende 1 and AdresNo 1.
        /// </summary>
        internal static int CariKartiEkle(CariKarti cariKarti, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariKodu", cariKarti.CariKodu);
                cmd.Parameters.AddWithValue("@Unvan1", cariKarti.Unvan1);
                cmd.Parameters.AddWithValue("@Unvan2", cariKarti.Unvan2);
                cmd.Parameters.AddWithValue("@CepTelefonu", cariKarti.CepTelefonu);
                cmd.Parameters.AddWithValue("@SatisFiyatListeSiraNo", cariKarti.SatisFiyatListeSiraNo);
                cmd.Parameters.AddWithValue("@FaturaAdresi", cariKarti.FaturaAdresi);
                cmd.Parameters.AddWithValue("@SevkAdresi", cariKarti.SevkAdresi);
                cmd.Parameters.AddWithValue("@VergiDairesi", cariKarti.VergiDairesi);
                cmd.Parameters.AddWithValue("@VergiNo", cariKarti.VergiNo);
                cmd.Parameters.AddWithValue("@IskontoYuzdesi", cariKarti.IskontoYuzdesi);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", cariKarti.SonGuncellemeTarihi);
                // SCOPE_IDENTITY in the same batch returns the identity created by this INSERT,
                // not one created by a trigger. It comes back as a decimal, which Convert.ToInt32
                // narrows to the int id.
                cmd.CommandText = @"INSERT INTO [CARI_KARTLARI]([CariKodu],[Unvan1],
                                                             [Unvan2],[CepTelefonu],
                                                             [SatisFiyatListeSiraNo],
                                                             [FaturaAdresi],[SevkAdresi],
                                                             [VergiDairesi],[VergiNo],
                                                             [IskontoYuzdesi],
                                                             [SonGuncellemeTarihi],[Synced], 
                            VadeGunSayisi, Fk_DovizCinsID, Fk_DovizCinsID1, Fk_DovizCinsID2,CariIskontoKodu, CariEmail, 
                            EFaturaKullanimiAktif, EIrsaliyeKullanimiAktif, CariPerakende, MersisNo, AdresNo) 
                                 VALUES(@CariKodu,@Unvan1,@Unvan2,@CepTelefonu,
                                        @SatisFiyatListeSiraNo,@FaturaAdresi,
                                        @SevkAdresi,@VergiDairesi,@VergiNo,
                                        @IskontoYuzdesi,@SonGuncellemeTarihi,0,
                                0, 0, 0, 0,'', '', 0, 0, 1, '', 1);
                                 SELECT SCOPE_IDENTITY();";
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKartiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the card fields that CariKarti carries, for the row with this CariID. Columns
        /// written only at insert time, such as VadeGunSayisi, the currency ids, CariPerakende and
        /// Synced, keep their stored values.
        /// </summary>
        internal static void CariKartiGuncelle(int cariID, CariKarti cariKarti, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.Parameters.AddWithValue("@CariKodu", cariKarti.CariKodu);
                cmd.Parameters.AddWithValue("@Unvan1", cariKarti.Unvan1);
                cmd.Parameters.AddWithValue("@Unvan2", cariKarti.Unvan2);
                cmd.Parameters.AddWithValue("@CepTelefonu", cariKarti.CepTelefonu);
                cmd.Parameters.AddWithValue("@SatisFiyatListeSiraNo", cariKarti.SatisFiyatListeSiraNo);
                cmd.Parameters.AddWithValue("@FaturaAdresi", cariKarti.FaturaAdresi);
                cmd.Parameters.AddWithValue("@SevkAdresi", cariKarti.SevkAdresi);
                cmd.Parameters.AddWithValue("@VergiDairesi", cariKarti.VergiDairesi);
                cmd.Parameters.AddWithValue("@VergiNo", cariKarti.VergiNo);
                cmd.Parameters.AddWithValue("@IskontoYuzdesi", cariKarti.IskontoYuzdesi);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", cariKarti.SonGuncellemeTarihi);
                cmd.CommandText = @"UPDATE [CARI_KARTLARI] 
                                 SET [CariKodu]=@CariKodu,[Unvan1]=@Unvan1,
                                     [Unvan2]=@Unvan2,[CepTelefonu]=@CepTelefonu,
                                     [SatisFiyatListeSiraNo]=@SatisFiyatListeSiraNo,
                                     [FaturaAdresi]=@FaturaAdresi,[SevkAdresi]=@SevkAdresi,
                                     [VergiDairesi]=@VergiDairesi,[VergiNo]=@VergiNo,
                                     [IskontoYuzdesi]=@IskontoYuzdesi,
                                     [SonGuncellemeTarihi]=@SonGuncellemeTarihi 
                                 WHERE CariID=@CariID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKartiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern as BarkodTanimiMaksimumTarih, for CARI_KARTLARI: the newest update time, or
        /// the fixed early date when the table is empty.
        /// </summary>
        internal static DateTime CariKartiMaksimumTarih(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM CARI_KARTLARI";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return new DateTime(1899, 12, 30);
                return Convert.ToDateTime(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKartiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by customer code and returns true when at least one row was removed. A database
        /// error is logged and returns false, the same result as an unknown code.
        /// </summary>
        internal static bool CariKartiSil(string cariKodu, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariKodu", cariKodu);
                cmd.CommandText = @"DELETE FROM CARI_KARTLARI 
                                 WHERE CariKodu=@CariKodu";
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKartiSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Customer code for a CariID. Returns empty for a missing row, a NULL value or a logged
        /// error.
        /// </summary>
        internal static string CariKoduAl(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT CariKodu FROM CARI_KARTLARI WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKoduAl()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Convert.ToBoolean runs only when a value is present, because of the short-circuit
        /// &amp;&amp;. A missing customer, a NULL value and a logged error all give false.
        /// </summary>
        internal static bool CariPerakendeAl(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT CariPerakende FROM CARI_KARTLARI  WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                bool perakende = result != null && result != DBNull.Value && Convert.ToBoolean(result);
                return perakende;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPerakendeAl()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Reads the customer code stored on an invoice header, looked up by FaturaID, rather than
        /// the one on the customer card.
        /// </summary>
        internal static string CariKoduAl2(int faturaID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@FaturaID", faturaID);
                cmd.CommandText = "SELECT CariKodu FROM FATURALAR WHERE FaturaID=@FaturaID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariKoduAl()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Inserts a staff row with CariPersonelSifresi stored exactly as given. Errors are logged
        /// and rethrown.
        /// </summary>
        internal static void CariPersonelEkle(CariPersonel cariPersonel, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariPersonelKodu", cariPersonel.CariPersonelKodu);
                cmd.Parameters.AddWithValue("@CariPersonelAdi", cariPersonel.CariPersonelAdi);
                cmd.Parameters.AddWithValue("@CariPersonelSoyadi", cariPersonel.CariPersonelSoyadi);
                cmd.Parameters.AddWithValue("@CariPersonelTipi", cariPersonel.CariPersonelTipi);
                cmd.Parameters.AddWithValue("@CariPersonelSifresi", cariPersonel.CariPersonelSifresi);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", cariPersonel.SonGuncellemeTarihi);
                cmd.CommandText = @"INSERT INTO CARI_PERSONELLER(CariPersonelKodu,CariPersonelAdi,
                                                              CariPersonelSoyadi,CariPersonelTipi,
                                                              CariPersonelSifresi,SonGuncellemeTarihi) 
                                 VALUES(@CariPersonelKodu,@CariPersonelAdi,@CariPersonelSoyadi,
                                        @CariPersonelTipi,@CariPersonelSifresi,@SonGuncellemeTarihi)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every stored field of the staff row with this id, including its code and
        /// CariPersonelSifresi.
        /// </summary>
        internal static void CariPersonelGuncelle(int cariPersonelID, CariPersonel cariPersonel, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariPersonelID", cariPersonelID);
                cmd.Parameters.AddWithValue("@CariPersonelKodu", cariPersonel.CariPersonelKodu);
                cmd.Parameters.AddWithValue("@CariPersonelAdi", cariPersonel.CariPersonelAdi);
                cmd.Parameters.AddWithValue("@CariPersonelSoyadi", cariPersonel.CariPersonelSoyadi);
                cmd.Parameters.AddWithValue("@CariPersonelTipi", cariPersonel.CariPersonelTipi);
                cmd.Parameters.AddWithValue("@CariPersonelSifresi", cariPersonel.CariPersonelSifresi);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", cariPersonel.SonGuncellemeTarihi);
                cmd.CommandText = @"UPDATE CARI_PERSONELLER 
                                 SET CariPersonelKodu=@CariPersonelKodu,CariPersonelAdi=@CariPersonelAdi,
                                     CariPersonelSoyadi=@CariPersonelSoyadi,CariPersonelTipi=@CariPersonelTipi,
                                     CariPersonelSifresi=@CariPersonelSifresi,SonGuncellemeTarihi=@SonGuncellemeTarihi 
                                 WHERE CariPersonelID=@CariPersonelID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns -1 when the staff code is unknown, which lets a caller choose between
        /// CariPersonelEkle and CariPersonelGuncelle.
        /// </summary>
        internal static int CariPersonelIDGetir(string cariPersonelKodu, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariPersonelKodu", cariPersonelKodu);
                cmd.CommandText = @"SELECT CariPersonelID FROM CARI_PERSONELLER 
                                 WHERE CariPersonelKodu=@CariPersonelKodu";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return -1;
                return Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in CARI_PERSONELLER, or the same fixed early date when the
        /// table is empty.
        /// </summary>
        internal static DateTime CariPersonelMaksimumTarih(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM CARI_PERSONELLER";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return new DateTime(1899, 12, 30);
                return Convert.ToDateTime(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by staff code. It returns no result, and errors are logged without being
        /// rethrown, so the caller cannot tell whether a row was removed.
        /// </summary>
        internal static void CariPersonelSil(string cariPersonelKodu, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariPersonelKodu", cariPersonelKodu);
                cmd.CommandText = "DELETE FROM CARI_PERSONELLER WHERE CariPersonelKodu=@CariPersonelKodu";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariPersonelSil()", string.Format("HATA: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Same null handling as CariIsmiGetir(string): an unknown code makes ToString on null
        /// throw into the catch, which returns empty, and a NULL address comes back as empty
        /// through DBNull.ToString.
        /// </summary>
        internal static string CariSevkAdresiGetir(string cariKodu, SqlTransaction tran = null)
        {
            string sevkAdresi = string.Empty;
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariKodu", cariKodu);
                cmd.CommandText = @"SELECT SevkAdresi 
                                 FROM CARI_KARTLARI 
                                 WHERE CariKodu=@CariKodu";
                sevkAdresi = cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariSevkAdresiGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return sevkAdresi;
        }

        /// <summary>
        /// Customer payment term in days. Returns 0 for a missing customer, a NULL value or a
        /// logged error.
        /// </summary>
        internal static int CariVadeGunSayisiAl(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT VadeGunSayisi FROM CARI_KARTLARI WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                return (result == null || result == DBNull.Value) ? 0 : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariVadeGunSayisiAl()", string.Format("HATA: {0}", ex.Message));
                return 0;
            }
        }

        /// <summary>
        /// Customer tax office text, or empty for a missing row, a NULL value or a logged error.
        /// </summary>
        internal static string CariVergiDairesiAl(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT VergiDairesi  FROM CARI_KARTLARI  WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariVergiDairesiAl()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Customer tax number as text, or empty for a missing row, a NULL value or a logged error.
        /// </summary>
        internal static string CariVergiNoAl(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT VergiNo FROM CARI_KARTLARI WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariVergiNoAl()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads the customer's price list number through Convert.ToInt16. A stored value outside
        /// the short range throws OverflowException, which is logged and gives 0, the same as a
        /// missing customer or a NULL value.
        /// </summary>
        internal static int CariFiyatNo(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT SatisFiyatListeSiraNo  FROM CARI_KARTLARI  WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return 0;
                return Convert.ToInt16(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariVergiNoAl()", string.Format("HATA: {0}", ex.Message));
                return 0;
            }
        }

        /// <summary>
        /// Returns the customer's EFaturaKullanimiAktif value as a number. Convert.ToInt16 maps a
        /// boolean true to 1 and keeps a numeric value as it is, while missing rows, NULL and
        /// logged errors give 0.
        /// </summary>
        internal static int CariEfaturami(int cariID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = "SELECT EFaturaKullanimiAktif FROM CARI_KARTLARI WHERE CariID=@CariID";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return 0;
                return Convert.ToInt16(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CariVergiNoAl()", string.Format("HATA: {0}", ex.Message));
                return 0;
            }
        }

        /// <summary>
        /// Sums the customer's FATURALAR totals that have Synced 0, Durum 1 and AcikKapali 0. Rows
        /// with NormalIade 0 add their Meblag and other rows subtract it.
        /// </summary>
        internal static double CevrimdisiCariHesapBakiyesiGetir(string cariKodu, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariKodu", cariKodu);
                // Example: two matching rows with NormalIade 0 for 100 and 40, plus one with
                // NormalIade 1 for 30, give 110. With no matching rows SUM yields NULL, and the
                // method returns 0.
                cmd.CommandText = @"SELECT SUM(CASE WHEN NormalIade=0 THEN Meblag 
                                    ELSE -1*Meblag END) 
                    FROM FATURALAR 
                    WHERE CariKodu=@CariKodu AND 
                        AcikKapali=0 AND 
                        Durum=1 AND 
                        Synced=0";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToDouble(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CevrimdisiCariHesapBakiyesiGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return 0d;
        }

        /// <summary>
        /// Net quantity of a stock on invoice lines whose header has Durum 1 and Synced 0. Lines
        /// under NormalIade 0 add Miktar and others subtract it, so sales of 5 and 3 with a return
        /// of 2 give 6. Unlike the balance query, AcikKapali is not filtered, and no rows give 0.
        /// </summary>
        internal static double CevrimdisiStokMiktariGetir(int stokID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", stokID);
                cmd.CommandText = @"SELECT SUM(CASE WHEN F.NormalIade=0 THEN D.Miktar  ELSE -1*D.Miktar END) 
                         FROM FATURALAR F INNER JOIN FATURA_DETAYLARI D ON D.Fk_FaturaID=F.FaturaID 
                         WHERE D.Fk_StokID=@StokID AND  F.Durum=1 AND F.Synced=0";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToDouble(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "CevrimdisiStokMiktariGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return 0d;
        }

        /// <summary>
        /// Builds a DovizCinsi from one DOVIZ_CINSLERI row and adds today's rate from DovizKuruAl.
        /// The DovizSembolu column goes into the DovizKodu property.
        /// </summary>
        internal static DovizCinsi DovizCinsDetaylariGetir(byte dovizCinsID, SqlTransaction tran = null)
        {
            DovizCinsi dovizCinsi = new DovizCinsi();
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@DovizCinsID", dovizCinsID);
                cmd.CommandText = @"SELECT DovizCinsID, 
                                        ISNULL(DovizIsmi,'') DovizIsmi,  
                                        ISNULL(DovizSembolu,'') DovizSembolu
                                        FROM DOVIZ_CINSLERI Where DovizCinsID=@DovizCinsID ";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // With no matching row, the object keeps its constructor defaults and only the
                // rate is filled in further down.
                if (dt.Rows.Count > 0)
                {
                    dovizCinsi.DovizCinsID = dovizCinsID;
                    dovizCinsi.DovizIsmi = dt.Rows[0]["DovizIsmi"].ToString();
                    dovizCinsi.DovizKodu = dt.Rows[0]["DovizSembolu"].ToString();
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Döviz detaylari getirilirken hata meydana geldi : Hata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                // A failed read shows a warning and returns null before the rate lookup is
                // reached.
                return null;
            }
            // DovizKuruAl runs outside the try, so an exception thrown there reaches the caller
            // directly instead of going through the warning path above.
            dovizCinsi.DovizKuru = DovizKuruAl(dovizCinsID, DateTime.Today, null);
            return dovizCinsi;
        }

        /// <summary>
        /// Returns the customer's three currency ids in a three-slot array, in the order
        /// Fk_DovizCinsID, Fk_DovizCinsID1, Fk_DovizCinsID2. An unknown customer leaves all three
        /// slots at 0.
        /// </summary>
        internal static byte[] DovizCinsleriGetir(int cariID, SqlTransaction tran = null)
        {
            byte[] dovizCinsleri = new byte[3];
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.CommandText = @"SELECT Fk_DovizCinsID, 
                                        Fk_DovizCinsID1,  
                                        Fk_DovizCinsID2
                                        FROM CARI_KARTLARI Where CariID=@CariID ";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // A NULL in any of the three columns makes Convert.ToByte throw
                    // InvalidCastException. The catch then shows a warning and returns null rather
                    // than a partly filled array.
                    dovizCinsleri[0] = Convert.ToByte(dt.Rows[0]["Fk_DovizCinsID"]);
                    dovizCinsleri[1] = Convert.ToByte(dt.Rows[0]["Fk_DovizCinsID1"]);
                    dovizCinsleri[2] = Convert.ToByte(dt.Rows[0]["Fk_DovizCinsID2"]);
                }
                return dovizCinsleri;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Döviz cinsleri getirilirken hata meydana geldi : Hata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                return null;
            }
        }

        /// <summary>
        /// Returns DovizSembolu for a currency id. A missing row or a NULL value gives empty, and a
        /// failure shows a warning and also returns empty.
        /// </summary>
        internal static string DovizKoduAl(byte dovizCinsID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@DovizCinsID", dovizCinsID);
                cmd.CommandText = @"SELECT DovizSembolu
                                        FROM DOVIZ_CINSLERI Where DovizCinsID=@dovizCinsID";
                object result = cmd.ExecuteScalar();
                return (result == null || result == DBNull.Value) ? string.Empty : result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Döviz sembolü getirilirken hata meydana geldi : Hata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                return string.Empty;
            }
        }

        /// <summary>
        /// Leaves the rate calculation to the database function dbo.DovizKuruAl, called with the
        /// currency, the date and Ayarlar.KurHesaplamaSekli. There is no handler, so database
        /// errors reach the caller.
        /// </summary>
        internal static double DovizKuruAl(double dovizCinsID, DateTime tarih, SqlTransaction tran = null)
        {
            SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@DovizCinsID", dovizCinsID);
            cmd.Parameters.AddWithValue("@Tarih", tarih);
            cmd.Parameters.AddWithValue("@KurHesaplamaSekli", Ayarlar.KurHesaplamaSekli);
            cmd.CommandText = "SELECT dbo.DovizKuruAl(@DovizCinsID,@Tarih,@KurHesaplamaSekli)";
            object result = cmd.ExecuteScalar();
            return Convert.ToDouble(result);
        }

        /// <summary>
        /// Adds kopyaSayisi to the invoice's print counter, so BasimSayisi 1 plus 2 copies gives 3.
        /// Because the addition happens inside one UPDATE, increments made at the same time from
        /// elsewhere do not overwrite each other. There is no handler.
        /// </summary>
        internal static void FaturaBasimSayisiArttir(int faturaID, int kopyaSayisi, SqlTransaction tran = null)
        {
            SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@FaturaID", faturaID);
            cmd.Parameters.AddWithValue("@kopyaSayisi", kopyaSayisi);
            cmd.CommandText = @"UPDATE FATURALAR 
                  SET BasimSayisi=BasimSayisi + @kopyaSayisi WHERE FaturaID=@FaturaID";
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same one-statement increment of BasimSayisi, for an order row found by SiparisId. There
        /// is no handler, so errors reach the caller.
        /// </summary>
        internal static void SiparisBasimSayisiArttir(int siparisId, int kopyaSayisi, SqlTransaction tran = null)
        {
            SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@SiparisId", siparisId);
            cmd.Parameters.AddWithValue("@kopyaSayisi", kopyaSayisi);
            cmd.CommandText = @"UPDATE SIPARISLER 
                  SET BasimSayisi=BasimSayisi + @kopyaSayisi WHERE SiparisId=@SiparisId";
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts an invoice header and returns its new FaturaID, which FaturaDetayiEkle and
        /// OdemeEkle then take as their key. Synced and BasimSayisi start at 0.
        /// </summary>
        internal static int FaturaBasligiEkle(Fatura fatura, SqlTransaction tran = null)
        {
            try
            {
                // A zero rate is replaced by 1 on the caller's Fatura object itself, so the change
                // is still visible after the call returns, even if the insert fails.
                if (fatura.DovizKuru == 0d) fatura.DovizKuru = 1d;
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", fatura.CariID);
                cmd.Parameters.AddWithValue("@PosNo", fatura.PosNo);
                cmd.Parameters.AddWithValue("@TarihSaat", fatura.TarihSaat);
                cmd.Parameters.AddWithValue("@NormalIade", fatura.NormalIade);
                cmd.Parameters.AddWithValue("@AraToplam", fatura.AraToplam);
                // fatura.Iskonto needs at least 6 entries and fatura.Vergi at least 10, with index
                // i feeding column i+1 (Iskonto[0] goes to Iskonto1). A shorter array throws
                // IndexOutOfRangeException, which is logged and rethrown.
                for (int i = 0; i < 6; i++) cmd.Parameters.AddWithValue(string.Format("@Iskonto{0}", i + 1), fatura.Iskonto[i]);
                for (int i = 0; i < 10; i++) cmd.Parameters.AddWithValue(string.Format("@Vergi{0}", i + 1), fatura.Vergi[i]);
                cmd.Parameters.AddWithValue("@Meblag", fatura.Meblag);
                cmd.Parameters.AddWithValue("@AcikKapali", fatura.AcikKapali);
                cmd.Parameters.AddWithValue("@Vade", fatura.Vade);
                cmd.Parameters.AddWithValue("@Durum", fatura.Durum);
                cmd.Parameters.AddWithValue("@CariKodu", fatura.CariKodu);
                // The plasiyer code comes from Ayarlar.PersonelKodu rather than from the Fatura,
                // so the header records whichever staff member is set in the configuration at
                // insert time.
                cmd.Parameters.AddWithValue("@PlasiyerKodu", Ayarlar.PersonelKodu);
                cmd.Parameters.AddWithValue("@Aciklama", fatura.Aciklama);
                cmd.Parameters.AddWithValue("@BelgeNo", fatura.BelgeNo);
                cmd.Parameters.AddWithValue("@DovizCinsi", fatura.DovizCinsi);
                cmd.Parameters.AddWithValue("@DovizKuru", fatura.DovizKuru);
                cmd.Parameters.AddWithValue("@PosHandle", fatura.PosHandle);
                cmd.Parameters.AddWithValue("@FisFatura", fatura.FisFatura);
                cmd.Parameters.AddWithValue("@BelgeSeri", fatura.BelgeSeri);
                cmd.Parameters.AddWithValue("@VergiNo", fatura.VergiNo);
                cmd.Parameters.AddWithValue("@PlasiyerKodu2", fatura.PlasiyerKodu2);
                cmd.Parameters.AddWithValue("@EvrakNoSeri", fatura.EvrakNoSeri);
                cmd.Parameters.AddWithValue("@SorumlulukMerkeziKodu", fatura.SorumlulukMerkeziKodu);
                cmd.Parameters.AddWithValue("@UUID", fatura.UUID);
                cmd.Parameters.AddWithValue("@FaturaNo", fatura.FaturaNo);
                cmd.Parameters.AddWithValue("@eSynced", fatura.eSynced);
                cmd.Parameters.AddWithValue("@EvrakTipi", fatura.EvrakTipi);
                cmd.Parameters.AddWithValue("@Fk_CafeAdisyonId", fatura.Fk_CafeAdisyonId);
                cmd.Parameters.AddWithValue("@Fk_SiparisId", fatura.Fk_SiparisId);
                cmd.CommandText = @"INSERT INTO [FATURALAR]([Fk_CariID],[PosNo],[TarihSaat],[NormalIade],[AraToplam],
                                                         [Iskonto1],[Iskonto2],[Iskonto3],[Iskonto4],[Iskonto5],
                                                         [Iskonto6],[Vergi1],[Vergi2],[Vergi3],[Vergi4],[Vergi5],
                                                         [Vergi6],[Vergi7],[Vergi8],[Vergi9],[Vergi10],[Meblag],
                                                         [AcikKapali],[Vade],[Durum],[CariKodu],[PlasiyerKodu],
                                                         [Aciklama],[BelgeNo],[DovizCinsi],[DovizKuru],[PosHandle],
                                                         [FisFatura],[BelgeSeri],[VergiNo],[PlasiyerKodu2],[EvrakNoSeri],[SorumlulukMerkeziKodu],[UUID],[FaturaNo],eSynced,EvrakTipi, Synced, BasimSayisi
                                        ,Fk_CafeAdisyonId,Fk_SiparisId) 
                                 VALUES (@CariID,@PosNo,@TarihSaat,@NormalIade,@AraToplam,@Iskonto1,@Iskonto2,
                                         @Iskonto3,@Iskonto4,@Iskonto5,@Iskonto6,@Vergi1,@Vergi2,@Vergi3,@Vergi4,
                                         @Vergi5,@Vergi6,@Vergi7,@Vergi8,@Vergi9,@Vergi10,@Meblag,@AcikKapali,
                                         @Vade,@Durum,@CariKodu,@PlasiyerKodu,@Aciklama,@BelgeNo,@DovizCinsi,
                                         @DovizKuru,@PosHandle,@FisFatura,@BelgeSeri,@VergiNo,@PlasiyerKodu2,@EvrakNoSeri,@SorumlulukMerkeziKodu,@UUID,@FaturaNo,@eSynced,@EvrakTipi, 0, 0
                                        ,@Fk_CafeAdisyonId,@Fk_SiparisId);
                                 SELECT SCOPE_IDENTITY()";
                // Returns -1 if SCOPE_IDENTITY yields NULL, meaning no identity value was produced
                // in this scope. Otherwise it returns the new key converted to int.
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToInt32(result);
                return -1;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "FaturaBasligiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one invoice line under faturaID with the satirNo chosen by the caller, which
        /// FaturaGetir later uses to order the lines. The line's AraToplam is stored in the Tutar
        /// column, and MobilRaporSynced starts at 0.
        /// </summary>
        internal static void FaturaDetayiEkle(int faturaID, int satirNo, FaturaSatiri faturaSatiri, SqlTransaction tran = null)
        {
            try
            {
                // Same zero-to-1 rate substitution as the header uses, made on the caller's
                // FaturaSatiri object.
                if (faturaSatiri.OrjinalDovizKuru == 0d) faturaSatiri.OrjinalDovizKuru = 1d;
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@FaturaID", faturaID);
                cmd.Parameters.AddWithValue("@StokID", faturaSatiri.StokID);
                cmd.Parameters.AddWithValue("@SatirNo", satirNo);
                cmd.Parameters.AddWithValue("@Miktar", faturaSatiri.Miktar);
                cmd.Parameters.AddWithValue("@Tutar", faturaSatiri.AraToplam);
                cmd.Parameters.AddWithValue("@VergiID", faturaSatiri.VergiID);
                cmd.Parameters.AddWithValue("@Vergi", faturaSatiri.Vergi);
                // Iskonto needs six entries, mapped to Iskonto1 to Iskonto6 as in
                // FaturaBasligiEkle.
                for (int i = 0; i < 6; i++) cmd.Parameters.AddWithValue(string.Format("@Iskonto{0}", i + 1), faturaSatiri.Iskonto[i]);
                cmd.Parameters.AddWithValue("@StokKodu", faturaSatiri.StokKodu);
                cmd.Parameters.AddWithValue("@BirimFiyat", faturaSatiri.BirimFiyat);
                cmd.Parameters.AddWithValue("@Barkod", faturaSatiri.Barkod);
                cmd.Parameters.AddWithValue("@BarkodBirimi", faturaSatiri.BarkodBirimi);
                cmd.Parameters.AddWithValue("@BarkodFiyati", faturaSatiri.BarkodFiyati);
                cmd.Parameters.AddWithValue("@BarkodKatsayisi", faturaSatiri.BarkodKatsayisi);
                cmd.Parameters.AddWithValue("@BarkodMiktari", faturaSatiri.BarkodMiktari);
                cmd.Parameters.AddWithValue("@OrjinalDovizCinsi", faturaSatiri.OrjinalDovizCinsi);
                cmd.Parameters.AddWithValue("@OrjinalDovizKuru", faturaSatiri.OrjinalDovizKuru);
                cmd.CommandText = @"INSERT INTO [FATURA_DETAYLARI]([Fk_FaturaID],[Fk_StokID],[SatirNo],
                                                                [Miktar],[Tutar],[Iskonto1],[Iskonto2],
                                                                [Iskonto3],[Iskonto4],[Iskonto5],
                                                                [Iskonto6],[Fk_VergiID],[Vergi],[StokKodu],
                                                                [BirimFiyat],[Barkod],[BarkodBirimi],
                                                                [BarkodFiyati],[BarkodKatsayisi],[BarkodMiktari],
                                                                [Fk_OrjinalDovizCinsi],[OrjinalDovizKuru], MobilRaporSynced) 
                                 VALUES(@FaturaID,@StokID,@SatirNo,@Miktar,@Tutar,@Iskonto1,@Iskonto2,
                                        @Iskonto3,@Iskonto4,@Iskonto5,@Iskonto6,@VergiID,@Vergi,@StokKodu,
                                        @BirimFiyat,@Barkod,@BarkodBirimi,@BarkodFiyati,@BarkodKatsayisi,
                                        @BarkodMiktari,@OrjinalDovizCinsi,@OrjinalDovizKuru, 0)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "FaturaDetayiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds an invoice from three reads made on one command: the header row, the lines
        /// joined to their stock cards, and the payments joined to their definitions. An unknown id
        /// returns the default Fatura(false) with no lines. There is no handler, so database errors
        /// and conversion failures, such as a NULL in a column read through Convert, reach the
        /// caller.
        /// </summary>
        internal static Fatura FaturaGetir(int faturaID, SqlTransaction tran = null)
        {
            Fatura fatura = new Fatura(false);
            SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@FaturaID", faturaID);
            // NOLOCK lets these reads see rows that are not yet committed and avoids waiting on
            // locks held by other transactions.
            cmd.CommandText = "SELECT * FROM [FATURALAR] WITH (NOLOCK) WHERE FaturaID=@FaturaID";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dtBaslik = new DataTable();
            da.Fill(dtBaslik);
            if (dtBaslik != null && dtBaslik.Rows.Count > 0)
            {
                DataRow row = dtBaslik.Rows[0];
                bool normalIade = Convert.ToBoolean(row["NormalIade"]);
                // The object is rebuilt with the stored NormalIade flag, replacing the default
                // created at the top of the method.
                fatura = new Fatura(normalIade);
                // The (int) cast unboxes the value directly, so this works only while FaturaID
                // comes back as an int column.
                fatura.FaturaID = (int)row["FaturaID"];
                fatura.AcikKapali = Convert.ToByte(row["AcikKapali"]);
                fatura.Aciklama = row["Aciklama"].ToString();
                fatura.AraToplam = Convert.ToDouble(row["AraToplam"]);
                fatura.BelgeNo = Convert.ToInt32(row["BelgeNo"]);
                fatura.CariID = Convert.ToInt32(row["Fk_CariID"]);
                fatura.CariKodu = row["CariKodu"].ToString();
                fatura.Durum = Convert.ToByte(row["Durum"]);
                fatura.Meblag = Convert.ToDouble(row["Meblag"]);
                fatura.PosNo = Convert.ToInt16(row["PosNo"]);
                fatura.TarihSaat = Convert.ToDateTime(row["TarihSaat"]);
                fatura.Vade = Convert.ToInt32(row["Vade"]);
                fatura.FaturaNo = row["FaturaNo"].ToString();
                fatura.Fk_CafeAdisyonId = Convert.ToInt32(row["Fk_CafeAdisyonId"]);
                fatura.Fk_SiparisId = Convert.ToInt32(row["Fk_SiparisId"]);
                for (int i = 0; i < 6; i++) fatura.Iskonto[i] = Convert.ToDouble(row[string.Format("Iskonto{0}", i + 1)]);
                // IskontoYuzdeleri is derived from AraToplam and the six discount amounts through
                // CommonHelper.IskontoYuzdeleriniGetir rather than read from a column. The amounts
                // therefore have to be loaded before this call.
                fatura.IskontoYuzdeleri = CommonHelper.IskontoYuzdeleriniGetir(fatura.AraToplam, fatura.Iskonto);
                for (int i = 0; i < 10; i++) fatura.Vergi[i] = Convert.ToDouble(row[string.Format("Vergi{0}", i + 1)]);

                // The same command and its @FaturaID parameter are reused, and only CommandText
                // changes. BarkodBirimi chooses which unit name of the stock card labels the line:
                // 2, 3 and 4 choose Birim2 to Birim4, while 1, NULL or other values choose Birim.
                cmd.CommandText = @"SELECT *,dbo.VergiYuzdesiAl(FD.Fk_VergiID) VergiYuzdesi,
                                    (CASE COALESCE(BarkodBirimi,1) WHEN 2 THEN S.Birim2 
                                                                   WHEN 3 THEN S.Birim3 
                                                                   WHEN 4 THEN S.Birim4 
                                                                   ELSE S.Birim END) BarkodBirimiAciklama 
                              FROM FATURA_DETAYLARI FD WITH (NOLOCK)  INNER JOIN STOK_KARTLARI S WITH (NOLOCK) ON FD.Fk_StokID=S.StokID 
                              WHERE FD.Fk_FaturaID=@FaturaID 
                              ORDER BY SatirNo";
                da = new SqlDataAdapter(cmd);
                DataTable dtDetay = new DataTable();
                da.Fill(dtDetay);
                if (dtDetay != null && dtDetay.Rows.Count > 0)
                {
                    foreach (DataRow detay in dtDetay.Rows)
                    {
                        FaturaSatiri satir = new FaturaSatiri();
                        satir.AraToplam = Convert.ToDouble(detay["Tutar"]);
                        satir.Barkod = detay["Barkod"].ToString();
                        satir.BarkodBirimi = Convert.ToByte(detay["BarkodBirimi"]);
                        satir.BarkodBirimiAciklama = detay["BarkodBirimiAciklama"].ToString();
                        satir.BarkodFiyati = Convert.ToDouble(detay["BarkodFiyati"]);
                        satir.BarkodKatsayisi = Convert.ToDouble(detay["BarkodKatsayisi"]);
                        satir.BarkodMiktari = Convert.ToDouble(detay["BarkodMiktari"]);
                        // Birim, IskontoYapilamaz, StokID and StokIsmi are read from the joined
                        // STOK_KARTLARI columns rather than from the line row.
                        satir.Birim = detay["Birim"].ToString();
                        satir.BirimFiyat = Convert.ToDouble(detay["BirimFiyat"]);
                        satir.IskontoYapilamaz = Convert.ToBoolean(detay["IskontoYapilamaz"]);
                        satir.StokID = Convert.ToInt32(detay["StokID"]);
                        satir.StokIsmi = detay["StokIsmi"].ToString();
                        satir.StokKodu = detay["StokKodu"].ToString();
                        satir.Vergi = Convert.ToDouble(detay["Vergi"]);
                        satir.VergiID = Convert.ToByte(detay["Fk_VergiID"]);
                        satir.VergiYuzdesi = Convert.ToByte(detay["VergiYuzdesi"]);
                        satir.Miktar = Convert.ToDouble(detay["Miktar"]);
                        for (int i = 0; i < 6; i++) satir.Iskonto[i] = Convert.ToDouble(detay[string.Format("Iskonto{0}", i + 1)]);
                        satir.IskontoYuzdeleri = CommonHelper.IskontoYuzdeleriniGetir(satir.AraToplam, satir.Iskonto);
                        // The tax-included total is AraToplam minus the summed discounts plus
                        // Vergi, rounded to 2 places, so 100 - 10 + 16.2 gives 106.2.
                        satir.VergiDahilToplam = Math.Round(satir.AraToplam - CommonHelper.DoubleArraySum(satir.Iskonto) + satir.Vergi, 2);
                        fatura.FaturaSatirlari.Add(satir);
                    }
                }

                // Payments are read in OdemeID order, which is their insert order when OdemeID is
                // an increasing identity.
                cmd.CommandText = @"SELECT * 
                              FROM ODEMELER O WITH (NOLOCK)  INNER JOIN ODEME_TANIMLARI OT WITH (NOLOCK)  ON O.Fk_OdemeTanimNo=OT.OdemeTanimNo 
                              WHERE O.Fk_FaturaID=@FaturaID 
                              ORDER BY O.OdemeID";
                da = new SqlDataAdapter(cmd);
                DataTable dtOdeme = new DataTable();
                da.Fill(dtOdeme);
                if (dtOdeme != null && dtOdeme.Rows.Count > 0)
                {
                    foreach (DataRow odeme in dtOdeme.Rows)
                    {
                        OdemeSatiri odemeSatiri = new OdemeSatiri();
                        odemeSatiri.Aciklama = odeme["Aciklama"].ToString();
                        odemeSatiri.OdemeTanimNo = Convert.ToByte(odeme["Fk_OdemeTanimNo"]);
                        odemeSatiri.OdemeTipi = Convert.ToByte(odeme["OdemeTipi"]);
                        odemeSatiri.ParaUstu = Convert.ToDouble(odeme["ParaUstu"]);
                        odemeSatiri.Tutar = Convert.ToDouble(odeme["Tutar"]);
                        // Every payment gets a CekGirisi filled from the payment row's bank and
                        // cheque columns, whether or not it is a cheque, and its Tutar mirrors the
                        // payment amount.
                        odemeSatiri.CekGirisi = new CekGirisi();
                        odemeSatiri.CekGirisi.BankaID = Convert.ToInt32(odeme["Fk_BankaID"]);
                        odemeSatiri.CekGirisi.BankaKodu = odeme["BankaKodu"].ToString();
                        odemeSatiri.CekGirisi.CekNo = odeme["CekNo"].ToString();
                        odemeSatiri.CekGirisi.Kesideci = odeme["Kesideci"].ToString();
                        odemeSatiri.CekGirisi.Tutar = odemeSatiri.Tutar;
                        odemeSatiri.CekGirisi.VadeTarihi = Convert.ToDateTime(odeme["VadeTarihi"]);
                        // VadeGun counts days from today to the due date, truncated toward zero: a
                        // date ten days ahead gives 10, and one three days past gives -3.
                        odemeSatiri.CekGirisi.VadeGun = (int)(odemeSatiri.CekGirisi.VadeTarihi - DateTime.Today).TotalDays;
                        fatura.OdemeSatirlari.Add(odemeSatiri);
                    }
                }
            }
            return fatura;
        }

        /// <summary>
        /// Finds the highest FaturaID with Durum 1 and loads it through FaturaGetir on the same
        /// tran. With no such row it returns an empty Fatura(false). There is no handler.
        /// </summary>
        internal static Fatura SonFaturayiGetir(SqlTransaction tran = null)
        {
            Fatura fatura = new Fatura(false);
            SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
            cmd.Parameters.Clear();
            cmd.CommandText = "SELECT TOP 1 FaturaID FROM [FATURALAR] WITH (NOLOCK) WHERE Durum=1 ORDER BY FaturaID DESC";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                int faturaID = Convert.ToInt32(row["FaturaID"]);
                fatura = FaturaGetir(faturaID, tran);
            }
            return fatura;
        }

        /// <summary>
        /// Removes an invoice together with its lines and payments inside a transaction the method
        /// starts itself. It returns true after the commit, or false after a rollback and a log
        /// entry.
        /// </summary>
        internal static bool FaturaSil(int faturaID)
        {
            SqlTransaction tran = null;
            try
            {
                // SqlClient allows one transaction per connection at a time, so calling this while
                // another transaction is open on DinamikConn throws here. tran then stays null,
                // nothing is rolled back, and the method returns false.
                tran = DinamikConn.BeginTransaction();
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@FaturaID", faturaID);
                // Lines and payments are deleted before the header, so no rows are left pointing
                // at a header that no longer exists. The three statements commit or roll back
                // together.
                cmd.CommandText = @"DELETE FROM FATURA_DETAYLARI WHERE Fk_FaturaID=@FaturaID;
                    DELETE FROM ODEMELER WHERE Fk_FaturaID=@FaturaID;
                    DELETE FROM FATURALAR WHERE FaturaID=@FaturaID;
                ";
                cmd.ExecuteNonQuery();
                // An id that matches no rows still commits and returns true, so true does not
                // prove that anything was deleted.
                tran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (tran != null) tran.Rollback();
                CommonHelper.WriteLog("SqlHelper", "FaturaSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Inserts an order header and returns its new SiparisId. Fk_FaturaId is written as 0, and
        /// Synced and BasimSayisi start at 0.
        /// </summary>
        internal static int SiparisBasligiEkle(Siparis siparis, SqlTransaction tran = null)
        {
            try
            {
                // Same zero-rate rule as FaturaBasligiEkle, applied to the caller's Siparis object
                // so the change stays visible after the call.
                if (siparis.DovizKuru == 0d) siparis.DovizKuru = 1d;
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Fk_FaturaId", 0);
                cmd.Parameters.AddWithValue("@CariId", siparis.CariId);
                cmd.Parameters.AddWithValue("@PosNo", siparis.PosNo);
                cmd.Parameters.AddWithValue("@TarihSaat", siparis.TarihSaat);
                cmd.Parameters.AddWithValue("@AraToplam", siparis.AraToplam);
                // Iskonto needs 6 entries and Vergi 10, with index i feeding column i+1. A shorter
                // array throws, and the exception is logged and rethrown.
                for (int i = 0; i < 6; i++) cmd.Parameters.AddWithValue(string.Format("@Iskonto{0}", i + 1), siparis.Iskonto[i]);
                for (int i = 0; i < 10; i++) cmd.Parameters.AddWithValue(string.Format("@Vergi{0}", i + 1), siparis.Vergi[i]);
                cmd.Parameters.AddWithValue("@Meblag", siparis.Meblag);
                cmd.Parameters.AddWithValue("@Vade", siparis.Vade);
                cmd.Parameters.AddWithValue("@Durum", siparis.Durum);
                cmd.Parameters.AddWithValue("@CariKodu", siparis.CariKodu);
                cmd.Parameters.AddWithValue("@PlasiyerKodu", Ayarlar.PersonelKodu);
                cmd.Parameters.AddWithValue("@Aciklama", siparis.Aciklama);
                cmd.Parameters.AddWithValue("@BelgeNo", siparis.BelgeNo);
                cmd.Parameters.AddWithValue("@DovizCinsi", siparis.DovizCinsi);
                cmd.Parameters.AddWithValue("@DovizKuru", siparis.DovizKuru);
                cmd.Parameters.AddWithValue("@PosHandle", siparis.PosHandle);
                cmd.Parameters.AddWithValue("@BelgeSeri", siparis.BelgeSeri);
                cmd.Parameters.AddWithValue("@VergiNo", siparis.VergiNo);
                cmd.Parameters.AddWithValue("@PlasiyerKodu2", siparis.PlasiyerKodu2);
                cmd.Parameters.AddWithValue("@SorumlulukMerkeziKodu", siparis.SorumlulukMerkeziKodu);
                cmd.Parameters.AddWithValue("@UUID", siparis.UUID);
                cmd.Parameters.AddWithValue("@EvrakNoSeri", siparis.EvrakNoSeri);
                cmd.Parameters.AddWithValue("@EvrakNoSira", siparis.EvrakNoSira);
                cmd.Parameters.AddWithValue("@SipTip", siparis.SipTip);
                cmd.CommandText = @"INSERT INTO [SIPARISLER]([Fk_CariId],Fk_FaturaId, [PosNo],[TarihSaat],[AraToplam],
                                                         [Iskonto1],[Iskonto2],[Iskonto3],[Iskonto4],[Iskonto5],
                                                         [Iskonto6],[Vergi1],[Vergi2],[Vergi3],[Vergi4],[Vergi5],
                                                         [Vergi6],[Vergi7],[Vergi8],[Vergi9],[Vergi10],[Meblag],
                                                         [Vade],[Durum],[CariKodu],[PlasiyerKodu],
                                                         [Aciklama],[BelgeNo],[DovizCinsi],[DovizKuru],[PosHandle],
                                                         [BelgeSeri],[VergiNo],[PlasiyerKodu2],[EvrakNoSeri],[SorumlulukMerkeziKodu],[UUID],EvrakNoSira, SipTip, Synced, BasimSayisi) 
                                 VALUES (@CariId,@Fk_FaturaId, @PosNo,@TarihSaat,@AraToplam,@Iskonto1,@Iskonto2,
                                         @Iskonto3,@Iskonto4,@Iskonto5,@Iskonto6,@Vergi1,@Vergi2,@Vergi3,@Vergi4,
                                         @Vergi5,@Vergi6,@Vergi7,@Vergi8,@Vergi9,@Vergi10,@Meblag,
                                         @Vade,@Durum,@CariKodu,@PlasiyerKodu,@Aciklama,@BelgeNo,@DovizCinsi,
                                         @DovizKuru,@PosHandle,@BelgeSeri,@VergiNo,@PlasiyerKodu2,@EvrakNoSeri,@SorumlulukMerkeziKodu,@UUID,@EvrakNoSira,@SipTip, 0, 0);
                                 SELECT SCOPE_IDENTITY()";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToInt32(result);
                return -1;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SiparisBasligiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Order counterpart of FaturaDetayiEkle, writing to SIPARIS_DETAYLARI with the same
        /// zero-rate substitution on the caller's line. It has no MobilRaporSynced column.
        /// </summary>
        internal static void SiparisDetayiEkle(int siparisId, int satirNo, SiparisSatiri siparisSatiri, SqlTransaction tran = null)
        {
            try
            {
                if (siparisSatiri.OrjinalDovizKuru == 0d) siparisSatiri.OrjinalDovizKuru = 1d;
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SiparisId", siparisId);
                cmd.Parameters.AddWithValue("@StokId", siparisSatiri.StokID);
                cmd.Parameters.AddWithValue("@SatirNo", satirNo);
                cmd.Parameters.AddWithValue("@Miktar", siparisSatiri.Miktar);
                cmd.Parameters.AddWithValue("@Tutar", siparisSatiri.AraToplam);
                cmd.Parameters.AddWithValue("@VergiID", siparisSatiri.VergiID);
                cmd.Parameters.AddWithValue("@Vergi", siparisSatiri.Vergi);
                for (int i = 0; i < 6; i++) cmd.Parameters.AddWithValue(string.Format("@Iskonto{0}", i + 1), siparisSatiri.Iskonto[i]);
                cmd.Parameters.AddWithValue("@StokKodu", siparisSatiri.StokKodu);
                cmd.Parameters.AddWithValue("@BirimFiyat", siparisSatiri.BirimFiyat);
                cmd.Parameters.AddWithValue("@Barkod", siparisSatiri.Barkod);
                cmd.Parameters.AddWithValue("@BarkodBirimi", siparisSatiri.BarkodBirimi);
                cmd.Parameters.AddWithValue("@BarkodFiyati", siparisSatiri.BarkodFiyati);
                cmd.Parameters.AddWithValue("@BarkodKatsayisi", siparisSatiri.BarkodKatsayisi);
                cmd.Parameters.AddWithValue("@BarkodMiktari", siparisSatiri.BarkodMiktari);
                cmd.Parameters.AddWithValue("@OrjinalDovizCinsi", siparisSatiri.OrjinalDovizCinsi);
                cmd.Parameters.AddWithValue("@OrjinalDovizKuru", siparisSatiri.OrjinalDovizKuru);
                cmd.CommandText = @"INSERT INTO SIPARIS_DETAYLARI([Fk_SiparisId],[Fk_StokId],[SatirNo],
                                                                [Miktar],[Tutar],[Iskonto1],[Iskonto2],
                                                                [Iskonto3],[Iskonto4],[Iskonto5],
                                                                [Iskonto6],[Fk_VergiID],[Vergi],[StokKodu],
                                                                [BirimFiyat],[Barkod],[BarkodBirimi],
                                                                [BarkodFiyati],[BarkodKatsayisi],[BarkodMiktari],
                                                                [Fk_OrjinalDovizCinsi],[OrjinalDovizKuru]) 
                                 VALUES(@SiparisId,@StokId,@SatirNo,@Miktar,@Tutar,@Iskonto1,@Iskonto2,
                                        @Iskonto3,@Iskonto4,@Iskonto5,@Iskonto6,@VergiID,@Vergi,@StokKodu,
                                        @BirimFiyat,@Barkod,@BarkodBirimi,@BarkodFiyati,@BarkodKatsayisi,
                                        @BarkodMiktari,@OrjinalDovizCinsi,@OrjinalDovizKuru)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "FaturaDetayiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        internal static Siparis SiparisGetir(int siparisId, SqlTransaction tran = null)
        {
            Siparis siparis = new Siparis();
            SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@SiparisId", siparisId);
            cmd.CommandText = "SELECT * FROM SIPARISLER WITH (NOLOCK) WHERE SiparisId=@SiparisId";
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dtBaslik = new DataTable();
            da.Fill(dtBaslik);
            if (dtBaslik != null && dtBaslik.Rows.Count > 0)
            {
                DataRow row = dtBaslik.Rows[0];
                siparis = new Siparis();
                // SiparisId is taken from the argument rather than read from the row.
                siparis.SiparisId = siparisId;
                siparis.Aciklama = row["Aciklama"].ToString();
                siparis.AraToplam = Convert.ToDouble(row["AraToplam"]);
                siparis.BelgeNo = Convert.ToInt32(row["BelgeNo"]);
                siparis.CariId = Convert.ToInt32(row["Fk_CariId"]);
                siparis.CariKodu = row["CariKodu"].ToString();
                siparis.Durum = Convert.ToByte(row["Durum"]);
                siparis.Meblag = Convert.ToDouble(row["Meblag"]);
                siparis.PosNo = Convert.ToInt16(row["PosNo"]);
                siparis.TarihSaat = Convert.ToDateTime(row["TarihSaat"]);
                siparis.Vade = Convert.ToInt32(row["Vade"]);
                siparis.EvrakNoSira = Convert.ToInt32(row["EvrakNoSira"]);
                siparis.SipTip = Convert.ToByte(row["SipTip"]);
                for (int i = 0; i < 6; i++) siparis.Iskonto[i] = Convert.ToDouble(row[string.Format("Iskonto{0}", i + 1)]);
                siparis.IskontoYuzdeleri = CommonHelper.IskontoYuzdeleriniGetir(siparis.AraToplam, siparis.Iskonto);
                for (int i = 0; i < 10; i++) siparis.Vergi[i] = Convert.ToDouble(row[string.Format("Vergi{0}", i + 1)]);

                cmd.CommandText = @"SELECT *,dbo.VergiYuzdesiAl(FD.Fk_VergiID) VergiYuzdesi,
                                    (CASE COALESCE(BarkodBirimi,1) WHEN 2 THEN S.Birim2 
                                                                   WHEN 3 THEN S.Birim3 
                                                                   WHEN 4 THEN S.Birim4 
                                                                   ELSE S.Birim END) BarkodBirimiAciklama 
                              FROM SIPARIS_DETAYLARI FD WITH (NOLOCK)  INNER JOIN STOK_KARTLARI S WITH (NOLOCK) ON FD.Fk_StokId=S.StokID 
                              WHERE FD.Fk_SiparisId=@SiparisId 
                              ORDER BY SatirNo";
                da = new SqlDataAdapter(cmd);
                DataTable dtDetay = new DataTable();
                da.Fill(dtDetay);
                if (dtDetay != null && dtDetay.Rows.Count > 0)
                {
                    foreach (DataRow detay in dtDetay.Rows)
                    {
                        SiparisSatiri satir = new SiparisSatiri();
                        satir.Barkod = detay["Barkod"].ToString();
                        satir.BarkodBirimi = Convert.ToByte(detay["BarkodBirimi"]);
                        satir.BarkodBirimiAciklama = detay["BarkodBirimiAciklama"].ToString();
                        satir.BarkodFiyati = Convert.ToDouble(detay["BarkodFiyati"]);
                        satir.BarkodKatsayisi = Convert.ToDouble(detay["BarkodKatsayisi"]);
                        satir.BarkodMiktari = Convert.ToDouble(detay["BarkodMiktari"]);
                        satir.Birim = detay["Birim"].ToString();
                        satir.BirimFiyat = Convert.ToDouble(detay["BirimFiyat"]);
                        satir.IskontoYapilamaz = Convert.ToBoolean(detay["IskontoYapilamaz"]);
                        satir.Miktar = Convert.ToDouble(detay["Miktar"]);
                        satir.StokID = Convert.ToInt32(detay["StokID"]);
                        satir.StokIsmi = detay["StokIsmi"].ToString();
                        satir.StokKodu = detay["StokKodu"].ToString();
                        satir.Vergi = Convert.ToDouble(detay["Vergi"]);
                        satir.VergiID = Convert.ToByte(detay["Fk_VergiID"]);
                        satir.VergiYuzdesi = Convert.ToByte(detay["VergiYuzdesi"]);
                        satir.AraToplam = Convert.ToDouble(detay["Tutar"]);
                        for (int i = 0; i < 6; i++) satir.Iskonto[i] = Convert.ToDouble(detay[string.Format("Iskonto{0}", i + 1)]);
                        satir.IskontoYuzdeleri = CommonHelper.IskontoYuzdeleriniGetir(satir.AraToplam, satir.Iskonto);
                        // Unlike FaturaGetir, this total is not rounded, so 100 - 10 + 16.234
                        // stays 106.234.
                        satir.VergiDahilToplam = satir.AraToplam - CommonHelper.DoubleArraySum(satir.Iskonto) + satir.Vergi;
                        siparis.SiparisSatirlari.Add(satir);
                    }
                }

                cmd.CommandText = @"SELECT * 
                              FROM SIPARIS_ODEMELERI O WITH (NOLOCK)  INNER JOIN ODEME_TANIMLARI OT WITH (NOLOCK)  ON O.Fk_OdemeTanimNo=OT.OdemeTanimNo 
                              WHERE O.Fk_SiparisId=@SiparisId 
                              ORDER BY O.SiparisOdemeId";
                da = new SqlDataAdapter(cmd);
                DataTable dtOdeme = new DataTable();
                da.Fill(dtOdeme);
                if (dtOdeme != null && dtOdeme.Rows.Count > 0)
                {
                    foreach (DataRow odeme in dtOdeme.Rows)
                    {
                        SiparisOdemeSatiri odemeSatiri = new SiparisOdemeSatiri();
                        odemeSatiri.Aciklama = odeme["Aciklama"].ToString();
                        odemeSatiri.OdemeTanimNo = Convert.ToByte(odeme["Fk_OdemeTanimNo"]);
                        odemeSatiri.OdemeTipi = Convert.ToByte(odeme["OdemeTipi"]);
                        odemeSatiri.ParaUstu = Convert.ToDouble(odeme["ParaUstu"]);
                        odemeSatiri.Tutar = Convert.ToDouble(odeme["Tutar"]);
                        odemeSatiri.CekGirisi = new CekGirisi();
                        odemeSatiri.CekGirisi.BankaID = Convert.ToInt32(odeme["Fk_BankaID"]);
                        odemeSatiri.CekGirisi.BankaKodu = odeme["BankaKodu"].ToString();
                        odemeSatiri.CekGirisi.CekNo = odeme["CekNo"].ToString();
                        odemeSatiri.CekGirisi.Kesideci = odeme["Kesideci"].ToString();
                        odemeSatiri.CekGirisi.Tutar = odemeSatiri.Tutar;
                        odemeSatiri.CekGirisi.VadeTarihi = Convert.ToDateTime(odeme["VadeTarihi"]);
                        // Same truncated day count to the due date as in FaturaGetir: negative for
                        // past dates, 0 for today.
                        odemeSatiri.CekGirisi.VadeGun = (int)(odemeSatiri.CekGirisi.VadeTarihi - DateTime.Today).TotalDays;
                        siparis.SiparisOdemeSatirlari.Add(odemeSatiri);
                    }
                }
            }
            return siparis;
        }

        /// <summary>
        /// Same self-managed three-step delete as FaturaSil, for an order with its lines and
        /// payments. It has the same limit that no other transaction may be open on DinamikConn
        /// when it is called.
        /// </summary>
        internal static bool SiparisSil(int siparisId)
        {
            SqlTransaction tran = null;
            try
            {
                tran = DinamikConn.BeginTransaction();
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SiparisId", siparisId);
                cmd.CommandText = @"DELETE FROM SIPARIS_DETAYLARI WHERE Fk_SiparisId=@SiparisId;
                    DELETE FROM SIPARIS_ODEMELERI WHERE Fk_SiparisId=@SiparisId;
                    DELETE FROM SIPARISLER WHERE SiparisId=@SiparisId;
                ";
                cmd.ExecuteNonQuery();
                tran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (tran != null) tran.Rollback();
                CommonHelper.WriteLog("SqlHelper", "SiparisSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Returns one barcode of the stock, or empty when it has none or an error is logged. TOP 1
        /// without ORDER BY leaves the choice among several barcodes to the database.
        /// </summary>
        internal static string IlkBarkoduAl(int stokID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", stokID);
                cmd.CommandText = "SELECT TOP 1 Barkod  FROM BARKOD_TANIMLARI WHERE Fk_StokID=@StokID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "IlkBarkoduAl()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Inserts a KASA_GIRIS_CIKISLAR row stamped with the staff code and register number taken
        /// from Ayarlar. The caller supplies only the type, time, amount and note. Errors are
        /// logged and rethrown.
        /// </summary>
        internal static void KasaGirisCikisEkle(byte islemTipi, DateTime tarihSaat, double tutar, string aciklama, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@PlasiyerKodu", Ayarlar.PersonelKodu);
                cmd.Parameters.AddWithValue("@PosNo", Ayarlar.KasaNo);
                cmd.Parameters.AddWithValue("@IslemTipi", islemTipi);
                cmd.Parameters.AddWithValue("@TarihSaat", tarihSaat);
                cmd.Parameters.AddWithValue("@Tutar", tutar);
                cmd.Parameters.AddWithValue("@Aciklama", aciklama);
                cmd.CommandText = @"INSERT INTO [KASA_GIRIS_CIKISLAR]([PlasiyerKodu],[PosNo],[IslemTipi],[TarihSaat],
                                                                   [Tutar],[Aciklama]) 
                                 VALUES(@PlasiyerKodu,@PosNo,@IslemTipi,@TarihSaat,@Tutar,@Aciklama)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "KasaGirisCikisEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes one KASA_GIRIS_CIKISLAR row by id. An unknown id affects nothing and raises
        /// nothing, while database errors are logged and rethrown.
        /// </summary>
        internal static void KasaGirisCikisSil(int kasaGirisCikisID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@KasaGirisCikisID", kasaGirisCikisID);
                cmd.CommandText = @"DELETE FROM KASA_GIRIS_CIKISLAR 
                                 WHERE KasaGirisCikisID=@KasaGirisCikisID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "KasaGirisCikisSil()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Lists visible categories that have at least one stock card counted as PLU. ISNULL makes
        /// a NULL IsPLU or IsVisible count as 1, so rows with unset flags are included.
        /// </summary>
        internal static DataTable KategorileriAl(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                // Oncelik is 0 for the category coded 'PLU' and 1 otherwise. It comes back as a
                // column, but the ORDER BY sorts by VisibleIndex and then by name.
                cmd.CommandText = @"SELECT (CASE WHEN [KategoriKodu]='PLU' THEN 0 
                                              ELSE 1 END) [Oncelik],
                                        [KategoriID],[KategoriKodu],[KategoriAdi] 
                                 FROM [dbo].[KATEGORILER] 
                                 WHERE [KategoriID] IN (SELECT [Fk_KategoriID] FROM [STOK_KARTLARI] WHERE ISNULL([IsPLU],1)=1) 
                                 AND ISNULL([IsVisible], 1) = 1
                                 ORDER BY [VisibleIndex],[KategoriAdi]";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Kategoriler getirilirken hata meydana geldi.\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                CommonHelper.WriteLog("SqlHelper", "KategorileriAl()", string.Format("HATA: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Counts with the same filter as KategorileriAl, so for the same data the number matches
        /// the rows that method returns. Errors are logged and rethrown.
        /// </summary>
        internal static int KategoriSayisiAl(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = @"SELECT COUNT(*) 
                                 FROM KATEGORILER 
                                 WHERE [KategoriID] IN (SELECT [Fk_KategoriID] FROM [STOK_KARTLARI] WHERE ISNULL([IsPLU],1)=1)
                                 AND ISNULL([IsVisible], 1) = 1";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return 0;
                return Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "KategoriSayisiAl()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Writes one BONUS_TRANSACTIONS row through BraleVioPuanConn, with the date taken from
        /// that server's GETDATE(). If tran is given, it has to belong to that connection. There is
        /// no handler, and a connection that was never opened makes the execute throw straight to
        /// the caller.
        /// </summary>
        internal static void MusteriPuanEkleCikar(byte islemTipi, int depoNo, int posNo, string cariKodu, string kasiyerKodu, double puan, int bagliEvrakId, byte bagliEvrakSatisIade, SqlTransaction tran = null)
        {
            SqlCommand cmd = new SqlCommand { Connection = BraleVioPuanConn, Transaction = tran };
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@TransactionType", islemTipi);
            cmd.Parameters.AddWithValue("@DepotNo", depoNo);
            cmd.Parameters.AddWithValue("@PosNo", posNo);
            cmd.Parameters.AddWithValue("@CustomerCode", cariKodu);
            cmd.Parameters.AddWithValue("@CashierCode", kasiyerKodu);
            cmd.Parameters.AddWithValue("@Bonus", puan);
            cmd.Parameters.AddWithValue("@ClientDocumentId", bagliEvrakId);
            cmd.Parameters.AddWithValue("@ClientDocumentSaleReturn", bagliEvrakSatisIade);
            cmd.CommandText = @"INSERT INTO [BONUS_TRANSACTIONS] ([TransactionType],[TransactionDate] ,[DepotNo],[PosNo] ,[CustomerCode],[CashierCode],
                                                                     [Bonus] ,[ClientDocumentId],[ClientDocumentSaleReturn])
                                VALUES (@TransactionType,GETDATE(),@DepotNo,@PosNo,@CustomerCode ,@CashierCode,
                                        @Bonus,@ClientDocumentId,@ClientDocumentSaleReturn)";
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one payment under faturaID. The cheque fields come from odemeSatiri.CekGirisi
        /// and fall back to empty text and bank 0 when it is null.
        /// </summary>
        internal static void OdemeEkle(int faturaID, DateTime faturaTarihi, OdemeSatiri odemeSatiri, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@FaturaID", faturaID);
                cmd.Parameters.AddWithValue("@OdemeTanimNo", odemeSatiri.OdemeTanimNo);
                cmd.Parameters.AddWithValue("@Tutar", odemeSatiri.Tutar);
                cmd.Parameters.AddWithValue("@ParaUstu", odemeSatiri.ParaUstu);
                cmd.Parameters.AddWithValue("@CekNo", odemeSatiri.CekGirisi?.CekNo ?? "");
                DateTime? vadeTarihi = odemeSatiri.CekGirisi?.VadeTarihi;
                // The due date is the cheque's date when one is set. A null CekGirisi or a
                // DateTime.MinValue date uses the invoice date with its time removed, so an
                // invoice at 14:30 gives midnight of that day.
                cmd.Parameters.AddWithValue("@VadeTarihi", (vadeTarihi == null || vadeTarihi.Value == DateTime.MinValue) ? faturaTarihi.Date : vadeTarihi.Value);
                cmd.Parameters.AddWithValue("@BankaID", odemeSatiri.CekGirisi != null ? odemeSatiri.CekGirisi.BankaID : 0);
                cmd.Parameters.AddWithValue("@BankaKodu", odemeSatiri.CekGirisi?.BankaKodu ?? "");
                cmd.Parameters.AddWithValue("@Kesideci", odemeSatiri.CekGirisi?.Kesideci ?? "");
                cmd.CommandText = @"INSERT INTO [ODEMELER]([Fk_FaturaID],[Fk_OdemeTanimNo],[Tutar],[ParaUstu],
                                                        [CekNo],[VadeTarihi],[Fk_BankaID],[BankaKodu],[Kesideci]) 
                                 VALUES(@FaturaID,@OdemeTanimNo,@Tutar,@ParaUstu,@CekNo,
                                        @VadeTarihi,@BankaID,@BankaKodu,@Kesideci)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Order counterpart of OdemeEkle, writing to SIPARIS_ODEMELERI with the same cheque
        /// defaults and the same due-date fallback to siparisTarihi.Date.
        /// </summary>
        internal static void SiparisOdemeEkle(int siparisId, DateTime siparisTarihi, SiparisOdemeSatiri odemeSatiri, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SiparisId", siparisId);
                cmd.Parameters.AddWithValue("@OdemeTanimNo", odemeSatiri.OdemeTanimNo);
                cmd.Parameters.AddWithValue("@Tutar", odemeSatiri.Tutar);
                cmd.Parameters.AddWithValue("@ParaUstu", odemeSatiri.ParaUstu);
                cmd.Parameters.AddWithValue("@CekNo", odemeSatiri.CekGirisi?.CekNo ?? "");
                DateTime? vadeTarihi = odemeSatiri.CekGirisi?.VadeTarihi;
                cmd.Parameters.AddWithValue("@VadeTarihi", (vadeTarihi == null || vadeTarihi.Value == DateTime.MinValue) ? siparisTarihi.Date : vadeTarihi.Value);
                cmd.Parameters.AddWithValue("@BankaID", odemeSatiri.CekGirisi != null ? odemeSatiri.CekGirisi.BankaID : 0);
                cmd.Parameters.AddWithValue("@BankaKodu", odemeSatiri.CekGirisi?.BankaKodu ?? "");
                cmd.Parameters.AddWithValue("@Kesideci", odemeSatiri.CekGirisi?.Kesideci ?? "");
                cmd.CommandText = @"INSERT INTO SIPARIS_ODEMELERI(Fk_SiparisId,[Fk_OdemeTanimNo],[Tutar],[ParaUstu],
                                                        [CekNo],[VadeTarihi],[Fk_BankaID],[BankaKodu],[Kesideci]) 
                                 VALUES(@SiparisId,@OdemeTanimNo,@Tutar,@ParaUstu,@CekNo,
                                        @VadeTarihi,@BankaID,@BankaKodu,@Kesideci)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SiparisOdemeEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the payment definitions with the 12 lowest OdemeTanimNo values. On error it
        /// shows a warning, writes a log entry and returns null.
        /// </summary>
        internal static DataTable OdemeTanimlariniAl(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = @"SELECT TOP 12 [OdemeTanimNo],
                                               [KasaHesapKodu],
                                               [Aciklama],
                                               [OdemeTipi] 
                                 FROM [ODEME_TANIMLARI] 
                                 ORDER BY [OdemeTanimNo]";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Kasa hesapları getirilirken hata meydana geldi.\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                CommonHelper.WriteLog("SqlHelper", "OdemeTanimlariniAl()", string.Format("HATA: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Payment type of a definition. Returns 0 for an unknown definition, a NULL value or a
        /// logged error.
        /// </summary>
        internal static byte OdemeTipiGetir(byte odemeTanimNo, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@OdemeTanimNo", odemeTanimNo);
                cmd.CommandText = "SELECT OdemeTipi FROM ODEME_TANIMLARI WHERE OdemeTanimNo=@OdemeTanimNo";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToByte(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeTipiGetir()", string.Format("HATA: {0}", ex.Message));
            }
            return 0;
        }

        /// <summary>
        /// Aciklama text of a payment definition, or empty for a missing row, a NULL value or a
        /// logged error.
        /// </summary>
        internal static string OdemeTipiAciklama(byte odemeTanimNo, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@OdemeTanimNo", odemeTanimNo);
                cmd.CommandText = "SELECT Aciklama FROM ODEME_TANIMLARI WHERE OdemeTanimNo=@OdemeTanimNo";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeTipiAciklama()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// TCMBKodu of a payment definition as text, or empty for a missing row, a NULL value or a
        /// logged error.
        /// </summary>
        internal static string OdemeTipiTCMBKodu(byte odemeTanimNo, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@OdemeTanimNo", odemeTanimNo);
                cmd.CommandText = "SELECT TCMBKodu FROM ODEME_TANIMLARI WHERE OdemeTanimNo=@OdemeTanimNo";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeTipiTCMBKodu()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Counts FATURALAR rows with Durum 2 on this register (Ayarlar.KasaNo). COUNT returns 0
        /// rather than NULL when nothing matches, so the result converts directly. Errors are
        /// logged and rethrown.
        /// </summary>
        internal static int ParktaBekleyenFaturaSayisiGetir(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@PosNo", Ayarlar.KasaNo);
                cmd.CommandText = "SELECT COUNT(*) FROM FATURALAR WHERE Durum=2 AND PosNo=@PosNo";
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OdemeTanimiMevcut()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Staff list as a code plus a "first last" name. Under SQL Server's default
        /// CONCAT_NULL_YIELDS_NULL setting, a NULL first or last name makes the whole name NULL.
        /// </summary>
        internal static DataTable PlasiyerleriAl(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = @"SELECT CariPersonelKodu PlasiyerKodu,
                                        (CariPersonelAdi + ' ' + CariPersonelSoyadi) PlasiyerAdiSoyadi 
                                 FROM CARI_PERSONELLER 
                                 ORDER BY CariPersonelKodu";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Plasiyerler getirilirken hata meydana geldi.\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                CommonHelper.WriteLog("SqlHelper", "PlasiyerleriAl()", string.Format("HATA: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Returns up to pluSayisi stock cards of one category, with default 250, that count as PLU
        /// (or have the flag unset) and have SatisDursun 0 and AktifPasif 0, together with their
        /// pictures. The int count is formatted straight into the TOP clause.
        /// </summary>
        internal static DataTable PLUListesiAl(string kategoriKodu, int pluSayisi = 250, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@KategoriKodu", kategoriKodu);
                cmd.CommandText = string.Format(@"SELECT TOP {0} [StokKodu],[StokIsmi],[UrunResmi] 
                                 FROM [STOK_KARTLARI] [S] INNER JOIN [KATEGORILER] [K] ON [S].[Fk_KategoriID]=[K].[KategoriID] 
                                 WHERE [K].[KategoriKodu]=@KategoriKodu AND ISNULL(IsPLU,1)=1 AND S.SatisDursun=0 AND S.AktifPasif=0
                                 ORDER BY S.[VisibleIndex] ,[StokIsmi]", pluSayisi.ToString());
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "PLU listesi getirilirken hata meydana geldi.\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                CommonHelper.WriteLog("SqlHelper", "PLUListesiAl()", string.Format("HATA: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Copies a FaturaSatiri's stock, quantity, amount, discounts and tax into SATIR_IPTALLERI,
        /// along with the current staff code and register. Errors are logged and not rethrown, so a
        /// failed write does not interrupt the caller.
        /// </summary>
        internal static void SatirIptaliEkle(FaturaSatiri faturaSatiri, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@PlasiyerKodu", Ayarlar.PersonelKodu);
                cmd.Parameters.AddWithValue("@StokID", faturaSatiri.StokID);
                cmd.Parameters.AddWithValue("@StokKodu", faturaSatiri.StokKodu);
                cmd.Parameters.AddWithValue("@Miktar", faturaSatiri.Miktar);
                cmd.Parameters.AddWithValue("@Tutar", faturaSatiri.AraToplam);
                cmd.Parameters.AddWithValue("@VergiID", faturaSatiri.VergiID);
                cmd.Parameters.AddWithValue("@Vergi", faturaSatiri.Vergi);
                for (int i = 0; i < 6; i++) cmd.Parameters.AddWithValue(string.Format("@Iskonto{0}", i + 1), faturaSatiri.Iskonto[i]);
                cmd.Parameters.AddWithValue("@PosNo", Ayarlar.KasaNo);
                cmd.CommandText = @"INSERT INTO [SATIR_IPTALLERI]([PlasiyerKodu],[Fk_StokID],[StokKodu],
                                                               [Miktar],[Tutar],[Iskonto1],[Iskonto2],
                                                               [Iskonto3],[Iskonto4],[Iskonto5],
                                                               [Iskonto6],[Fk_VergiID],[Vergi],[PosNo]) 
                                 VALUES(@PlasiyerKodu,@StokID,@StokKodu,@Miktar,@Tutar,@Iskonto1,@Iskonto2,
                                        @Iskonto3,@Iskonto4,@Iskonto5,@Iskonto6,@VergiID,@Vergi,@PosNo)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatirIptaliEkle()", string.Format("HATA: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Inserts a price row, with satisFiyati.Fiyat going into the SatisFiyati column.
        /// SatisBirimPntr and StokIskontoKodu, which price lookups elsewhere filter on, are not
        /// written and take their column defaults.
        /// </summary>
        internal static void SatisFiyatiEkle(SatisFiyati satisFiyati, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", satisFiyati.StokID);
                cmd.Parameters.AddWithValue("@ListeSiraNo", satisFiyati.ListeSiraNo);
                cmd.Parameters.AddWithValue("@SatisFiyati", satisFiyati.Fiyat);
                cmd.Parameters.AddWithValue("@DovizCinsi", satisFiyati.DovizCinsi);
                cmd.Parameters.AddWithValue("@IskontoYuzdesi", satisFiyati.IskontoYuzdesi);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", satisFiyati.SonGuncellemeTarihi);
                cmd.CommandText = @"INSERT INTO [SATIS_FIYATLARI]([Fk_StokID],[ListeSiraNo],[SatisFiyati],[DovizCinsi],[IskontoYuzdesi],[SonGuncellemeTarihi]) 
                                 VALUES(@StokID,@ListeSiraNo,@SatisFiyati,@DovizCinsi,@IskontoYuzdesi,@SonGuncellemeTarihi)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites the price row with this SatisFiyatID, including the stock and list number it
        /// belongs to. Errors are logged and rethrown.
        /// </summary>
        internal static void SatisFiyatiGuncelle(int satisFiyatID, SatisFiyati satisFiyati, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SatisFiyatID", satisFiyatID);
                cmd.Parameters.AddWithValue("@StokID", satisFiyati.StokID);
                cmd.Parameters.AddWithValue("@ListeSiraNo", satisFiyati.ListeSiraNo);
                cmd.Parameters.AddWithValue("@SatisFiyati", satisFiyati.Fiyat);
                cmd.Parameters.AddWithValue("@DovizCinsi", satisFiyati.DovizCinsi);
                cmd.Parameters.AddWithValue("@IskontoYuzdesi", satisFiyati.IskontoYuzdesi);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", satisFiyati.SonGuncellemeTarihi);
                cmd.CommandText = @"UPDATE [SATIS_FIYATLARI] 
                                 SET [Fk_StokID]=@StokID,[ListeSiraNo]=@ListeSiraNo,
                                     [SatisFiyati]=@SatisFiyati,[DovizCinsi]=@DovizCinsi,
                                     [IskontoYuzdesi]=@IskontoYuzdesi,
                                     [SonGuncellemeTarihi]=@SonGuncellemeTarihi 
                                 WHERE SatisFiyatID=@SatisFiyatID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns -1 when the stock has no row in that list. When rows for several units share the
        /// list, ExecuteScalar returns the id from the first row read.
        /// </summary>
        internal static int SatisFiyatiIDGetir(int stokID, int listeSiraNo, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", stokID);
                cmd.Parameters.AddWithValue("@ListeSiraNo", listeSiraNo);
                cmd.CommandText = @"SELECT SatisFiyatID  FROM SATIS_FIYATLARI 
                                 WHERE Fk_StokID=@StokID AND ListeSiraNo=@ListeSiraNo";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return -1;
                return Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in SATIS_FIYATLARI, or the fixed early date when the table is
        /// empty.
        /// </summary>
        internal static DateTime SatisFiyatiMaksimumTarih(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = @"SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi 
                                 FROM SATIS_FIYATLARI";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return new DateTime(1899, 12, 30);
                return Convert.ToDateTime(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the stock's rows in that list across all units and returns true if at least one
        /// was removed. A logged error returns false.
        /// </summary>
        internal static bool SatisFiyatiSil(int stokID, int listeSiraNo, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", stokID);
                cmd.Parameters.AddWithValue("@ListeSiraNo", listeSiraNo);
                cmd.CommandText = "DELETE FROM SATIS_FIYATLARI WHERE Fk_StokID=@StokID AND ListeSiraNo=@ListeSiraNo";
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatiSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Returns one row per distinct list number, with a text label: list 3 gives SiraNo 3 and
        /// Aciklama '3. SATIŞ FİYATI'. On error it logs, shows a warning and returns null.
        /// </summary>
        internal static DataTable SatisFiyatTanimlariniAl(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = @"SELECT DISTINCT ListeSiraNo SiraNo,
                                        CONVERT(NVARCHAR,ListeSiraNo)+'. SATIŞ FİYATI' Aciklama 
                                 FROM SATIS_FIYATLARI 
                                 ORDER BY ListeSiraNo";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SatisFiyatTanimlariniAl()", string.Format("HATA: {0}", ex.Message));
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Satış fiyatı liste tanımları getirilirken hata meydana geldi.\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                return null;
            }
        }

        /// <summary>
        /// Returns the database server's time from GETDATE(). Before DinamikConn exists it falls
        /// back to the local clock, and on a logged error it returns DateTime.MinValue, which
        /// callers need to check for.
        /// </summary>
        internal static DateTime ServerTarihiniAl(SqlTransaction tran = null)
        {
            try
            {
                if (DinamikConn == null) return DateTime.Now;
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = "SELECT GETDATE()";
                return Convert.ToDateTime(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "ServerTarihiniAl()", string.Format("HATA: {0}", ex.Message));
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Highest BelgeNo on this register for the given FisFatura type, series and status, or 0
        /// when there is none. Errors are logged and rethrown.
        /// </summary>
        internal static int SonBelgeNoGetir(byte fisFatura, string belgeSeri, byte durum, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@FisFatura", fisFatura);
                cmd.Parameters.AddWithValue("@BelgeSeri", belgeSeri);
                cmd.Parameters.AddWithValue("@PosNo", Ayarlar.KasaNo);
                cmd.Parameters.AddWithValue("@Durum", durum);
                cmd.CommandText = @"SELECT MAX(BelgeNo) FROM FATURALAR 
                    WHERE PosNo=@PosNo AND FisFatura=@FisFatura AND BelgeSeri=@BelgeSeri AND Durum=@Durum";
                object result = cmd.ExecuteScalar();
                return (result == null || result == DBNull.Value) ? 0 : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SonBelgeNoGetir()", string.Format("HATA: {0}", ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Highest BelgeNo in SIPARISLER for this register, series and status, or 0 when there is
        /// none. Errors are logged and rethrown.
        /// </summary>
        internal static int SonSiparisBelgeNoGetir(string belgeSeri, byte durum, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@BelgeSeri", belgeSeri);
                cmd.Parameters.AddWithValue("@PosNo", Ayarlar.KasaNo);
                cmd.Parameters.AddWithValue("@Durum", durum);
                cmd.CommandText = @"SELECT MAX(BelgeNo) FROM SIPARISLER 
                    WHERE PosNo=@PosNo AND  BelgeSeri=@BelgeSeri AND Durum=@Durum";
                object result = cmd.ExecuteScalar();
                return (result == null || result == DBNull.Value) ? 0 : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SonSiparisBelgeNoGetir()", string.Format("HATA: {0}", ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Series of the most recent FATURALAR row by TarihSaat for this register, type and status.
        /// Returns empty when there is none or an error is logged.
        /// </summary>
        internal static string SonBelgeSeriGetir(byte fisFatura, byte durum, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@FisFatura", fisFatura);
                cmd.Parameters.AddWithValue("@PosNo", Ayarlar.KasaNo);
                cmd.Parameters.AddWithValue("@Durum", durum);
                cmd.CommandText = @"SELECT TOP 1 BelgeSeri FROM FATURALAR 
                     WHERE PosNo=@PosNo AND FisFatura=@FisFatura AND Durum=@Durum 
                     ORDER BY TarihSaat DESC";
                object result = cmd.ExecuteScalar();
                return (result == null || result == DBNull.Value) ? string.Empty : result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "SonBelgeSeriGetir()", string.Format("HATA: {0}", ex.Message));
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns stock rows with a barcode and the base-unit price from list satisFiyatNo.
        /// sorguAlaniNo 0 filters StokKodu and 1 filters Barkod with LIKE; other values add no
        /// WHERE clause and return the whole stock table.
        /// </summary>
        internal static DataTable StokBilgileriAl(byte sorguAlaniNo, string karsilastirmaAlani, int satisFiyatNo, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SatisFiyatNo", satisFiyatNo);
                cmd.Parameters.AddWithValue("@DepoNo", Ayarlar.DepoNo);
                // karsilastirmaAlani is used as the LIKE pattern exactly as given, so the caller
                // has to add % or _ wildcards itself. Without them, LIKE matches the whole text
                // only.
                cmd.Parameters.AddWithValue("@KarsilastirmaAlani", karsilastirmaAlani);
                string kosul = string.Empty;
                if (sorguAlaniNo == 0) kosul = " WHERE S.StokKodu LIKE @KarsilastirmaAlani ";
                else if (sorguAlaniNo == 1) kosul = " WHERE BT.Barkod LIKE @KarsilastirmaAlani ";
                // A stock with several barcodes appears once per barcode, because DISTINCT removes
                // only fully identical rows. The LEFT JOINs keep stocks that have no price or no
                // barcode, shown as 0 and ''.
                cmd.CommandText = @"SELECT DISTINCT S.StokID, S.StokKodu, S.StokIsmi, S.Birim, S.Birim2, S.Birim2Katsayi, S.Birim3, S.Birim3Katsayi, S.Birim4, S.Birim4Katsayi,
                                            S.SonGuncellemeTarihi, S.DepodakiMiktar, S.SonStokGuncellemeTarihi, S.IsPLU, S.IskontoYapilamaz, S.KayitNo,
                                                S.PerakendeVergi, S.ToptanVergi, S.AmbarAdresi, S.SatisDursun, S.AktifPasif, VisibleIndex,
                                                 1 as BirimPntr,
                                                 ISNULL(BT.Barkod,'') Barkod,
                                                 ISNULL(SF.SatisFiyati,0) SatisFiyati 
                                 FROM STOK_KARTLARI S LEFT JOIN SATIS_FIYATLARI SF ON (S.StokID=SF.Fk_StokID) AND (SF.ListeSiraNo=@SatisFiyatNo) AND (SF.SatisBirimPntr=1) 
                                                      LEFT JOIN BARKOD_TANIMLARI BT ON (S.StokID=BT.Fk_StokID)" + kosul;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Stok bilgisi getirilirken hata meydana geldi.\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                CommonHelper.WriteLog("SqlHelper", "EtiketBilgileriAl()", string.Format("HATA: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Maps a unit name to a byte code. An explicit STOK_BIRIM_ESLESTIRMELERI row takes
        /// precedence; otherwise the unit's UCKod is translated by the fixed table below. Unknown
        /// names and unknown codes give 0.
        /// </summary>
        internal static byte StokBirimEslestirmesiGetir(string birimAdi, SqlTransaction tran = null)
        {
            byte karsilik = 0;
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@BirimAdi", birimAdi);
                cmd.CommandText = @"SELECT TOP 1 E.KarsilikIndex FROM STOK_BIRIMLERI B INNER JOIN 
                    STOK_BIRIM_ESLESTIRMELERI E ON E.Fk_StokBirimi=B.StokBirimID 
                        WHERE B.BirimAdi=@BirimAdi";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value)
                {
                    // The fallback reuses the same command and its @BirimAdi parameter with new
                    // query text.
                    cmd.CommandText = "SELECT TOP 1 B.UCKod FROM STOK_BIRIMLERI B WHERE B.BirimAdi=@BirimAdi";
                    object ucKod = cmd.ExecuteScalar();
                    if (ucKod == null || ucKod == DBNull.Value)
                    {
                        karsilik = 0;
                    }
                    else
                    {
                        // The comparison is exact and case-sensitive, so 'KGM' gives 2 but 'kgm'
                        // gives 0.
                        switch (ucKod.ToString())
                        {
                            case "NIU": karsilik = 1; break;
                            case "KGM": karsilik = 2; break;
                            case "GRM": karsilik = 3; break;
                            case "LTR": karsilik = 4; break;
                            case "MGM": karsilik = 31; break;
                            case "TNE": karsilik = 32; break;
                            case "MTR": karsilik = 51; break;
                            case "CMT": karsilik = 52; break;
                            case "MMT": karsilik = 53; break;
                            case "KM": karsilik = 56; break;
                            case "DMT": karsilik = 57; break;
                            case "MTQ": karsilik = 71; break;
                            case "DMQ": karsilik = 72; break;
                            case "CMQ": karsilik = 73; break;
                            case "MMQ": karsilik = 74; break;
                            case "MTK": karsilik = 91; break;
                            case "DMK": karsilik = 95; break;
                            case "CMK": karsilik = 96; break;
                            case "MMK": karsilik = 97; break;
                            case "ACR": karsilik = 98; break;
                            default: karsilik = 0; break;
                        }
                    }
                }
                else
                {
                    karsilik = Convert.ToByte(result);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokCariIskontoTanimiGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
            return karsilik;
        }

        /// <summary>
        /// Returns the six percentage and application pairs from ISKONTO_TANIMLARI that match both
        /// the discount code on the stock's price row for this list and unit, and the customer's
        /// discount code. An empty table means no definition matched.
        /// </summary>
        internal static DataTable StokCariIskontoTanimiGetir(int stokID, int listeSiraNo, byte satisBirimPntr, string cariIskontoKodu, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Stokid", stokID);
                cmd.Parameters.AddWithValue("@ListeSiraNo", listeSiraNo);
                cmd.Parameters.AddWithValue("@CariiskontoKodu", cariIskontoKodu);
                cmd.Parameters.AddWithValue("@SatisBirimPntr", satisBirimPntr);
                cmd.CommandText = @"SELECT IT.IskontoYuzdesi1,IT.IskontoUygulama1,
                                        IT.IskontoYuzdesi2,IT.IskontoUygulama2,
                                        IT.IskontoYuzdesi3,IT.IskontoUygulama3,
                                        IT.IskontoYuzdesi4,IT.IskontoUygulama4,
                                        IT.IskontoYuzdesi5,IT.IskontoUygulama5,
                                        IT.IskontoYuzdesi6,IT.IskontoUygulama6 
                                 FROM SATIS_FIYATLARI SF INNER JOIN ISKONTO_TANIMLARI IT ON IT.StokIskontoKodu=SF.StokIskontoKodu AND 
                                                                                            IT.CariIskontoKodu=@CariiskontoKodu 
                                 WHERE Fk_StokID=@Stokid AND 
                                       ListeSiraNo=@ListeSiraNo AND 
                                       SatisBirimPntr=@SatisBirimPntr";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokCariIskontoTanimiGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Returns the StokID for a code, or -1 when there is none. Errors are logged and rethrown.
        /// </summary>
        internal static int StokIDGetir(string stokKodu, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                cmd.CommandText = "SELECT TOP 1 StokID FROM STOK_KARTLARI WHERE StokKodu=@StokKodu";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return -1;
                return Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// StokIsmi for a code, or empty for a missing row, a NULL value or a logged error.
        /// </summary>
        internal static string StokIsmiAl(string stokKodu, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                cmd.CommandText = "SELECT TOP 1 StokIsmi FROM STOK_KARTLARI WHERE StokKodu=@StokKodu";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokIsmiAl()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Inserts a stock card. IsPLU, SatisDursun, AktifPasif, the picture and the ordering
        /// column are not written here and keep their column defaults.
        /// </summary>
        internal static void StokKartiEkle(StokKarti stokKarti, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@KategoriID", stokKarti.KategoriID);
                cmd.Parameters.AddWithValue("@ReyonID", stokKarti.ReyonID);
                cmd.Parameters.AddWithValue("@StokKodu", stokKarti.StokKodu);
                cmd.Parameters.AddWithValue("@StokIsmi", stokKarti.StokIsmi);
                cmd.Parameters.AddWithValue("@Birim", stokKarti.Birim);
                cmd.Parameters.AddWithValue("@Birim2", stokKarti.Birim2);
                cmd.Parameters.AddWithValue("@Birim2Katsayi", stokKarti.Birim2Katsayi);
                cmd.Parameters.AddWithValue("@Birim3", stokKarti.Birim3);
                cmd.Parameters.AddWithValue("@Birim3Katsayi", stokKarti.Birim3Katsayi);
                cmd.Parameters.AddWithValue("@Birim4", stokKarti.Birim4);
                cmd.Parameters.AddWithValue("@Birim4Katsayi", stokKarti.Birim4Katsayi);
                cmd.Parameters.AddWithValue("@IskontoYapilamaz", stokKarti.IskontoYapilamaz);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", stokKarti.SonGuncellemeTarihi);
                cmd.Parameters.AddWithValue("@KayitNo", stokKarti.KayitNo);
                cmd.Parameters.AddWithValue("@PerakendeVergi", stokKarti.PerakendeVergi);
                cmd.Parameters.AddWithValue("@ToptanVergi", stokKarti.ToptanVergi);
                cmd.Parameters.AddWithValue("@AmbarAdresi", stokKarti.AmbarAdresi);
                cmd.CommandText = @"INSERT INTO [STOK_KARTLARI]([Fk_KategoriID],[Fk_ReyonID],[StokKodu],[StokIsmi],[Birim],
                                                             [Birim2],[Birim2Katsayi],[Birim3],[Birim3Katsayi],[Birim4],
                                                             [Birim4Katsayi],[SonGuncellemeTarihi],[IskontoYapilamaz],
                                                             [KayitNo],[PerakendeVergi],[ToptanVergi],[AmbarAdresi]) 
                                 VALUES(@KategoriID,@ReyonID,@StokKodu,@StokIsmi,@Birim,@Birim2,@Birim2Katsayi,@Birim3,
                                        @Birim3Katsayi,@Birim4,@Birim4Katsayi,@SonGuncellemeTarihi,@IskontoYapilamaz,
                                        @KayitNo,@PerakendeVergi,@ToptanVergi,@AmbarAdresi)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKartiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Looks up a stock by code, barcode or exact name. Each row carries unit names, the factor
        /// for the resolved unit, a customer price from dbo.CariSatisFiyatiAl, a second price from
        /// dbo.SatisFiyatiAl, tax ids and rates, and the shelf discount. The first row is then
        /// patched with a barcode price and, for 13-character barcodes, a quantity read from the
        /// digits.
        /// </summary>
        internal static DataTable StokKartiGetir(int cariID, string aramaMetni, StokAramaTuru aramaTuru, byte birimPntr = 1, int listeSiraNo = 2, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CariID", cariID);
                cmd.Parameters.AddWithValue("@AramaMetni", aramaMetni);
                // @Barkod7 is the first 7 characters of a longer search text, so '2123456015000'
                // gives '2123456', while texts of 7 or fewer characters give ''. A null aramaMetni
                // throws here and ends in the catch.
                cmd.Parameters.AddWithValue("@Barkod7", aramaMetni.Length > 7 ? aramaMetni.Substring(0, 7) : "");
                // When aramaTuru is the enum's zero value, @BirimPntr is 0, which the join treats
                // as a match for barcodes of every unit. Otherwise @BirimPntr carries birimPntr.
                cmd.Parameters.AddWithValue("@BirimPntr", aramaTuru != default(StokAramaTuru) ? (int)birimPntr : 0);
                cmd.Parameters.AddWithValue("@ListeSiraNo", listeSiraNo);
                string kosul = string.Empty;
                if (aramaTuru == StokAramaTuru.StokKodu)
                {
                    kosul = " WHERE StokKodu=@AramaMetni ";
                }
                else if (aramaTuru == StokAramaTuru.Barkod)
                {
                    // Searches of 4 to 7 characters match anywhere inside the barcode text with
                    // LIKE. Longer and shorter ones need either the exact barcode or a barcode
                    // with BarkodIcerigi above 0 whose text equals the 7-character prefix.
                    if (aramaMetni.Length >= 4 && aramaMetni.Length <= 7)
                    {
                        kosul = "WHERE Barkod like '%' + @AramaMetni + '%'";
                    }
                    else
                    {
                        kosul = "WHERE Barkod=@AramaMetni OR (BT.[BarkodIcerigi]>0 and BT.[Barkod]=@Barkod7)";
                    }
                }
                else
                {
                    // Other search types compare StokIsmi with the whole search text.
                    kosul = " WHERE StokIsmi=@AramaMetni";
                }
                // @BirimPntr is never NULL, so COALESCE(BT.BirimPntr,@BirimPntr,1) resolves to the
                // joined barcode's unit or else to @BirimPntr, and a resulting 0 falls to the ELSE
                // branches: base unit name and factor 1. BirimFiyat tries dbo.CariSatisFiyatiAl
                // for that unit, then unit 0, then unit 1, keeping the first non-zero result.
                // SatisFiyati2 applies the same order to dbo.SatisFiyatiAl.
                cmd.CommandText = @"SELECT S.[StokID],
                                        S.[Fk_KategoriID],
                                        S.[StokKodu],
                                        S.[StokIsmi],
                                        S.[Birim],
                                        S.[Birim2],
                                        S.[Birim3],
                                        S.[Birim4],
                                        CAST(1.0 as FLOAT) as [Birim1Katsayi],
                                        S.[Birim2Katsayi],
                                        S.[Birim3Katsayi],
                                        S.[Birim4Katsayi],
                                        (CASE COALESCE(BT.[BirimPntr],@BirimPntr,1) WHEN 2 THEN S.[Birim2] 
                                                                                    WHEN 3 THEN S.[Birim3] 
                                                                                    WHEN 4 THEN S.[Birim4] 
                                                                                    ELSE S.[Birim] END) BarkodBirimiAciklama,
                                        (CASE COALESCE(BT.[BirimPntr],@BirimPntr,1) WHEN 2 THEN S.[Birim2Katsayi] 
                                                                                    WHEN 3 THEN S.[Birim3Katsayi] 
                                                                                    WHEN 4 THEN S.[Birim4Katsayi] 
                                                                                    ELSE 1 END) Katsayi,
                                        ISNULL(BT.[Barkod],'') [Barkod],
                                        ISNULL(BT.[BarkodIcerigi],0) [BarkodIcerigi],
                                        COALESCE(BT.[BirimPntr],@BirimPntr,1) [BirimPntr],
                                        (CASE dbo.CariSatisFiyatiAl(S.StokID,@CariID,COALESCE(BT.[BirimPntr],@BirimPntr,1))
                                        WHEN 0 THEN 
                                        	(CASE dbo.CariSatisFiyatiAl(S.StokID,@CariID,0)
                                        	WHEN 0 THEN dbo.CariSatisFiyatiAl(S.StokID,@CariID,1)
                                        	ELSE dbo.CariSatisFiyatiAl(S.StokID,@CariID,0) END)
                                        ELSE dbo.CariSatisFiyatiAl(S.StokID,@CariID,COALESCE(BT.[BirimPntr],@BirimPntr,1)) END) [BirimFiyat],
                                        (CASE dbo.SatisFiyatiAl(S.StokID,@CariID,COALESCE(BT.[BirimPntr],@BirimPntr,1))
                                        WHEN 0 THEN 
                                        	(CASE dbo.SatisFiyatiAl(S.StokID,@CariID,0)
                                        	WHEN 0 THEN dbo.SatisFiyatiAl(S.StokID,@CariID,1)
                                        	ELSE dbo.SatisFiyatiAl(S.StokID,@CariID,0) END)
                                        ELSE dbo.SatisFiyatiAl(S.StokID,@CariID,COALESCE(BT.[BirimPntr],@BirimPntr,1)) END) [SatisFiyati2],
                                        dbo.CariSatisFiyatDovizCinsiAl(S.StokID,@CariID) [OrjinalDovizCinsID],
                                        S.[ToptanVergi] [ToptanVergiID],
                                        ISNULL(dbo.VergiYuzdesiAl(ToptanVergi),0) [ToptanVergiYuzdesi],
                                        S.[PerakendeVergi] [PerakendeVergiID],
                                        ISNULL(dbo.VergiYuzdesiAl(PerakendeVergi),0) [PerakendeVergiYuzdesi],
                                        ISNULL(R.[YuzdeIndirim],0) [ReyonIskontoYuzdesi],
                                        ISNULL([SatisDursun],0) SatisDursun,
                                        ISNULL([IskontoYapilamaz],0) IskontoYapilamaz,
                                        ISNULL([AktifPasif],0) AktifPasif,
                                        0 [BarkodFiyatiGirildi],
                                        0.0 [BarkodFiyati] 
                                 FROM [STOK_KARTLARI] S WITH (NOLOCK) LEFT JOIN [BARKOD_TANIMLARI] BT WITH (NOLOCK) ON S.[StokID]=BT.[Fk_StokID] AND 
                                                                                           (@BirimPntr=0 OR BT.BirimPntr=@BirimPntr) 
                                                        LEFT JOIN [REYONLAR] R WITH (NOLOCK) ON S.[Fk_ReyonID]=R.[ReyonID] " + kosul;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Only the first row is patched below. Extra rows from a LIKE match keep
                // BarkodFiyatiGirildi 0 and BarkodFiyati 0.0.
                if (dt.Rows.Count > 0)
                {
                    // With Ayarlar.BarkodFiyatiAktif, the barcode price comes from
                    // BarkodFiyatiGetir for barcode searches, or from BirimFiyatGetir when another
                    // search asked for a unit above 1. A result of 0 leaves the flag at 0. Without
                    // the setting, the flag is set and BarkodFiyati copies BirimFiyat.
                    if (Ayarlar.BarkodFiyatiAktif)
                    {
                        string barkod = dt.Rows[0]["Barkod"].ToString();
                        double barkodFiyati = 0d;
                        if (aramaTuru == StokAramaTuru.Barkod)
                        {
                            barkodFiyati = BarkodFiyatiGetir(barkod, null);
                        }
                        else if (birimPntr > 1)
                        {
                            int stokID = Convert.ToInt32(dt.Rows[0]["StokID"]);
                            barkodFiyati = BirimFiyatGetir(stokID, birimPntr, null);
                        }
                        if (barkodFiyati > 0d)
                        {
                            dt.Rows[0]["BarkodFiyatiGirildi"] = 1;
                            dt.Rows[0]["BarkodFiyati"] = barkodFiyati;
                        }
                    }
                    else
                    {
                        dt.Rows[0]["BarkodFiyatiGirildi"] = 1;
                        dt.Rows[0]["BarkodFiyati"] = dt.Rows[0]["BirimFiyat"];
                    }
                    // For a 13-character text on a barcode with BarkodIcerigi 1, the five
                    // characters starting at index 7 are divided by 1000 into Birim1Katsayi. For
                    // example, '2123456015000' yields '01500', which becomes 1.5.
                    if ((int)dt.Rows[0]["BarkodIcerigi"] == 1 && aramaMetni.Length == 13)
                    {
                        double agirlik = Convert.ToDouble(aramaMetni.Substring(7, 5)) / 1000d;
                        dt.Rows[0]["Birim1Katsayi"] = agirlik;
                    }
                    // BarkodIcerigi 2 or 3 reads the same five characters as a whole number, so
                    // '00012' gives 12. Non-digit characters in that range make the conversion
                    // throw, which ends in the catch.
                    if (((int)dt.Rows[0]["BarkodIcerigi"] == 2 || (int)dt.Rows[0]["BarkodIcerigi"] == 3) && aramaMetni.Length == 13)
                    {
                        int adet = Convert.ToInt32(aramaMetni.Substring(7, 5));
                        dt.Rows[0]["Birim1Katsayi"] = adet;
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                // The catch shows a warning, writes a log entry and returns null, so callers have
                // to tell a null result apart from an empty table, which means nothing was found.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, "Stok bilgisi getirilirken hata meydana geldi.\nHata: " + ex.Message, "Hata", SesDosyaYollari.Hata, false);
                CommonHelper.WriteLog("SqlHelper", "StokKartiGetir()", string.Format("HATA: {0}", ex.Message));
                return null;
            }
        }

        /// <summary>
        /// Overwrites the card fields that stokKarti carries, for the row with this StokID. Flags,
        /// the picture and other columns not in the SET list keep their stored values.
        /// </summary>
        internal static void StokKartiGuncelle(int stokID, StokKarti stokKarti, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", stokID);
                cmd.Parameters.AddWithValue("@KategoriID", stokKarti.KategoriID);
                cmd.Parameters.AddWithValue("@ReyonID", stokKarti.ReyonID);
                cmd.Parameters.AddWithValue("@StokKodu", stokKarti.StokKodu);
                cmd.Parameters.AddWithValue("@StokIsmi", stokKarti.StokIsmi);
                cmd.Parameters.AddWithValue("@Birim", stokKarti.Birim);
                cmd.Parameters.AddWithValue("@Birim2", stokKarti.Birim2);
                cmd.Parameters.AddWithValue("@Birim2Katsayi", stokKarti.Birim2Katsayi);
                cmd.Parameters.AddWithValue("@Birim3", stokKarti.Birim3);
                cmd.Parameters.AddWithValue("@Birim3Katsayi", stokKarti.Birim3Katsayi);
                cmd.Parameters.AddWithValue("@Birim4", stokKarti.Birim4);
                cmd.Parameters.AddWithValue("@Birim4Katsayi", stokKarti.Birim4Katsayi);
                cmd.Parameters.AddWithValue("@IskontoYapilamaz", stokKarti.IskontoYapilamaz);
                cmd.Parameters.AddWithValue("@SonGuncellemeTarihi", stokKarti.SonGuncellemeTarihi);
                cmd.Parameters.AddWithValue("@KayitNo", stokKarti.KayitNo);
                cmd.Parameters.AddWithValue("@PerakendeVergi", stokKarti.PerakendeVergi);
                cmd.Parameters.AddWithValue("@ToptanVergi", stokKarti.ToptanVergi);
                cmd.Parameters.AddWithValue("@AmbarAdresi", stokKarti.AmbarAdresi);
                cmd.CommandText = @"UPDATE [STOK_KARTLARI]
                                 SET [Fk_KategoriID]=@KategoriID,[Fk_ReyonID]=@ReyonID,[StokKodu]=@StokKodu,
                                     [StokIsmi]=@StokIsmi,[Birim]=@Birim,[Birim2]=@Birim2,[Birim2Katsayi]=@Birim2Katsayi,
                                     [Birim3]=@Birim3,[Birim3Katsayi]=@Birim3Katsayi,[Birim4]=@Birim4,[Birim4Katsayi]=@Birim4Katsayi,
                                     [IskontoYapilamaz]=@IskontoYapilamaz,[SonGuncellemeTarihi]=@SonGuncellemeTarihi,
                                     [KayitNo]=@KayitNo,[PerakendeVergi]=@PerakendeVergi,[ToptanVergi]=@ToptanVergi,[AmbarAdresi]=@AmbarAdresi 
                                 WHERE StokID=@StokID";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKartiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Newest SonGuncellemeTarihi in STOK_KARTLARI, or the fixed early date when the table is
        /// empty.
        /// </summary>
        internal static DateTime StokKartiMaksimumTarih(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = "SELECT MAX(SonGuncellemeTarihi) SonGuncellemeTarihi  FROM STOK_KARTLARI";
                object result = cmd.ExecuteScalar();
                if (result == null || result == DBNull.Value) return new DateTime(1899, 12, 30);
                return Convert.ToDateTime(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKartiMaksimumTarih()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by stock code and returns true if at least one row was removed. Barcodes and
        /// prices that point at the stock are not deleted by this statement.
        /// </summary>
        internal static bool StokKartiSil(string stokKodu, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                cmd.CommandText = "DELETE FROM STOK_KARTLARI WHERE StokKodu=@StokKodu";
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKartiSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// StokKodu for a StokID, or empty for a missing row, a NULL value or a logged error.
        /// </summary>
        internal static string StokKoduAl(int stokID, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", stokID);
                cmd.CommandText = "SELECT StokKodu FROM STOK_KARTLARI WHERE StokID=@StokID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "StokKoduAl()", string.Format("HATA: {0}", ex.Message));
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the stored picture of a stock as an Image. It returns null when there is no
        /// picture, the bytes are empty, or reading and decoding fail and are logged.
        /// </summary>
        internal static System.Drawing.Image UrunResmiAl(int stokId, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@StokID", stokId);
                cmd.CommandText = "SELECT UrunResmi FROM STOK_KARTLARI WHERE StokID =@StokID";
                object result = cmd.ExecuteScalar();
                // The cast expects the column to come back as a byte array; an empty array is
                // treated the same as no picture.
                if (result != null && result != DBNull.Value && ((byte[])result).Length != 0)
                {
                    // The MemoryStream is left open because Image.FromStream needs its stream for
                    // the whole lifetime of the returned image.
                    System.IO.Stream stream = new System.IO.MemoryStream((byte[])result);
                    return System.Drawing.Image.FromStream(stream);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "UrunResmiAl()", string.Format("HATA: {0}", ex.Message));
            }
            return null;
        }

        /// <summary>
        /// First tax id with exactly this percentage, or 0 when there is none. Errors are logged
        /// and rethrown.
        /// </summary>
        internal static byte VergiIDGetir(byte vergiYuzdesi, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@VergiYuzdesi", vergiYuzdesi);
                cmd.CommandText = "SELECT TOP 1 [VergiID] FROM [VERGILER] WHERE [VergiYuzdesi]=@VergiYuzdesi";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToByte(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
            return 0;
        }

        /// <summary>
        /// VergiIsmi for a tax id, or empty for a missing row or a NULL value. Errors are logged
        /// and rethrown.
        /// </summary>
        internal static string VergiIsmiGetir(byte vergiId, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@vergiID", vergiId);
                cmd.CommandText = "SELECT [VergiIsmi] FROM [VERGILER] WHERE [vergiID]=@vergiID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return result.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
            return string.Empty;
        }

        /// <summary>
        /// Inserts a tax row with an id chosen by the caller, for example one from
        /// YeniVergiIDGetir, and its percentage. Errors are logged and rethrown.
        /// </summary>
        internal static void VergiTanimiEkle(byte vergiID, byte vergiYuzdesi, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@VergiID", vergiID);
                cmd.Parameters.AddWithValue("@VergiYuzdesi", vergiYuzdesi);
                cmd.CommandText = @"INSERT INTO [VERGILER]([VergiID],[VergiYuzdesi])
                                 VALUES(@VergiID,@VergiYuzdesi)";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiTanimiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// True when VERGILER has at least one row. An error is logged and reads as false, the same
        /// as an empty table.
        /// </summary>
        internal static bool VergiTanimiMevcut(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = "SELECT COUNT(*) FROM VERGILER";
                object result = cmd.ExecuteScalar();
                return result != null && result != DBNull.Value && Convert.ToInt32(result) > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiTanimiMevcut()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Percentage for a tax id, or 0 when there is none. Errors are logged and rethrown.
        /// </summary>
        internal static byte VergiYuzdesiGetir(byte id, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ID", id);
                cmd.CommandText = "SELECT [VergiYuzdesi] FROM [VERGILER] WHERE [VergiID]=@ID";
                object result = cmd.ExecuteScalar();
                if (result != null && result != DBNull.Value) return Convert.ToByte(result);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "VergiYuzdesiGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
            return 0;
        }

        /// <summary>
        /// Next tax id as MAX(VergiID)+1, or 1 for an empty table, so ids 1 to 4 give 5.
        /// </summary>
        internal static byte YeniVergiIDGetir(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn, Transaction = tran };
                cmd.CommandText = "SELECT MAX([VergiID]) FROM [VERGILER]";
                object result = cmd.ExecuteScalar();
                // A maximum of 255 plus 1 wraps to 0 under C#'s default unchecked arithmetic, and
                // a maximum above 255 makes Convert.ToByte throw, which is logged and rethrown.
                if (result != null && result != DBNull.Value) return (byte)(Convert.ToByte(result) + 1);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "YeniVergiIDGetir()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
            return 1;
        }

        /// <summary>
        /// Filled by BaglantiCumleleriAta and read by OpenDinamikConn. It is null until
        /// BaglantiCumleleriAta succeeds.
        /// </summary>
        internal static string DinamikConnStr { get; set; }

        /// <summary>
        /// Second form of the same connection settings, built with string.Format in
        /// BaglantiCumleleriAta.
        /// </summary>
        internal static string DinamikConnStr4Print { get; set; }

        /// <summary>
        /// Creates a new SqlConnection from DinamikConnStr, stores it in DinamikConn and opens it,
        /// returning true once the state is Open. A failure shows the error to the user and returns
        /// false, leaving DinamikConn set to the unopened connection.
        /// </summary>
        internal static bool OpenDinamikConn()
        {
            try
            {
                DinamikConn = new SqlConnection(DinamikConnStr);
                DinamikConn.Open();
                if (DinamikConn.State == ConnectionState.Open)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
            }
            return false;
        }

        /// <summary>
        /// Same steps for BraleVioPuanConn, built from Ayarlar.BraleVioPuanConnStr, except that
        /// failures are logged rather than shown to the user.
        /// </summary>
        internal static bool OpenBraleVioPuanConn()
        {
            try
            {
                BraleVioPuanConn = new SqlConnection(Ayarlar.BraleVioPuanConnStr);
                BraleVioPuanConn.Open();
                return true;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("SqlHelper", "OpenBraleVioPuanConn()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Closes and disposes DinamikConn but keeps the reference, so later commands on it fail
        /// until OpenDinamikConn assigns a new connection. A null field ends in the catch and
        /// returns false.
        /// </summary>
        internal static bool CloseDinamikConn()
        {
            try
            {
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
        /// Builds DinamikConnStr and DinamikConnStr4Print from the strings that UT.INIRead returns
        /// for the Database.ini path in AppContext.BaseDirectory, the SQLCONN section, the keys and
        /// the fallbacks shown. It returns false and leaves both properties untouched when Server
        /// or Database comes back empty.
        /// </summary>
        internal static bool BaglantiCumleleriAta()
        {
            try
            {
                string iniDosyasi = AppContext.BaseDirectory + "\\Database.ini";
                string server = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "Server", "");
                if (server == "") return false;
                string database = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "Database", "");
                string ntAuthDegeri = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "NTAuth", "True");
                // NTAuth counts as on only for the exact text 'True'. 'true' or 'Yes' turn it off,
                // and the connection then uses DBUserName and DBPassword.
                bool ntAuth = ntAuthDegeri == "True";
                string kullaniciAdi = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "DBUserName", "sa");
                string sifre = MyDatabase.Classes.UT.INIRead(iniDosyasi, "SQLCONN", "DBPassword", "");
                if (server == "" || database == "") return false;
                // Building the connection string is left to
                // MyDatabase.Classes.SqlHelper.CreateConnectionString, which receives these values
                // and the application name.
                DinamikConnStr = MyDatabase.Classes.SqlHelper.CreateConnectionString(server, database, ntAuth, kullaniciAdi, sifre, false, "BraleVio");
                // The print form writes Trusted_Connection as Yes or No from ntAuth, and includes
                // the user name and password whatever ntAuth is.
                DinamikConnStr4Print = string.Format("Data Source={0};Initial Catalog={1};Trusted_Connection={2};User Id={3};Password={4};Application Name=BraleVio;", server, database, ntAuth ? "Yes" : "No", kullaniciAdi, sifre);
                return true;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
                return false;
            }
        }

        /// <summary>
        /// Returns MASRAF_FIS rows whose Tarih lies between the two values, with both ends included
        /// by BETWEEN; a tarih2 at midnight leaves out later times on that day. The method takes no
        /// transaction, so it fails while a transaction is open on DinamikConn. Errors show a
        /// warning and return null.
        /// </summary>
        internal static DataTable MasrafFisleriListele(DateTime tarih1, DateTime tarih2)
        {
            try
            {
                SqlCommand cmd = new SqlCommand { Connection = DinamikConn };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Tarih1", tarih1);
                cmd.Parameters.AddWithValue("@Tarih2", tarih2);
                cmd.CommandText = "SELECT * FROM MASRAF_FIS WHERE Tarih BETWEEN @Tarih1 AND @Tarih2";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
                return null;
            }
        }

        /// <summary>
        /// Builds an unsaved invoice from an order, dated now. Lines get SiraNo values from 0
        /// upwards in order. Discount arrays and cheque objects are shared with the order, not
        /// copied, so changing one changes the other. The order's customer is copied; its totals
        /// are not.
        /// </summary>
        internal static Fatura SiparisiFaturayaCevir(Siparis siparis)
        {
            try
            {
                // The constructor receives false, the same value FaturaGetir passes for a stored
                // NormalIade of 0, which the offline sums above count as positive.
                Fatura fatura = new Fatura(false);
                // The date comes from the local clock rather than from ServerTarihiniAl.
                fatura.TarihSaat = DateTime.Now;
                fatura.Aciklama = siparis.Aciklama;
                fatura.CariID = siparis.CariId;
                fatura.CariKodu = siparis.CariKodu;
                short siraNo = 0;
                foreach (SiparisSatiri satir in siparis.SiparisSatirlari)
                {
                    // FaturaSatiri properties not listed here, such as OrjinalDovizCinsi and
                    // OrjinalDovizKuru, keep whatever the FaturaSatiri constructor sets.
                    // FaturaDetayiEkle later turns a zero OrjinalDovizKuru into 1.
                    fatura.FaturaSatirlari.Add(new FaturaSatiri
                    {
                        SiraNo = siraNo,
                        StokID = satir.StokID,
                        Miktar = satir.Miktar,
                        BirimFiyat = satir.BirimFiyat,
                        Barkod = satir.Barkod,
                        AraToplam = satir.AraToplam,
                        Birim = satir.Birim,
                        BarkodBirimi = satir.BarkodBirimi,
                        BarkodFiyati = satir.BarkodFiyati,
                        IskontoYuzdeleri = satir.IskontoYuzdeleri,
                        Vergi = satir.Vergi,
                        VergiYuzdesi = satir.VergiYuzdesi,
                        ToptanVergiID = satir.ToptanVergiID,
                        PerakendeVergiID = satir.PerakendeVergiID,
                        BarkodKatsayisi = satir.BarkodKatsayisi,
                        IskontoYapilamaz = satir.IskontoYapilamaz,
                        StokKodu = satir.StokKodu,
                        StokIsmi = satir.StokIsmi,
                        PerakendeVergiYuzdesi = satir.PerakendeVergiYuzdesi,
                        Iskonto = satir.Iskonto,
                        VergiID = satir.VergiID,
                        VergiDahilToplam = satir.VergiDahilToplam,
                        ToptanVergiYuzdesi = satir.ToptanVergiYuzdesi,
                        BarkodMiktari = satir.BarkodMiktari
                    });
                    siraNo++;
                }
                foreach (SiparisOdemeSatiri odeme in siparis.SiparisOdemeSatirlari)
                {
                    // Payments are copied field by field into new OdemeSatiri objects in the order
                    // of SiparisOdemeSatirlari, keeping their UniqueId and PuanKullanimi values.
                    fatura.OdemeSatirlari.Add(new OdemeSatiri
                    {
                        Aciklama = odeme.Aciklama,
                        CariId = odeme.CariId,
                        CariKod = odeme.CariKod,
                        CekGirisi = odeme.CekGirisi,
                        KrediKartiOdemeTipi = odeme.KrediKartiOdemeTipi,
                        OdemeTanimNo = odeme.OdemeTanimNo,
                        OdemeTipi = odeme.OdemeTipi,
                        ParaUstu = odeme.ParaUstu,
                        PuanKullanimi = odeme.PuanKullanimi,
                        TaksitSayisi = odeme.TaksitSayisi,
                        Tutar = odeme.Tutar,
                        UniqueId = odeme.UniqueId
                    });
                }
                return fatura;
            }
            catch (Exception ex)
            {
                // A null siparis or null line lists end up here: the user sees the message and the
                // method returns null, so callers have to check for null before saving.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
                return null;
            }
        }

        /// <summary>
        /// Every other member of the class is static, so an instance holds no state of its own.
        /// </summary>
        public SqlHelper()
        {
        }
    }
}

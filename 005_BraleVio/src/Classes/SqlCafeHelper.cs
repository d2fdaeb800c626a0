/*
 * Reads and writes cafe checks (CAFE_ADISYON header rows with CAFE_ADISYON_DETAY lines), together
 * with tables, sections and couriers, through static ADO.NET calls on the shared
 * SqlHelper.DinamikConn connection. Most methods take an optional SqlTransaction and set it on
 * their command. This lets multi-step operations such as FaturalananAdisyonuKaydet and
 * CafeMasaBirlestir chain AdisyonGetir, AdisyonToplamlariHesapla, AdisyonBasligiEkle or
 * AdisyonBasligiGuncelle, and AdisyonDetayiEkle inside one transaction, and undo all of it on
 * failure. Totals are computed in memory by AdisyonToplamlariHesapla before a header is written.
 * Lines are saved by deleting a check's detail rows and inserting the current ones again. A check
 * counts as open when Durum is '' or 'DEVAM' and Iptal is 0, and table listing, moving and merging
 * all use that filter.
 */
using MyDatabase.Helpers;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BraleVio.Classes
{
   /// <summary>
   /// Holds no instance state, and every method builds a fresh SqlCommand on SqlHelper.DinamikConn.
   /// ExecuteNonQuery, ExecuteScalar and BeginTransaction need that connection to be open already.
   /// SqlDataAdapter.Fill opens a closed connection for the call and closes it again.
   /// </summary>
   public class SqlCafeHelper
   {
        /// <summary>
        /// Static, so a single value is shared by every caller in the process.
        /// </summary>
        public static int sonKullanilanCafeBolumId;
        /// <summary>
        /// Lists every section, because the WHERE 1=1 filters nothing, and sorts them by the Bolum
        /// column.
        /// </summary>
        internal static DataTable CafeBolumler(SqlTransaction tran = null)
        {
            try
            {
                // When a transaction is pending on the connection, ADO.NET refuses to run a
                // command that does not carry it. That is why tran is passed through here; null is
                // fine when no transaction is open.
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
               
                cmd.CommandText = "SELECT * FROM CAFE_BOLUMLER WHERE 1=1 ORDER BY Bolum";
               
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                // Failure is reported only through the message box, so the caller receives null
                // and must check for it before binding the table.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return null;
        }
        /// <summary>
        /// Returns the active tables of one section (Passive 0), each joined to its open check, so
        /// a screen can show which tables are occupied.
        /// </summary>
        internal static DataTable CafeMasalar(int CafeBolumId, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection=SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Fk_CafeBolumId", CafeBolumId);
                // The inner subquery finds the first open check of each table (Durum '' or
                // 'DEVAM', not cancelled) and yields 0 when there is none. The LEFT JOIN then
                // brings in that check's Acilis and Meblag. A free table therefore still appears,
                // with CafeAdisyonID 0, Meblag 0 and Acilis set to the server's current time. Rows
                // are ordered by the Masa column.
                cmd.CommandText = @"SELECT X.*, ISNULL(CA.Acilis,GETDATE()) as Acilis, ISNULL(CA.Meblag,0) as Meblag  FROM (SELECT M.* ,
                    ISNULL((SELECT TOP 1 CafeAdisyonID  FROM CAFE_ADISYON WHERE Fk_CafeMasaId=M.CafeMasaId AND Durum IN ('','DEVAM') AND Iptal=0),0) as CafeAdisyonID
                    FROM CAFE_MASALAR M 
                    WHERE M.Passive=0 AND M.Fk_CafeBolumId=@Fk_CafeBolumId
                    ) X LEFT OUTER JOIN 
                    CAFE_ADISYON CA ON X.CafeAdisyonID= CA.CafeAdisyonID
                    ORDER BY X.Masa";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            // Reached only after the error message has been shown; callers must treat null as a
            // failed load.
            return null;
        }

        /// <summary>
        /// Fatura Basim Sayisi Arttir
        /// </summary>
        internal static void FaturaBasimSayisiArttir(int adisyonId, int kopyaSayisi, SqlTransaction tran = null)
        {
            // Runs inside the caller's transaction when one is given. Any exception goes back to
            // the caller unchanged, so an enclosing transaction can be rolled back.
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AdisyonId", adisyonId);
                cmd.Parameters.AddWithValue("@kopyaSayisi", kopyaSayisi);
                // Adds kopyaSayisi to BasimSayisi on every FATURALAR row linked to this check. If
                // no row matches, nothing changes and no error is raised. For example, a count of
                // 1 printed 2 more times becomes 3.
                cmd.CommandText = @"UPDATE FATURALAR 
                  SET BasimSayisi=BasimSayisi + @kopyaSayisi WHERE AdisyonId=@AdisyonId";
                cmd.ExecuteNonQuery();

                return;
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Adisyon Basligi Ekle
        /// </summary>
        internal static int AdisyonBasligiEkle(CafeAdisyon adisyon, SqlTransaction tran = null)
        {
            try
            {
                // Builds the insert for a new check header and returns its generated id, or -1 if
                // the batch yields no id.
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@Kanal", adisyon.Kanal);
                // The salesperson code is taken from the current Ayarlar.PersonelKodu setting, not
                // from adisyon.PlasiyerKodu. The update below does the same.
                cmd.Parameters.AddWithValue("@PlasiyerKodu", Ayarlar.PersonelKodu);
                cmd.Parameters.AddWithValue("@PosNo", adisyon.PosNo);
                cmd.Parameters.AddWithValue("@Fk_CafeMasaId", adisyon.Fk_CafeMasaId);
                cmd.Parameters.AddWithValue("@Fk_CafeEntegrasyonId", adisyon.Fk_CafeEntegrasyonId);
                cmd.Parameters.AddWithValue("@Fk_CafeKuryeId", adisyon.Fk_CafeKuryeId);
                cmd.Parameters.AddWithValue("@Aciklama", adisyon.Aciklama);
                cmd.Parameters.AddWithValue("@Iptal", adisyon.Iptal);
                cmd.Parameters.AddWithValue("@Tarih", adisyon.Tarih);
                cmd.Parameters.AddWithValue("@Acilis", adisyon.Acilis);
                cmd.Parameters.AddWithValue("@Kapanis", adisyon.Kapanis);
                cmd.Parameters.AddWithValue("@Durum", adisyon.Durum);
                cmd.Parameters.AddWithValue("@Islemde", adisyon.Islemde);
                cmd.Parameters.AddWithValue("@IslemTarihi", adisyon.IslemTarihi);
                cmd.Parameters.AddWithValue("@AraToplam", adisyon.AraToplam);
                // Parameter names are built as @Iskonto1 to @Iskonto6 and @Vergi1 to @Vergi10 from
                // i + 1. The object's Iskonto array must therefore hold at least 6 entries and
                // Vergi at least 10, or indexing throws before the insert runs.
                for (byte i = 0; i < 6; i++)
                    cmd.Parameters.AddWithValue(string.Format("@Iskonto{0}", i + 1), adisyon.Iskonto[i]);
                for (byte i = 0; i < 10; i++)
                    cmd.Parameters.AddWithValue(string.Format("@Vergi{0}", i + 1), adisyon.Vergi[i]);
                cmd.Parameters.AddWithValue("@Meblag", adisyon.Meblag);

                cmd.Parameters.AddWithValue("@Musteri_IsimSoyad", adisyon.Musteri_IsimSoyad);
                cmd.Parameters.AddWithValue("@Musteri_Tel", adisyon.Musteri_Tel);
                cmd.Parameters.AddWithValue("@Musteri_VknTckn", adisyon.Musteri_VknTckn);
                cmd.Parameters.AddWithValue("@Musteri_VergiDairesi", adisyon.Musteri_VergiDairesi);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Mahalle", adisyon.Musteri_Adres_Mahalle);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Sokak", adisyon.Musteri_Adres_Sokak);
                cmd.Parameters.AddWithValue("@Musteri_Adres_BinaNo", adisyon.Musteri_Adres_BinaNo);
                cmd.Parameters.AddWithValue("@Musteri_Adres_BinaSiteAdi", adisyon.Musteri_Adres_BinaSiteAdi);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Blok", adisyon.Musteri_Adres_Blok);
                cmd.Parameters.AddWithValue("@Musteri_Adres_DaireNo", adisyon.Musteri_Adres_DaireNo);
                cmd.Parameters.AddWithValue("@Musteri_Adres_PostaKodu", adisyon.Musteri_Adres_PostaKodu);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Ilce", adisyon.Musteri_Adres_Ilce);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Sehir", adisyon.Musteri_Adres_Sehir);
                // Latitude and longitude are always written as 0, whatever the object holds.
                cmd.Parameters.AddWithValue("@Musteri_Latitude", 0);
                cmd.Parameters.AddWithValue("@Musteri_Longitude", 0);

                cmd.Parameters.AddWithValue("@BasimSayisi", adisyon.BasimSayisi);
                cmd.Parameters.AddWithValue("@Synced", adisyon.Synced);

                // The INSERT and SELECT SCOPE_IDENTITY() run as one batch. The returned value is
                // therefore the identity generated by this insert in this scope, not one produced
                // by another session.
                cmd.CommandText = @"INSERT INTO CAFE_ADISYON(Kanal, PlasiyerKodu, PosNo, Fk_CafeMasaId, Fk_CafeEntegrasyonId,
                        Fk_CafeKuryeId, Aciklama, Iptal, Tarih, Acilis, Kapanis, Durum, Islemde, IslemTarihi, AraToplam, Iskonto1, Iskonto2, Iskonto3, 
                        Iskonto4, Iskonto5, Iskonto6, Vergi1, Vergi2, Vergi3, Vergi4, Vergi5, Vergi6, Vergi7, Vergi8, Vergi9, Vergi10, Meblag,
                        Musteri_IsimSoyad, Musteri_Tel, Musteri_VknTckn, Musteri_VergiDairesi, Musteri_Adres_Mahalle, Musteri_Adres_Sokak, 
                        Musteri_Adres_BinaNo, Musteri_Adres_BinaSiteAdi, Musteri_Adres_Blok, Musteri_Adres_DaireNo, Musteri_Adres_PostaKodu, Musteri_Adres_Ilce, 
                        Musteri_Adres_Sehir, Musteri_Latitude, Musteri_Longitude, BasimSayisi, Synced) 
                        VALUES (@Kanal, @PlasiyerKodu, @PosNo, @Fk_CafeMasaId, @Fk_CafeEntegrasyonId, @Fk_CafeKuryeId, @Aciklama, @Iptal, 
                        @Tarih, @Acilis, @Kapanis, @Durum, @Islemde, @IslemTarihi, @AraToplam, @Iskonto1, @Iskonto2, @Iskonto3, @Iskonto4, 
                        @Iskonto5, @Iskonto6, @Vergi1, @Vergi2, @Vergi3, @Vergi4, @Vergi5, @Vergi6, @Vergi7, @Vergi8, @Vergi9, @Vergi10, @Meblag, 
                        @Musteri_IsimSoyad, @Musteri_Tel, @Musteri_VknTckn, @Musteri_VergiDairesi, @Musteri_Adres_Mahalle, @Musteri_Adres_Sokak, 
                        @Musteri_Adres_BinaNo, @Musteri_Adres_BinaSiteAdi, @Musteri_Adres_Blok, @Musteri_Adres_DaireNo, @Musteri_Adres_PostaKodu, @Musteri_Adres_Ilce, 
                        @Musteri_Adres_Sehir, @Musteri_Latitude, @Musteri_Longitude, @BasimSayisi, @Synced);
                        
                        SELECT SCOPE_IDENTITY()";
                

                // ExecuteScalar returns the first column of the first row the batch produces. The
                // INSERT returns no rows, so that value is the SCOPE_IDENTITY result, which SQL
                // Server types as numeric; Convert.ToInt32 turns it into an int.
                object o = cmd.ExecuteScalar();

                // A null or DBNull result becomes -1. FaturalananAdisyonuKaydet stores whatever
                // comes back as the check id.
                if (o != null && o != DBNull.Value)
                    return Convert.ToInt32(o);
                else
                    return -1;
            }
            catch (Exception ex)
            {
                // The error is logged and then thrown again. The caller's catch, such as the
                // rollback in FaturalananAdisyonuKaydet, still runs.
                CommonHelper.WriteLog("SqlHelper", "AdisyonBasligiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Adisyon Basligi Guncelle
        /// </summary>
        internal static bool AdisyonBasligiGuncelle(CafeAdisyon adisyon, SqlTransaction tran = null)
        {
            try
            {
                // Overwrites every column of the header row from the object. Fields the caller
                // never loaded therefore replace the stored values, so pass a check read through
                // AdisyonGetir or fully built in memory.
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();

                // CafeAdisyonId is used only in the WHERE clause. An id that matches no row makes
                // the method return false without throwing.
                cmd.Parameters.AddWithValue("@CafeAdisyonId", adisyon.CafeAdisyonId);
                cmd.Parameters.AddWithValue("@Kanal", adisyon.Kanal);
                cmd.Parameters.AddWithValue("@PlasiyerKodu", Ayarlar.PersonelKodu);
                cmd.Parameters.AddWithValue("@PosNo", adisyon.PosNo);
                cmd.Parameters.AddWithValue("@Fk_CafeMasaId", adisyon.Fk_CafeMasaId);
                cmd.Parameters.AddWithValue("@Fk_CafeEntegrasyonId", adisyon.Fk_CafeEntegrasyonId);
                cmd.Parameters.AddWithValue("@Fk_CafeKuryeId", adisyon.Fk_CafeKuryeId);
                cmd.Parameters.AddWithValue("@Aciklama", adisyon.Aciklama);
                cmd.Parameters.AddWithValue("@Iptal", adisyon.Iptal);
                cmd.Parameters.AddWithValue("@Tarih", adisyon.Tarih);
                cmd.Parameters.AddWithValue("@Acilis", adisyon.Acilis);
                cmd.Parameters.AddWithValue("@Kapanis", adisyon.Kapanis);
                cmd.Parameters.AddWithValue("@Durum", adisyon.Durum);
                cmd.Parameters.AddWithValue("@Islemde", adisyon.Islemde);
                cmd.Parameters.AddWithValue("@IslemTarihi", adisyon.IslemTarihi);
                cmd.Parameters.AddWithValue("@AraToplam", adisyon.AraToplam);
                for (byte i = 0; i < 6; i++)
                    cmd.Parameters.AddWithValue(string.Format("@Iskonto{0}", i + 1), adisyon.Iskonto[i]);
                for (byte i = 0; i < 10; i++)
                    cmd.Parameters.AddWithValue(string.Format("@Vergi{0}", i + 1), adisyon.Vergi[i]);
                cmd.Parameters.AddWithValue("@Meblag", adisyon.Meblag);

                cmd.Parameters.AddWithValue("@Musteri_IsimSoyad", adisyon.Musteri_IsimSoyad);
                cmd.Parameters.AddWithValue("@Musteri_Tel", adisyon.Musteri_Tel);
                cmd.Parameters.AddWithValue("@Musteri_VknTckn", adisyon.Musteri_VknTckn);
                cmd.Parameters.AddWithValue("@Musteri_VergiDairesi", adisyon.Musteri_VergiDairesi);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Mahalle", adisyon.Musteri_Adres_Mahalle);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Sokak", adisyon.Musteri_Adres_Sokak);
                cmd.Parameters.AddWithValue("@Musteri_Adres_BinaNo", adisyon.Musteri_Adres_BinaNo);
                cmd.Parameters.AddWithValue("@Musteri_Adres_BinaSiteAdi", adisyon.Musteri_Adres_BinaSiteAdi);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Blok", adisyon.Musteri_Adres_Blok);
                cmd.Parameters.AddWithValue("@Musteri_Adres_DaireNo", adisyon.Musteri_Adres_DaireNo);
                cmd.Parameters.AddWithValue("@Musteri_Adres_PostaKodu", adisyon.Musteri_Adres_PostaKodu);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Ilce", adisyon.Musteri_Adres_Ilce);
                cmd.Parameters.AddWithValue("@Musteri_Adres_Sehir", adisyon.Musteri_Adres_Sehir);
                cmd.Parameters.AddWithValue("@Musteri_Latitude", 0);
                cmd.Parameters.AddWithValue("@Musteri_Longitude", 0);

                cmd.Parameters.AddWithValue("@BasimSayisi", adisyon.BasimSayisi);
                cmd.Parameters.AddWithValue("@Synced", adisyon.Synced);

                cmd.CommandText = @"UPDATE CAFE_ADISYON SET
                        Kanal=@Kanal, PlasiyerKodu=@PlasiyerKodu, PosNo=@PosNo, Fk_CafeMasaId=@Fk_CafeMasaId, 
                        Fk_CafeEntegrasyonId=@Fk_CafeEntegrasyonId, Fk_CafeKuryeId=@Fk_CafeKuryeId, Aciklama=@Aciklama, Iptal=@Iptal, 
                        Tarih=@Tarih, Acilis=@Acilis, Kapanis=@Kapanis, Durum=@Durum, Islemde=@Islemde, 
                        IslemTarihi=@IslemTarihi, AraToplam=@AraToplam, Iskonto1=@Iskonto1, Iskonto2=@Iskonto2, 
                        Iskonto3=@Iskonto3, Iskonto4=@Iskonto4, Iskonto5=@Iskonto5, Iskonto6=@Iskonto6, Vergi1=@Vergi1,
                        Vergi2=@Vergi2, Vergi3=@Vergi3, Vergi4=@Vergi4, Vergi5=@Vergi5, Vergi6=@Vergi6, Vergi7=@Vergi7, 
                        Vergi8=@Vergi8, Vergi9=@Vergi9, Vergi10=@Vergi10, Meblag=@Meblag,
                        Musteri_IsimSoyad=@Musteri_IsimSoyad, Musteri_Tel=@Musteri_Tel, Musteri_VknTckn=@Musteri_VknTckn, 
                        Musteri_VergiDairesi=@Musteri_VergiDairesi, Musteri_Adres_Mahalle=@Musteri_Adres_Mahalle, 
                        Musteri_Adres_Sokak=@Musteri_Adres_Sokak, Musteri_Adres_BinaNo=@Musteri_Adres_BinaNo, 
                        Musteri_Adres_BinaSiteAdi=@Musteri_Adres_BinaSiteAdi, Musteri_Adres_Blok=@Musteri_Adres_Blok, 
                        Musteri_Adres_DaireNo=@Musteri_Adres_DaireNo, Musteri_Adres_PostaKodu=@Musteri_Adres_PostaKodu, Musteri_Adres_Ilce=@Musteri_Adres_Ilce, 
                        Musteri_Adres_Sehir=@Musteri_Adres_Sehir, Musteri_Latitude=@Musteri_Latitude, Musteri_Longitude=@Musteri_Longitude,
                        BasimSayisi=@BasimSayisi, Synced=@Synced
                        WHERE CafeAdisyonId=@CafeAdisyonId;
                        
                        ";
                

                // True when at least one row was updated, which is one row for an existing id.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                // Logs and throws again so an enclosing transaction can be rolled back.
                CommonHelper.WriteLog("SqlHelper", "AdisyonBasligiGuncelle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }

        /// <summary>
        /// Adisyon Detayi Ekle
        /// </summary>
        internal static void AdisyonDetayiEkle(int Fk_CafeAdisyonId, int satirNo, CafeAdisyonSatiri adisyonSatiri, SqlTransaction tran = null)
        {
            try
            {
                // Inserts one detail line for the given check. Callers decide which lines qualify;
                // FaturalananAdisyonuKaydet skips lines with StokID 0 or Miktar 0.
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();

                // Fk_CafeAdisyonId must point at a header that already exists in the same
                // transaction. For a new check this means calling AdisyonBasligiEkle first.
                cmd.Parameters.AddWithValue("@Fk_CafeAdisyonId", Fk_CafeAdisyonId);
                cmd.Parameters.AddWithValue("@Fk_StokId", adisyonSatiri.StokID);
                cmd.Parameters.AddWithValue("@SatirIptal", adisyonSatiri.SatirIptal);
                cmd.Parameters.AddWithValue("@KoltukNo", adisyonSatiri.KoltukNo);

                cmd.Parameters.AddWithValue("@Miktar", adisyonSatiri.Miktar);
                cmd.Parameters.AddWithValue("@OdenenMiktar", adisyonSatiri.OdenenMiktar);
                cmd.Parameters.AddWithValue("@Tutar", adisyonSatiri.Tutar);
                cmd.Parameters.AddWithValue("@Fk_VergiId", adisyonSatiri.VergiID);
                cmd.Parameters.AddWithValue("@Vergi", adisyonSatiri.Vergi);
                cmd.Parameters.AddWithValue("@Meblag", adisyonSatiri.Meblag);
                // Only six line discount slots exist, so the line's Iskonto array needs at least
                // six entries.
                for (byte i = 0; i < 6; i++)
                    cmd.Parameters.AddWithValue(string.Format("@Iskonto{0}", i + 1), adisyonSatiri.Iskonto[i]);

                cmd.Parameters.AddWithValue("@StokKodu", adisyonSatiri.StokKodu);
                cmd.Parameters.AddWithValue("@BirimFiyat", adisyonSatiri.BirimFiyat);
               
                cmd.Parameters.AddWithValue("@Barkod", adisyonSatiri.Barkod);
                cmd.Parameters.AddWithValue("@BarkodBirimi", adisyonSatiri.BarkodBirimi);
                cmd.Parameters.AddWithValue("@BarkodFiyati", adisyonSatiri.BarkodFiyati);
                cmd.Parameters.AddWithValue("@BarkodKatsayisi", adisyonSatiri.BarkodKatsayisi);
                cmd.Parameters.AddWithValue("@BarkodMiktari", adisyonSatiri.BarkodMiktari);


                // CreatedAt and UpdatedAt are set from the server clock by GETDATE(), not from
                // client time. When lines are read back, they are ordered by CafeAdisyonDetayId.
                cmd.CommandText = @"INSERT INTO CAFE_ADISYON_DETAY(Fk_CafeAdisyonId, Fk_StokId, SatirIptal, KoltukNo, Miktar, OdenenMiktar, 
                    BirimFiyat, Tutar, Iskonto1, Iskonto2, Iskonto3, Iskonto4, Iskonto5, Iskonto6, Fk_VergiId, Vergi, Meblag, Barkod, 
                    BarkodBirimi, BarkodFiyati, BarkodKatsayisi, BarkodMiktari, CreatedAt, UpdatedAt) 
                    VALUES(@Fk_CafeAdisyonId, @Fk_StokId, @SatirIptal, @KoltukNo, @Miktar, @OdenenMiktar, @BirimFiyat, @Tutar, 
                    @Iskonto1, @Iskonto2, @Iskonto3, @Iskonto4, @Iskonto5, @Iskonto6, @Fk_VergiId, @Vergi, @Meblag, @Barkod, @BarkodBirimi, 
                    @BarkodFiyati, @BarkodKatsayisi, @BarkodMiktari, GETDATE(), GETDATE())";

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Logs and throws again, so a failed line aborts the whole save in the caller's
                // transaction.
                CommonHelper.WriteLog("SqlHelper", "AdisyonDetayiEkle()", string.Format("HATA: {0}", ex.Message));
                throw ex;
            }
        }


        /// <summary>
        /// Adisyon Goruntule
        /// </summary>
        /// <param name="adisyonId"></param>
        /// <returns></returns>
        internal static CafeAdisyon AdisyonGetir(int adisyonId, SqlTransaction tran = null)
        {
            // Starts with an empty object, so a missing id returns a blank CafeAdisyon rather than
            // null. It has no lines and its fields keep their defaults.
            CafeAdisyon adisyon = new CafeAdisyon();
            try
            {
                // The same command and its @CafeAdisyonId parameter are reused for the detail
                // query further down.
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CafeAdisyonId", adisyonId);

                //Adisyon Baslik
                cmd.CommandText = "SELECT * FROM CAFE_ADISYON WITH (NOLOCK) WHERE CafeAdisyonId=@CafeAdisyonId";
                // The query above uses WITH (NOLOCK), so it reads without shared locks and can see
                // uncommitted rows. CafeMasaBirlestir passes its transaction here so the lines it
                // has just moved are visible.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    adisyon = new CafeAdisyon();
                    // Unboxing casts such as (int) need the stored CLR type to match exactly and
                    // fail on DBNull. The Convert calls used for the dates and amounts accept
                    // other numeric types.
                    adisyon.CafeAdisyonId = (int)row["CafeAdisyonId"];
                    adisyon.Kanal = row["Kanal"].ToString();
                    // The ?. operator cannot catch a DBNull, because DBNull is an object; a NULL
                    // column turns into an empty string through ToString().
                    adisyon.PlasiyerKodu = row["PlasiyerKodu"]?.ToString();
                    adisyon.PosNo = (int)row["PosNo"];
                    adisyon.Fk_CafeMasaId = (int)row["Fk_CafeMasaId"];
                    adisyon.Fk_CafeEntegrasyonId = (int)row["Fk_CafeEntegrasyonId"];
                    adisyon.Fk_CafeKuryeId = (int)row["Fk_CafeKuryeId"];
                    adisyon.Aciklama = row["Aciklama"]?.ToString();
                    adisyon.Iptal = (int)row["Iptal"];
                    adisyon.Tarih = Convert.ToDateTime(row["Tarih"]);
                    adisyon.Acilis = Convert.ToDateTime(row["Acilis"]);
                    adisyon.Kapanis = Convert.ToDateTime(row["Kapanis"]);
                    adisyon.Durum = row["Durum"].ToString();
                    adisyon.Islemde = (int)row["Islemde"];
                    adisyon.IslemTarihi = Convert.ToDateTime(row["IslemTarihi"]);
                    adisyon.AraToplam = Convert.ToDouble(row["AraToplam"]);
                    for (byte i = 0; i < 6; i++)
                        adisyon.Iskonto[i] = Convert.ToDouble(row[string.Format("Iskonto{0}", i + 1)]);
                    // Header discount percentages are derived from the stored discount amounts
                    // against AraToplam, since only amounts are stored in the table.
                    adisyon.IskontoYuzdeleri = CommonHelper.IskontoYuzdeleriniGetir(adisyon.AraToplam, adisyon.Iskonto);
                    for (byte i = 0; i < 10; i++)
                        adisyon.Vergi[i] = Convert.ToDouble(row[string.Format("Vergi{0}", i + 1)]);
                    // Meblag is taken as stored, not recomputed. Call AdisyonToplamlariHesapla to
                    // recompute it from the lines.
                    adisyon.Meblag = Convert.ToDouble(row["Meblag"]);

                    //Musteri
                    adisyon.Musteri_IsimSoyad = row["Musteri_IsimSoyad"].ToString();
                    adisyon.Musteri_Tel = row["Musteri_Tel"].ToString();
                    adisyon.Musteri_VknTckn = row["Musteri_VknTckn"].ToString();
                    adisyon.Musteri_VergiDairesi = row["Musteri_VergiDairesi"].ToString();
                    adisyon.Musteri_Adres_Mahalle = row["Musteri_Adres_Mahalle"].ToString();
                    adisyon.Musteri_Adres_Sokak = row["Musteri_Adres_Sokak"].ToString();
                    adisyon.Musteri_Adres_BinaNo = row["Musteri_Adres_BinaNo"].ToString();
                    adisyon.Musteri_Adres_BinaSiteAdi = row["Musteri_Adres_BinaSiteAdi"].ToString();
                    adisyon.Musteri_Adres_Blok = row["Musteri_Adres_Blok"].ToString();
                    adisyon.Musteri_Adres_DaireNo = row["Musteri_Adres_DaireNo"].ToString();
                    adisyon.Musteri_Adres_PostaKodu = row["Musteri_Adres_PostaKodu"].ToString();
                    adisyon.Musteri_Adres_Ilce = row["Musteri_Adres_Ilce"].ToString();
                    adisyon.Musteri_Adres_Sehir = row["Musteri_Adres_Sehir"].ToString();
                    // A direct cast to double? works only when the column holds a double value. A
                    // DBNull cannot be unboxed this way.
                    adisyon.Musteri_Latitude = (double?)row["Musteri_Latitude"];
                    adisyon.Musteri_Longitude = (double?)row["Musteri_Longitude"];

                    adisyon.BasimSayisi = (int)row["BasimSayisi"];
                    // The header is complete at this point; the lines are loaded only when the
                    // header row was found.
                    adisyon.Synced = (int)row["Synced"];

                    //Adisyon-Detay
                    cmd.CommandText = @"SELECT *,dbo.VergiYuzdesiAl(AD.Fk_VergiID) VergiYuzdesi,
                                    (CASE COALESCE(BarkodBirimi,1) WHEN 2 THEN S.Birim2 
                                                                   WHEN 3 THEN S.Birim3 
                                                                   WHEN 4 THEN S.Birim4 
                                                                   ELSE S.Birim END) BarkodBirimiAciklama 
                              FROM CAFE_ADISYON_DETAY AD WITH (NOLOCK)  INNER JOIN 
                              STOK_KARTLARI S WITH (NOLOCK) ON AD.Fk_StokID=S.StokID  
                              WHERE AD.Fk_CafeAdisyonId=@CafeAdisyonId
                              ORDER BY AD.CafeAdisyonDetayId";
                    // The detail query joins STOK_KARTLARI with an INNER JOIN, so a line whose
                    // stock card is missing is left out. VergiYuzdesi comes from the
                    // dbo.VergiYuzdesiAl function. BarkodBirimiAciklama picks the stock card's
                    // unit name from BarkodBirimi: 2, 3 and 4 select Birim2, Birim3 and Birim4,
                    // and anything else, including NULL read as 1, selects Birim.
                    da = new SqlDataAdapter(cmd);
                    DataTable dtDetay = new DataTable();
                    da.Fill(dtDetay);
                    if (dtDetay != null && dtDetay.Rows.Count > 0)
                    {
                        foreach (DataRow satir in dtDetay.Rows)
                        {
                            CafeAdisyonSatiri adisyonSatiri = new CafeAdisyonSatiri();
                            adisyonSatiri.SatirIptal = (int)satir["SatirIptal"];
                            adisyonSatiri.KoltukNo = (int)satir["KoltukNo"];
                            // OdenenMiktar uses a direct (double) cast, so the column must come
                            // back as a float value and not NULL.
                            adisyonSatiri.OdenenMiktar = (double)satir["OdenenMiktar"];
                            adisyonSatiri.Tutar = Convert.ToDouble(satir["Tutar"]);
                            adisyonSatiri.Barkod = satir["Barkod"].ToString();
                            // Convert.ToByte throws for values outside 0 to 255, which limits the
                            // unit index and, below, the tax id and tax rate to that range.
                            adisyonSatiri.BarkodBirimi = Convert.ToByte(satir["BarkodBirimi"]);
                            adisyonSatiri.BarkodBirimiAciklama = satir["BarkodBirimiAciklama"].ToString();
                            adisyonSatiri.BarkodFiyati = Convert.ToDouble(satir["BarkodFiyati"]);
                            adisyonSatiri.BarkodKatsayisi = Convert.ToDouble(satir["BarkodKatsayisi"]);
                            adisyonSatiri.BarkodMiktari = Convert.ToDouble(satir["BarkodMiktari"]);
                            // Birim, IskontoYapilamaz, StokIsmi and StokKodu are read from the
                            // joined stock card columns, because SELECT * returns both tables.
                            adisyonSatiri.Birim = satir["Birim"].ToString();
                            adisyonSatiri.BirimFiyat = Convert.ToDouble(satir["BirimFiyat"]);
                            adisyonSatiri.IskontoYapilamaz = Convert.ToBoolean(satir["IskontoYapilamaz"]);
                            adisyonSatiri.Miktar = Convert.ToDouble(satir["Miktar"]);
                            // StokID is the stock card's own key from the join. It equals the
                            // line's Fk_StokID because the join is on those two columns.
                            adisyonSatiri.StokID = Convert.ToInt32(satir["StokID"]);
                            adisyonSatiri.StokIsmi = satir["StokIsmi"].ToString();
                            adisyonSatiri.StokKodu = satir["StokKodu"].ToString();
                            adisyonSatiri.Vergi = Convert.ToDouble(satir["Vergi"]);
                            adisyonSatiri.VergiID = Convert.ToByte(satir["Fk_VergiID"]);
                            adisyonSatiri.VergiYuzdesi = Convert.ToByte(satir["VergiYuzdesi"]);
                            for (byte i = 0; i < 6; i++)
                                adisyonSatiri.Iskonto[i] = Convert.ToDouble(satir[string.Format("Iskonto{0}", i + 1)]);
                            // Line discount percentages are derived from the line amounts against
                            // Tutar, in the same way as the header's percentages.
                            adisyonSatiri.IskontoYuzdeleri = CommonHelper.IskontoYuzdeleriniGetir(adisyonSatiri.Tutar, adisyonSatiri.Iskonto);
                            // The row discounts are subtracted here, as in the totalling step.
                            adisyonSatiri.VergiDahilToplam = adisyonSatiri.Tutar - CommonHelper.DoubleArraySum(adisyonSatiri.Iskonto) + adisyonSatiri.Vergi;
                            // Lines are appended in the query's CafeAdisyonDetayId order.
                            // AdisyonSatirlariBirlestir relies on this order when it picks the
                            // earlier line as the merge target.
                            adisyon.AdisyonSatirlari.Add(adisyonSatiri);
                        }
                    }
                }
                return adisyon;
            }
            catch
            {
                // A bare throw passes the exception on with its original stack trace; nothing is
                // logged here.
                throw;
            }
        }

        /// <summary>
        /// Adisyon Sil
        /// </summary>
        /// <param name="adisyonId"></param>
        /// <returns></returns>
        internal static bool AdisyonSil(int adisyonId)
        {
            // Declared outside the try so the catch can roll back whatever was begun.
            SqlTransaction tran = null;
            try
            {
                // Deletes the detail lines before the header in one transaction. A failure partway
                // leaves neither half applied.
                tran = SqlHelper.DinamikConn.BeginTransaction();
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AdisyonId", adisyonId);
                //Detaylari Sil, Adisyonu Sil
                cmd.CommandText = @"DELETE FROM CAFE_ADISYON_DETAY WHERE Fk_CafeAdisyonId=@AdisyonId;
                    DELETE FROM CAFE_ADISYON WHERE CafeAdisyonId=@AdisyonId;
                ";
                cmd.ExecuteNonQuery();
                // True is returned even when the id matched no rows, because the delete counts are
                // not checked.
                tran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // If BeginTransaction itself failed, tran is still null and the ?. skips the
                // rollback. The error is then logged and reported as false, with no message box.
                tran?.Rollback();
                CommonHelper.WriteLog("SqlHelper", "AdisyonSil()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Adisyon Satirlarini Birlestir
        /// </summary>
        /// <param name="adisyon"></param>
        internal static void AdisyonSatirlariBirlestir(CafeAdisyon adisyon)
        {
            // Merges duplicate lines in memory only; nothing is written to the database here.
            for (int i = 0; i < adisyon.AdisyonSatirlari.Count; i++)
            {
                // Cancelled rows are never used as a merge target, and a cancelled row is never
                // folded into a live one.
                if (adisyon.AdisyonSatirlari[i].SatirIptal == 0)
                {
                    // Walks j from the end down to i + 1, so RemoveAt(j) only shifts lines that
                    // were already compared and no candidate is skipped.
                    for (int j = adisyon.AdisyonSatirlari.Count - 1; j > i; j--)
                    {
                        // Two lines merge only when they have the same StokID, both are live, and
                        // all six discount percentages match exactly as doubles. Lines of the same
                        // item with different discounts stay separate.
                        if (adisyon.AdisyonSatirlari[i].IskontoYuzdeleri[0] == adisyon.AdisyonSatirlari[j].IskontoYuzdeleri[0] &&
                            adisyon.AdisyonSatirlari[i].IskontoYuzdeleri[1] == adisyon.AdisyonSatirlari[j].IskontoYuzdeleri[1] &&
                            adisyon.AdisyonSatirlari[i].IskontoYuzdeleri[2] == adisyon.AdisyonSatirlari[j].IskontoYuzdeleri[2] &&
                            adisyon.AdisyonSatirlari[i].IskontoYuzdeleri[3] == adisyon.AdisyonSatirlari[j].IskontoYuzdeleri[3] &&
                            adisyon.AdisyonSatirlari[i].IskontoYuzdeleri[4] == adisyon.AdisyonSatirlari[j].IskontoYuzdeleri[4] &&
                            adisyon.AdisyonSatirlari[i].IskontoYuzdeleri[5] == adisyon.AdisyonSatirlari[j].IskontoYuzdeleri[5] &&
                            adisyon.AdisyonSatirlari[j].SatirIptal == 0 &&
                            adisyon.AdisyonSatirlari[i].StokID == adisyon.AdisyonSatirlari[j].StokID)
                        {
                            // Amounts, quantities, tax and the tax-inclusive total are added into
                            // line i. Unit price, barcode and unit fields keep line i's values.
                            // For example, lines [Tea x2, Water x1, Tea x1] become [Tea x3, Water
                            // x1].
                            for (int c = 0; c < 6; c++)
                                adisyon.AdisyonSatirlari[i].Iskonto[c] += adisyon.AdisyonSatirlari[j].Iskonto[c];
                            adisyon.AdisyonSatirlari[i].Tutar += adisyon.AdisyonSatirlari[j].Tutar;
                            adisyon.AdisyonSatirlari[i].BarkodMiktari += adisyon.AdisyonSatirlari[j].BarkodMiktari;
                            adisyon.AdisyonSatirlari[i].Miktar += adisyon.AdisyonSatirlari[j].Miktar;
                            adisyon.AdisyonSatirlari[i].OdenenMiktar += adisyon.AdisyonSatirlari[j].OdenenMiktar;
                            adisyon.AdisyonSatirlari[i].Vergi += adisyon.AdisyonSatirlari[j].Vergi;
                            adisyon.AdisyonSatirlari[i].VergiDahilToplam += adisyon.AdisyonSatirlari[j].VergiDahilToplam;
                            adisyon.AdisyonSatirlari.RemoveAt(j);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the check as cancelled (Iptal 1) without deleting anything, outside any
        /// transaction. It returns true when a row was changed, and false after showing a message
        /// on error.
        /// </summary>
        internal static bool AdisyonIptal(int cafeAdisyonId)
        {
            SqlCommand cmd;
            try
            {
                cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CafeAdisyonId", cafeAdisyonId);
                cmd.CommandText = @"UPDATE CAFE_ADISYON SET Iptal=1 WHERE CafeAdisyonId=@CafeAdisyonId";
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return false;
        }

        /// <summary>
        /// Builds a text list of barcodes for a check's lines, one per line of text separated by
        /// CRLF, with a trailing CRLF after the last entry.
        /// </summary>
        internal static string AdisyonBarkodlariniGetir(int cafeAdisyonId, SqlTransaction tran = null)
        {
            try
            {

                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction  = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CafeAdisyonId", cafeAdisyonId);
                // For each detail line the barcode is the line's own Barkod when it is not empty.
                // Otherwise it is the first BARKOD_TANIMLARI barcode of that stock item and unit,
                // and failing both, an empty string. BarkodIcerigi comes from joining on the
                // line's stored Barkod and defaults to 0 when no definition matches.
                cmd.CommandText = @"SELECT COALESCE(CASE
                                        WHEN AD.Barkod = ''
                                        THEN NULL
                                        ELSE AD.Barkod
                                    END,
                            (SELECT TOP 1 BT2.Barkod
                            FROM BARKOD_TANIMLARI BT2
                            WHERE BT2.Fk_StokID = AD.Fk_StokID
                                AND BT2.BirimPntr = AD.BarkodBirimi
                            ), '') Barkod, 
                            ISNULL(BT.BarkodIcerigi,0) BarkodIcerigi, 
                            AD.Miktar
                            FROM CAFE_ADISYON_DETAY AD
                            LEFT JOIN BARKOD_TANIMLARI BT ON BT.Barkod = AD.Barkod
                            WHERE Fk_CafeAdisyonId = @CafeAdisyonId
                            ORDER BY CafeAdisyonDetayId";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                string sBarkodlar = string.Empty;
                foreach (DataRow dr in dt.Rows)
                {
                    string barkod = dr["Barkod"].ToString();
                    // Convert.ToByte accepts only 0 to 255, so a larger BarkodIcerigi value throws
                    // and is logged and thrown again below.
                    byte barkodIcerigi = Convert.ToByte(dr["BarkodIcerigi"]);
                    double miktar = Convert.ToDouble(dr["Miktar"]);
                    if (barkodIcerigi == 1)
                    {
                        // The quantity is multiplied by 1000, truncated to an int and left-padded
                        // with zeros to five digits, then appended to the barcode. For example,
                        // Miktar 1.25 gives 1250 and the suffix 01250, and 0.0004 gives 00000.
                        // EAN13Tamamla then processes the result.
                        string barkodGram = barkod + ((int)(miktar * 1000)).ToString().PadLeft(5, '0');
                        sBarkodlar += CommonHelper.EAN13Tamamla(barkodGram) + "\r\n";
                    }
                    else
                    {
                        // The barcode is repeated once for each started unit of quantity: Miktar 2
                        // gives two lines, 2.5 gives three (j = 0, 1, 2), and 0 or less gives
                        // none.
                        for (int j = 0; j < miktar; j++)
                        {
                            sBarkodlar += barkod + "\r\n";
                        }
                    }
                }
                return sBarkodlar;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("CommonHelper", "AdisyonBarkodlariniGetir()", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Adisyon Basim Sayisi Arttir
        /// </summary>
        internal static void AdisyonBasimSayisiArttir(int cafeAdisyonId, int kopyaSayisi, SqlTransaction tran = null)
        {
            try
            {
                // Same pattern as FaturaBasimSayisiArttir, but it increments the check's own
                // BasimSayisi. An unknown id changes nothing and raises no error.
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CafeAdisyonId", cafeAdisyonId);
                cmd.Parameters.AddWithValue("@kopyaSayisi", kopyaSayisi);
                cmd.CommandText = @"UPDATE CAFE_ADISYON 
                  SET BasimSayisi=BasimSayisi + @kopyaSayisi WHERE CafeAdisyonId=@CafeAdisyonId";
                cmd.ExecuteNonQuery();

                return;
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Adisyonu Faturaya Cevir
        /// </summary>
        internal static Fatura AdisyonuFaturayaCevir(CafeAdisyon cafeAdisyon)
        {
            try
            {
                // Builds an invoice in memory from a check and saves nothing. The timestamp is the
                // current client time, and the description starts with the check's channel
                // followed by ": ".
                Fatura fatura = new Fatura(false);
                fatura.TarihSaat = DateTime.Now;
                fatura.Aciklama = cafeAdisyon.Kanal + ": ";

                // Sequence numbers count only the copied lines, so they stay consecutive from 0
                // even when cancelled lines sit between them.
                short siraNo = 0;
                foreach (CafeAdisyonSatiri adisyonItem in cafeAdisyon.AdisyonSatirlari)
                {
                    if (adisyonItem.SatirIptal == 0) //Iptal degilse
                    {
                        // Each line's amounts are copied as they stand, so run
                        // AdisyonToplamlariHesapla first if Tutar, Vergi and VergiDahilToplam must
                        // be current. The line's Tutar becomes the invoice line's AraToplam.
                        fatura.FaturaSatirlari.Add(new FaturaSatiri
                        {
                            SiraNo = siraNo,
                            StokID = adisyonItem.StokID,
                            Miktar = adisyonItem.Miktar,
                            BirimFiyat = adisyonItem.BirimFiyat,
                            Barkod = adisyonItem.Barkod,
                            AraToplam = adisyonItem.Tutar,
                            Birim = adisyonItem.Birim,
                            BarkodBirimi = adisyonItem.BarkodBirimi,
                            BarkodFiyati = adisyonItem.BarkodFiyati,
                            IskontoYuzdeleri = adisyonItem.IskontoYuzdeleri,
                            Vergi = adisyonItem.Vergi,
                            VergiYuzdesi = adisyonItem.VergiYuzdesi,
                            ToptanVergiID = adisyonItem.ToptanVergiID,
                            PerakendeVergiID = adisyonItem.PerakendeVergiID,
                            BarkodKatsayisi = adisyonItem.BarkodKatsayisi,
                            IskontoYapilamaz = adisyonItem.IskontoYapilamaz,
                            StokKodu = adisyonItem.StokKodu,
                            StokIsmi = adisyonItem.StokIsmi,
                            PerakendeVergiYuzdesi = adisyonItem.PerakendeVergiYuzdesi,
                            Iskonto = adisyonItem.Iskonto,
                            VergiID = adisyonItem.VergiID,
                            VergiDahilToplam = adisyonItem.VergiDahilToplam,
                            ToptanVergiYuzdesi = adisyonItem.ToptanVergiYuzdesi,
                            BarkodMiktari = adisyonItem.BarkodMiktari
                        });
                        siraNo++;
                    }
                }

                return fatura;
            }
            catch (Exception ex)
            {
                // On error the message is shown and null is returned, so callers must check for
                // null before printing or saving.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return null;
        }
        /// <summary>
        /// Adisyon Toplamlarini Hesapla
        /// </summary>
        /// <param name="a"></param>
        internal static CafeAdisyon AdisyonToplamlariHesapla(CafeAdisyon a, bool kismiOdeme)
        {
            try
            {
                // Resets the header totals and replaces the discount and tax arrays with zeroed
                // ones, so repeated calls do not add up. The same object is updated and returned.
                a.AraToplam = 0d;
                a.AraToplamVergili = 0d;
                a.Meblag = 0d;
                a.Iskonto = new double[6];
                a.Vergi = new double[10];

                foreach (CafeAdisyonSatiri adisyonSatiri in a.AdisyonSatirlari)
                {
                    // With kismiOdeme the paid quantity is priced instead of the ordered one,
                    // which gives the totals of a partial payment.
                    double miktar = adisyonSatiri.Miktar;
                    if (kismiOdeme)
                        miktar = adisyonSatiri.OdenenMiktar;
                    // Cancelled lines and lines with no quantity are left out of the totals, and
                    // their stored amounts are not recomputed.
                    if (miktar > 0d && adisyonSatiri.SatirIptal == 0)
                    {
                        // BirimFiyat includes tax, so the net amount divides the tax out. For
                        // example, 2 x 59 at 18 percent gives 118 / 1.18 = 100. The 100d divisor
                        // keeps the rate division in floating point.
                        adisyonSatiri.Tutar = miktar * adisyonSatiri.BirimFiyat / (1 + adisyonSatiri.VergiYuzdesi / 100d);
                        if (adisyonSatiri.Ikram == 1) adisyonSatiri.Tutar = 0; // Ikram ise tutarı sıfırla.
                        a.AraToplam += adisyonSatiri.Tutar;
                        // The gross subtotal adds the tax back on the net amount, for example 100
                        // x 1.18 = 118, before any discount.
                        a.AraToplamVergili += adisyonSatiri.Tutar * (1 + (adisyonSatiri.VergiYuzdesi / 100d));
                        // Lines without their own discount setting take the header's second
                        // discount percentage (index 1). The header percentages must therefore be
                        // set before this method runs.
                        if (!adisyonSatiri.IskontoTanimiMevcut)
                            adisyonSatiri.IskontoYuzdeleri[1] = a.IskontoYuzdeleri[1];
                        // After the line discounts are derived from the percentages, tax is
                        // charged on the discounted net amount. For example, Tutar 100 with 10
                        // discount at 18 percent gives Vergi 16.2 and VergiDahilToplam 106.2. The
                        // line is then rounded, its discounts are added to the header, and its tax
                        // goes to Vergi[VergiID - 1], so ids 1 to 10 fill slots 0 to 9 and id 0
                        // adds to no slot. AraToplam received the line's Tutar before rounding,
                        // while the discounts and tax are summed after it.
                        CommonHelper.YuzdedenSatirIskontosuGetir(adisyonSatiri);
                        //Vergiyi Hesapla
                        adisyonSatiri.Vergi = (adisyonSatiri.Tutar - CommonHelper.DoubleArraySum(adisyonSatiri.Iskonto)) * (adisyonSatiri.VergiYuzdesi / 100d);
                        //Vergi Dahil Toplami
                        adisyonSatiri.VergiDahilToplam = adisyonSatiri.Tutar - CommonHelper.DoubleArraySum(adisyonSatiri.Iskonto) + adisyonSatiri.Vergi;
                        //Satiri Yuvarla
                        CommonHelper.SatirTutarYuvarla(adisyonSatiri);
                        //Faturanin Iskontosunu Hesapla
                        for (byte i = 0; i < 6; i++)
                            a.Iskonto[i] += adisyonSatiri.Iskonto[i];
                        //Faturanin Verigisini Hesapla
                        if (adisyonSatiri.VergiID > 0)
                            a.Vergi[adisyonSatiri.VergiID - 1] += adisyonSatiri.Vergi;
                    }
                }
                a.AraToplamVergili = CommonHelper.TutarYuvarla(a.AraToplamVergili);
                // Meblag is the net subtotal minus all discounts plus all taxes, rounded. With the
                // example line above, 100 - 10 + 16.2 = 106.2.
                a.Meblag = CommonHelper.TutarYuvarla(a.AraToplam - a.Iskonto.Sum() + a.Vergi.Sum());

                //Faturanin Onemli Iskonto Yuzdelerini Belirle
                a.IskontoYuzdeleri = CommonHelper.IskontoYuzdeleriniGetir(a.AraToplam, a.Iskonto);
            }
            catch (Exception ex)
            {
                // An error shows a message but the method still returns the object, so the totals
                // can be only partly recomputed.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return a;
        }
        /// <summary>
        /// Saves an invoiced check in one transaction and returns true only if every step was
        /// committed.
        /// </summary>
        internal static bool FaturalananAdisyonuKaydet(CafeAdisyon cafeAdisyon, int faturaId, bool kismiOdeme, CafeAdisyon kaynakAdisyon)
        {
            SqlTransaction tran = null;
            try
            {
                // Everything below up to Commit runs in this transaction. Each helper receives
                // tran so its command is accepted on the connection.
                tran = SqlHelper.DinamikConn.BeginTransaction();
                cafeAdisyon.Fk_FaturaId = faturaId;
               
                // Totals are recomputed on full quantities (kismiOdeme false). The paid check
                // stores its lines at the quantities they carry here.
                cafeAdisyon = AdisyonToplamlariHesapla(cafeAdisyon,false);
                // A check with id 0 has never been saved, so it is inserted and takes the new id,
                // which is -1 if none came back. Otherwise its header is updated.
                if (cafeAdisyon.CafeAdisyonId==0)
                {
                    cafeAdisyon.CafeAdisyonId = AdisyonBasligiEkle(cafeAdisyon, tran);
                }           
                else
                {
                    AdisyonBasligiGuncelle(cafeAdisyon, tran);
                }
                   

                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn,Transaction=tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CafeAdisyonId", cafeAdisyon.CafeAdisyonId);
                // All stored lines of the check are deleted and the current in-memory lines are
                // inserted, so lines removed or merged in memory vanish from the table.
                cmd.CommandText = @"DELETE FROM CAFE_ADISYON_DETAY WHERE Fk_CafeAdisyonId=@CafeAdisyonId";
                cmd.ExecuteNonQuery();
                int sayac = 0;
                foreach (CafeAdisyonSatiri adisyonSatiri in cafeAdisyon.AdisyonSatirlari)
                {
                    // Only lines with a stock item and a positive quantity are written. sayac
                    // numbers the written lines from 0.
                    if (adisyonSatiri.StokID > 0 && adisyonSatiri.Miktar > 0)
                        AdisyonDetayiEkle(cafeAdisyon.CafeAdisyonId, sayac++, adisyonSatiri,tran);
                }
                // For a partial payment, the source check keeps the unpaid remainder. It needs a
                // saved source id (greater than 0).
                if (kismiOdeme && kaynakAdisyon!=null && kaynakAdisyon.CafeAdisyonId>0)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kaynakAdisyonId", kaynakAdisyon.CafeAdisyonId);
                    cmd.CommandText = @"DELETE FROM CAFE_ADISYON_DETAY WHERE Fk_CafeAdisyonId=@kaynakAdisyonId";
                    cmd.ExecuteNonQuery();
                    sayac = 0;
                    foreach (CafeAdisyonSatiri adisyonSatiri in kaynakAdisyon.AdisyonSatirlari)
                    {
                        // Each source line keeps Miktar minus OdenenMiktar and its paid count is
                        // reset. For example, 3 ordered with 1 paid leaves 2. A fully paid line,
                        // such as 2 with 2 paid, gets Miktar 0 and is not written again.
                        if (adisyonSatiri.StokID > 0 && adisyonSatiri.Miktar - adisyonSatiri.OdenenMiktar > 0)
                        {
                            adisyonSatiri.Miktar = adisyonSatiri.Miktar - adisyonSatiri.OdenenMiktar;
                            adisyonSatiri.OdenenMiktar = 0d;
                        }
                        else
                        {
                             adisyonSatiri.Miktar = 0d;
                             adisyonSatiri.OdenenMiktar = 0d;
                        }
                    }
                    // The source totals are recomputed on the remaining quantities before its
                    // header is updated, so Meblag matches the lines written next.
                    kaynakAdisyon = AdisyonToplamlariHesapla(kaynakAdisyon,false);
                    AdisyonBasligiGuncelle(kaynakAdisyon, tran);
                    foreach (CafeAdisyonSatiri adisyonSatiri in kaynakAdisyon.AdisyonSatirlari)
                    {
                        if (adisyonSatiri.StokID > 0 && adisyonSatiri.Miktar > 0)
                            AdisyonDetayiEkle(kaynakAdisyon.CafeAdisyonId, sayac++, adisyonSatiri,tran);
                    }
                }
                // Commit happens only after both checks are written; any exception above rolls
                // back every change made since BeginTransaction.
                tran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back when the transaction exists, shows the error, and returns false.
                tran?.Rollback();
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return false;
        }

        /// <summary>
        /// Moves every open check of the source table to the target table in one UPDATE, without a
        /// transaction. It returns true when at least one check moved.
        /// </summary>
        internal static bool CafeMasaTasi(int kaynakMasaId, int hedefMasaId)
        {
            SqlCommand cmd;
            try
            {
                cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@KaynakMasaId", kaynakMasaId);
                cmd.Parameters.AddWithValue("@HedefMasaId", hedefMasaId);
                cmd.CommandText = @"
                    UPDATE CAFE_ADISYON SET Fk_CafeMasaId=@HedefMasaId  WHERE Fk_CafeMasaId=@KaynakMasaId AND Durum IN ('','DEVAM') AND Iptal=0
                ";
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return false;
        }

        /// <summary>
        /// Merges the open check of the source table into the open check of the target table and
        /// recalculates the target's totals.
        /// </summary>
        internal static bool CafeMasaBirlestir(int kaynakMasaId, int hedefMasaId)
        {
            try
            {
                DataTable kaynakMasaAdisyonlari = new DataTable();
                DataTable hedefMasaAdisyonlari = new DataTable();
                SqlDataAdapter adapter;
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@KaynakMasaId", kaynakMasaId);
                cmd.Parameters.AddWithValue("@HedefMasaId", hedefMasaId);
                // When a table has several open checks, only the newest one (highest
                // CafeAdisyonId) is picked on each side.
                cmd.CommandText = "SELECT TOP 1 * FROM CAFE_ADISYON WHERE Fk_CafeMasaId=@KaynakMasaId AND Durum IN ('','DEVAM') AND Iptal=0 ORDER BY CafeAdisyonId DESC";
                adapter = new SqlDataAdapter(cmd);
                adapter.Fill(kaynakMasaAdisyonlari);
                // A missing check on either side is reported with a plain MessageBox and nothing
                // changes.
                if (kaynakMasaAdisyonlari.Rows.Count==0)
                {
                    MessageBox.Show("Kaynak Adisyon bulunamadi!");
                    return false;
                }
                cmd.CommandText = "SELECT TOP 1 * FROM CAFE_ADISYON WHERE Fk_CafeMasaId=@HedefMasaId AND Durum IN ('','DEVAM') AND Iptal=0 ORDER BY CafeAdisyonId DESC";
                adapter = new SqlDataAdapter(cmd);
                adapter.Fill(hedefMasaAdisyonlari);
                if (hedefMasaAdisyonlari.Rows.Count == 0)
                {
                    MessageBox.Show("Hedef Adisyon bulunamadi!");
                    return false;
                }
                //Hedef Adisyonu Acilis Tarihini guncelle
                if ((DateTime)kaynakMasaAdisyonlari.Rows[0]["Acilis"] > (DateTime)hedefMasaAdisyonlari.Rows[0]["Acilis"])
                {
                    hedefMasaAdisyonlari.Rows[0]["Acilis"] = kaynakMasaAdisyonlari.Rows[0]["Acilis"];
                }
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@KaynakAdisyonId", kaynakMasaAdisyonlari.Rows[0]["CafeAdisyonId"]);
                cmd.Parameters.AddWithValue("@HedefAdisyonId", hedefMasaAdisyonlari.Rows[0]["CafeAdisyonId"]);
                cmd.Parameters.AddWithValue("@Acilis", hedefMasaAdisyonlari.Rows[0]["Acilis"]);
                SqlTransaction tran = null;
                try
                {
                    // The lookups above ran outside the transaction; only the move, delete and
                    // recalculation are atomic.
                    tran = SqlHelper.DinamikConn.BeginTransaction();
                    cmd.Transaction = tran;
                    // Line rows are moved to the target check before the source header is deleted,
                    // in one batch.
                    cmd.CommandText = @"
                        UPDATE CAFE_ADISYON_DETAY SET Fk_CafeAdisyonId=@HedefAdisyonId WHERE Fk_CafeAdisyonId=@KaynakAdisyonId;
                        DELETE FROM CAFE_ADISYON WHERE CafeAdisyonId=@KaynakAdisyonId;
                    ";
                    cmd.ExecuteNonQuery();

                    // Toplamları hesapla ve güncelle
                    CafeAdisyon adisyon = AdisyonGetir((int) hedefMasaAdisyonlari.Rows[0]["CafeAdisyonId"],tran);
                    // The target is reloaded inside the transaction so it includes the moved
                    // lines. Its totals are then recomputed from all of them and written back.
                    adisyon = AdisyonToplamlariHesapla(adisyon,false);
                    AdisyonBasligiGuncelle(adisyon,tran);

                    tran.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // A failure rolls back the move and delete, shows the error, and leads on to
                    // return false.
                    tran?.Rollback();
                    CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
                }
            }
            catch (Exception ex)
            {
                // Catches failures of the lookups before the transaction, such as a closed
                // connection.
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return false;
        }

        /// <summary>
        /// Lists non-table orders (Kanal other than 'MASA') that are not cancelled and are in one
        /// of the delivery statuses. 'IADEIPTAL' is added to the list only when bShowIadeIptal is
        /// true.
        /// </summary>
        internal static DataTable PaketSiparisler(bool bShowIadeIptal = false, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                // Only fixed literals are concatenated into the SQL, so the flag changes the IN
                // list without a parameter. No ORDER BY is given, so row order is up to the
                // server.
                cmd.CommandText = @"SELECT * FROM CAFE_ADISYON 
                    WHERE Iptal=0 AND Kanal<>'MASA' AND Durum IN ('','BEKLIYOR','HAZIRLANIYOR','YOLDA','TESLIMEDILDI'" + (bShowIadeIptal ? ",'IADEIPTAL'" : "") + ") ";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return null;
        }

        /// <summary>
        /// Returns the section name, or null when the id matches no row, because ExecuteScalar then
        /// yields null and ?. passes it on. On error it returns an empty string after the message.
        /// </summary>
        internal static string getCafeBolumIsmi(int cafeBolumId, SqlTransaction tran = null)
        {
            SqlCommand cmd;
            try
            {
                cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CafeBolumId", cafeBolumId);
                cmd.CommandText = "SELECT Bolum FROM CAFE_BOLUMLER WHERE CafeBolumId=@CafeBolumId";
                return cmd.ExecuteScalar()?.ToString();
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return "";
        }

        /// <summary>
        /// Writes a new status string as given; the values used in this class include '', 'DEVAM',
        /// 'BEKLIYOR', 'HAZIRLANIYOR', 'YOLDA', 'TESLIMEDILDI' and 'IADEIPTAL'. True when a row was
        /// updated.
        /// </summary>
        internal static bool setCafeAdisyonDurum(int cafeAdisyonId, string durum, SqlTransaction tran = null)
        {
            SqlCommand cmd;
            try
            {
                cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn,  Transaction=tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CafeAdisyonId", cafeAdisyonId);
                cmd.Parameters.AddWithValue("@Durum", durum);
                cmd.CommandText = "UPDATE CAFE_ADISYON SET Durum=@Durum WHERE CafeAdisyonId=@CafeAdisyonId";
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return false;
        }

        /// <summary>
        /// Assigns a courier to a check; nothing checks that the courier id exists. True when a row
        /// was updated.
        /// </summary>
        internal static bool setCafeAdisyonKurye(int cafeAdisyonId, int cafeKuryeId, SqlTransaction tran = null)
        {
            SqlCommand cmd;
            try
            {
                cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CafeAdisyonId", cafeAdisyonId);
                cmd.Parameters.AddWithValue("@Fk_CafeKuryeId", cafeKuryeId);
                cmd.CommandText = "UPDATE CAFE_ADISYON SET Fk_CafeKuryeId=@Fk_CafeKuryeId WHERE CafeAdisyonId=@CafeAdisyonId";
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return false;
        }

        /// <summary>
        /// Couriers in use (Passive 0), by name, for the courier picker.
        /// </summary>
        internal static DataTable CafeKuryeler(SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.CommandText = "SELECT * FROM CAFE_KURYELER WHERE Passive=0 ORDER BY IsimSoyad";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            // Null means the load failed and the error was already shown.
            return null;
        }

        /// <summary>
        /// Loads one courier into a CafeKurye, or returns null when the id is unknown or an error
        /// occurred.
        /// </summary>
        internal static CafeKurye getCafeAdisyonKurye(int kuryeId, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = SqlHelper.DinamikConn, Transaction = tran };
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CafeKuryeId", kuryeId);
                cmd.CommandText = "SELECT * FROM CAFE_KURYELER WHERE CafeKuryeId=@CafeKuryeId";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);


                if (dt.Rows.Count > 0)
                {
                    CafeKurye cafeKurye = new CafeKurye();
                    cafeKurye.CafeKuryeId = (int)dt.Rows[0]["CafeKuryeId"];
                    cafeKurye.IsimSoyad = dt.Rows[0]["IsimSoyad"].ToString();
                    cafeKurye.TCKN = dt.Rows[0]["TCKN"].ToString();
                    cafeKurye.Tel = dt.Rows[0]["Tel"].ToString();
                    cafeKurye.Plaka = dt.Rows[0]["Plaka"].ToString();
                    cafeKurye.Tel2 = dt.Rows[0]["Tel2"].ToString();
                    // Passive is stored as an int, and only 1 counts as passive. The (int) cast
                    // needs the column to hold an int value.
                    cafeKurye.Passive = ((int)dt.Rows[0]["Passive"] == 1);
                    return cafeKurye;
                }
                // Null is returned both for an unknown id and after a shown error, so callers
                // cannot tell the two cases apart.
                return null;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata");
            }
            return null;
        }

    }
}

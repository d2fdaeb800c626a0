using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace BraleVio.Classes
{
    /// <summary>
    /// Expense slip header with its detail lines, loaded from and saved to MASRAF_FIS and
    /// MASRAF_FIS_DETAY.
    /// </summary>
    public class MasrafFis
    {
        public int MasrafFisId { get; set; } = 0;
        public DateTime Tarih { get; set; } = DateTime.Today;
        public string Tipi { get; set; } = "";
        public string CariKod { get; set; } = "";
        public string NakitKasa { get; set; } = "";
        public string FirmaKrediKarti { get; set; } = "";
        public double Toplam { get; set; } = 0;
        public string EvrakSeri { get; set; } = "";
        public int EvrakSira { get; set; } = 0;
        public int Synced { get; set; } = 0;
        public List<MasrafFisDetay> Detaylar { get; set; } = new List<MasrafFisDetay>();

        public MasrafFis()
        {
        }

        /// <summary>
        /// Returns true only if the header row exists; errors are shown to the user and give false
        /// instead of throwing.
        /// </summary>
        public bool Load(int masrafFisId, SqlTransaction tran = null)
        {
            try
            {
                SqlCommand komut = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn,
                    Transaction = tran
                };

                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@MasrafFisId", masrafFisId);
                komut.CommandText = "SELECT * FROM MASRAF_FIS WHERE MasrafFisId=@MasrafFisId";

                SqlDataAdapter da = new SqlDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // Direct casts require the columns to be non-null and of matching SQL types; a
                    // NULL or a float/int mismatch throws.
                    MasrafFisId = (int)dt.Rows[0]["MasrafFisId"];
                    Tarih = (DateTime)dt.Rows[0]["Tarih"];
                    Tipi = dt.Rows[0]["Tipi"].ToString();
                    CariKod = dt.Rows[0]["CariKod"].ToString();
                    NakitKasa = dt.Rows[0]["NakitKasa"].ToString();
                    FirmaKrediKarti = dt.Rows[0]["FirmaKrediKarti"].ToString();
                    Toplam = (double)dt.Rows[0]["Toplam"];
                    EvrakSeri = dt.Rows[0]["EvrakSeri"].ToString();
                    EvrakSira = (int)dt.Rows[0]["EvrakSira"];

                    // Reuses the same command and its @MasrafFisId parameter for the detail query.
                    komut.CommandText = "SELECT * FROM MASRAF_FIS_DETAY  WHERE Fk_MasrafFisId=@MasrafFisId ";
                    SqlDataAdapter da2 = new SqlDataAdapter(komut);
                    DataTable dt2 = new DataTable();
                    da2.Fill(dt2);

                    foreach (DataRow dr in dt2.Rows)
                    {
                        MasrafFisDetay detay = new MasrafFisDetay
                        {
                            MasrafFisDetayId = (int)dr["MasrafFisDetayId"],
                            Fk_MasrafFisId = (int)dr["Fk_MasrafFisId"],
                            Fk_MasrafId = (int)dr["Fk_MasrafId"],
                            MasrafKod = dr["MasrafKod"].ToString(),
                            Meblag = (double)dr["Meblag"],
                            AraToplam = (double)dr["AraToplam"],
                            VergiPntr = (int)dr["VergiPntr"],
                            VergiYuzde = (double)dr["VergiYuzde"],
                            Vergi = (double)dr["Vergi"],
                            Aciklama = dr["Aciklama"].ToString()
                        };
                        // Appends to the existing list, so loading twice into one object repeats
                        // the lines.
                        this.Detaylar.Add(detay);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
            }
            return false;
        }

        /// <summary>
        /// Writes header and lines in one transaction; any failure rolls back everything and
        /// returns false.
        /// </summary>
        public bool Save()
        {
            SqlTransaction tran = null;
            try
            {
                // The header total is always recomputed from the lines, so a value set by the
                // caller is overwritten.
                Toplam = 0;
                foreach(var d in Detaylar) { Toplam += d.Meblag; }

                tran = SqlHelper.DinamikConn.BeginTransaction();
                SqlCommand komut = new SqlCommand
                {
                    Connection = SqlHelper.DinamikConn,
                    Transaction = tran
                };

                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@MasrafFisId", MasrafFisId);
                komut.Parameters.AddWithValue("@Tarih", Tarih);
                komut.Parameters.AddWithValue("@Tipi", Tipi);
                komut.Parameters.AddWithValue("@CariKod", CariKod);
                komut.Parameters.AddWithValue("@NakitKasa", NakitKasa);
                komut.Parameters.AddWithValue("@FirmaKrediKarti", FirmaKrediKarti);
                komut.Parameters.AddWithValue("@Toplam", Toplam);
                komut.Parameters.AddWithValue("@EvrakSeri", EvrakSeri);
                komut.Parameters.AddWithValue("@EvrakSira", EvrakSira);
                komut.Parameters.AddWithValue("@Synced", Synced);

                // Zero or negative id means a new slip; SCOPE_IDENTITY returns the id generated by
                // this insert.
                if (this.MasrafFisId <= 0)
                {
                    komut.CommandText = @"INSERT INTO MASRAF_FIS (Tarih, Tipi, CariKod, NakitKasa, FirmaKrediKarti, Toplam, EvrakSeri, EvrakSira, Synced)
                        VALUES(@Tarih, @Tipi, @CariKod, @NakitKasa, @FirmaKrediKarti, @Toplam, @EvrakSeri, @EvrakSira, @Synced);
                    SELECT SCOPE_IDENTITY();
                     ";
                    object result = komut.ExecuteScalar();
                    this.MasrafFisId = Convert.ToInt32(result);
                }
                else
                {
                    komut.CommandText = @"UPDATE MASRAF_FIS SET
                        Tarih=@Tarih, Tipi=@Tipi, CariKod=@CariKod, NakitKasa=@NakitKasa, 
                        FirmaKrediKarti=@FirmaKrediKarti, Toplam=@Toplam, EvrakSeri=@EvrakSeri, EvrakSira=@EvrakSira, Synced=@Synced
                        WHERE MasrafFisId=@MasrafFisId;
                     ";
                    komut.ExecuteNonQuery();
                }

                // Updates the parameter so a freshly inserted slip uses its new id in the delete.
                komut.Parameters["@MasrafFisId"].Value = this.MasrafFisId;
                // Lines are replaced wholesale: old rows are deleted and every current line
                // reinserted.
                komut.CommandText = "DELETE FROM MASRAF_FIS_DETAY WHERE Fk_MasrafFisId=@MasrafFisId";
                komut.ExecuteNonQuery();

                foreach (var d in Detaylar)
                {
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@MasrafId", d.Fk_MasrafId);
                    komut.CommandText = "SELECT * FROM MASRAF_HESAPLARI WHERE MasrafId=@MasrafId";
                    SqlDataAdapter da = new SqlDataAdapter(komut);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Tax rate and code come from the expense account when it exists; otherwise
                    // the line's own values are kept.
                    if (dt.Rows.Count > 0)
                    {
                        d.VergiPntr = (int)dt.Rows[0]["VergiPntr"];
                        d.VergiYuzde = (double)dt.Rows[0]["VergiYuzde"];
                        d.MasrafKod = dt.Rows[0]["Kod"].ToString();
                    }

                    // Meblag includes tax; example: 118 at 18% gives AraToplam 100 and Vergi 18.
                    d.AraToplam = d.Meblag / (1 + d.VergiYuzde / 100);
                    d.Vergi = d.Meblag - d.AraToplam;

                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@Fk_MasrafFisId", this.MasrafFisId);
                    komut.Parameters.AddWithValue("@Fk_MasrafId", d.Fk_MasrafId);
                    komut.Parameters.AddWithValue("@MasrafKod", d.MasrafKod);
                    komut.Parameters.AddWithValue("@Meblag", d.Meblag);
                    komut.Parameters.AddWithValue("@AraToplam", d.AraToplam);
                    komut.Parameters.AddWithValue("@VergiPntr", d.VergiPntr);
                    komut.Parameters.AddWithValue("@VergiYuzde", d.VergiYuzde);
                    komut.Parameters.AddWithValue("@Vergi", d.Vergi);
                    komut.Parameters.AddWithValue("@Aciklama", d.Aciklama);

                    komut.CommandText = @"INSERT INTO MASRAF_FIS_DETAY (Fk_MasrafFisId, Fk_MasrafId, MasrafKod, Meblag, AraToplam, VergiPntr, VergiYuzde, Vergi, Aciklama) 
                            VALUES(@Fk_MasrafFisId, @Fk_MasrafId, @MasrafKod, @Meblag, @AraToplam, @VergiPntr, @VergiYuzde, @Vergi, @Aciklama)";
                    komut.ExecuteNonQuery();
                }

                tran?.Commit();
                return true;
            }
            catch (Exception ex)
            {
                tran?.Rollback();
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
            }
            return false;
        }

        public DataTable ToDataTable()
        {
            // Builds one untyped column per public property of MasrafFisDetay, in reflection
            // order.
            DataTable dataTable = new(typeof(MasrafFisDetay).Name);
            PropertyInfo[] Props = typeof(MasrafFisDetay).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in Props)
            {
                dataTable.Columns.Add(prop.Name);
            }
            foreach (MasrafFisDetay item in this.Detaylar)
            {
                var values = new object[Props.Length];
                for (int i = 0; i < Props.Length; i++)
                {
                    values[i] = Props[i].GetValue(item);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }

        /// <summary>
        /// Clears the lines first, so a null table leaves the slip with no lines; missing columns
        /// keep default values.
        /// </summary>
        public void FromDataTable(DataTable dt)
        {
            try
            {
                this.Detaylar.Clear();
                if (dt == null) return;
                foreach (DataRow dr in dt.Rows)
                {
                    MasrafFisDetay detay = new MasrafFisDetay();
                    // If0Null supplies zero for NULL cells before the cast to int.
                    if (dt.Columns.Contains("MasrafFisDetayId")) detay.MasrafFisDetayId = (int)Util.If0Null(dr["MasrafFisDetayId"]);
                    if (dt.Columns.Contains("Fk_MasrafFisId")) detay.Fk_MasrafFisId = (int)Util.If0Null(dr["Fk_MasrafFisId"]);
                    if (dt.Columns.Contains("Fk_MasrafId")) detay.Fk_MasrafId = (int)Util.If0Null(dr["Fk_MasrafId"]);
                    if (dt.Columns.Contains("MasrafKod")) detay.MasrafKod = Util.IfNull(dr["MasrafKod"], "").ToString();
                    if (dt.Columns.Contains("Meblag")) detay.Meblag = Util.If0Null(dr["Meblag"]);
                    if (dt.Columns.Contains("AraToplam")) detay.AraToplam = Util.If0Null(dr["AraToplam"]);
                    if (dt.Columns.Contains("VergiPntr")) detay.VergiPntr = (int)Util.If0Null(dr["VergiPntr"]);
                    if (dt.Columns.Contains("VergiYuzde")) detay.VergiYuzde = Util.If0Null(dr["VergiYuzde"]);
                    if (dt.Columns.Contains("Vergi")) detay.Vergi = Util.If0Null(dr["Vergi"]);
                    if (dt.Columns.Contains("Aciklama")) detay.Aciklama = Util.IfNull(dr["Aciklama"], "").ToString();
                    
                    this.Detaylar.Add(detay);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.UyariGoruntule(MesajTipi.Hata, ex.Message, "Hata", "", false);
            }
        }
    }

    public class MasrafFisDetay
    {
        public int MasrafFisDetayId { get; set; } = 0;
        public int Fk_MasrafFisId { get; set; } = 0;
        public int Fk_MasrafId { get; set; } = 0;
        public string MasrafKod { get; set; } = "";
        public double Meblag { get; set; } = 0;
        public double AraToplam { get; set; } = 0;
        public int VergiPntr { get; set; } = 0;
        public double VergiYuzde { get; set; } = 0;
        public double Vergi { get; set; } = 0;
        public string Aciklama { get; set; } = "";
    }
}

using System;
using System.Data.SqlClient;

namespace MyDatabase.Helpers
{
    /// <summary>
    /// Bağlantı denemesi: SqlConnection açılabiliyorsa true, değilse false ve hata metni.
    /// </summary>
    public static class BaglantiHelper
    {
        public static bool BaglantiTestEt(string connectionString, out string hataMesaji)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                }

                hataMesaji = string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                hataMesaji = ex.Message;
                return false;
            }
        }
    }
}

using System.Data.SqlClient;

namespace MyDatabase.Classes
{
    /// <summary>
    /// SQL Server bağlantı cümlesi yardımcıları.
    /// </summary>
    public static class SqlHelper
    {
        /// <summary>
        /// SqlClient bağlantı cümlesi kurar. ntAuth true ise Windows kimlik doğrulaması (Integrated Security),
        /// değilse kullanıcı adı ve şifre kullanılır. Çağıranların hepsi multipleActiveResultSets için false verir.
        /// </summary>
        public static string CreateConnectionString(string server, string database, bool ntAuth, string userName, string password, bool multipleActiveResultSets, string applicationName)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = server;
            builder.InitialCatalog = database;
            builder.IntegratedSecurity = ntAuth;

            if (!ntAuth)
            {
                builder.UserID = userName;
                builder.Password = password;
            }

            if (multipleActiveResultSets) builder.MultipleActiveResultSets = true;
            if (!string.IsNullOrEmpty(applicationName)) builder.ApplicationName = applicationName;

            return builder.ConnectionString;
        }
    }
}

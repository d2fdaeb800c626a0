/*
 * Maps a DataProvider value to the matching ADO.NET classes for SQL Server, OLE DB or ODBC and
 * returns them through the provider-neutral System.Data interfaces, so callers can build
 * connections, commands, adapters and parameters without naming a provider type. Every factory
 * method switches on the same three cases, and a value matching none of them yields null.
 * GetTransaction builds a connection through GetConnection, opens it and begins a transaction,
 * leaving the caller to commit or roll back and then close that connection.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

namespace MyMikroEsitleyici.Classes
{
    public sealed class DbManagerFactory
    {
        /// <summary>
        /// Private, so no instance can be created; together with sealed, the type serves only as a
        /// holder of static factory methods.
        /// </summary>
        private DbManagerFactory()
        { }

        public static IDbConnection GetConnection(DataProvider providerType)
        {
            // Stays null when providerType matches none of the three cases, so the caller gets
            // null rather than an exception.
            IDbConnection oConnection = null;

            switch (providerType)
            {
                case DataProvider.SqlServer:
                    oConnection = new SqlConnection();
                    break;

                case DataProvider.OleDb:
                    oConnection = new OleDbConnection();
                    break;

                case DataProvider.Odbc:
                    oConnection = new OdbcConnection();
                    break;
            }
            return oConnection;
        }

        public static IDbCommand GetCommand(DataProvider providerType)
        {
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    return new SqlCommand();

                case DataProvider.OleDb:
                    return new OleDbCommand();

                case DataProvider.Odbc:
                    return new OdbcCommand();

                default:
                    // Same rule as GetConnection: an unmatched provider gives null, so callers
                    // must check before use.
                    return null;
            }
        }

        public static IDbDataAdapter GetDataAdapter(DataProvider providerType)
        {
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    return new SqlDataAdapter();

                case DataProvider.OleDb:
                    return new OleDbDataAdapter();

                case DataProvider.Odbc:
                    return new OdbcDataAdapter();

                default:
                    return null;
            }
        }

        public static IDbTransaction GetTransaction(DataProvider providerType, string connectionString)
        {
            IDbConnection oConn = GetConnection(providerType);
            // The connection string must suit the chosen provider, e.g. an OLE DB string for
            // DataProvider.OleDb, and it must be set before Open is called.
            oConn.ConnectionString = connectionString;
            oConn.Open();

            // Starts the transaction on a fresh connection opened just above, and the returned
            // transaction (its Connection) is the only reference to it.
            IDbTransaction oTran = oConn.BeginTransaction();

            return oTran;
        }

        public static IDataParameter GetParameter(DataProvider providerType)
        {
            IDataParameter oParam = null;

            switch (providerType)
            {
                case DataProvider.SqlServer:
                    oParam = new SqlParameter();
                    break;

                case DataProvider.OleDb:
                    oParam = new OleDbParameter();
                    break;

                case DataProvider.Odbc:
                    oParam = new OdbcParameter();
                    break;
            }

            return oParam;
        }

        public static IDbDataParameter[] GetParameters(DataProvider providerType, int paramsCount)
        {
            // Allocated before the switch: a count of 0 gives an empty array, and a negative count
            // throws OverflowException.
            IDbDataParameter[] prms = new IDbDataParameter[paramsCount];

            switch (providerType)
            {
                case DataProvider.SqlServer:
                    // Each slot gets its own object, e.g. paramsCount 3 with SqlServer yields
                    // three separate SqlParameter instances.
                    for (int i = 0; i < paramsCount; i++)
                        prms[i] = new SqlParameter();
                    break;
                case DataProvider.OleDb:
                    for (int i = 0; i < paramsCount; i++)
                        prms[i] = new OleDbParameter();
                    break;
                case DataProvider.Odbc:
                    for (int i = 0; i < paramsCount; i++)
                        prms[i] = new OdbcParameter();
                    break;
                default:
                    // For an unmatched provider the allocated array is dropped and null is
                    // returned, not an array of null slots.
                    prms = null;
                    break;
            }

            return prms;
        }
    }
}

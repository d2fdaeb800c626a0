using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    /// <summary>
    /// IDbManager over the provider objects DbManagerFactory creates. The parameters made by
    /// CreateParameters stay until the next CreateParameters call; they are detached from the
    /// command after each execution so the next call can attach them again.
    /// </summary>
    public sealed class DbManager : IDbManager
    {
        private IDbConnection idbConnection;
        private IDbCommand idbCommand;
        private IDbDataParameter[] idbParameters;

        public DbManager(DataProvider providerType, string connectionString)
        {
            ProviderType = providerType;
            ConnectionString = connectionString;
        }

        public DataProvider ProviderType { get; private set; }

        public string ConnectionString { get; private set; }

        public void Open()
        {
            idbConnection = DbManagerFactory.GetConnection(ProviderType);
            idbConnection.ConnectionString = ConnectionString;

            if (idbConnection.State != ConnectionState.Open) idbConnection.Open();

            idbCommand = DbManagerFactory.GetCommand(ProviderType);
        }

        public void Close()
        {
            if (idbConnection != null && idbConnection.State != ConnectionState.Closed) idbConnection.Close();
        }

        public void Dispose()
        {
            Close();

            if (idbCommand != null) idbCommand.Dispose();
            if (idbConnection != null) idbConnection.Dispose();

            idbCommand = null;
            idbConnection = null;
        }

        public void CreateParameters(int paramsCount)
        {
            idbParameters = DbManagerFactory.GetParameters(ProviderType, paramsCount);
        }

        public void AddParameters(int index, string paramName, object objValue)
        {
            idbParameters[index].ParameterName = paramName;
            idbParameters[index].Value = objValue;
        }

        public void AddParameters(int index, string paramName, object objValue, ParameterDirection direction)
        {
            AddParameters(index, paramName, objValue);
            idbParameters[index].Direction = direction;
        }

        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            PrepareCommand(commandType, commandText);
            try
            {
                return idbCommand.ExecuteScalar();
            }
            finally
            {
                idbCommand.Parameters.Clear();
            }
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            PrepareCommand(commandType, commandText);
            try
            {
                return idbCommand.ExecuteNonQuery();
            }
            finally
            {
                idbCommand.Parameters.Clear();
            }
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText)
        {
            PrepareCommand(commandType, commandText);
            try
            {
                IDbDataAdapter dataAdapter = DbManagerFactory.GetDataAdapter(ProviderType);
                dataAdapter.SelectCommand = idbCommand;

                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);

                return dataSet;
            }
            finally
            {
                idbCommand.Parameters.Clear();
            }
        }

        private void PrepareCommand(CommandType commandType, string commandText)
        {
            idbCommand.Connection = idbConnection;
            idbCommand.CommandType = commandType;
            idbCommand.CommandText = commandText;
            idbCommand.Parameters.Clear();

            if (idbParameters != null)
            {
                foreach (IDbDataParameter parameter in idbParameters)
                    idbCommand.Parameters.Add(parameter);
            }
        }
    }
}

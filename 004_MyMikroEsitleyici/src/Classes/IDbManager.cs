using System;
using System.Data;

namespace MyMikroEsitleyici.Classes
{
    /// <summary>
    /// One connection with its command and parameter list, as SqlHelper uses it: CreateParameters,
    /// AddParameters for each index, then one Execute call.
    /// </summary>
    public interface IDbManager : IDisposable
    {
        void Open();

        void Close();

        void CreateParameters(int paramsCount);

        void AddParameters(int index, string paramName, object objValue);

        void AddParameters(int index, string paramName, object objValue, ParameterDirection direction);

        object ExecuteScalar(CommandType commandType, string commandText);

        int ExecuteNonQuery(CommandType commandType, string commandText);

        DataSet ExecuteDataSet(CommandType commandType, string commandText);
    }
}

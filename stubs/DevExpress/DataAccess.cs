// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// SQL data source of a report: a connection string, and queries with parameters that Fill() runs through
// System.Data.SqlClient, one result table per query (named after the query).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace DevExpress.DataAccess.Sql
{
    /// <summary>A query parameter; Name is used as @Name in the SQL text.</summary>
    public class QueryParameter
    {
        public QueryParameter() { }
        public QueryParameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
        public string Name { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
    }

    public class QueryParameterCollection : List<QueryParameter>
    {
        public QueryParameter this[string name] => Find(p => string.Equals(p.Name?.TrimStart('@'), name?.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
    }

    public abstract class SqlQuery
    {
        public string Name { get; set; }
        public QueryParameterCollection Parameters { get; } = new QueryParameterCollection();
        internal abstract string GetSql();
    }

    /// <summary>A query written as SQL text.</summary>
    public class CustomSqlQuery : SqlQuery
    {
        public CustomSqlQuery() { }
        public CustomSqlQuery(string name, string sql) { Name = name; Sql = sql; }
        public string Sql { get; set; } = "";
        internal override string GetSql() => Sql;
    }

    public class SqlQueryCollection : List<SqlQuery>
    {
        public SqlQuery this[string name] => Find(q => string.Equals(q.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>The data source's connection: Open() connects with ConnectionString.</summary>
    public class SqlDataConnection : IDisposable
    {
        private SqlConnection connection;
        public string Name { get; set; }
        public string ConnectionString { get; set; } = "";

        public void Open()
        {
            if (connection != null && connection.State == ConnectionState.Open && connection.ConnectionString == ConnectionString) return;
            Close();
            connection = new SqlConnection(ConnectionString);
            connection.Open();
        }

        internal SqlConnection Connection { get { Open(); return connection; } }

        public void Close()
        {
            connection?.Dispose();
            connection = null;
        }

        public void Dispose() => Close();
    }

    public class SqlDataSource : Component
    {
        public SqlDataSource() { }
        public SqlDataSource(string connectionName) { ConnectionName = connectionName; }

        public string Name { get; set; }
        public string ConnectionName { get; set; }
        public SqlDataConnection Connection { get; } = new SqlDataConnection();
        public SqlQueryCollection Queries { get; } = new SqlQueryCollection();

        /// <summary>Runs every query; the results come back as tables named after the queries.</summary>
        public DataSet Fill()
        {
            var result = new DataSet(Name ?? "SqlDataSource");
            for (int i = 0; i < Queries.Count; i++)
            {
                SqlQuery q = Queries[i];
                using (var cmd = new SqlCommand(q.GetSql(), Connection.Connection))
                {
                    foreach (QueryParameter p in q.Parameters)
                    {
                        string name = p.Name.StartsWith("@") ? p.Name : "@" + p.Name;
                        cmd.Parameters.AddWithValue(name, p.Value ?? DBNull.Value);
                    }
                    var table = new DataTable(string.IsNullOrEmpty(q.Name) ? "Query" + i : q.Name);
                    using (var adapter = new SqlDataAdapter(cmd)) adapter.Fill(table);
                    result.Tables.Add(table);
                }
            }
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Connection.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace MyMikroEsitleyici.Classes
{
    /// <summary>
    /// The ADO.NET providers DbManagerFactory can create objects for. Only SqlServer is used.
    /// </summary>
    public enum DataProvider
    {
        SqlServer,
        OleDb,
        Odbc
    }
}

namespace ImportSchildNRW.TestHauptschule20112
{
    /// <summary>
    /// The XPO connection string of the SchILD-NRW database whose Schueler table is read. The
    /// form sets it before each load; its XpoProvider names the database kind (Access, SQL Server,
    /// or any other provider of XPO).
    /// </summary>
    internal static class ConnectionHelper
    {
        public static string ConnectionString { get; set; }
    }
}

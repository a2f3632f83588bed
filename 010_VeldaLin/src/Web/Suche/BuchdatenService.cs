namespace VeldaLin.Web.Suche
{
    /// <summary>
    /// The book data service that collects captured ISBNs (statistics; the user switches it on in
    /// the settings, UseBuchdatenService). The code names no address or protocol for the
    /// service, so nothing is sent.
    /// </summary>
    internal static class BuchdatenService
    {
        internal static void SendIsbnData(string isbn, string titel)
        {
        }
    }
}

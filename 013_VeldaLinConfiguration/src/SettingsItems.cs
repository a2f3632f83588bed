// Small entries of the configuration's lists. Written from their callers; each holds only the
// members that code reads or writes. Public setters and parameterless constructors let
// XmlSerializer write and read them with the configuration.
namespace VeldaLin.Configuration
{
    using System;

    public class BarcodeInterfaceSettings
    {
    }

    /// <summary>
    /// Shelf-mark code of one media type (the old shelf-mark method's settings page).
    /// </summary>
    public class EinstellungenSignatur
    {
        public int MedientypID { get; set; }
        public string Code { get; set; }
    }

    public class FesteZuweisungKlassenwechsel
    {
    }

    /// <summary>
    /// Last inventory number handed out, shown and reset on the signature settings page.
    /// </summary>
    public class InventarNummernCache
    {
        public int InventarNummernCount { get; set; }
    }

    /// <summary>
    /// A date on which the main window offers the class change.
    /// </summary>
    public class KlassenwechselTermin
    {
        public DateTime Termin { get; set; }
    }

    /// <summary>
    /// A Z39.50 catalogue server for the online search.
    /// </summary>
    public class Z39Server
    {
        public string ServerName { get; set; }
        public string Hostname { get; set; }
        public int Hostport { get; set; }
        public string Database { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool Active { get; set; }
    }

    /// <summary>
    /// Loan and reminder rules of one media type, kept from older versions; the 6.5 database
    /// upgrade copies them into the media types.
    /// </summary>
    public class EinstellungenAusleihe
    {
        public int MedientypID { get; set; }
        public int AusleihDauer { get; set; }
        public bool AusleihDauerKontinuierlich { get; set; }
        public DateTime AusleiheStichtag { get; set; }
        public double AusleihGebuehr { get; set; }
        public int MahndauerStufe1 { get; set; }
        public int MahndauerStufe2 { get; set; }
        public int MahndauerStufe3 { get; set; }
        public double MahnGebuehrStufe1 { get; set; }
        public double MahnGebuehrStufe2 { get; set; }
        public double MahnGebuehrStufe3 { get; set; }
        public int MaxAusleihen { get; set; }
        public int AnzahlMaxVerlaengerungen { get; set; }
    }

    public class DatabaseConnectionChangedEventArgs : EventArgs
    {
        public string ConnectionString { get; set; }
        public string ConnectionStringOld { get; set; }
    }

    public class DatabaseProviderChangedEventArgs : EventArgs
    {
        public string Provider { get; set; }
        public string ProviderOld { get; set; }
    }
}

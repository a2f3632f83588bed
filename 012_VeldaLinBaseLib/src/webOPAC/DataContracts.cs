/*
 * Carries the library's records to the webOPAC connector and reads webOPAC loans back. Each class
 * is a plain serializable property bag with no logic. The records refer to each other by ID:
 * Mediendaten.StandortID points to a Standortdaten.ID, and the LeiherID and MediumID fields point
 * to Leiherdaten and Mediendaten. Vorgaenge carries open loans and reservations in one list, and
 * the Vormerkung flag tells them apart.
 */
using System;

namespace VeldaLin.BaseLib.webOPAC
{
    // The records the synchronisation sends to the webOPAC connector and reads back from it.
    // Written from SyncClass, which fills them from the library's database.

    [Serializable]
    public class Standortdaten
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Kuerzel { get; set; }
        public string Oeffnungszeiten { get; set; }
    }

    [Serializable]
    public class Mediendaten
    {
        public int ID { get; set; }
        public string Titel { get; set; }
        public string Untertitel { get; set; }
        public string Autor { get; set; }
        public string Verlag { get; set; }
        /// <summary>
        /// Holds ISBN13 when that is set, otherwise the older ISBN field.
        /// </summary>
        public string ISBN { get; set; }
        public string Erscheinungsjahr { get; set; }
        public string Signatur { get; set; }
        public string Medientyp { get; set; }
        public string Bereich { get; set; }
        /// <summary>
        /// Is 0 when the medium has no location.
        /// </summary>
        public int StandortID { get; set; }
        public string Barcode { get; set; }
        public bool Verliehen { get; set; }
        public bool Vorgemerkt { get; set; }
        public string Notiz { get; set; }
    }

    [Serializable]
    public class Leiherdaten
    {
        public int ID { get; set; }
        /// <summary>
        /// For anonymised borrowers this holds the borrower's ID as text, and Vorname, Klasse and
        /// EMail are empty.
        /// </summary>
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Klasse { get; set; }
        public string Barcode { get; set; }
        public string EMail { get; set; }
        public string Passwort { get; set; }
        public double Kontostand { get; set; }
    }

    /// <summary>
    /// An open loan or a reservation of a medium.
    /// </summary>
    [Serializable]
    public class Vorgaenge
    {
        /// <summary>
        /// Holds the key of the loan row or of the reservation row, depending on Vormerkung.
        /// </summary>
        public int ID { get; set; }
        public int MediumID { get; set; }
        public int LeiherID { get; set; }
        public DateTime Von { get; set; }
        public DateTime Bis { get; set; }
        /// <summary>
        /// Is false for open loans and true for reservations.
        /// </summary>
        public bool Vormerkung { get; set; }
    }

    [Serializable]
    public class Gebuehren
    {
        public int ID { get; set; }
        public int LeiherID { get; set; }
        public double Betrag { get; set; }
        public DateTime Datum { get; set; }
        public string Notiz { get; set; }
    }

    /// <summary>
    /// A loan or reservation a borrower made in the webOPAC.
    /// </summary>
    [Serializable]
    public class webOPACAusleihe
    {
        /// <summary>
        /// Entries whose medium or borrower is not found in the local database are skipped when
        /// they are taken over.
        /// </summary>
        public int MediumID { get; set; }
        public int LeiherID { get; set; }
        public DateTime Von { get; set; }
        public DateTime Bis { get; set; }
    }

    [Serializable]
    public class FileUpload
    {
        public string FileName { get; set; }
        public byte[] Content { get; set; }
    }
}

using System;

namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// Access level of a system user in one area, stored as int in the rechte* columns of dboUser.
    /// The order matters: a user holding a level also holds every lower one.
    /// </summary>
    public enum SecurityUserRight
    {
        None = 0,
        Betrachten = 1,
        Vollzugriff = 2,

        // The forms name the two levels in many words: each stands for the level it means.
        Lesen = Betrachten, lesen = Betrachten, Read = Betrachten, Reading = Betrachten,
        Readable = Betrachten, ReadOnly = Betrachten, CanRead = Betrachten, Lesezugriff = Betrachten,
        Sieht_nur = Betrachten, Anzeigen = Betrachten, Einsehen = Betrachten, enabled = Betrachten,
        Write = Vollzugriff, WRITE = Vollzugriff, Writing = Vollzugriff, WriteData = Vollzugriff,
        lesen_lock_pruefen = Vollzugriff, Use = Vollzugriff, Visible_Enabled = Vollzugriff,
        Schreiben = Vollzugriff, Schreibzugriff = Vollzugriff, ReadWrite = Vollzugriff,
        Change = Vollzugriff, Modify = Vollzugriff, Updatable = Vollzugriff, update = Vollzugriff,
        Edit = Vollzugriff, edit = Vollzugriff, Editieren = Vollzugriff, Create = Vollzugriff,
        CanCreate = Vollzugriff, Darf_inserieren = Vollzugriff, all = Vollzugriff, Ändern = Vollzugriff
    }

    /// <summary>
    /// Role of a system user, stored as int in the guest column (dboUser.Rechtestufe).
    /// </summary>
    public enum UserRights
    {
        Gast = 0,
        Verwalter = 1,
        Administrator = 2
    }

    /// <summary>
    /// Whether a system user is local or comes from the directory (dboUser.KontoTyp).
    /// </summary>
    public enum BenutzerKontoTyp
    {
        LocalUser,
        LDAPUser,

        // The forms name the local account in German.
        Lokal = LocalUser
    }

    /// <summary>
    /// The old status flags of a medium, kept as a number in extprop5 (dboBook.Status).
    /// </summary>
    [Flags]
    public enum BuchStatus : long
    {
        None = 0,
        Neu = 1,
        Verlust = 2,
        Abgang = 4,
        Beschädigt = 8,
        NichtZurAusleihe = 16,
        Handstück = 32,
        AnschaffungGeplant = 64,
        Gelesen = 128,
        Etikettiert = 256,
        WebOPACSichtbar = 512,
        Verkauft = 1024,
        Benutzercheckbox1 = 2048,
        Benutzercheckbox2 = 4096,
        Benutzercheckbox3 = 8192,
        Benutzercheckbox4 = 16384
    }

    /// <summary>
    /// Status of an appointment, stored as int in Terminstatus (dboTermine.Status); the order is
    /// the order of the status list in the appointment dialog.
    /// </summary>
    public enum eTerminstatus
    {
        NichtBegonnen,
        InBearbeitung,
        Erledigt,
        Warten,
        Zurückgestellt
    }

    /// <summary>
    /// Status flags of an invoice, stored as int (xpoLeihObjekte Rechnungsstatus).
    /// </summary>
    [Flags]
    public enum VerkaufStatus
    {
        None = 0,
        Bezahlt = 1,
        Storniert = 2
    }
}

namespace VeldaLin.Data.XPO.Klassen
{
    /// <summary>
    /// The ways a borrower can be reached with reminders (dboLeiher.Kommunikationsart).
    /// </summary>
    public enum Kommunikationsart
    {
        Brief,
        EMail,
        SMS,

        // The forms also write it Email.
        Email = EMail
    }
}

namespace VeldaLin.Data.XPO.ISBN
{
    /// <summary>
    /// Kind of a number as found by ISBN.CheckISBNType.
    /// </summary>
    public enum IsbnCodeType
    {
        Invalid,
        ISBN10,
        ISBN13,
        ISSN,
        UPCA,
        ASIN,
        DOI,

        // The names the online search (010 Web/Suche) uses. An ISMN (979-0 and nine digits) is an
        // EAN-13 as well, so CheckISBNType reports it as ISBN13.
        Isbn10 = ISBN10, Isbn13 = ISBN13, ISBN = ISBN13, ISMN = ISBN13,
        NoIsbnNumber = Invalid, None = Invalid,
        // ... and the media dialogs (010 Verwaltung/Medien).
        INVALID = Invalid, NotDefined = Invalid
    }

    /// <summary>
    /// Output form of ISBN.FormatIsbn.
    /// </summary>
    public enum IsbnFormatType
    {
        Unchanged,
        IsbnWithoutMinus,
        IsbnWithMinus,
        // An ISBN-10 turned into its EAN-13, without hyphens; other codes without hyphens.
        Isbn13,

        // The names the online search (010 Web/Suche) uses.
        Isbn13With = IsbnWithMinus, Isbn13Without = IsbnWithoutMinus,
        Gs1Code128 = IsbnWithoutMinus, ISBNPositive = IsbnWithoutMinus,
        // ... and the media data layer (010 Modules/Globals).
        CompactIsbn = IsbnWithoutMinus, GS1Isbn = IsbnWithMinus
    }
}

namespace VeldaLin.Data.XPO.DataStoreNotifications
{
    /// <summary>
    /// Reason of a data store notification (ChangedObjects.ChangeReason).
    /// </summary>
    public enum ChangeType
    {
    }

    /// <summary>
    /// Kind of record of a data store notification (ChangedObjects.DataType).
    /// </summary>
    public enum DataType
    {
    }
}

namespace VeldaLin.Logger
{
    /// <summary>
    /// Which fields a scanned barcode is searched in (Settings.SearchBarcodeFields, one int for both
    /// lists). The media flags are read by DefaultFilters.FilterBarcodeMedienErweitert, the borrower
    /// flags by FilterBarcodeLeiherErweitert. The settings page names the same bits by their row.
    /// </summary>
    [Flags]
    public enum ExtBarcodeSearchFields
    {
        Reserved00 = 0,
        Signatur = 1, Reserved01 = Signatur,
        Zusatzfeld = 2, Reserved02 = Zusatzfeld,
        Zusatz1 = 4, SearchIDLeiher = Zusatz1,
        Zusatz2 = 8, SearchBarcodeLeiher = Zusatz2,
        Zusatz3 = 16, SearchZusatzfeldLeiher = Zusatz3,
        Zusatz4 = 32, SearchMatchcodeLeiher = Zusatz4,
        Zusatzfeld1 = 64, Reserved03 = Zusatzfeld1,
        Zusatzfeld2 = 128, Reserved04 = Zusatzfeld2,
        Zusatzfeld3 = 256, Reserved05 = Zusatzfeld3,
        Zusatzfeld4 = 512, Reserved06 = Zusatzfeld4,
        Zusatzfeld5 = 1024, Reserved07 = Zusatzfeld5,
        Zusatzfeld6 = 2048, Reserved08 = Zusatzfeld6,
        Zusatzfeld7 = 4096, Reserved09 = Zusatzfeld7,
        Zusatzfeld8 = 8192, Reserved10 = Zusatzfeld8,
        Zusatzfeld9 = 16384, Reserved11 = Zusatzfeld9,
        Zusatzfeld10 = 32768, Reserved12 = Zusatzfeld10,
        InvNummer = 65536, SearchMitarbeter = InvNummer,
        SearchBarcodeInVersteckt = 131072
    }
}

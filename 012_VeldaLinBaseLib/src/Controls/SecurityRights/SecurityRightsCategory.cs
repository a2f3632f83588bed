namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// The areas a system user holds rights for (UserCache.Rechte*, beside SecurityUserRight of
    /// dboUser). None is no area. The forms name the areas in many words: each stands for the
    /// area it means, and words for no area or for a level stand for None.
    /// </summary>
    public enum SecurityRightsCategory
    {
        None = 0,
        Medienverwaltung = 1,
        Datenbanken = 2,
        Leiherverwaltung = 3,
        Benutzerverwaltung = 4,
        Vorgaenge = 5,
        Ausleihe = 6,
        Konfiguration = 7,
        Gebuehren = 8,
        Berichte = 9,

        NONE = None, keine = None, Undefined = None, Undefiniert = None, Readonly = None, ReadWrite = None,
        View = None, Misc = None, Miscellaneous = None, AllCategories = None, Dateimenu = None, Verwaltung = None,
        Medien = Medienverwaltung, Medien_Verwaltung = Medienverwaltung, book = Medienverwaltung, Media = Medienverwaltung,
        MediaList = Medienverwaltung, Medienexemplar_hart_loeschen = Medienverwaltung, Medienformulare = Medienverwaltung,
        GanzeFelder = Medienverwaltung, Grunddaten = Medienverwaltung,
        Leiher = Leiherverwaltung, Leiher_Bearbeiten = Leiherverwaltung, Leiher_Editieren = Leiherverwaltung,
        Leiher_Verwaltung = Leiherverwaltung, LeiherVerwaltung = Leiherverwaltung, LeiherEinstellungen = Leiherverwaltung,
        Klassen = Leiherverwaltung,
        Benutzer = Benutzerverwaltung, UserList = Benutzerverwaltung, SecuritySettings = Benutzerverwaltung,
        Supervisor = Benutzerverwaltung,
        Ausleihen = Ausleihe, Ausleihe_Medien = Ausleihe, ausleihverbuchung = Ausleihe, Stapelausleihe = Ausleihe,
        Circulation = Ausleihe, Vormerkung = Ausleihe, MediumInLeiherZuordnen_AenderungSpeichern = Ausleihe,
        MediumInLeiherZuordnen_ReporteErstellen = Ausleihe,
        Reports = Berichte, Bericht = Berichte, Reporte = Berichte, Berichte_Drucken = Berichte, Printing = Berichte,
        Drucken = Berichte, Etiketten = Berichte,
        Datenbank = Datenbanken, Tools = Datenbanken, SystemAdmin = Datenbanken, LeihsystemAdmin = Datenbanken,
        Dienste = Datenbanken,
        Einstellungen = Konfiguration, Einstellungsdialog = Konfiguration, SystemSettings = Konfiguration,
        Config = Konfiguration, Application = Konfiguration, Module = Konfiguration,
        Kasse = Gebuehren, Customer = Gebuehren,
        CalendarEntries = Vorgaenge
    }
}

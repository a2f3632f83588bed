namespace VeldaLin.Data.XPO
{
    /// <summary>
    /// The areas a system user holds rights for (UserCache.Rechte*, beside SecurityUserRight of
    /// dboUser). 0 is no area, for which no user holds rights. The forms name the areas in many
    /// words: each stands for the area of the controls it is set on (None and its likes are set on
    /// the media forms and menus).
    /// </summary>
    public enum SecurityRightsCategory
    {
        Medienverwaltung = 1,
        Datenbanken = 2,
        Leiherverwaltung = 3,
        Benutzerverwaltung = 4,
        Vorgaenge = 5,
        Ausleihe = 6,
        Konfiguration = 7,
        Gebuehren = 8,
        Berichte = 9,

        None = Medienverwaltung, NONE = Medienverwaltung, keine = Medienverwaltung, Undefined = Medienverwaltung,
        Undefiniert = Medienverwaltung, Readonly = Medienverwaltung, AllCategories = Medienverwaltung,
        Medien = Medienverwaltung, Medien_Verwaltung = Medienverwaltung, book = Medienverwaltung, Media = Medienverwaltung,
        MediaList = Medienverwaltung, Medienexemplar_hart_loeschen = Medienverwaltung,
        Leiher = Leiherverwaltung, Leiher_Bearbeiten = Leiherverwaltung, Leiher_Editieren = Leiherverwaltung,
        Leiher_Verwaltung = Leiherverwaltung, LeiherVerwaltung = Leiherverwaltung, LeiherEinstellungen = Leiherverwaltung,
        Klassen = Leiherverwaltung, View = Leiherverwaltung, ReadWrite = Leiherverwaltung, Module = Leiherverwaltung,
        Application = Leiherverwaltung, UserList = Leiherverwaltung, Customer = Leiherverwaltung,
        Benutzer = Benutzerverwaltung, SecuritySettings = Benutzerverwaltung, SystemAdmin = Benutzerverwaltung,
        Misc = Benutzerverwaltung,
        Ausleihen = Vorgaenge, CalendarEntries = Vorgaenge, Circulation = Vorgaenge, Vormerkung = Vorgaenge,
        GanzeFelder = Vorgaenge,
        Ausleihe_Medien = Ausleihe, ausleihverbuchung = Ausleihe, Stapelausleihe = Ausleihe,
        MediumInLeiherZuordnen_AenderungSpeichern = Ausleihe, MediumInLeiherZuordnen_ReporteErstellen = Ausleihe,
        Reports = Berichte, Bericht = Berichte, Reporte = Berichte, Berichte_Drucken = Berichte, Printing = Berichte,
        Drucken = Berichte, Etiketten = Berichte, Tools = Berichte, Medienformulare = Berichte,
        Datenbank = Datenbanken, Dateimenu = Datenbanken, Verwaltung = Datenbanken, SystemSettings = Datenbanken,
        Supervisor = Datenbanken, LeihsystemAdmin = Datenbanken, Config = Datenbanken,
        Einstellungen = Konfiguration, Grunddaten = Konfiguration, Dienste = Konfiguration, Miscellaneous = Konfiguration,
        Kasse = Gebuehren, Einstellungsdialog = Gebuehren
    }
}

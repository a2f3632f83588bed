namespace VeldaLin.ReportBase {
  /// <summary>
  /// Outcome of a print helper operation; None means no error occurred.
  /// </summary>
  public enum PrintHelperError {
    None,
    FileNotFound,
    Incompatible,   // Template doesn't support selected field
    Unknown,
    // The names the main program (010) uses.
    ReportNotFound = FileNotFound,
    ReportIncompatible = Incompatible,
  }

  public enum reportFilterType {
    Leiher,
    Medien,
    Historie,
    Gebuehren,
    Unbound,
    // The names the main program (010) uses for the media filter.
    Medium = Medien,
    MedienReportFilterType = Medien,
    // The names the online search (010 Web/Suche) uses for a medium's label.
    BuchMedien = Medien,
    TextEingrenzen = Medien,
    // Blank forms, tied to no record.
    Allgemein = Unbound,
    // The name the settings' template designer (010 setVorlagen) uses for sample data of one borrower.
    Mitgliedsnummer = Leiher,
    // The main program's barcode table: no record filter.
    keinFilter = Unbound,
  }
}

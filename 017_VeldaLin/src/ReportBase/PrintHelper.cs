namespace VeldaLin.ReportBase {
  /// <summary>
  /// Outcome of a print helper operation; None means no error occurred.
  /// </summary>
  public enum PrintHelperError {
    None,
    FileNotFound,
    Incompatible,   // Template doesn't support selected field
    Unknown,
  }

  public enum reportFilterType {
    Leiher,
    Medien,
    Historie,
    Gebuehren,
    Unbound,
  }
}

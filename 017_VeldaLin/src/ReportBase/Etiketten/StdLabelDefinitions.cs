/*
 * Defines the two label kinds, the fields each kind of label can show, and a page orientation.
 * Each field member carries a Description attribute with its German display text, which is read
 * through System.ComponentModel, while the member name and integer value identify the field in
 * code.
 */
using System;
using System.ComponentModel;

using DX = DevExpress;
using DXRp = DevExpress.XtraReports.UI;
using DXRd = DevExpress.XtraReports;
using DXGd = DevExpress.XtraPrinting.BarCode;

namespace VeldaLin.ReportBase.Etiketten {
  public enum EtikettenTyp {
    Medien,
    Leiher,
  }

  /// <summary>
  /// Member values run from 0 in declaration order, so Systematik is 18, and inserting a member
  /// mid-list shifts every later value.
  /// </summary>
  public enum EtikettenFelderMedien {
    [Description("Titelangabe")]
    MedienTitel,

    [Description("Verlag")]
    MedienVerlag,

    [Description("Autor")]
    MedienAutor,

    [Description("Bereich")]
    MedienBereich,

    [Description("Standort")]
    MedienStandort,

    [Description("Signatur")]
    Signatur,

    [Description("Inventarnummer")]
    Inventarnummer,

    [Description("Medientyp")]
    MedienMedientyp,

    [Description("Cover-Bild")]
    MedienBild,

    [Description("Antolin-Hinweis")]
    MediumAntolin,

    [Description("Altersstufe (Name)")]
    MediumAltersstufe,

    /// <summary>
    /// This shares its name with EtikettenFelderLeiher.StandardBarcode, but the two belong to
    /// distinct types with different values (11 here, 6 there).
    /// </summary>
    [Description("Barcode Standard (mit Medien-ID)")]
    StandardBarcode,

    [Description("Barcode Benutzer")]
    BenutzerBarcode,

    [Description("Barcode Signatur")]
    SignaturBarcode,

    [Description("Barcode Inventarnummer")]
    InventarnummerBarcode,

    [Description("Name der Bibliothek")]
    Bibliotheksname,

    [Description("Adresse der Bibliothek")]
    Bibliotheksadresse,

    [Description("Horizontale Trennlinie")]
    HorizontalLine,

    [Description("Systematik")]
    Systematik,
  }

  /// <summary>
  /// Repeats five member names of the media fields alongside borrower-only ones; values again start
  /// at 0, so HorizontalLine is 10.
  /// </summary>
  public enum EtikettenFelderLeiher {
    [Description("Name (Name zuerst)")]
    LeiherNameVorname,

    [Description("Name (Vorname zuerst)")]
    LeiherVornameName,

    [Description("Klassenangabe")]
    LeiherKlasse,

    [Description("Bild des Leihers")]
    LeiherBild,

    [Description("Adresse des Leihers")]
    LeiherAdresse,

    [Description("Zutrittsdatum")]
    LeiherZutritt,

    [Description("Barcode Standard (mit Leiher-ID)")]
    StandardBarcode,

    [Description("Barcode Benutzer")]
    BenutzerBarcode,

    [Description("Name der Bibliothek")]
    Bibliotheksname,

    [Description("Adresse der Bibliothek")]
    Bibliotheksadresse,

    [Description("Horizontale Trennlinie")]
    HorizontalLine,
  }

  /// <summary>
  /// Enum für vertikale / horizontale Druckansicht
  /// </summary>
  public enum PageOrientation {
    Portrait,        // vertikal
    Landscape,       // horizontal
  }
}

/*
 * Names the printer trays a print job can target; the aliases share values with base members.
 */
using System.Drawing.Printing;

namespace VeldaLin.BaseLib.Helpers.PrintHelper {
  public enum TrayType {
    Quittung,
    LabelMedien,
    LabelLeiher,
    BerichtA4,
    // The names the callers (010, 012) use.
    Media = LabelMedien,
    Leiher = LabelLeiher,
    Default = BerichtA4,
  }
}

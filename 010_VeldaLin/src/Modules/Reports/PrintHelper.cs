using System.Collections.Generic;
using VeldaLin.ReportBase;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.Dialogs;

namespace VeldaLin.Modules.Reports
{
    /// <summary>
    /// Thin wrappers around ReportHelper, plus mapping of print errors to message boxes.
    /// </summary>
    class PrintHelper
    {
        /// <summary>
        /// Druckt einen definiertern Bericht, der über die Datenbank-ID identifiziert ist
        /// </summary>
        /// <param name="FileName">Dateiname des Berichts</param>
        /// <param name="PrinterName">Name des Druckers</param>
        /// <param name="FilterType">Typ des Anzeigefilters bzw. der Abhängigkeit zwischen Bericht und gewähltem Eintrag</param>
        /// <param name="ID">ID des gewählten Eintrags</param>
        /// <param name="ShowPreview">Zeigt die Vorschau in einem Fenster</param>
        /// <param name="filterString">Manueller Anzeigefilter</param>
        /// <param name="PreviewFollowedByPrint">Setzt beim Drucken die Schaltfläche Drucken bereits in der Vorschau</param>
        /// <returns>Fehler beim Drucken</returns>
        public static PrintHelperError PrintReport(string FileName, string PrinterName, reportFilterType FilterType, int ID, bool ShowPreview = false, string filterString = "", bool PreviewFollowedByPrint = false)
        {
            // A single ID is wrapped in a list, so both overloads go through the same ReportHelper
            // call.
            return ReportHelper.PrintReport(FileName, new List<int>() { ID }, PrinterName, FilterType, ShowPreview, filterString, PreviewFollowedByPrint);
        }

        /// <summary>
        /// Druckt einen definierten Bericht, der über eine Liste von Datenbank-IDs identifiziert ist
        /// </summary>
        /// <param name="FileName">Dateiname des Berichts</param>
        /// <param name="PrinterName">Name des Druckers</param>
        /// <param name="FilterType">Typ des Anzeigefilters bzw. der Abhängigkeit zwischen Bericht und gewählten Einträgen</param>
        /// <param name="IDs">Liste von IDs der gewählten Einträge</param>
        /// <param name="ShowPreview">Zeigt die Vorschau in einem Fenster</param>
        /// <param name="filterString">Manueller Anzeigefilter</param>
        /// <param name="PreviewFollowedByPrint">Setzt beim Drucken die Schaltfläche Drucken bereits in der Vorschau</param>
        /// <returns>Fehler beim Drucken</returns>
        public static PrintHelperError PrintReport(string FileName, string PrinterName, reportFilterType FilterType, List<int> IDs, bool ShowPreview = false, string filterString = "", bool PreviewFollowedByPrint = false)
        {
            return ReportHelper.PrintReport(FileName, IDs, PrinterName, FilterType, ShowPreview, filterString, PreviewFollowedByPrint);
        }

        /// <summary>
        /// Zeigt ein Meldungsfenster an, wenn ein Fehler beim Drucken aufgetaucht ist
        /// </summary>
        /// <param name="Error">Fehler beim Drucken</param>
        public static void ThrowErrorIfNeeded(PrintHelperError Error, Form parentForm = null)
        {
            // The message boxes are marshalled through SafeInvoker so they can be raised from a
            // background print thread.
            SafeInvoker safeInvoke = new SafeInvoker(parentForm);
            // Any error value not listed here, including the success case, shows nothing.
            switch (Error)
            {
                case PrintHelperError.ReportNotFound:
                    safeInvoke.ExecuteThreadSafe(() =>
                    {
                        VeldaLinMessageBox.Show(parentForm, "Die Berichtsdatei konnte nicht gefunden werden. Bitte kontrollieren Sie, ob die Berichtsdatei vorhanden ist.", "Bericht nicht gefunden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                    break;

                case PrintHelperError.ReportIncompatible:
                    safeInvoke.ExecuteThreadSafe(() =>
                    {
                        VeldaLinMessageBox.Show(parentForm, "Die Berichtsdatei ist nicht mit den gewählten Daten kompatibel. Bitte kontrollieren Sie den Bericht.", "Bericht nicht kompatibel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                    break;

                case PrintHelperError.Unknown:
                    safeInvoke.ExecuteThreadSafe(() =>
                    {
                        VeldaLinMessageBox.Show(parentForm, "Die Berichtsdatei konnte nicht geöffnet werden. Es ist ein unbekannter Fehler aufgetreten.", "Bericht konnte nicht geöffnet werden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                    break;
            }
        }
    }
}

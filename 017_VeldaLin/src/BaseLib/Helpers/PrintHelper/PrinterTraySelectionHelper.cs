/*
 * Chooses the paper tray and copy count for a DevExpress print job whose start-print event is
 * handled by Label_StartPrint. The constructor fixes the tray type, configuration and copy count.
 * When printing begins, the handler maps the tray type to a configured tray name and printer name
 * and sets the copy count. It then switches the default paper source only if the job's printer
 * matches the configured printer and has a source with that tray name; otherwise the printer's
 * current default tray stays.
 */
using System;
using DevExpress.XtraReports.UI;
using VeldaLin.Configuration;
using DevExpress.XtraPrinting;

namespace VeldaLin.BaseLib.Helpers.PrintHelper
{
    public class PrinterTraySelectionHelper
    {
        private TrayType _trayType;
        private VeldaLin.Configuration.Configuration _configuration;
        private int _numberOfCopies=1;

        public PrinterTraySelectionHelper(TrayType tryType, VeldaLin.Configuration.Configuration configuration, int numberOfcopies = 1)
        {
            this._trayType = tryType;
            this._numberOfCopies = numberOfcopies;
            this._configuration = configuration;
                
        }

        /// <summary>
        /// Uses the current Printer Tray settings to select the correct paper source before printing
        /// to ensure we use the correct paper tray.
        /// </summary>
        public void Label_StartPrint(Object sender, PrintDocumentEventArgs e)
        {
            //Find the correct paper tray to use
            String paperTrayName = "";
            // Both names stay empty when the tray type has no configured tray, and an empty tray
            // name skips tray selection entirely.
            String printerSettingsName = "";
            // Each tray type reads its own pair of tray and printer settings, and a type without a
            // branch here leaves both empty. For example, LabelMedien with an empty
            // PaperTrayMedienEtiketten selects no tray.
            if (this._trayType == TrayType.Quittung)
            {
                if(!String.IsNullOrEmpty(_configuration.PaperTrayQuittungen))
                { 
                    paperTrayName = _configuration.PaperTrayQuittungen;
                    printerSettingsName = _configuration.PrinterSettingsQuittungen;
                }
            }
            if (this._trayType == TrayType.LabelLeiher)
            {
                if (!String.IsNullOrEmpty(_configuration.PaperTrayLeiherEtiketten))
                {
                    paperTrayName = _configuration.PaperTrayLeiherEtiketten;
                    printerSettingsName = _configuration.PrinterSettingsEtikettenLeiher;
                }
            }
            if (this._trayType == TrayType.LabelMedien)
            {
                if (!String.IsNullOrEmpty(_configuration.PaperTrayMedienEtiketten))
                {
                    paperTrayName = _configuration.PaperTrayMedienEtiketten;
                    printerSettingsName = _configuration.PrinterSettingsEtiketten;
                }
            }
            if (this._trayType == TrayType.BerichtA4)
            {
                if (!String.IsNullOrEmpty(_configuration.PaperTrayBerichte))
                {
                    paperTrayName = this._configuration.PaperTrayBerichte;
                    printerSettingsName= _configuration.PrinterSettingsBerichte;
                    
                }

            }

            //set the correct amount of copies
            e.PrintDocument.PrinterSettings.Copies = (short)this._numberOfCopies;

            //Set the paper tray
            if (!String.IsNullOrEmpty(paperTrayName) && e.PrintDocument.PrinterSettings.PrinterName== printerSettingsName)
            {
                // Reached only when the job's printer name equals the configured printer name; the
                // copy count has already been set either way.
                if (e.PrintDocument.PrinterSettings.PaperSources != null && e.PrintDocument.PrinterSettings.PaperSources.Count > 0)
                {
                    foreach (System.Drawing.Printing.PaperSource paperSource in e.PrintDocument.PrinterSettings.PaperSources)
                    {
                        // The comparison is exact and case-sensitive. The first matching source
                        // wins and ends the handler; if none matches, the default paper source is
                        // left unchanged.
                        if (paperSource.SourceName.Equals(paperTrayName))
                        {
                            e.PrintDocument.DefaultPageSettings.PaperSource = paperSource;
                            return;
                        }
                    }
                }
            }
        }
    }
}

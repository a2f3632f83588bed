/*
 * Prints label or ID-card reports for a list of record IDs. When no print server is configured, it
 * loads the configured DevExpress template and checks that it matches the requested type. It then
 * publishes an ID-based data source and filter to the report and prints to the configured printer,
 * or opens a print dialog. Otherwise it sends one frame per ID to a label print server at the
 * configured address. The single-ID overload wraps its ID in a list, and IsPrinterInstalled
 * decides whether a configured printer name can be used directly.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.ReportBase;
using VeldaLin.ReportBase.Etiketten;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Verwaltung.Berichte.Etiketten
{
    static class QuickPrintHelper
    {
        /// <summary>
        /// Returns true whenever it returns normally; a missing, unconfigured or mismatched
        /// template is reported by throwing instead of returning false.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public static bool QuickPrint(reportFilterType type, List<int> IDsToPrint)
        {
            bool rc = false;

            if (Singleton.Manager.Settings.PrinterSettingsUsePrintServer == false)
            {
                //Ausweisdruck vorbereiten
                string filename = (type == reportFilterType.Leiher) ? Singleton.Manager.Settings.LastLoadedEtikettLeiher : Singleton.Manager.Settings.LastLoadedEtikettBuch;
                // An empty setting and a missing file both fall through to the else branch, which
                // throws a different exception for each case.
                if (!string.IsNullOrEmpty(filename) && File.Exists(filename))
                {
                    using (XtraReport report = XtraReport.FromFile(filename, true))
                    {
                        // Runs before the ReportHelper is built, so the start-row setting is
                        // already on the report that gets validated and printed.
                        ReportStartLabelHelper.QuickSetStartRow(report);
                        ReportHelper reportInfo = new ReportHelper(report);

                        // Because && binds tighter than ||, this requires a valid Medien report
                        // for Medien or a valid Leiher report for Leiher; any other type fails
                        // here and gets the Medien error message.
                        if (type == reportFilterType.Medien && reportInfo.IsValidMedienReport() || type == reportFilterType.Leiher && reportInfo.IsValidLeiherReport())
                        {

                            // Wollen wir evtl. von einer anderen Schublade drucken
                            var TrayHelper = new PrinterTraySelectionHelper(type == reportFilterType.Leiher ? TrayType.Leiher : TrayType.Media, Singleton.Manager.Settings, 1);

                            //Reports eine Filter hinzufügen, der nur die ausgewählten Datensätze anzeigt
                            using (ReportDataSource datasource = new ReportDataSource(IDsToPrint, type))
                            {
                                // The data source is published first; the filter appended next
                                // limits the report to exactly the IDs in IDsToPrint.
                                datasource.PublishDataToXtraReport(report);
                                if (type == reportFilterType.Medien)
                                {
                                    reportInfo.AppendFilterMedien(IDsToPrint, true);
                                }
                                else
                                {
                                    reportInfo.AppendFilterLeiher(IDsToPrint, true);
                                }

                                using (ReportPrintTool printTool = new ReportPrintTool(report))
                                {
									// Wollen wir evtl. von einer anderen Schublade drucken
									report.PrintingSystem.StartPrint += TrayHelper.Label_StartPrint;

									// A configured printer name is used only if it is installed on
									// this machine; an empty or unknown name, e.g. after moving to
									// another PC, leads to the print dialog.
									if (type == reportFilterType.Medien && IsPrinterInstalled(Singleton.Manager.Settings.PrinterSettingsEtiketten))
                                    {
                                        printTool.Print(Singleton.Manager.Settings.PrinterSettingsEtiketten);
                                    }
                                    else if (type == reportFilterType.Leiher && IsPrinterInstalled(Singleton.Manager.Settings.PrinterSettingsEtikettenLeiher))
                                    {
                                        printTool.Print(Singleton.Manager.Settings.PrinterSettingsEtikettenLeiher);
                                    }
                                    else
                                    {
                                        printTool.PrintDialog();
                                    }

									// Detached after printing, so the tray handler runs only for
									// this print job.
									report.PrintingSystem.StartPrint -= TrayHelper.Label_StartPrint;
								}
                            }

                            // Set only after printing, so true means a print or print dialog was
                            // issued.
                            rc = true;
                        }
                        else
                        {
                            if (type == reportFilterType.Leiher)
                            {
                                throw new QuickPrintException("Der Bericht ist nicht vom Typ \"Leiher-Bericht\". Bitte wählen Sie einen gültigen Bericht in den Standardeinstellungen aus.");
                            }
                            else
                            {
                                throw new QuickPrintException("Der Bericht ist nicht vom Typ \"Medien-Bericht\". Bitte wählen Sie einen gültigen Bericht in den Standardeinstellungen aus.");
                            }
                        }
                        
                    }
                }
                else
                {
                    // A non-empty name whose file is missing is reported as FileNotFoundException;
                    // an empty name gets the configuration message below.
                    if (!string.IsNullOrEmpty(filename) && !File.Exists(filename))
                    {
                        throw new FileNotFoundException("Die Berichtsdatei konnte nicht gefunden werden. Bitte stellen Sie sicher, dass die Standard-Vorlage existiert.");
                    }
                    else if (string.IsNullOrEmpty(filename))
                    {
                        throw new QuickPrintException("Es ist keine Standard-Vorlage für Medienetiketten oder Leiher-Ausweise konfiguriert. Bitte konfigurieren Sie die Standard-Vorlage in den Einstellungen.");
                    }
                }
            }
            else
            {
                BaseLib.LabelPrintServer.LabelPrinterClient labelPrintClient = new BaseLib.LabelPrintServer.LabelPrinterClient(Singleton.Manager.Settings.PrinterSettingsPrintServerIp, Singleton.Manager.Settings.PrinterSettingsPrintServerPort);
                List<BaseLib.LabelPrintServer.CommunicationFrame> items = new List<BaseLib.LabelPrintServer.CommunicationFrame>();
                // Each ID becomes its own frame with Count 1, so a duplicate ID is sent twice, and
                // an empty list sends an empty collection.
                foreach (int _id in IDsToPrint)
                {
                    BaseLib.LabelPrintServer.CommunicationFrame frame = new BaseLib.LabelPrintServer.CommunicationFrame();
                    frame.Count = 1;
                    frame.ID = _id;
                    // Any type other than Leiher is sent as a media label.
                    frame.PrintType = (type == reportFilterType.Leiher) ? BaseLib.LabelPrintServer.LabelPrintType.Leihausweis : BaseLib.LabelPrintServer.LabelPrintType.Medienetikett;
                    items.Add(frame);
                }

                labelPrintClient.SendData(items);
                rc = true;
            }

            return rc;
        }

        public static bool QuickPrint(reportFilterType type, int ID)
        {
            // Delegates to the list overload, so both overloads share the same checks and
            // exceptions.
            return QuickPrint(type, new List<int> { ID });
        }

        public static bool IsPrinterInstalled(string PrinterName)
        {
            // An unset printer name counts as not installed, which sends QuickPrint to the print
            // dialog.
            if (string.IsNullOrEmpty(PrinterName))
                return false;

            // Compares with exact, case-sensitive string equality against each installed printer
            // name, so "Label" does not match "label".
            var installedPrinters = PrinterSettings.InstalledPrinters.Cast<string>().Where(Printer => Printer == PrinterName);
            return installedPrinters != null && installedPrinters.Any();
        }
    }
}

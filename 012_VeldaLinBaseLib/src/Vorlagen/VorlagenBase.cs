/*
 * Loads a report template file, fills it with data, filters its rows down to one borrower, and
 * then prints, previews, opens the designer or exports a PDF. Generate is the shared first step:
 * every output method asks it for a fresh report and disposes that report afterwards. Printing and
 * mail sending also export a PDF under the name from GenerateFileName and, through an XPO Session,
 * save one archive file record for each listed history or reservation id. DataSource must be set
 * before Generate runs, because Generate uses it without a null check, and the borrower id and id
 * list shape the filters.
 */
#region --- Using directives ---
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using VeldaLin.Data.XPO;
using VeldaLin.Configuration;
using VeldaLin.ReportBase;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Singleton;

using System.Windows.Forms;
#endregion

namespace VeldaLin.BaseLib.Vorlagen
{
    /// <summary>
    /// Base for receipts and reminders. The virtual members TemplatePath, GenerateFileName,
    /// SmsString, SendMailInvoker and SendSmsInvoker return empty strings or false here, so sending
    /// and file naming only do something when they are overridden.
    /// </summary>
    public class VorlagenBase : IDisposable
    {
        /// <summary>
        /// Ids of history or reservation records. GetFilterString reads them as [histid] or [vmid]
        /// depending on the runtime type, and SaveAsPdfToArchive loads them as dboHistory or
        /// dboVormerkung depending on Vormerkungen.
        /// </summary>
        private List<int> vorgangVormerkId;
        private XtraReport baseReport;

        protected ReportDataSource DataSource { get; set; }
        protected CalculatedFields CalculatedFields { get; set; }

        /// <summary>
        /// Default template name. A name that is not rooted is combined with TemplatePath in
        /// Generate, and a rooted path is used as it is.
        /// </summary>
        private string vorlagenDatei = "Standardquittung.repx";
        public string VorlagenDatei { get { return vorlagenDatei; } set { vorlagenDatei = value; } } 

        /// <summary>
        /// Starts at -1 and is written as [lid] into every filter string, so it has to be set
        /// before Generate if any rows are to match a real borrower.
        /// </summary>
        private int leiherId = -1;
        protected int LeiherId { get { return leiherId; } set { leiherId = value; } }
        /// <summary>
        /// Applied as the report's DetailCount only when greater than zero, so zero or a negative
        /// value leaves the row count unlimited.
        /// </summary>
        public int MaxDisplayRows { get; set; }

        /// <summary>
        /// Loaded in the constructor and released in Dispose.
        /// </summary>
        VeldaLin.Configuration.Configuration config;

        private QuittungsDatenAuswahl quittungsDaten;

        /// <summary>
        /// Loads the configuration and creates the CalculatedFields that the parameter handler
        /// fills report parameters from.
        /// </summary>
        public VorlagenBase()
        {
            config = new VeldaLin.Configuration.Configuration();
            config.Load(false);
            CalculatedFields = new CalculatedFields();
        }

        /// <summary>
        /// Chooses the filter variant in GetFilterString, and only when the runtime type is
        /// Quittung.
        /// </summary>
        public QuittungsDatenAuswahl QuittungsDaten { get { return quittungsDaten; } set { quittungsDaten = value; } }
        /// <summary>
        /// Set to true when VorgangVormerkId holds reservation ids. SaveAsPdfToArchive then loads
        /// dboVormerkung objects instead of dboHistory objects.
        /// </summary>
        public bool Vormerkungen { get; set; }
        /// <summary>
        /// Together with PortoBetrag this sets the report parameter "Porto": it gets PortoBetrag
        /// when this is true and 0 otherwise.
        /// </summary>
        public bool PortoFaellig { get; set; }
        public double PortoBetrag { get; set; }

        public List<int> VorgangVormerkId { get { return vorgangVormerkId; } }

        /// <summary>
        /// Stores the given list reference, so later changes the caller makes to that list show up
        /// in the filters and in the archive records.
        /// </summary>
        public void SetVorgangVormerkungsIds(List<int> value)
        {
            vorgangVormerkId = value;
        }

        /// <summary>
        /// Empty in this class. Path.Combine("", name) then gives just the name, which is resolved
        /// against the current working directory.
        /// </summary>
        public virtual string TemplatePath { get { return ""; } }

        /// <summary>
        /// Set from the copy count in PrintDocument and passed, cast to short, to the tray
        /// selection helper.
        /// </summary>
        int pagePrintCount = 1;

        /// <summary>
        /// Example: with TemplatePath "Vorlagen" and the default name, the file looked for is
        /// Vorlagen\Standardquittung.repx. If that file does not exist, a FileNotFoundException
        /// naming the full path is thrown, so no caller ever gets a null report.
        /// </summary>
        public XtraReport Generate()
        {
            XtraReport report;

            string vorlagenDateiPath = Path.IsPathRooted(vorlagenDatei) ? vorlagenDatei : Path.Combine(TemplatePath, vorlagenDatei);

            if (File.Exists(vorlagenDateiPath))
            {
                report = XtraReport.FromFile(vorlagenDateiPath, true);
                // The number returned by publishing the "history" data decides the filtering.
                // Below 2, one filter is applied to the whole report. Otherwise the report filter
                // is cleared and each detail band gets its own filter.
                if (DataSource.PublishDataToXtraReport(report, "history") < 2)
                {
                    report.FilterString = GetFilterString();
                    report.ApplyFiltering();
                }
                else
                {
                    report.FilterString = "";
                    // Bands without a Tag get the same general filter as the single-filter case,
                    // because GetFilterString treats a null Tag like a null band.
                    foreach (DetailReportBand detailBand in report.AllControls<DetailReportBand>())
                    {
                        detailBand.FilterString = GetFilterString(detailBand);
                        detailBand.ApplyFiltering();
                    }
                }
                // Attached to every newly generated report, so parameter values are filled in
                // before the parameter panel is shown.
                report.ParametersRequestBeforeShow += new EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(Report_ParametersRequestBeforeShow);
                if (MaxDisplayRows > 0)
                {
                    report.ReportPrintOptions.DetailCount = MaxDisplayRows;
                }
                report.ShowPrintMarginsWarning = false;
            }
            else
            {
                // Datei nicht gefunden. Anwender auf falschen Pfad hinweisen!
                throw new FileNotFoundException("Die Berichtsdatei " + vorlagenDateiPath + " konnte nicht gefunden werden.");
            }
            return report;
        }

        /// <summary>
        /// Every parameter except "Porto" is handed to CalculatedFields, which sets its value.
        /// Porto comes only from the two properties.
        /// </summary>
        private void Report_ParametersRequestBeforeShow(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
        {
            foreach (DevExpress.XtraReports.Parameters.ParameterInfo pi in e.ParametersInformation)
            {
                if (pi.Parameter.Name == "Porto")
                    pi.Parameter.Value = PortoFaellig ? PortoBetrag : 0;
                else
                    this.CalculatedFields.UpdateParamater(pi.Parameter);
            }
        }
             

        /// <summary>
        /// The tray helper is subscribed to StartPrint only for this one print and unsubscribed
        /// afterwards, so the report's printing system does not keep a reference to it. An empty
        /// printer name, or one that is not installed, opens the print dialog instead of printing
        /// directly.
        /// </summary>
        public void PrintDocument(string printerName = "", int exemplare = 1)
        {
            using (var report = Generate())
            {
                using (var reportPrintTool = new ReportPrintTool(report))
                {
                    pagePrintCount = exemplare;
                    // The requested number of copies goes to the tray helper; exemplare is not
                    // passed to reportPrintTool.
                    var labelPrintingHelper = new PrinterTraySelectionHelper(TrayType.Default, Manager.Settings, (short) pagePrintCount);
                    report.PrintingSystem.StartPrint += labelPrintingHelper.Label_StartPrint;
                    if (string.IsNullOrEmpty(printerName) || !(ReportHelper.IsPrinterInstalled(printerName)))
                    {
                        reportPrintTool.PrintDialog();
                    }
                    else
                    {
                        reportPrintTool.Print(printerName);
                    }
                    report.PrintingSystem.StartPrint -= labelPrintingHelper.Label_StartPrint;
                    // Runs after either branch and writes a PDF copy plus the archive records for
                    // the printed ids.
                    SaveAsPdfToArchive(report);
                }
            }
        }

        /// <summary>
        /// Öffnet den XtraReport-Designer mit dem generierten Bericht.
        /// </summary>
        public void ShowReportDesigner()
        {
            // Opens the designer on a freshly generated report, which is disposed when the dialog
            // closes.
            using (var report = Generate())
            {
                report.ShowDesignerDialog();
            }
        }

        /// <summary>
        /// Zeigt eine Druckvorschau der Quittung an.
        /// </summary>
        public void ShowPrintPreview()
        {
            using (XtraReport report = Generate())
            {
                report.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Zeigt eine Druckvorschau der Quittung an.
        /// </summary>
        public void ShowPrintPreview(IWin32Window parent)
        {
            // Shows the preview through a ReportPrintTool owned by the given window and using the
            // default look and feel. The overload without a parameter calls the report's own
            // preview dialog instead.
            using (XtraReport report = Generate())
            {
                using (ReportPrintTool reportPrintTool = new ReportPrintTool(report))
                {
                    reportPrintTool.ShowPreviewDialog(parent, DevExpress.LookAndFeel.UserLookAndFeel.Default);
                }
            }
        }
        /// <summary>
        /// Exportiert die Quittung eine PDF-Datei.
        /// </summary>
        public string ExportDocument(string fileName)
        {
            // Returns the same name it was given. Unlike printing and mail sending, no archive
            // record is written here.
            using (XtraReport report = Generate())
            {
                report.ExportToPdf(fileName);
                return fileName;
            }
        }

        /// <summary>
        /// Zeigt eine Quittung an.
        /// </summary>
        /// <param name="printMode">Druckmodus</param>
        public void Show(quittungPrintMode printMode, string printerName = "", string pdfFileName = "", bool showPreviewAndPrint = false, int anzahlExemplareForPrint = 1)
        {
            // printerName and anzahlExemplareForPrint only matter in PrintMode, and pdfFileName
            // only in ExportPdf. Any other mode value does nothing. With showPreviewAndPrint, the
            // preview and the print each call Generate, so the template is loaded twice.
            switch (printMode)
            {
                case quittungPrintMode.PrintMode:
                    if (showPreviewAndPrint)
                    {
                        ShowPrintPreview();
                    }
                    PrintDocument(printerName, anzahlExemplareForPrint);
                    break;
                case quittungPrintMode.DesignMode:
                    ShowReportDesigner();
                    break;
                case quittungPrintMode.PreviewMode:
                    ShowPrintPreview();
                    break;
                case quittungPrintMode.ExportPdf:
                    ExportDocument(pdfFileName);
                    break;
                default:
                    break;
            }
        }
        #region --- Helper Methods ---

        /// <summary>
        /// Berechnet den Filterstring
        /// </summary>
        protected string GetFilterString(DetailReportBand detailBand = null)
        {
            // With no band, or a band without a Tag, a general filter is chosen by the runtime
            // type. A Quittung uses QuittungsDaten, and an enum value that no case matches falls
            // through to the open-loans filter at the end.
            if (detailBand == null || detailBand.Tag == null)
            {
                if (this is Quittung)
                {
                    switch (quittungsDaten)
                    {
                        case QuittungsDatenAuswahl.RückgabenUndAusleihenFünfZeilen:
                        // Neuer Filter, da nun auch auslaufende Ausleihen gedruckt werden können
                        return string.Format("[lid] = {0} And ([abgeschlossen] = False Or ([abgeschlossen] = True And IsOutlookIntervalToday([rucktime])))", leiherId);
                        case QuittungsDatenAuswahl.OffeneAusleihenFünfZeilen:
                            return string.Format("[lid] = {0} And ([abgeschlossen] = False And Offen = True)", leiherId);
                        case QuittungsDatenAuswahl.OffeneAusleihenUndAusleihenHeuteFünfZeilen:
                            return string.Format("[lid] = {0} And ([abgeschlossen] = False And (Offen = True Or AusleiheHeute = True))", leiherId);
                        case QuittungsDatenAuswahl.AusleihenHeuteFünfZeilen:
                            return string.Format("[lid] = {0} And ([abgeschlossen] = False And AusleiheHeute = True)", leiherId);
                        case QuittungsDatenAuswahl.RückgabenHeuteFünfZeilen:
                            return string.Format("[lid] = {0} And ([abgeschlossen] = True And RückgabeHeute = True)", leiherId);
                        case QuittungsDatenAuswahl.RückgabenUndAusleihenHeuteFünfZeilen:
                            return string.Format("[lid] = {0} And (([abgeschlossen] = False And AusleiheHeute = True) Or ([abgeschlossen] = True And RückgabeHeute = True))", leiherId);
                    }
                }
                else
                {
                    if (VorgangVormerkId != null)
                    {
                        // Example: leiherId 7 and ids {3, 5} give "[lid] = 7 And ( [histid] = 3 or
                        // [histid] = 5)". An empty list gives "[lid] = 7 And ()".
                        if ((this is Mahnung) || (this is Ausleiherinnerung))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendFormat("[lid] = {0} And (", leiherId);
                            for (int i = 0; i < VorgangVormerkId.Count; i++)
                            {
                                sb.AppendFormat(" [histid] = {0}", VorgangVormerkId[i]);
                                if (i < VorgangVormerkId.Count - 1)
                                {
                                    sb.Append(" or ");
                                }
                            }
                            sb.Append(")");
                            return sb.ToString();
                        }
                    }
                    // Same construction as above, but for reservation reminders the ids are
                    // matched against [vmid].
                    if (VorgangVormerkId != null)
                    {
                        if (this is Vormerkungserinnerung)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendFormat("[lid] = {0} And (", leiherId);
                            for (int i = 0; i < VorgangVormerkId.Count; i++)
                            {
                                sb.AppendFormat(" [vmid] = {0}", VorgangVormerkId[i]);
                                if (i < VorgangVormerkId.Count - 1)
                                {
                                    sb.Append(" or ");
                                }
                            }
                            sb.Append(")");
                            return sb.ToString();
                        }
                    }
                }
                // Used when none of the cases above returned, for example when VorgangVormerkId is
                // null: all open loans of the borrower.
                return string.Format("[lid] = {0} And ([abgeschlossen] = False)", leiherId);
            }
            else
            {
                // Here the band's DataMember and Tag choose the filter. Under "history", the Tag
                // "Offen" means open and not lent today, "Rückgabe" means returned today and
                // "Ausgeliehen" means lent today.
                if (detailBand.DataMember == "history")
                {
                    switch (detailBand.Tag.ToString())
                    {
                        case "Offen":
                            return string.Format("[lid] = {0} And ([abgeschlossen] = False And !IsOutlookIntervalToday([verltime]))", leiherId);
                        case "Rückgabe":
                            return string.Format("[lid] = {0} And ([abgeschlossen] = True And IsOutlookIntervalToday([rucktime]))", leiherId);
                        case "Ausgeliehen":
                            return string.Format("[lid] = {0} And ([abgeschlossen] = False And IsOutlookIntervalToday([verltime]))", leiherId);
                    }
                    // Used for history bands whose Tag matches none of the three cases.
                    return string.Format("[lid] = {0} And ([abgeschlossen] = False Or [abgeschlossen] = True And IsOutlookIntervalToday([rucktime]))", leiherId);
                }
                else if (detailBand.DataMember == "gebuehren")
                {
                    // Fee bands: Tag "Einzahlungen" selects positive amounts booked today and
                    // "Abbuchungen" selects negative ones, a zero amount matches neither. Other
                    // tags reach the final return at the bottom of the method.
                    switch (detailBand.Tag.ToString())
                    {
                        case "Einzahlungen":
                            return string.Format("[lid] = {0} And ([gebbetrag] > 0.0 And IsOutlookIntervalToday([gebdatum]))", leiherId);
                        case "Abbuchungen":
                            return string.Format("[lid] = {0} And ([gebbetrag] < 0.0 And IsOutlookIntervalToday([gebdatum]))", leiherId);
                    }
                }
                else if (detailBand.DataMember == "leiher")
                {
                    // Borrower bands are filtered by id only, with no date condition.
                    return string.Format("[lid] = {0}", leiherId);
                }
                else
                {
                    return string.Format("[lid] = {0} And (IsOutlookIntervalToday([gebdatum]))", leiherId);
                }
                // Reached only by a "gebuehren" band whose Tag matches neither case.
                return string.Format("[lid] = {0} And (IsOutlookIntervalToday([gebdatum]))", leiherId);
            }
        }
        #endregion --- Helper Methods ---

        /// <summary>
        /// The PDF is written before the borrower and ids are checked, so the file exists even when
        /// no record is saved. For each id, the medium is taken from the reservation or the history
        /// entry, depending on Vormerkungen. Ids whose record or medium is missing are skipped, and
        /// every other id gets its own dboDatei record.
        /// </summary>
        public void SaveAsPdfToArchive(XtraReport report)
        {
            string fileName = GenerateFileName();
            report.ExportToPdf(fileName);
            using (Session session = new Session())
            {
                dboLeiher leiher = session.GetObjectByKey<dboLeiher>(LeiherId);
                if (leiher == null || VorgangVormerkId == null || VorgangVormerkId.Count <= 0)
                {
                    return;
                }

                foreach (var id in VorgangVormerkId)
                {
                    dboBook book = null;
                    if (Vormerkungen)
                    {
                        dboVormerkung vorm = session.GetObjectByKey<dboVormerkung>(id);
                        if (vorm != null)
                        {
                            book = vorm.Medium;
                        }
                    }
                    else
                    {
                        dboHistory history = session.GetObjectByKey<dboHistory>(id);
                        if (history != null)
                        {
                            book = history.Medium;
                        }
                    }
                    if (book != null) 
                    {
                        dboDatei newfile = new dboDatei(session)
                        {
                            Leiher = leiher,
                            Medium = book,
                            DateiInArchiv = true,
                            Dateiname = VeldaLin.BaseLib.Controls.Forms.NativeMethods.GetRelativePath(Manager.Settings.DirDokumentenarchiv, fileName)
                        };
                        newfile.Save();
                           
                    }
                }
            }
        }

        /// <summary>
        /// Sends only when the borrower exists, has mail reminders enabled and has a non-empty
        /// address. The actual sending is left to SendMailInvoker, which returns false in this
        /// class.
        /// </summary>
        public bool SendEMail()
        {
            using (Session session = new Session())
            {
                dboLeiher leiher = session.GetObjectByKey<dboLeiher>(LeiherId);
                if (leiher != null && leiher.ErinnerungMail && !string.IsNullOrEmpty(leiher.EMail))
                {
                    // Hier den Aufruf, um die Mail zu versenden.
                    return this.SendMailInvoker();
                }
            }
            return false;
        }

        /// <summary>
        /// Same checks for SMS, using the SMS reminder flag and the mobile number, before
        /// delegating to SendSmsInvoker.
        /// </summary>
        public bool SendSms()
        {
            using (Session session = new Session())
            {
                dboLeiher leiher = session.GetObjectByKey<dboLeiher>(LeiherId);
                if (leiher != null && leiher.ErinnerungSMS && !string.IsNullOrEmpty(leiher.Mobil))
                {
                    // Hier den Aufruf, um die SMS zu versenden.
                    return this.SendSmsInvoker();
                }
            }
            return false;
        }

        protected virtual bool SendMailInvoker()
        {
            // in der Vorlagenbasis-Klasse nicht unterstützt - nur in den abgeleiteten Klassen implementieren!
            return false;
        }

        protected virtual bool SendSmsInvoker()
        {
            // in der Vorlagenbasis-Klasse nicht unterstützt - nur in den abgeleiteten Klassen implementieren!
            return false;
        }

        /// <summary>
        /// Empty in this class.
        /// </summary>
        public virtual string SmsString { get { return ""; } }

        /// <summary>
        /// The report is generated and exported to one file name, which is sent as the mail
        /// attachment. SaveAsPdfToArchive then calls GenerateFileName again and exports a second
        /// time before writing the archive records. Any exception is logged and turns into false.
        /// </summary>
        protected bool SendMailInternal(string message, string subject)
        {
            using (Session session = new Session())
            {
                try
                {
                    using (XtraReport report = this.Generate())
                    {
                        dboLeiher leiher = session.GetObjectByKey<dboLeiher>(LeiherId);
                        if (leiher == null || report == null)
                        {
                            return false;
                        }
                        string fileName = GenerateFileName();
                        report.ExportToPdf(fileName);
                        VeldaLin.BaseLib.Mail.VeldaLinSmtpClient.Send(leiher.EMail, message, subject, fileName);
                        SaveAsPdfToArchive(report);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    Manager.LogError("VorlagenBase", "SendPdfViaMail", ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends the text to the borrower's mobile number with the library name from the settings.
        /// Any exception, including one caused by a borrower that is not found, is logged and turns
        /// into false.
        /// </summary>
        protected bool SendSmsInternal(string message)
        {
            using (Session session = new Session())
            {
                try
                {
                    dboLeiher leiher = session.GetObjectByKey<dboLeiher>(LeiherId);
                    VeldaLin.BaseLib.SMS.smsClient sms = new VeldaLin.BaseLib.SMS.smsClient();
                    return sms.Send(message, leiher.Mobil, Manager.Settings.BiblioName);
                }
                catch (Exception ex)
                {
                    Manager.LogError("VorlagenBase", "SendPdfViaMail", ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// Generiert den Dateinamen der zu versendenden Datei
        /// </summary>
        /// <returns>der generierte Dateiname</returns>
        protected virtual string GenerateFileName()
        {
            // Both SaveAsPdfToArchive and SendMailInternal export to this name, so overriding it
            // decides where every PDF is written.
            return "";
        }

        #region --- Dispose ---
        /// <summary>
        /// Set once Dispose(bool) has run, so repeated calls release nothing twice.
        /// </summary>
        public bool Disposed { get; set; }
        /// <summary>
        /// Gibt die von der <see cref="VorlagenBase"/> belegten Ressourcen frei.
        /// </summary>
        public void Dispose()
        {
            // Releases everything, then stops the finalizer from running for this object.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Gibt die von der <see cref="VorlagenBase"/> belegten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">
        /// <b>True</b>, wenn gemanagte und nicht gemanagte Ressourcen 
        /// freigegeben werden sollen. <b>False</b>, wenn nur nicht gemanagte Ressourcen freigegeben werden sollen.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // Each owned object is disposed and set to null only when it exists. Disposed is set
            // even when disposing is false.
            if (!this.Disposed)
            {
                if (disposing)
                {
                    if (this.DataSource != null)
                    {
                        this.DataSource.Dispose();
                        this.DataSource = null;
                    }
                    if (this.baseReport != null)
                    {
                        this.baseReport.Dispose();
                        this.baseReport = null;
                    }
                    if (this.config != null)
                    {
                        this.config.Dispose();
                        this.config = null;
                    }
                    if (this.CalculatedFields != null)
                    {
                        this.CalculatedFields.Dispose();
                        this.CalculatedFields = null;
                    }
                }
                this.Disposed = true;
            }
        }

        #endregion --- Dispose ---
    }
}

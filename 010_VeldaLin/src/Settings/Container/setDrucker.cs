/*
 * A settings page for printing: it picks a printer and paper tray for reports, receipts and the
 * two label kinds, picks the receipt and label templates (.repx files), and sets the receipt copy
 * count, receipt mode and print-server options. The constructor first fills the lookup data
 * sources from the installed printers and the template folders, then Deserialize copies the stored
 * settings into the editors. Deserialize selects a stored value only if the freshly built lists
 * contain it. Choosing a printer raises its EditValueChanged handler, which reloads that printer's
 * trays through LoadTraysToDataSource. Serialize writes the editor values back to
 * Singleton.Manager.Settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Dialogs;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Settings.Container {
  /// <summary>
  /// The lookups and lists are paired by name: DinA4 with Berichte, Quittungen with receipts,
  /// Medien with the Etiketten/Buch settings, and Leiher with the Leiher settings.
  /// </summary>
  internal class setDrucker : setBase {
    private DevExpress.XtraEditors.GroupControl groupBox1;
    private DevExpress.XtraEditors.GroupControl groupBox2;
    private DevExpress.XtraEditors.GroupControl groupBox3;

    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SpinEdit spinEditAnzahlQuittungen;
    private DevExpress.XtraEditors.SimpleButton winPrintSettingsEtiketten;
    private DevExpress.XtraEditors.SimpleButton cmdWinPrintSettingsReporte;
    private DevExpress.XtraEditors.SimpleButton cmdWinPrintSettingsQuittungen;

    /// <summary>
    /// The template lists hold FileInfo objects. The lookups display each file's Name and use its
    /// FullName as the edit value.
    /// </summary>
    private List<FileInfo> _quittungsDateien = new List<FileInfo>();
    private List<FileInfo> _etikettenDateien = new List<FileInfo>();
    /// <summary>
    /// A single list instance serves as the DataSource of all four printer lookups, so it is
    /// refilled in place, never replaced.
    /// </summary>
    private List<string> _printers = new List<string>();
    /// <summary>
    /// Each tray list belongs to one tray lookup. LoadTraysToDataSource clears and refills it in
    /// place, and Deserialize searches it for the stored tray.
    /// </summary>
    private List<PaperSource> _paperSourceDinA4 = new List<PaperSource>();
    private List<PaperSource> _paperSourceQuittung = new List<PaperSource>();
    private List<PaperSource> _paperSourceEtikettLeiher = new List<PaperSource>();
    private List<PaperSource> _paperSourceEtikettMedien = new List<PaperSource>();
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.CheckEdit chkEditPrintPrintServer;
    private DevExpress.XtraEditors.TextEdit txtPrintServerIp;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.SpinEdit spinEditPort;
    private DevExpress.XtraEditors.CheckEdit chkSendQuittungMail;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LookUpEdit lookUpQuittung;
    private DevExpress.XtraEditors.LookUpEdit lookUpStandardLeiherEtikett;
    private DevExpress.XtraEditors.LookUpEdit lookUpStandardMedienEtikett;
    private DevExpress.XtraEditors.LookUpEdit lookUpPrinterDinA4;
    private DevExpress.XtraEditors.LookUpEdit lookUpPrinterQuittungen;
    private DevExpress.XtraEditors.LookUpEdit lookUpPrinterLeiherEtiketten;
    private DevExpress.XtraEditors.LookUpEdit lookUpPrinterMedienEtiketten;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.ComboBoxEdit comQuittungsModus;
    private DevExpress.XtraEditors.LookUpEdit lookUpTrayDinA4;
    private DevExpress.XtraEditors.LookUpEdit lookUpTrayQuittungen;
    private DevExpress.XtraEditors.LookUpEdit lookUpTrayLeiherEtikett;
    private DevExpress.XtraEditors.LookUpEdit lookUpTrayMedienEtikett;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The order matters. Deserialize only selects printers and templates that ListPrintersAndfiles
    /// has already put into the lists, so reversing the two calls would clear every selection.
    /// </summary>
    public setDrucker() {
      InitializeComponent();
      ListPrintersAndfiles();
      Deserialize();
    }

    /// <summary>
    /// If the printers cannot be listed, the four printer lookups are disabled, a message box is
    /// shown and the error is logged; the template folders are still read afterwards.
    /// </summary>
    public void ListPrintersAndfiles() {
      try {
        _printers.Clear();
        foreach (string printer in PrinterSettings.InstalledPrinters) {
          _printers.Add(printer);
        }
        lookUpPrinterDinA4.Properties.DataSource = _printers;
        lookUpPrinterLeiherEtiketten.Properties.DataSource = _printers;
        lookUpPrinterMedienEtiketten.Properties.DataSource = _printers;
        lookUpPrinterQuittungen.Properties.DataSource = _printers;
      } catch (Exception ex) {
        lookUpPrinterDinA4.Enabled = false;
        lookUpPrinterLeiherEtiketten.Enabled = false;
        lookUpPrinterMedienEtiketten.Enabled = false;
        lookUpPrinterQuittungen.Enabled = false;
        VeldaLinMessageBox.Show(this, "Die am System vorhanden Drucker konnten nicht aufgelistet werden", "Fehler beim Auflisten der Drucker",
        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        Singleton.Manager.LogError("setDrucker", "setDrucker", ex);
      }

      // A folder that does not exist is skipped silently, and its lookup keeps its previous data
      // source. GetFiles searches only the top level of the folder.
      if (Directory.Exists(Singleton.Manager.Settings.BasePathEtiketten)) {
        _etikettenDateien.Clear();
        // Both label lookups share this one list, so the Leiher and Medien label templates come
        // from the same folder.
        _etikettenDateien.AddRange( new DirectoryInfo(Singleton.Manager.Settings.BasePathEtiketten).GetFiles("*.repx"));
        lookUpStandardLeiherEtikett.Properties.DataSource = _etikettenDateien;
        lookUpStandardMedienEtikett.Properties.DataSource = _etikettenDateien;
      }
      if (Directory.Exists(Singleton.Manager.Settings.BasePathQuittungen)) {
        _quittungsDateien.Clear();
        _quittungsDateien.AddRange(new DirectoryInfo(Singleton.Manager.Settings.BasePathQuittungen).GetFiles("*.repx"));
        lookUpQuittung.Properties.DataSource = _quittungsDateien;
      }
    }

    /// <summary>
    /// A printer or template lookup left empty (null) skips its assignment, so the earlier stored
    /// value stays in place. A value that is not a string would be stored as null.
    /// </summary>
    public override void Serialize() {
      // Value yields the editor content as decimal whatever boxed type EditValue holds.
      Singleton.Manager.Settings.QuittungsExemplarAnzahl = (int)spinEditAnzahlQuittungen.Value;
      Singleton.Manager.Settings.PrinterSettingsUsePrintServer = chkEditPrintPrintServer.Checked;
      Singleton.Manager.Settings.PrinterSettingsPrintServerIp = txtPrintServerIp.Text;
      Singleton.Manager.Settings.PrinterSettingsPrintServerPort = (int)spinEditPort.Value;
      Singleton.Manager.Settings.QuittungsMailSenden = chkSendQuittungMail.Checked;
      // The receipt mode is stored as the position of the selected combo item, cast to the enum;
      // Deserialize reverses this cast.
      Singleton.Manager.Settings.QuittungsModus = (Configuration.QuittungsDatenAuswahl)comQuittungsModus.SelectedIndex;
      if (lookUpQuittung.EditValue != null)
        Singleton.Manager.Settings.LastQuittungFileName = lookUpQuittung.EditValue as string;
      if (lookUpStandardLeiherEtikett.EditValue != null)
        Singleton.Manager.Settings.LastLoadedEtikettLeiher = lookUpStandardLeiherEtikett.EditValue as string;
      if (lookUpStandardMedienEtikett.EditValue != null)
        Singleton.Manager.Settings.LastLoadedEtikettBuch = lookUpStandardMedienEtikett.EditValue as string;
      if (lookUpPrinterDinA4.EditValue != null)
        Singleton.Manager.Settings.PrinterSettingsBerichte = lookUpPrinterDinA4.EditValue as string;
      if (lookUpPrinterLeiherEtiketten.EditValue != null)
        Singleton.Manager.Settings.PrinterSettingsEtikettenLeiher = lookUpPrinterLeiherEtiketten.EditValue as string;
      if (lookUpPrinterMedienEtiketten.EditValue != null)
        Singleton.Manager.Settings.PrinterSettingsEtiketten = lookUpPrinterMedienEtiketten.EditValue as string;
      if (lookUpPrinterQuittungen.EditValue != null)
        Singleton.Manager.Settings.PrinterSettingsQuittungen = lookUpPrinterQuittungen.EditValue as string;
      // The tray lookups have no ValueMember, so EditValue is the PaperSource object itself. Only
      // its SourceName is stored, and Deserialize looks trays up by that name again.
      if (lookUpTrayDinA4.EditValue is PaperSource) 
        Singleton.Manager.Settings.PaperTrayBerichte = (lookUpTrayDinA4.EditValue as PaperSource).SourceName;
      if (lookUpTrayQuittungen.EditValue is PaperSource)
        Singleton.Manager.Settings.PaperTrayQuittungen = (lookUpTrayQuittungen.EditValue as PaperSource).SourceName;
      if (lookUpTrayMedienEtikett.EditValue is PaperSource)
        Singleton.Manager.Settings.PaperTrayMedienEtiketten = (lookUpTrayMedienEtikett.EditValue as PaperSource).SourceName;
      if (lookUpTrayLeiherEtikett.EditValue is PaperSource)
        Singleton.Manager.Settings.PaperTrayLeiherEtiketten = (lookUpTrayLeiherEtikett.EditValue as PaperSource).SourceName;

    }

    /// <summary>
    /// Each stored value is checked against the current lists. A printer, template or tray that no
    /// longer exists is shown as an empty selection rather than as a stale value.
    /// </summary>
    public override void Deserialize() {
      spinEditAnzahlQuittungen.EditValue = Singleton.Manager.Settings.QuittungsExemplarAnzahl;
      txtPrintServerIp.Text = Singleton.Manager.Settings.PrinterSettingsPrintServerIp;
      chkEditPrintPrintServer.Checked = Singleton.Manager.Settings.PrinterSettingsUsePrintServer;
      spinEditPort.EditValue = Singleton.Manager.Settings.PrinterSettingsPrintServerPort;
      chkSendQuittungMail.Checked = Singleton.Manager.Settings.QuittungsMailSenden;
      comQuittungsModus.SelectedIndex = (int)Singleton.Manager.Settings.QuittungsModus;
      // The match compares the stored string with FileInfo.FullName by exact, case-sensitive
      // equality. A path that differs only in letter case is therefore not selected.
      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.LastQuittungFileName) && 
          _quittungsDateien.Any(p=>p.FullName == Singleton.Manager.Settings.LastQuittungFileName))
        lookUpQuittung.EditValue = Singleton.Manager.Settings.LastQuittungFileName;
      else
        lookUpQuittung.EditValue = null;

      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.LastLoadedEtikettBuch) &&
          _etikettenDateien.Any(p => p.FullName == Singleton.Manager.Settings.LastLoadedEtikettBuch))
        lookUpStandardMedienEtikett.EditValue = Singleton.Manager.Settings.LastLoadedEtikettBuch;
      else
        lookUpStandardMedienEtikett.EditValue = null;
      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.LastLoadedEtikettLeiher) &&
         _etikettenDateien.Any(p => p.FullName == Singleton.Manager.Settings.LastLoadedEtikettLeiher))
        lookUpStandardLeiherEtikett.EditValue = Singleton.Manager.Settings.LastLoadedEtikettLeiher;
      else
        lookUpStandardLeiherEtikett.EditValue = null;
      // Each printer is assigned before its tray. The printer's EditValueChanged handler refills
      // the matching tray list and preselects its first source, and only then can the stored tray
      // be found in that list.
      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.PrinterSettingsBerichte) &&
          _printers.Contains(Singleton.Manager.Settings.PrinterSettingsBerichte))
        lookUpPrinterDinA4.EditValue = Singleton.Manager.Settings.PrinterSettingsBerichte;
      else
        lookUpPrinterDinA4.EditValue = null;

      // If several sources share the stored name, the first one is taken. With no match the tray
      // is set to null, which replaces the first source preselected by the handler.
      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.PaperTrayBerichte) &&
        _paperSourceDinA4.Where(p=>p.SourceName == Singleton.Manager.Settings.PaperTrayBerichte).Any())
        lookUpTrayDinA4.EditValue = _paperSourceDinA4.Where(p => p.SourceName == Singleton.Manager.Settings.PaperTrayBerichte).First();
      else
        lookUpTrayDinA4.EditValue = null;
      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.PrinterSettingsEtikettenLeiher) &&
          _printers.Contains(Singleton.Manager.Settings.PrinterSettingsEtikettenLeiher))
        lookUpPrinterLeiherEtiketten.EditValue = Singleton.Manager.Settings.PrinterSettingsEtikettenLeiher;
      else
        lookUpPrinterLeiherEtiketten.EditValue = null;

      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.PaperTrayLeiherEtiketten) && 
        _paperSourceEtikettLeiher.Where(p=>p.SourceName == Singleton.Manager.Settings.PaperTrayLeiherEtiketten).Any())
        lookUpTrayLeiherEtikett.EditValue = _paperSourceEtikettLeiher.Where(p => p.SourceName == Singleton.Manager.Settings.PaperTrayLeiherEtiketten).First();
      else
        lookUpTrayLeiherEtikett.EditValue = null;

      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.PrinterSettingsEtiketten) &&
          _printers.Contains(Singleton.Manager.Settings.PrinterSettingsEtiketten))
        lookUpPrinterMedienEtiketten.EditValue = Singleton.Manager.Settings.PrinterSettingsEtiketten;
      else
        lookUpPrinterMedienEtiketten.EditValue = null;

      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.PaperTrayMedienEtiketten) &&
         _paperSourceEtikettMedien.Where(p => p.SourceName == Singleton.Manager.Settings.PaperTrayMedienEtiketten).Any())
        lookUpTrayMedienEtikett.EditValue = _paperSourceEtikettMedien.Where(p => p.SourceName == Singleton.Manager.Settings.PaperTrayMedienEtiketten).First();
      else
        lookUpTrayMedienEtikett.EditValue = null;

      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.PrinterSettingsQuittungen) &&
          _printers.Contains(Singleton.Manager.Settings.PrinterSettingsQuittungen))
        lookUpPrinterQuittungen.EditValue = Singleton.Manager.Settings.PrinterSettingsQuittungen;
      else
        lookUpPrinterQuittungen.EditValue = null;

      if (!string.IsNullOrEmpty(Singleton.Manager.Settings.PaperTrayQuittungen) &&
        _paperSourceQuittung.Where(p => p.SourceName == Singleton.Manager.Settings.PaperTrayQuittungen).Any())
        lookUpTrayQuittungen.EditValue = _paperSourceQuittung.Where(p => p.SourceName == Singleton.Manager.Settings.PaperTrayQuittungen).First();
      else
        lookUpTrayQuittungen.EditValue = null;
    }

    /// <summary>
    /// This handler clamps the typed copy count to the bounds set in InitializeComponent (1 to 20).
    /// For example, typing 25 cancels that change and sets EditValue to 20, which raises the event
    /// again but now passes. A null new value converts to 0 and is raised to 1.
    /// </summary>
    private void spinEditAnzahlQuittungen_EditValueChanging(object sender, ChangingEventArgs e) {
      SpinEdit spin = sender as SpinEdit;
      try {
        decimal value = Convert.ToDecimal(e.NewValue, CultureInfo.InvariantCulture);

        if (value > spin.Properties.MaxValue) {
          e.Cancel = true;
          spin.EditValue = spin.Properties.MaxValue;
        } else if (value < spin.Properties.MinValue) {
          e.Cancel = true;
          spin.EditValue = spin.Properties.MinValue;
        }
      } catch (Exception ex) {
        Singleton.Manager.LogWarning("setAdvanced", "spinEditCheckInterval_EditValueChanging", ex);
      }
    }

    /// <summary>
    /// One click handler serves three buttons. It uses the printer of the lookup that matches the
    /// sender; the Leiher label printer has no button. With no printer chosen, the dialog is not
    /// shown.
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e) {
      string printerName = "";
      if (sender == winPrintSettingsEtiketten && lookUpPrinterMedienEtiketten.EditValue != null) {
        printerName = lookUpPrinterMedienEtiketten.EditValue as string;
      }
      if (sender == cmdWinPrintSettingsQuittungen && lookUpPrinterQuittungen.EditValue != null) {
        printerName = lookUpPrinterQuittungen.EditValue as string;
      }
      if (sender == cmdWinPrintSettingsReporte && lookUpPrinterDinA4.EditValue != null) {
        printerName = lookUpPrinterDinA4.EditValue as string;
      }
      if (!string.IsNullOrEmpty(printerName)) {
        // The dialog opens on fresh PrinterSettings that carry only the printer name. Nothing the
        // user sets in the dialog is read back or stored by this class.
        using (PrintDialog dlg = new PrintDialog()) {
          dlg.PrinterSettings = new PrinterSettings();
          dlg.PrinterSettings.PrinterName = printerName;
          dlg.ShowDialog();
        }
      }
    }

    /// <summary>
    /// Using the print server disables both label printer lookups and enables the IP box; the port
    /// editor and the other printer lookups keep their state.
    /// </summary>
    private void chkEditPrintPrintServer_CheckedChanged(object sender, EventArgs e) {
      txtPrintServerIp.Enabled = chkEditPrintPrintServer.Checked;
      lookUpPrinterMedienEtiketten.Enabled = lookUpPrinterLeiherEtiketten.Enabled = !chkEditPrintPrintServer.Checked;
    }

    private void lookUpPrinterDinA4_EditValueChanged(object sender, EventArgs e) {
      // The printer's settings button is usable only while a printer is chosen; the tray list is
      // then rebuilt for the new printer.
      cmdWinPrintSettingsReporte.Enabled = lookUpPrinterDinA4.EditValue != null;
      LoadTraysToDataSource(lookUpPrinterDinA4, lookUpTrayDinA4, _paperSourceDinA4);
    }

    /// <summary>
    /// The list is cleared first, so after a deselection the tray lookup is bound to an empty list
    /// and disabled. With a printer chosen, its PaperSources are read through a temporary
    /// PrintDocument and the first source is preselected; a printer with three sources, for
    /// example, gets the first of them. Any tray the user had chosen is replaced whenever the
    /// printer changes.
    /// </summary>
    private static void LoadTraysToDataSource(LookUpEdit lookUpPrinter, LookUpEdit lookUpTray, List<PaperSource> paperSourceArray) {
      paperSourceArray.Clear();
      using (PrintDocument temp = new PrintDocument()) {
        if (lookUpPrinter.EditValue != null) {
          temp.PrinterSettings.PrinterName = lookUpPrinter.EditValue as string;

          foreach (PaperSource source in temp.PrinterSettings.PaperSources) {
            paperSourceArray.Add(source);
          }
          lookUpTray.Properties.DataSource = paperSourceArray;
          // A printer that reports no paper sources leaves the tray lookup disabled with a null
          // value, so Serialize does not overwrite its stored tray.
          lookUpTray.Enabled = paperSourceArray.Any();
          lookUpTray.EditValue = paperSourceArray.Any() ? paperSourceArray.First() : null;
        }
        else {
          lookUpTray.Enabled = false;
        }
      }
    }

    private void lookUpPrinterQuittungen_EditValueChanged(object sender, EventArgs e) {
      cmdWinPrintSettingsQuittungen.Enabled = lookUpPrinterQuittungen.EditValue !=null;
      LoadTraysToDataSource(lookUpPrinterQuittungen, lookUpTrayQuittungen, _paperSourceQuittung);
    }

    private void lookUpPrinterMedienEtiketten_EditValueChanged(object sender, EventArgs e) {
      winPrintSettingsEtiketten.Enabled = lookUpPrinterMedienEtiketten.EditValue != null;
      LoadTraysToDataSource(lookUpPrinterMedienEtiketten, lookUpTrayMedienEtikett, _paperSourceEtikettMedien);
    }

    /// <summary>
    /// Unlike the other three handlers, this one toggles no button, because the Leiher label
    /// printer has no settings button.
    /// </summary>
    private void lookUpPrinterLeiherEtiketten_EditValueChanged(object sender, EventArgs e) {
      LoadTraysToDataSource(lookUpPrinterLeiherEtiketten, lookUpTrayLeiherEtikett, _paperSourceEtikettLeiher);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout from localized resources and wires the event handlers. Tray lookups
    /// display SourceName; template lookups display Name and use FullName as the value. The copy
    /// count is limited to 1 to 20 and the port to 1 to 5000, but only the copy count has the
    /// clamping handler attached.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setDrucker));
      groupBox1 = new DevExpress.XtraEditors.GroupControl();
      lookUpTrayDinA4 = new DevExpress.XtraEditors.LookUpEdit();
      lookUpPrinterDinA4 = new DevExpress.XtraEditors.LookUpEdit();
      cmdWinPrintSettingsReporte = new DevExpress.XtraEditors.SimpleButton();
      groupBox2 = new DevExpress.XtraEditors.GroupControl();
      lookUpTrayQuittungen = new DevExpress.XtraEditors.LookUpEdit();
      comQuittungsModus = new DevExpress.XtraEditors.ComboBoxEdit();
      labelControl7 = new DevExpress.XtraEditors.LabelControl();
      lookUpPrinterQuittungen = new DevExpress.XtraEditors.LookUpEdit();
      lookUpQuittung = new DevExpress.XtraEditors.LookUpEdit();
      labelControl6 = new DevExpress.XtraEditors.LabelControl();
      chkSendQuittungMail = new DevExpress.XtraEditors.CheckEdit();
      cmdWinPrintSettingsQuittungen = new DevExpress.XtraEditors.SimpleButton();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      spinEditAnzahlQuittungen = new DevExpress.XtraEditors.SpinEdit();
      groupBox3 = new DevExpress.XtraEditors.GroupControl();
      lookUpTrayLeiherEtikett = new DevExpress.XtraEditors.LookUpEdit();
      lookUpTrayMedienEtikett = new DevExpress.XtraEditors.LookUpEdit();
      lookUpPrinterLeiherEtiketten = new DevExpress.XtraEditors.LookUpEdit();
      lookUpPrinterMedienEtiketten = new DevExpress.XtraEditors.LookUpEdit();
      lookUpStandardLeiherEtikett = new DevExpress.XtraEditors.LookUpEdit();
      lookUpStandardMedienEtikett = new DevExpress.XtraEditors.LookUpEdit();
      labelControl5 = new DevExpress.XtraEditors.LabelControl();
      labelControl4 = new DevExpress.XtraEditors.LabelControl();
      labelControl3 = new DevExpress.XtraEditors.LabelControl();
      labelControl2 = new DevExpress.XtraEditors.LabelControl();
      winPrintSettingsEtiketten = new DevExpress.XtraEditors.SimpleButton();
      groupControl1 = new DevExpress.XtraEditors.GroupControl();
      spinEditPort = new DevExpress.XtraEditors.SpinEdit();
      txtPrintServerIp = new DevExpress.XtraEditors.TextEdit();
      chkEditPrintPrintServer = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
      groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)lookUpTrayDinA4.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpPrinterDinA4.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)groupBox2).BeginInit();
      groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)lookUpTrayQuittungen.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)comQuittungsModus.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpPrinterQuittungen.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpQuittung.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)chkSendQuittungMail.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)spinEditAnzahlQuittungen.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)groupBox3).BeginInit();
      groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)lookUpTrayLeiherEtikett.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpTrayMedienEtikett.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpPrinterLeiherEtiketten.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpPrinterMedienEtiketten.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpStandardLeiherEtikett.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpStandardMedienEtikett.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
      groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)spinEditPort.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)txtPrintServerIp.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)chkEditPrintPrintServer.Properties).BeginInit();
      SuspendLayout();
      // 
      // groupBox1
      // 
      groupBox1.Controls.Add(lookUpTrayDinA4);
      groupBox1.Controls.Add(lookUpPrinterDinA4);
      groupBox1.Controls.Add(cmdWinPrintSettingsReporte);
      resources.ApplyResources(groupBox1, "groupBox1");
      groupBox1.Name = "groupBox1";
      // 
      // lookUpTrayDinA4
      // 
      resources.ApplyResources(lookUpTrayDinA4, "lookUpTrayDinA4");
      lookUpTrayDinA4.Name = "lookUpTrayDinA4";
      lookUpTrayDinA4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpTrayDinA4.Properties.Buttons"))});
      lookUpTrayDinA4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpTrayDinA4.Properties.Columns"), resources.GetString("lookUpTrayDinA4.Properties.Columns1"))});
      lookUpTrayDinA4.Properties.DisplayMember = "SourceName";
      lookUpTrayDinA4.Properties.NullText = resources.GetString("lookUpTrayDinA4.Properties.NullText");
      // 
      // lookUpPrinterDinA4
      // 
      resources.ApplyResources(lookUpPrinterDinA4, "lookUpPrinterDinA4");
      lookUpPrinterDinA4.Name = "lookUpPrinterDinA4";
      lookUpPrinterDinA4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpPrinterDinA4.Properties.Buttons"))});
      lookUpPrinterDinA4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpPrinterDinA4.Properties.Columns"), resources.GetString("lookUpPrinterDinA4.Properties.Columns1"), (int)resources.GetObject("lookUpPrinterDinA4.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpPrinterDinA4.Properties.Columns3"), resources.GetString("lookUpPrinterDinA4.Properties.Columns4"), (bool)resources.GetObject("lookUpPrinterDinA4.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpPrinterDinA4.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpPrinterDinA4.Properties.Columns7"))});
      lookUpPrinterDinA4.Properties.DisplayMember = "Column";
      lookUpPrinterDinA4.Properties.NullText = resources.GetString("lookUpPrinterDinA4.Properties.NullText");
      lookUpPrinterDinA4.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("lookUpPrinterDinA4.Properties.NullValuePromptShowForEmptyValue");
      lookUpPrinterDinA4.Properties.ValueMember = "Column";
      lookUpPrinterDinA4.EditValueChanged += new System.EventHandler(lookUpPrinterDinA4_EditValueChanged);
      // 
      // cmdWinPrintSettingsReporte
      // 
      resources.ApplyResources(cmdWinPrintSettingsReporte, "cmdWinPrintSettingsReporte");
      cmdWinPrintSettingsReporte.Image = (System.Drawing.Image)resources.GetObject("cmdWinPrintSettingsReporte.Image");
      cmdWinPrintSettingsReporte.Name = "cmdWinPrintSettingsReporte";
      cmdWinPrintSettingsReporte.Click += new System.EventHandler(simpleButton1_Click);
      // 
      // groupBox2
      // 
      groupBox2.Controls.Add(lookUpTrayQuittungen);
      groupBox2.Controls.Add(comQuittungsModus);
      groupBox2.Controls.Add(labelControl7);
      groupBox2.Controls.Add(lookUpPrinterQuittungen);
      groupBox2.Controls.Add(lookUpQuittung);
      groupBox2.Controls.Add(labelControl6);
      groupBox2.Controls.Add(chkSendQuittungMail);
      groupBox2.Controls.Add(cmdWinPrintSettingsQuittungen);
      groupBox2.Controls.Add(labelControl1);
      groupBox2.Controls.Add(spinEditAnzahlQuittungen);
      resources.ApplyResources(groupBox2, "groupBox2");
      groupBox2.Name = "groupBox2";
      // 
      // lookUpTrayQuittungen
      // 
      resources.ApplyResources(lookUpTrayQuittungen, "lookUpTrayQuittungen");
      lookUpTrayQuittungen.Name = "lookUpTrayQuittungen";
      lookUpTrayQuittungen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpTrayQuittungen.Properties.Buttons"))});
      lookUpTrayQuittungen.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpTrayQuittungen.Properties.Columns"), resources.GetString("lookUpTrayQuittungen.Properties.Columns1"))});
      lookUpTrayQuittungen.Properties.DisplayMember = "SourceName";
      lookUpTrayQuittungen.Properties.NullText = resources.GetString("lookUpTrayQuittungen.Properties.NullText");
      // 
      // comQuittungsModus
      // 
      resources.ApplyResources(comQuittungsModus, "comQuittungsModus");
      comQuittungsModus.Name = "comQuittungsModus";
      comQuittungsModus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comQuittungsModus.Properties.Buttons"))});
      comQuittungsModus.Properties.Items.AddRange(new object[] {
        resources.GetString("comQuittungsModus.Properties.Items"),
        resources.GetString("comQuittungsModus.Properties.Items1"),
        resources.GetString("comQuittungsModus.Properties.Items2"),
        resources.GetString("comQuittungsModus.Properties.Items3"),
        resources.GetString("comQuittungsModus.Properties.Items4"),
        resources.GetString("comQuittungsModus.Properties.Items5")});
      comQuittungsModus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // labelControl7
      // 
      resources.ApplyResources(labelControl7, "labelControl7");
      labelControl7.Name = "labelControl7";
      // 
      // lookUpPrinterQuittungen
      // 
      resources.ApplyResources(lookUpPrinterQuittungen, "lookUpPrinterQuittungen");
      lookUpPrinterQuittungen.Name = "lookUpPrinterQuittungen";
      lookUpPrinterQuittungen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpPrinterQuittungen.Properties.Buttons"))});
      lookUpPrinterQuittungen.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpPrinterQuittungen.Properties.Columns"), resources.GetString("lookUpPrinterQuittungen.Properties.Columns1"), (int)resources.GetObject("lookUpPrinterQuittungen.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpPrinterQuittungen.Properties.Columns3"), resources.GetString("lookUpPrinterQuittungen.Properties.Columns4"), (bool)resources.GetObject("lookUpPrinterQuittungen.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpPrinterQuittungen.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpPrinterQuittungen.Properties.Columns7"))});
      lookUpPrinterQuittungen.Properties.DisplayMember = "Column";
      lookUpPrinterQuittungen.Properties.NullText = resources.GetString("lookUpPrinterQuittungen.Properties.NullText");
      lookUpPrinterQuittungen.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("lookUpPrinterQuittungen.Properties.NullValuePromptShowForEmptyValue");
      lookUpPrinterQuittungen.Properties.ValueMember = "Column";
      lookUpPrinterQuittungen.EditValueChanged += new System.EventHandler(lookUpPrinterQuittungen_EditValueChanged);
      // 
      // lookUpQuittung
      // 
      resources.ApplyResources(lookUpQuittung, "lookUpQuittung");
      lookUpQuittung.Name = "lookUpQuittung";
      lookUpQuittung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpQuittung.Properties.Buttons"))});
      lookUpQuittung.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpQuittung.Properties.Columns"), resources.GetString("lookUpQuittung.Properties.Columns1"), (int)resources.GetObject("lookUpQuittung.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpQuittung.Properties.Columns3"), resources.GetString("lookUpQuittung.Properties.Columns4"), (bool)resources.GetObject("lookUpQuittung.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpQuittung.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpQuittung.Properties.Columns7"))});
      lookUpQuittung.Properties.DisplayMember = "Name";
      lookUpQuittung.Properties.NullText = resources.GetString("lookUpQuittung.Properties.NullText");
      lookUpQuittung.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("lookUpQuittung.Properties.NullValuePromptShowForEmptyValue");
      lookUpQuittung.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
      lookUpQuittung.Properties.PopupWidth = 350;
      lookUpQuittung.Properties.ValueMember = "FullName";
      // 
      // labelControl6
      // 
      resources.ApplyResources(labelControl6, "labelControl6");
      labelControl6.Name = "labelControl6";
      // 
      // chkSendQuittungMail
      // 
      resources.ApplyResources(chkSendQuittungMail, "chkSendQuittungMail");
      chkSendQuittungMail.Name = "chkSendQuittungMail";
      chkSendQuittungMail.Properties.Caption = resources.GetString("chkSendQuittungMail.Properties.Caption");
      // 
      // cmdWinPrintSettingsQuittungen
      // 
      resources.ApplyResources(cmdWinPrintSettingsQuittungen, "cmdWinPrintSettingsQuittungen");
      cmdWinPrintSettingsQuittungen.Image = (System.Drawing.Image)resources.GetObject("cmdWinPrintSettingsQuittungen.Image");
      cmdWinPrintSettingsQuittungen.Name = "cmdWinPrintSettingsQuittungen";
      cmdWinPrintSettingsQuittungen.Click += new System.EventHandler(simpleButton1_Click);
      // 
      // labelControl1
      // 
      resources.ApplyResources(labelControl1, "labelControl1");
      labelControl1.Name = "labelControl1";
      // 
      // spinEditAnzahlQuittungen
      // 
      resources.ApplyResources(spinEditAnzahlQuittungen, "spinEditAnzahlQuittungen");
      spinEditAnzahlQuittungen.Name = "spinEditAnzahlQuittungen";
      spinEditAnzahlQuittungen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditAnzahlQuittungen.Properties.Buttons"))});
      spinEditAnzahlQuittungen.Properties.IsFloatValue = false;
      spinEditAnzahlQuittungen.Properties.Mask.EditMask = resources.GetString("spinEditAnzahlQuittungen.Properties.Mask.EditMask");
      spinEditAnzahlQuittungen.Properties.MaxValue = new decimal(new int[] { 20, 0, 0, 0 });
      spinEditAnzahlQuittungen.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      spinEditAnzahlQuittungen.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(spinEditAnzahlQuittungen_EditValueChanging);
      // 
      // groupBox3
      // 
      groupBox3.Controls.Add(lookUpTrayLeiherEtikett);
      groupBox3.Controls.Add(lookUpTrayMedienEtikett);
      groupBox3.Controls.Add(lookUpPrinterLeiherEtiketten);
      groupBox3.Controls.Add(lookUpPrinterMedienEtiketten);
      groupBox3.Controls.Add(lookUpStandardLeiherEtikett);
      groupBox3.Controls.Add(lookUpStandardMedienEtikett);
      groupBox3.Controls.Add(labelControl5);
      groupBox3.Controls.Add(labelControl4);
      groupBox3.Controls.Add(labelControl3);
      groupBox3.Controls.Add(labelControl2);
      groupBox3.Controls.Add(winPrintSettingsEtiketten);
      resources.ApplyResources(groupBox3, "groupBox3");
      groupBox3.Name = "groupBox3";
      // 
      // lookUpTrayLeiherEtikett
      // 
      resources.ApplyResources(lookUpTrayLeiherEtikett, "lookUpTrayLeiherEtikett");
      lookUpTrayLeiherEtikett.Name = "lookUpTrayLeiherEtikett";
      lookUpTrayLeiherEtikett.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpTrayLeiherEtikett.Properties.Buttons"))});
      lookUpTrayLeiherEtikett.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpTrayLeiherEtikett.Properties.Columns"), resources.GetString("lookUpTrayLeiherEtikett.Properties.Columns1"))});
      lookUpTrayLeiherEtikett.Properties.DisplayMember = "SourceName";
      lookUpTrayLeiherEtikett.Properties.NullText = resources.GetString("lookUpTrayLeiherEtikett.Properties.NullText");
      // 
      // lookUpTrayMedienEtikett
      // 
      resources.ApplyResources(lookUpTrayMedienEtikett, "lookUpTrayMedienEtikett");
      lookUpTrayMedienEtikett.Name = "lookUpTrayMedienEtikett";
      lookUpTrayMedienEtikett.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpTrayMedienEtikett.Properties.Buttons"))});
      lookUpTrayMedienEtikett.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpTrayMedienEtikett.Properties.Columns"), resources.GetString("lookUpTrayMedienEtikett.Properties.Columns1"))});
      lookUpTrayMedienEtikett.Properties.DisplayMember = "SourceName";
      lookUpTrayMedienEtikett.Properties.NullText = resources.GetString("lookUpTrayMedienEtikett.Properties.NullText");
      // 
      // lookUpPrinterLeiherEtiketten
      // 
      resources.ApplyResources(lookUpPrinterLeiherEtiketten, "lookUpPrinterLeiherEtiketten");
      lookUpPrinterLeiherEtiketten.Name = "lookUpPrinterLeiherEtiketten";
      lookUpPrinterLeiherEtiketten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpPrinterLeiherEtiketten.Properties.Buttons"))});
      lookUpPrinterLeiherEtiketten.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpPrinterLeiherEtiketten.Properties.Columns"), resources.GetString("lookUpPrinterLeiherEtiketten.Properties.Columns1"), (int)resources.GetObject("lookUpPrinterLeiherEtiketten.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpPrinterLeiherEtiketten.Properties.Columns3"), resources.GetString("lookUpPrinterLeiherEtiketten.Properties.Columns4"), (bool)resources.GetObject("lookUpPrinterLeiherEtiketten.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpPrinterLeiherEtiketten.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpPrinterLeiherEtiketten.Properties.Columns7"))});
      lookUpPrinterLeiherEtiketten.Properties.DisplayMember = "Column";
      lookUpPrinterLeiherEtiketten.Properties.NullText = resources.GetString("lookUpPrinterLeiherEtiketten.Properties.NullText");
      lookUpPrinterLeiherEtiketten.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("lookUpPrinterLeiherEtiketten.Properties.NullValuePromptShowForEmptyValue");
      lookUpPrinterLeiherEtiketten.Properties.ValueMember = "Column";
      lookUpPrinterLeiherEtiketten.EditValueChanged += new System.EventHandler(lookUpPrinterLeiherEtiketten_EditValueChanged);
      // 
      // lookUpPrinterMedienEtiketten
      // 
      resources.ApplyResources(lookUpPrinterMedienEtiketten, "lookUpPrinterMedienEtiketten");
      lookUpPrinterMedienEtiketten.Name = "lookUpPrinterMedienEtiketten";
      lookUpPrinterMedienEtiketten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpPrinterMedienEtiketten.Properties.Buttons"))});
      lookUpPrinterMedienEtiketten.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpPrinterMedienEtiketten.Properties.Columns"), resources.GetString("lookUpPrinterMedienEtiketten.Properties.Columns1"), (int)resources.GetObject("lookUpPrinterMedienEtiketten.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpPrinterMedienEtiketten.Properties.Columns3"), resources.GetString("lookUpPrinterMedienEtiketten.Properties.Columns4"), (bool)resources.GetObject("lookUpPrinterMedienEtiketten.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpPrinterMedienEtiketten.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpPrinterMedienEtiketten.Properties.Columns7"))});
      lookUpPrinterMedienEtiketten.Properties.DisplayMember = "Column";
      lookUpPrinterMedienEtiketten.Properties.NullText = resources.GetString("lookUpPrinterMedienEtiketten.Properties.NullText");
      lookUpPrinterMedienEtiketten.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("lookUpPrinterMedienEtiketten.Properties.NullValuePromptShowForEmptyValue");
      lookUpPrinterMedienEtiketten.Properties.ValueMember = "Column";
      lookUpPrinterMedienEtiketten.EditValueChanged += new System.EventHandler(lookUpPrinterMedienEtiketten_EditValueChanged);
      // 
      // lookUpStandardLeiherEtikett
      // 
      resources.ApplyResources(lookUpStandardLeiherEtikett, "lookUpStandardLeiherEtikett");
      lookUpStandardLeiherEtikett.Name = "lookUpStandardLeiherEtikett";
      lookUpStandardLeiherEtikett.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpStandardLeiherEtikett.Properties.Buttons"))});
      lookUpStandardLeiherEtikett.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpStandardLeiherEtikett.Properties.Columns"), resources.GetString("lookUpStandardLeiherEtikett.Properties.Columns1"), (int)resources.GetObject("lookUpStandardLeiherEtikett.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpStandardLeiherEtikett.Properties.Columns3"), resources.GetString("lookUpStandardLeiherEtikett.Properties.Columns4"), (bool)resources.GetObject("lookUpStandardLeiherEtikett.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpStandardLeiherEtikett.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpStandardLeiherEtikett.Properties.Columns7"))});
      lookUpStandardLeiherEtikett.Properties.DisplayMember = "Name";
      lookUpStandardLeiherEtikett.Properties.NullText = resources.GetString("lookUpStandardLeiherEtikett.Properties.NullText");
      lookUpStandardLeiherEtikett.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("lookUpStandardLeiherEtikett.Properties.NullValuePromptShowForEmptyValue");
      lookUpStandardLeiherEtikett.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
      lookUpStandardLeiherEtikett.Properties.PopupWidth = 350;
      lookUpStandardLeiherEtikett.Properties.ValueMember = "FullName";
      // 
      // lookUpStandardMedienEtikett
      // 
      resources.ApplyResources(lookUpStandardMedienEtikett, "lookUpStandardMedienEtikett");
      lookUpStandardMedienEtikett.Name = "lookUpStandardMedienEtikett";
      lookUpStandardMedienEtikett.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpStandardMedienEtikett.Properties.Buttons"))});
      lookUpStandardMedienEtikett.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpStandardMedienEtikett.Properties.Columns"), resources.GetString("lookUpStandardMedienEtikett.Properties.Columns1"), (int)resources.GetObject("lookUpStandardMedienEtikett.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpStandardMedienEtikett.Properties.Columns3"), resources.GetString("lookUpStandardMedienEtikett.Properties.Columns4"), (bool)resources.GetObject("lookUpStandardMedienEtikett.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpStandardMedienEtikett.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpStandardMedienEtikett.Properties.Columns7"))});
      lookUpStandardMedienEtikett.Properties.DisplayMember = "Name";
      lookUpStandardMedienEtikett.Properties.NullText = resources.GetString("lookUpStandardMedienEtikett.Properties.NullText");
      lookUpStandardMedienEtikett.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("lookUpStandardMedienEtikett.Properties.NullValuePromptShowForEmptyValue");
      lookUpStandardMedienEtikett.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
      lookUpStandardMedienEtikett.Properties.PopupWidth = 350;
      lookUpStandardMedienEtikett.Properties.ValueMember = "FullName";
      // 
      // labelControl5
      // 
      resources.ApplyResources(labelControl5, "labelControl5");
      labelControl5.Name = "labelControl5";
      // 
      // labelControl4
      // 
      resources.ApplyResources(labelControl4, "labelControl4");
      labelControl4.Name = "labelControl4";
      // 
      // labelControl3
      // 
      resources.ApplyResources(labelControl3, "labelControl3");
      labelControl3.Name = "labelControl3";
      // 
      // labelControl2
      // 
      resources.ApplyResources(labelControl2, "labelControl2");
      labelControl2.Name = "labelControl2";
      // 
      // winPrintSettingsEtiketten
      // 
      resources.ApplyResources(winPrintSettingsEtiketten, "winPrintSettingsEtiketten");
      winPrintSettingsEtiketten.Image = (System.Drawing.Image)resources.GetObject("winPrintSettingsEtiketten.Image");
      winPrintSettingsEtiketten.Name = "winPrintSettingsEtiketten";
      winPrintSettingsEtiketten.Click += new System.EventHandler(simpleButton1_Click);
      // 
      // groupControl1
      // 
      groupControl1.Controls.Add(spinEditPort);
      groupControl1.Controls.Add(txtPrintServerIp);
      groupControl1.Controls.Add(chkEditPrintPrintServer);
      resources.ApplyResources(groupControl1, "groupControl1");
      groupControl1.Name = "groupControl1";
      // 
      // spinEditPort
      // 
      resources.ApplyResources(spinEditPort, "spinEditPort");
      spinEditPort.Name = "spinEditPort";
      spinEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditPort.Properties.Buttons"))});
      spinEditPort.Properties.IsFloatValue = false;
      spinEditPort.Properties.Mask.EditMask = resources.GetString("spinEditPort.Properties.Mask.EditMask");
      spinEditPort.Properties.MaxValue = new decimal(new int[] { 5000, 0, 0, 0 });
      spinEditPort.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      // 
      // txtPrintServerIp
      // 
      resources.ApplyResources(txtPrintServerIp, "txtPrintServerIp");
      txtPrintServerIp.Name = "txtPrintServerIp";
      txtPrintServerIp.Properties.Appearance.Options.UseTextOptions = true;
      txtPrintServerIp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtPrintServerIp.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      txtPrintServerIp.Properties.Mask.EditMask = resources.GetString("txtPrintServerIp.Properties.Mask.EditMask");
      txtPrintServerIp.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("txtPrintServerIp.Properties.Mask.MaskType");
      // 
      // chkEditPrintPrintServer
      // 
      resources.ApplyResources(chkEditPrintPrintServer, "chkEditPrintPrintServer");
      chkEditPrintPrintServer.Name = "chkEditPrintPrintServer";
      chkEditPrintPrintServer.Properties.Caption = resources.GetString("chkEditPrintPrintServer.Properties.Caption");
      chkEditPrintPrintServer.CheckedChanged += new System.EventHandler(chkEditPrintPrintServer_CheckedChanged);
      // 
      // setDrucker
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(groupControl1);
      Controls.Add(groupBox3);
      Controls.Add(groupBox1);
      Controls.Add(groupBox2);
      Name = "setDrucker";
      ((System.ComponentModel.ISupportInitialize)groupBox1).EndInit();
      groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)lookUpTrayDinA4.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpPrinterDinA4.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)groupBox2).EndInit();
      groupBox2.ResumeLayout(false);
      groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)lookUpTrayQuittungen.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)comQuittungsModus.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpPrinterQuittungen.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpQuittung.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)chkSendQuittungMail.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)spinEditAnzahlQuittungen.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)groupBox3).EndInit();
      groupBox3.ResumeLayout(false);
      groupBox3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)lookUpTrayLeiherEtikett.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpTrayMedienEtikett.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpPrinterLeiherEtiketten.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpPrinterMedienEtiketten.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpStandardLeiherEtikett.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpStandardMedienEtikett.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
      groupControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)spinEditPort.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)txtPrintServerIp.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)chkEditPrintPrintServer.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}

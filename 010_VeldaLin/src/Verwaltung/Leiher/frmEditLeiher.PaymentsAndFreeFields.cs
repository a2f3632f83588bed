/*
 * Supports the borrower edit form with receipt printing, record navigation, salutation handling,
 * family-fee payer selection, free-field suggestion lists and disposal. The Minus and Plus buttons
 * on the ID field first ask to save pending changes. They then fetch the neighbouring record by ID
 * in a temporary XPO session and rebind it to the form's DataSession. Free-field combo boxes are
 * filled from distinct non-empty column values, one query per field enabled in the settings, all
 * sharing one native database interface.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Vintasoft.Twain;
using VeldaLin.BarcodeScanner;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.RichTextBoxEx;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.ORM;
using VeldaLin.BaseLib.Vorlagen;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Modules.Globals;
using VeldaLin.Modules.Reports;
using VeldaLin.Verwaltung.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Verwaltung.Leiher
{
  internal partial class frmEditLeiher : VeldaLinBaseForm
  {
    /// <summary>
    /// Builds a receipt for the current borrower's ID and opens it in preview mode. Any exception
    /// is reported through ErrorHandler and is not rethrown.
    /// </summary>
    private void PrintQuittung(string ReportFile = "")
    {
      try
      {
        // The default template name is given first; a non-empty ReportFile then sets VorlagenDatei.
        Quittung quittungsDokument = new Quittung(this._dataSource.ID, "Standardquittung.repx");
        if (!string.IsNullOrEmpty(ReportFile))
          quittungsDokument.VorlagenDatei = ReportFile;
        // Show runs through SafeInvokeContext.ExecuteThreadSafe, so the preview opens on that
        // context's thread even when this method is called from elsewhere.
        this.SafeInvokeContext.ExecuteThreadSafe(() => quittungsDokument.Show(quittungPrintMode.Vorschau, "", "", false, 1));
      }
      catch (Exception ex)
      {
        ErrorHandler.HandleCatchedException(ex, false, "Fehler beim Erstellen der Quittung", false, "OK", "");
      }
    }


    /// <summary>
    /// Delete reloads the current record. Because Delete is neither Minus nor Plus, it then returns
    /// at the next check. Minus and Plus navigate only if EnsureSaved(true) succeeds.
    /// </summary>
    private void txtID_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Delete)
        this.ReloadLeiher();
      if (e.Button.Kind != ButtonPredefines.Minus && e.Button.Kind != ButtonPredefines.Plus || !this.EnsureSaved(true))
        return;
      // Minus selects IDs below the current one, sorted descending, and Plus selects IDs above it,
      // sorted ascending. With TopReturnedObjects set to 1 this gives the nearest neighbour. For
      // example, with current ID 50 and IDs 48, 49 and 52 in the table, Minus loads 49 and Plus
      // loads 52.
      BinaryOperator criterion = new BinaryOperator("ID", this._dataSource.ID, e.Button.Kind == ButtonPredefines.Minus ? BinaryOperatorType.Less : BinaryOperatorType.Greater);
      using (Session session = new Session())
      {
        XPCollection<dboLeiher> xpCollection = new XPCollection<dboLeiher>(session, criterion, new SortProperty[1]{ new SortProperty("ID", e.Button.Kind == ButtonPredefines.Minus ? SortingDirection.Descending : SortingDirection.Ascending) });
        xpCollection.TopReturnedObjects = 1;
        using (XPCollection<dboLeiher> dboLeihers = xpCollection)
        {
          if (dboLeihers.Any<dboLeiher>())
          {
            // The record was loaded in the temporary session, so EnsureSession ties it to the
            // form's DataSession before that session is disposed.
            this._dataSource = DataLayer.EnsureSession(dboLeihers.First<dboLeiher>(), this.DataSession);
            this.ResetTaskHistoryMarker();
            this.ReloadLeiher();
          }
          else
          {
            // When no neighbour exists, the user can start a new borrower. Declining keeps the
            // current record.
            if (VeldaLinMessageBox.Show("Es befindet sich kein weiterer Leiher in der Datenbank. Neuen Leiher anlegen?", "Kein weiterer Leiher", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
              return;
            this._dataSource = new dboLeiher(this.DataSession);
            this.LoadLeiher();
          }
        }
      }
    }

    private void mainTab_SelectedPageChanged(object sender, TabPageChangedEventArgs e) => this.RefreshGrids();

    private void dateiControl1_EnsureSaved(object sender, EnsureSavedEventArgs e) => e.Saved = this.EnsureSaved(false);

    /// <summary>
    /// Supplies "Ja" or "Nein" for the FormalString column from the Formal flag of the salutation
    /// at RecordIndex in collectionAnreden.
    /// </summary>
    private void lookUpAnrede_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
    {
      if (e.FieldName != "FormalString")
        return;
      e.Value = ((dboAnrede) this.collectionAnreden[e.RecordIndex]).Formal ? "Ja" : "Nein";
    }

    /// <summary>
    /// Does nothing while work is in progress, when no salutation is selected, or when saving is
    /// declined. The text is replaced, and DataChanged set, only when the generated salutation
    /// differs from the current text, so choosing an equivalent entry does not mark the form as
    /// changed.
    /// </summary>
    private void lookUpAnrede_EditValueChanged(object sender, EventArgs e)
    {
      if (this.IsWorkInProgress || this.lookUpAnrede.EditValue == null || !this.EnsureSaved(false))
        return;
      string anredeForLeiher = DataLayer.AnredeStringForLeiher(this._dataSource, (dboAnrede) this.lookUpAnrede.EditValue);
      if (!(anredeForLeiher != this.txtAnredeText.Text))
        return;
      this.txtAnredeText.Text = anredeForLeiher;
      this.DataChanged = true;
    }

    /// <summary>
    /// Accepts only a borrower who pays the family fee and is not exempt from annual fees. Any
    /// other borrower triggers a warning and the selection is reset.
    /// </summary>
    private void gridLeiherZahlungBeitrag_EditValueChanged(object sender, EventArgs e)
    {
      if (this.gridLeiherZahlungBeitrag.EditValue == null || !(this.gridLeiherZahlungBeitrag.EditValue is dboLeiher editValue))
        return;
      if (editValue.BefreiungJahresgebuehren || !editValue.Familienbeitrag)
      {
        if (editValue.BefreiungJahresgebuehren)
          VeldaLinMessageBox.Show(this, "Der gewählte Leiher ist von der Beitragsbezahlung befreit. Bitte wählen Sie einen anderen Leiher aus.", "Leiher befreit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else if (!editValue.Familienbeitrag)
          VeldaLinMessageBox.Show(this, "Der gewählte Leiher ist momentan nicht als Zahler des Famlienbeitrages gesetzt. Bitte setzen Sie zuerst die Option Famlienbeitrag.", "Leiher kein Famlienzahler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        // Assigning 0 raises this handler again, but 0 is not a dboLeiher, so that second pass
        // returns at the type check.
        this.gridLeiherZahlungBeitrag.EditValue = 0;
      }
      else
        this.checkedComboBoxEdit1.Properties.Items[2].CheckState = System.Windows.Forms.CheckState.Checked;
    }

    private void gridLeiherZahlungBeitrag_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // Only the Combo button clears the selected payer; other buttons are ignored.
      if (e.Button.Kind != ButtonPredefines.Combo)
        return;
      this.gridLeiherZahlungBeitrag.EditValue = null;
    }

    /// <summary>
    /// Reads FieldName from every row of Query and skips null or empty values. It then replaces the
    /// combo items in one BeginUpdate/EndUpdate batch. Sorted is set, so the items are shown sorted
    /// whatever order the query returns.
    /// </summary>
    private static void LoadFreifelderDataForComboBox(
      ComboBoxEdit comboBox,
      string FieldName,
      string Query,
      NativeDatabaseInterface itface)
    {
      itface.openDataReader(Query);
      List<string> source = new List<string>();
      while (itface.hasMoreRecords())
      {
        string fieldFromReader = itface.getFieldFromReader(FieldName);
        if (!string.IsNullOrEmpty(fieldFromReader))
          source.Add(fieldFromReader);
      }
      comboBox.Properties.Items.BeginUpdate();
      comboBox.Properties.Items.Clear();
      comboBox.Properties.Items.AddRange(source.ToArray());
      comboBox.Properties.Sorted = true;
      comboBox.Properties.Items.EndUpdate();
    }

    private void LoadDataFreifelder()
    {
      // One interface serves every enabled field and is disposed by the using block.
      using (NativeDatabaseInterface itface = new NativeDatabaseInterface())
      {
        if (this.settings.Freifeld1)
          frmEditLeiher.LoadFreifelderDataForComboBox(this.inputFieldZusatz1, "lzusatz1", "select distinct(lzusatz1) from leiher where lzusatz1 <> '' order by lzusatz1 ASC", itface);
        if (this.settings.Freifeld2)
          frmEditLeiher.LoadFreifelderDataForComboBox(this.inputFieldZusatz2, "lzusatz2", "select distinct(lzusatz2) from leiher where lzusatz2 <> '' order by lzusatz2 ASC", itface);
        if (this.settings.Freifeld3)
          frmEditLeiher.LoadFreifelderDataForComboBox(this.inputFieldZusatz3, "lzusatz3", "select distinct(lzusatz3) from leiher where lzusatz3 <> '' order by lzusatz3 ASC", itface);
        // This early return skips only field 4, since it is the last one loaded.
        if (!this.settings.Freifeld4)
          return;
        frmEditLeiher.LoadFreifelderDataForComboBox(this.inputFieldZusatz4, "lzusatz4", "select distinct(lzusatz4) from leiher where lzusatz4 <> '' order by lzusatz4 ASC", itface);
      }
    }

    /// <summary>
    /// Prints the DSGVO form from the configured forms path, filtered by the current borrower ID,
    /// and passes the result to ThrowErrorIfNeeded.
    /// </summary>
    private void barButtonDSGVO_Click(object sender, EventArgs e) => PrintHelper.ThrowErrorIfNeeded(PrintHelper.PrintReport(Path.Combine(Singleton.Manager.Settings.BasePathFormulare, "FormularDSGVO.repx"), "", VeldaLin.ReportBase.reportFilterType.Leiher, this._dataSource.ID, true, "", false), null);

    private void cmdOpenRichTextInEditor_Click(object sender, EventArgs e) => this.txtNotiz.OpenEditor();

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The picture's image is released explicitly before the base form disposes its controls.
        if (this.picUser.Image != null)
          this.picUser.Image.Dispose();
        if (this._filterDialog != null)
        {
          // The OnGetObjects handler is detached before disposal, so the dialog keeps no reference
          // back to this form.
          this._filterDialog.OnGetObjects -= new frmComboBoxFilter.dGetObjects(this.FilterDialogOnOnGetObjects);
          this._filterDialog.Dispose();
        }
        if (this.components != null)
          this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}

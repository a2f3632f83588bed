/*
 * Handles the buttons, toolbar items and grid events of a batch lending form with two grids: new
 * loans (AusleihContainer rows in _ausleihen) and returns (RückgabeContainer rows in _rückgaben).
 * Handlers read the selected rows and open dialogs for borrower search, renewal, loan notes,
 * return dates and borrower editing. They write changes through session1 and then refresh the
 * grids. Many button handlers end with SetSelectForBarcodeMode so input returns to barcode
 * scanning, and _barcodeMsgFilter is switched off while a dialog needs typed input. The reset
 * methods clear both lists and set _leiherId to -1, meaning no borrower. The memory scanner dialog
 * feeds barcodes into CheckBarcode and triggers Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Beiträge;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Modules;
using VeldaLin.Modules.Barcode;
using VeldaLin.Modules.Globals;
using VeldaLin.Verwaltung.Historie.Dialoge;
using VeldaLin.Verwaltung.Historie.Verlaengerung;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.Verwaltung.Medien.Dialoge;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
  using Ausleihe = VeldaLin.BaseLib.Helpers.Ausleihe.Ausleihe;

  internal partial class frmMehrfachleihe : VeldaLinBaseForm
  {
    private void cmdSearchLeiher_Click(object sender, EventArgs e)
    {
      // Single-selection borrower filter dialog. It is placed to the right of this form with the
      // same top and height. The TopMost values are swapped so the dialog stays above this form
      // while open, and restored once ShowDialog returns.
      using (var dlg = new frmFilterForm(typeof(dboLeiher)))
      {
        TopMost = false;
        dlg.TopMost = true;
        dlg.StartPosition = FormStartPosition.Manual;
        dlg.Left = Left + Width;

        dlg.Multiselect = false;

        // Client coordinates are converted to screen coordinates so the dialog lines up with this
        // form on screen. Example: client left at screen x 100 and form width 800 give dialog left
        // 900. With a dialog width of 400 and a working area width of 1200, 1300 exceeds 1200, so
        // left is clamped to 800.
        var rect = ClientRectangle;
        rect = RectangleToScreen(rect);
        dlg.Left = rect.Left + Width;
        dlg.Top = rect.Top;
        dlg.Height = Height;

        if (dlg.Left + dlg.Width > Screen.GetWorkingArea(this).Width)
        {
          dlg.Left = Screen.GetWorkingArea(this).Width - dlg.Width;
        }

        // The filter dialog calls back through these events to get the media and borrower IDs
        // currently selected in this form.
        dlg.GetSelectedMedienIDs += filterForm_GetSelectedMedienIDs;
        dlg.GetSelectedLeiherIDs += filterForm_GetSelectedLeiherIDs;
        dlg.ShowDialog(this);

        dlg.TopMost = false;
        TopMost = true;
      }
      SetSelectForBarcodeMode();
    }

    private void cmdVerlaengern_Click(object sender, EventArgs e)
    {
      // Builds history IDs for renewal from the selected return rows. Rows whose medium no longer
      // exists are skipped. For each remaining medium the book is loaded in session1 and its first
      // unfinished history entry is taken. Books with no open entry are dropped, so the list can
      // be shorter than the selection.
      var selectedHistorien = viewRückgabe.GetSelectedItems<RückgabeContainer>().Where(it => DataLayer.DoesObjectExist<dboBook>(it.Historie.Medium.ID, session1)).Select(it => session1.GetObjectByKey<dboBook>(it.Historie.Medium.ID)).Where(b => b.Historie.Any(h => h.Abgeschlossen == false)).Select(b => b.Historie.First(h => h.Abgeschlossen == false)).Where(h => h != null).Select(h => h.EnsureSession(session1).ID).ToList();

      if (selectedHistorien.Count > 0)
      {
        using (var verlängerung = new frmMedienVerlaengern(selectedHistorien, TypeOfVerlängernDialog.AusleiheVerlängern))
        {
          verlängerung.Location = PointToScreen(gridControlRückgabe.Location);

          if (verlängerung.ShowDialog(this) == DialogResult.OK)
          {
            // After a confirmed renewal the lent books are reloaded so the return grid shows the
            // new dates.
            StartLoadVerlieheneBuecher(true);
          }
        }
        SetSelectForBarcodeMode();
      }
      else
      {
        VeldaLinMessageBox.Show(this, "Es wurde kein Vorgang für die Verlängerung ausgewählt.", Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        SetSelectForBarcodeMode();
      }
    }

    protected override void WndProc(ref Message m)
    {
      base.WndProc(ref m);
    }

    private void cmdAusleihnotiz_Click(object sender, EventArgs e)
    {
      // Opens one note dialog per selected return row, although the button is only enabled when
      // exactly one row is selected.
      foreach (var item in viewRückgabe.GetSelectedItems<RückgabeContainer>())
      {
        // The entry is fetched from session1 by ID so the edited note is saved through this form's
        // session.
        var historie = session1.GetObjectByKey<dboHistory>(item.Historie.ID);
        if (historie != null)
        {
          using (
            var form = new frmAusleihNotiz
            {
              Ausleihnotiz = historie.Ausleihnotiz
            }
            )
          {
            if (form.ShowDialog(this) == DialogResult.OK)
            {
              if (item.Historie != null)
              {
                try
                {
                  var objectByKey = session1.GetObjectByKey<dboHistory>(item.Historie.ID);
                  objectByKey.Ausleihnotiz = form.Ausleihnotiz;
                  objectByKey.Save();
                }
                catch (Exception ex)
                {
                  ErrorHandler.HandleCatchedException(ex);
                }

                // Reloads the row's own history object so the grid shows the note just saved
                // through session1.
                item.Historie.Reload();
              }
            }
          }
        }
        else
        {
          VeldaLinMessageBox.Show(this, "Es wurde kein zum Vorgang passender Historien-Eintrag gefunden", Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }

      // Runs after the loop whether or not any note was saved.
      StartLoadVerlieheneBuecher(true);
      SetSelectForBarcodeMode();
    }

    private void cmdAlleRueckgeben_Click(object sender, EventArgs e)
    {
      // Marks every row in _rückgaben for return. The grid is refreshed afterwards so the check
      // boxes show the change.
      foreach (var RückgabeContainer in _rückgaben)
      {
        RückgabeContainer.Rückgabe = true;
      }
      viewRückgabe.RefreshData();
      SetSelectForBarcodeMode();
    }

    private void cmdAusleihDate_Click(object sender, EventArgs e)
    {
      // The chosen date is applied in SelectionOnOnDateSelected through the OnDateSelected event,
      // not through the ShowDialog result.
      var dialog = new frmDateSelection
      {
        Location = MousePosition
      };

      // Presets the date from the first selected loan row. With no selection, the default loan
      // period for the media type "Buch", counted from today, is used.
      if (viewAusleihe.SelectedRowsCount > 0)
      {
        var selectedItem = viewAusleihe.GetSelectedItems<AusleihContainer>()[0];
        if (selectedItem != null)
        {
          dialog.SetSelectedDate(selectedItem.RueckgabeDatum);
          dialog.Tag = selectedItem;
        }
      }
      else
      {
        using (var helper = new Ausleihe(session1))
        {
          var medientyp = DataLayer.SearchMedientypByName("Buch", true, session1, true);
          dialog.SetSelectedDate(helper.CalculateAusleihdauer(medientyp, DateTime.Today));
        }
      }

      dialog.OnDateSelected += SelectionOnOnDateSelected;
      dialog.ShowDialog(this);
      SetSelectForBarcodeMode();
    }

    /// <summary>
    /// Applies the chosen return date to the selected loan rows, or to all of _ausleihen when
    /// nothing is selected. Each row is checked for overlap with reservations from now until the
    /// new date. An error other than an overlap is shown and leaves the row unchanged. An overlap
    /// asks the user. No error, or an overlap the user confirmed, sets the date and recalculates
    /// the fee from today.
    /// </summary>
    private void SelectionOnOnDateSelected(object sender, DateTimeEventArgs e)
    {
      var form = sender as frmDateSelection;
      // Nothing is changed if the event comes from a disposed or different sender.
      if (form != null && !form.IsDisposed)
      {
        var itemsList = new List<AusleihContainer>();
        itemsList.AddRange(viewAusleihe.SelectedRowsCount > 0 ? viewAusleihe.GetSelectedItems<AusleihContainer>() : _ausleihen);

        foreach (var ausleihcontainer in itemsList)
        {
          using (var helper = new Ausleihe(ausleihcontainer.Medium))
          {
            var res = helper.PruefeVormerkungsUeberschneidung(ausleihcontainer.Medium, DateTime.Now, e.SelectedDate,
               ausleihcontainer.Leiher, -1);
            var allowExtension = true;

            if (res != AusleihHelperErrorResults.NoError && !(res == AusleihHelperErrorResults.OverlappingVormerkung))
            {
              AusleihHelper.ThrowAusleihError(res, this, ausleihcontainer.Leiher, ausleihcontainer.Medium);
            }
            else if (res == AusleihHelperErrorResults.OverlappingVormerkung)
            {
              allowExtension = VeldaLinMessageBox.Show(this, "Die gewünschte Verlängerung überschneitet sich mit einer Vormerkung. Soll die Verlängerung trotzdem eingetragen werden?", "Überschneidung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
            }

            if (res == AusleihHelperErrorResults.NoError || (res == AusleihHelperErrorResults.OverlappingVormerkung & allowExtension))
            {
              ausleihcontainer.RueckgabeDatum = e.SelectedDate;
              ausleihcontainer.Gebuehren= helper.GebuehrNeueAusleihe(ausleihcontainer.Medium.Medientyp, ausleihcontainer.Leiher, DateTime.Today, ausleihcontainer.Medium);
            }
          }
        }
      }

      // The refresh is run through SafeInvokeContext so the grid is updated on the UI thread.
      SafeInvokeContext.ExecuteThreadSafe(() =>
      {
        viewAusleihe.RefreshData();
      });
    }

    private void cmdColumnsAusleihe_Click(object sender, EventArgs e)
    {
      viewAusleihe.ShowCustomization();
      SetSelectForBarcodeMode();
    }

    private void cmdColumnsRuckgabe_Click(object sender, EventArgs e)
    {
      viewRückgabe.ShowCustomization();
      SetSelectForBarcodeMode();
    }

    private void txtManualInputID_Leave(object sender, EventArgs e)
    {
      // Turns barcode interception back on once the manual ID box loses focus.
      _barcodeMsgFilter.DisableMessageFilter = false;
    }

    private void cmdAddLeiher_Click(object sender, EventArgs e)
    {
      // Barcode interception is off while the borrower editor is open so typed text is not treated
      // as scans. It is turned back on after the modal dialog closes.
      _barcodeMsgFilter.DisableMessageFilter = true;

      using (var dialog = new frmEditLeiher
      {
        DoNotTrackLayoutChanges = true,
        StartPosition= FormStartPosition.CenterScreen
      })
      {
        dialog.ShowDialog();
      }
      
      _barcodeMsgFilter.DisableMessageFilter = false;

      SetSelectForBarcodeMode();
    }

    private void frmMehrfachleihe_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter in a non-empty manual ID box runs btnManuID_Click. Handled and SuppressKeyPress stop
      // the key from being processed further.
      if (txtManualInputID.Focused && !string.IsNullOrEmpty(txtManualInputID.Text))
      {
        if (e.KeyCode == Keys.Return)
        {
          btnManuID_Click(sender, e);
          e.Handled = true;
          e.SuppressKeyPress = true;
        }
      }
    }

    private void frmMehrfachleihe_WorkingStatusChanged(object sender, ChangedWorkingStatusArgs args)
    {
      // When background work finishes, focus returns to the loan grid, marshalled to the UI
      // thread.
      if (args.WorkInProgress == false)
      {
        SafeInvokeContext.ExecuteThreadSafe(() =>
        {
          gridControlAusleihe.Focus();
        });
      }
    }

    /// <summary>
    /// Turns a history entry into a return row pre-checked for return. Current fee and dunning
    /// level are computed with the Ausleihe helper. If the entry has a loan note, a dialog shows
    /// the borrower and the note afterwards. The return grid is refreshed at the end.
    /// </summary>
    public void AddAusleiheFromVorgaenge(dboHistory historie)
    {
      var rückgabeItem = new RückgabeContainer();
      var intro = "";
      var showInfo = false;
      // Reloads first so fee, overdue state and note come from the stored values, not from a
      // cached object.
      historie.Reload();
      var identicalItemFound = false;
      using (var helper = new Ausleihe(historie))
      {
        var gebuehr = helper.GebuehrAusleihgebuehrAktuell(historie);
        var mahnstufe = helper.CalculateMahnstufe(historie);

        rückgabeItem.Historie = historie;
        rückgabeItem.Gebuehr = gebuehr;
        rückgabeItem.Mahnstufe = mahnstufe;
        rückgabeItem.Verlängerungen = historie.Verlängerungen;
        rückgabeItem.Überfälligkeit = historie.Ueberfaelligkeit;
        rückgabeItem.AusleihNotiz = historie.Ausleihnotiz;
        rückgabeItem.Rückgabe = true;

        if (!showInfo || identicalItemFound)
        {
          if (string.IsNullOrEmpty(historie.Ausleihnotiz) == false)
          {
            if (string.IsNullOrEmpty(rückgabeItem.Historie.Ausleihnotiz) == false)
            {
              // The note is built as formatted markup: bold heading with the media title, note in
              // red, separated by line breaks.
              intro += $@"<b>Ausleihnotiz für Ausleihe des Mediums ""{historie.Medium.Titel}""</b>:<br><color=red>{rückgabeItem.Historie.Ausleihnotiz}</color><br><br>";
            }
          }

          _rückgaben.Add(rückgabeItem);
        }
        if (!string.IsNullOrEmpty(intro))
        {
          using (var dialog = new AusleihInformationDialog())
          {
            dialog.SetLeiher(historie.Leiher);
            dialog.SetNotiz(intro);
            dialog.ShowDialog();
          }
        }
      }
      
      viewRückgabe.RefreshData();
    }

    private void AusleiheSpeichern(object sender, ItemClickEventArgs e)
    {
      // Differs from SpeichernMitQuittung only in passing false as the first argument to Save.
      Save(false, CloseStapelausleihe);
    }

    private void SpeichernMitQuittung(object sender, ItemClickEventArgs e)
    {
      Save(true, CloseStapelausleihe);
    }

    private void Abbrechen(object sender, ItemClickEventArgs e)
    {
      AusleiheAbbrechen();
    }

    /// <summary>
    /// Full cancel: clears the borrower, the anonymous-return flag, both lists and the pending
    /// barcode data. It also reloads xpServerCollectionSource1 on the UI thread and updates the
    /// title.
    /// </summary>
    private void AusleiheAbbrechen()
    {
      lookUpEditLeiherName.EditValue = null;
      lookUpEditLeiherName.ReadOnly = false;
      AnonymeRückgabe = false;
      _leiherId = -1;
      _ausleihen.Clear();
      viewAusleihe.RefreshData();
      _rückgaben.Clear();
      viewRückgabe.RefreshData();
      _barcodeData = "";
      SafeInvokeContext.ExecuteThreadSafe(() =>
      {
        xpServerCollectionSource1.Reload();
      });
      UpdateTitleBar();
    }

    private void ResetLeiherSelection()
    {
      // The flag is set for the whole reset and cleared at the end. Unlike AusleiheAbbrechen, this
      // reset keeps _barcodeData and does not reload the server collection.
      _disableBarcodeModeSwitch = true;
      lookUpEditLeiherName.EditValue = null;
      lookUpEditLeiherName.ReadOnly = false;
      _ausleihen.Clear();
      viewAusleihe.RefreshData();
      _rückgaben.Clear();
      viewRückgabe.RefreshData();
      _leiherId = -1;
      AnonymeRückgabe = false;
      UpdateTitleBar();
      _disableBarcodeModeSwitch = false;
    }

    private void barButtonGebührenFällig_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Checks the current borrower's contributions. If a payment is due, the user may book it. If
      // an annual card has expired, the borrower editor can be opened and the batch selection is
      // reset. CheckBeitragInfo runs in every case, even with no borrower.
      var leiher = session1.GetObjectByKey<dboLeiher>(_leiherId);
      if (leiher != null)
      {
        // Reloads the borrower with its aggregates so the due check sees current payments.
        session1.Reload(leiher, true);
        var factory = BeitragBase.GetFactory(leiher);
        if (factory != null)
        {
          if (factory.BeitragFällig)
          {
            if (VeldaLinMessageBox.Show(
               this,
               $@"Eine Beitragszahlung des Leihers in Höhe von {factory.Beitrag:c} für die Zahlungsperiode ""{factory.BeitragName}"" ist fällig. Beitragszahlung jetzt verbuchen?",
               "Beitragszahlung",
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Question) == DialogResult.Yes)
            {
              factory.DoPayment(true);
            }
          }

          if (factory is Jahreskarten && (factory as Jahreskarten).NeueJahreskarteNotwendig)
          {
            if (VeldaLinMessageBox.Show(this, "Die Jahreskarte des Leihers ist abgelaufen. Bitte tragen Sie im Leiherkonto einen neuen Zeitraum für eine neue Jahreskarte ein, oder Löschen Sie den Zeitraum, sollte der Leiher keine Jahreskarte mehr erhalten. Leiherkonto öffnen? Nach dem öffnen des Leiherkontos wird die Stapelausleihe zurückgesetzt, um die Änderung in der Ausleihe zu übernehmen.", "Jahreskarte abgelaufen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              // Opened modeless, so the editor stays open after this handler returns while the
              // selection is reset underneath it.
              var obj = new frmEditLeiher(leiher.ID){DoNotTrackLayoutChanges = true};
              obj.Show();
              ResetLeiherSelection();
            }
          }
        }
      }

      CheckBeitragInfo();
    }

    private void viewRückgabe_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      if (e.Column.FieldName.Equals("Mahnstufe", StringComparison.InvariantCultureIgnoreCase))
      {
        // Maps the integer level to text: 0 becomes "Keine Mahnstufe", 2 becomes "Mahnstufe 2".
        e.DisplayText = (int)e.Value == 0 ? "Keine Mahnstufe" : $"Mahnstufe {e.Value}";
      }
    }

    private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
    {
      // Closes the editor and commits the row so a check-box click takes effect at once rather
      // than when the row loses focus.
      viewRückgabe.CloseEditor();
      viewRückgabe.UpdateCurrentRow();
    }

    private void viewAusleihe_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      // Delete is only possible with at least one selected loan row.
      cmdDeleteAusleihe.Enabled = viewAusleihe.SelectedRowsCount > 0;
    }

    private void viewAusleihe_DoubleClick(object sender, EventArgs e)
    {
      // Double-click opens an editor for each selected item. This happens only outside standalone
      // mode, for the left button and when the click hits a row. Each editor becomes an MDI child
      // of this form's MDI parent.
      if (!Standalone)
      {
        if ((e as DXMouseEventArgs).Button == MouseButtons.Left)
        {
          var hi = viewAusleihe.CalcHitInfo(gridControlAusleihe.PointToClient(MousePosition));
          if (hi.InRow)
          {
            foreach (var item in viewAusleihe.GetSelectedItems<AusleihContainer>())
            {
              var dlg = new BookEditDialog(item.Medium.ID, false, "");

              dlg.MdiParent = MdiParent;
              dlg.Show();
            }
          }
        }
      }
    }

    private void viewRückgabe_DoubleClick(object sender, EventArgs e)
    {
      if (!Standalone)
      {
        if ((e as DXMouseEventArgs).Button == MouseButtons.Left)
        {
          var hi = viewRückgabe.CalcHitInfo(gridControlRückgabe.PointToClient(MousePosition));
          if (hi.InRow)
          {
            foreach (var item in viewRückgabe.GetSelectedItems<RückgabeContainer>())
            {
              var dlg = new BookEditDialog(item.Historie.Medium.ID, false, "");

              dlg.MdiParent = MdiParent;
              dlg.Show();
            }
          }
        }
      }
    }

    private void viewRückgabe_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      cmdVerlaengern.Enabled = viewRückgabe.SelectedRowsCount > 0;
      // Renewal works on any number of selected rows, the note editor on exactly one.
      cmdAusleihnotiz.Enabled = viewRückgabe.SelectedRowsCount == 1;
    }

    private void viewRückgabe_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
      // Fills the status image column. Rows with no history or not overdue get the normal image.
      // Overdue rows get the image for dunning level 1, 2 or 3. Any other level, such as 0 or 4,
      // gets the plain overdue image.
      if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
      {
        if (e.Row is RückgabeContainer row)
        {
          if (row.Historie != null)
          {
            if (row.Historie.IsÜberfällig())
            {
              using (var helper = new Ausleihe(row.Historie))
              {
                switch (helper.CalculateMahnstufe(row.Historie))
                {
                  case 1:
                    e.Value = ImageCollection["AusleiheStufe1"];
                    break;
                  case 2:
                    e.Value = ImageCollection["AusleiheStufe2"];
                    break;
                  case 3:
                    e.Value = ImageCollection["AusleiheStufe3"];
                    break;
                  default:
                    e.Value = ImageCollection["AusleiheÜberfällig"];
                    break;
                }
              }
            }
            else
            {
              e.Value = ImageCollection["AusleiheNormal"];
            }
          }
          else
          {
            e.Value = ImageCollection["AusleiheNormal"];
          }
        }
      }
    }

    private void viewAusleihe_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
      if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
      {
        // Yellow dot when AnzahlAusleihenBisher is above zero, green otherwise.
        if (e.Row is AusleihContainer item) e.Value = item.AnzahlAusleihenBisher > 0 ? DotYellow : DotGreen;
      }
    }

    #region IBindings

    private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
    {
      // Validation runs only when the event is not suppressed and no borrower has been chosen yet
      // (_leiherId below zero).
      if (!_disableLeiherNameIndexChangedEvent)
      {
        if (_leiherId < 0)
        {
          ValidateLeiher(-1);
        }
      }

      // Search and add are enabled only when the return is not anonymous and the lookup is empty
      // or holds -1.
      cmdSearchLeiher.Enabled = cmdAddLeiher.Enabled = !AnonymeRückgabe && (lookUpEditLeiherName.EditValue == null || Equals(lookUpEditLeiherName.EditValue, -1));
      UpdateTitleBar();
    }

    #endregion IBindings
    
    private void tlbrMemoryScanner_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The scanner dialog is created once and reused. Its events are wired only at creation, and
      // FormClosed unwires them, so a later click builds a fresh dialog.
      if (ausleiheDialog == null)
      {
        ausleiheDialog = new frmAusleiheCS3000();
        ausleiheDialog.OnSendBarcodesToStapelausleihe += ausleiheDialog_OnSendBarcodesToStapelausleihe;
        ausleiheDialog.OnSaveDataForStapelausleihe += ausleiheDialog_OnSaveDataForStapelausleihe;
        ausleiheDialog.FormClosed += ausleiheDialog_FormClosed;
      }
      ausleiheDialog.Left = Left + Width;
      ausleiheDialog.Top = Top;
      ausleiheDialog.Show();
    }

    private void ausleiheDialog_OnSaveDataForStapelausleihe(object sender, BarcodeTransferArgs e)
    {
      // Saves without the first Save option and without closing, then reports success to the
      // scanner dialog.
      Save(false, false);
      e.Success = true;
    }

    private void ausleiheDialog_FormClosed(object sender, FormClosedEventArgs e)
    {
      (sender as frmAusleiheCS3000).OnSendBarcodesToStapelausleihe -= ausleiheDialog_OnSendBarcodesToStapelausleihe;
      (sender as frmAusleiheCS3000).OnSaveDataForStapelausleihe -= ausleiheDialog_OnSaveDataForStapelausleihe;
      // Clearing the reference makes the next toolbar click create a new dialog.
      ausleiheDialog = null;
    }

    private void ausleiheDialog_OnSendBarcodesToStapelausleihe(object sender, BarcodeTransferArgs e)
    {
      // Each transferred barcode is passed to CheckBarcode.
      CheckBarcode(e.Barcode);
    }
  }
}

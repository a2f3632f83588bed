/*
 * Runs the batch lending window: it loads a borrower's open history records into return containers
 * and adds media, picked in a filter dialog or passed in by callers, to the lending list. A medium
 * that is already lent is turned into a return. The lists _ausleihen and _rückgaben, the borrower
 * id _leiherId, the lookup lookUpEditLeiherName and session1 are shared by all paths. The filter
 * dialog reports picks through two events, whose handlers call AddBookToAusleihe. That method runs
 * the lending check and then adds an AusleihContainer or marks matching return containers, and
 * finishes by rebuilding the title. Menu handlers write receipt options to Manager.Settings and
 * save at once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.Data.XPO;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using VeldaLin.Modules;
using VeldaLin.BaseLib.Helpers.Ausleihe;
using System.Drawing;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.Configuration;
using VeldaLin.BaseLib.Vorlagen;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls.Dialogs;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    partial class frmMehrfachleihe : VeldaLinBaseForm
    {
        /// <summary>
        /// Fills _rückgaben with one RückgabeContainer per open history record of the given
        /// borrower. With onlyUpdate false the list is cleared and lending notes are collected for
        /// a dialog. With true, containers are matched by history ID and refreshed in place, so
        /// fields not reassigned below, such as the Rückgabe flag set by a scan, keep their value.
        /// </summary>
        private void LoadedVerlieheneBuecher(dboLeiher leiher, bool onlyUpdate)
        {
            StringBuilder ausleihNotizen = new StringBuilder();
            // A load already in progress makes this call return at once; the flag is cleared in
            // finally, so a failed load does not block later ones.
            if (_isLoadingVerlieheneMedien)
                return;
            _isLoadingVerlieheneMedien = true;
            try
            {
                //Reset list
                if (!onlyUpdate)
                    _rückgaben.Clear();

                using (BaseLib.Helpers.Ausleihe.Ausleihe handler = new BaseLib.Helpers.Ausleihe.Ausleihe(session1))
                {
                    // Only records not yet closed (Abgeschlossen false) whose Leiher matches this
                    // borrower's ID are loaded.
                    var filter = CriteriaOperator.And(
                        new BinaryOperator("Abgeschlossen", false),
                        new BinaryOperator("Leiher", leiher.ID));
                    XPCollection<dboHistory> EntlehnteMedien = new XPCollection<dboHistory>(session1, filter);
                    foreach (dboHistory Historie in EntlehnteMedien)
                    {
                        //create or find container - exist => update
                        RückgabeContainer container = null;
                        // Matching on the history ID lets an update reuse the same container
                        // object instead of adding a second row for the record.
                        if (_rückgaben.Any(c => c.Historie.ID.Equals(Historie.ID)))
                        {
                            container = _rückgaben.First(c => c.Historie.ID.Equals(Historie.ID));
                        }
                        else
                        {
                            container = new RückgabeContainer();
                            _rückgaben.Add(container);
                        }

                        //detect values
                        double gebühr = handler.GebuehrAusleihgebuehrAktuell(Historie);
                        // Fee and reminder level are computed by the lending helper from the
                        // record each time the list is loaded, not copied from the container.
                        int mahnstufe = handler.CalculateMahnstufe(Historie);

                        //assign values
                        container.Historie = DataLayer.EnsureSession(Historie, this.session1);
                        container.Gebuehr = gebühr;
                        container.Mahnstufe = mahnstufe;
                        container.Verlängerungen = Historie.Verlängerungen;
                        container.Überfälligkeit = Historie.Ueberfaelligkeit;
                        container.AusleihNotiz = Historie.Ausleihnotiz;

                        // Notes are gathered only on a full load, so refreshing with onlyUpdate
                        // true never reopens the note dialog; each note becomes a bold title line
                        // followed by the note in red, using the markup the dialog renders.
                        if (!onlyUpdate)
                        {
                            if (!string.IsNullOrEmpty(Historie.Ausleihnotiz))
                            {
                                if (!String.IsNullOrEmpty(Historie.Ausleihnotiz))
                                    ausleihNotizen.AppendFormat("<b>Ausleihnotiz für Ausleihe des Mediums \"{0}\"</b>:<br><color=red>{1}</color><br><br>", Historie.Medium.Titel, Historie.Ausleihnotiz);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown to the user and also logged; the finally block
                // still runs and refreshes the grid.
                VeldaLinMessageBox.Show(ex.ToString());
                Manager.LogError("frmMehrfachleihe", "LoadedVerlieheneBuecher", ex);
            }
            finally
            {
                // Runs after success and failure alike: the return grid is refreshed, the guard is
                // cleared and the progress display is stopped before any dialog opens.
                viewRückgabe.RefreshData();
                _isLoadingVerlieheneMedien = false;
                StopWorkingProgress("Verliehene Medien geladen!");

                // The modal notes dialog appears only when at least one open record had a
                // non-empty note, and only after the guard flag has been reset.
                if (!string.IsNullOrEmpty(ausleihNotizen.ToString()))
                {
                    using (BaseLib.Helpers.Ausleihe.AusleihInformationDialog dlg = new BaseLib.Helpers.Ausleihe.AusleihInformationDialog())
                    {
                        dlg.SetLeiher(leiher);
                        dlg.SetNotiz(ausleihNotizen.ToString());
                        dlg.ShowDialog();
                    }
                }
            }
        }

        #region GUI Handling

        private void cmdAddAusleihe_Click(object sender, EventArgs e)
        {
            AddAusleihe();
        }

        /// <summary>
        /// Opens the media filter dialog modally with multiselect; picks come back through the two
        /// events while it is open and are added immediately. After it closes, focus goes back to
        /// groupBox2.
        /// </summary>
        private void AddAusleihe()
        {
            using (VeldaLin.Dialoge.Filter.Dialoge.frmFilterForm frm = new VeldaLin.Dialoge.Filter.Dialoge.frmFilterForm(typeof(dboBook)))
            {
                frm.StartPosition = FormStartPosition.Manual;
                frm.Left = this.Left + this.Width;

                //forms place at the right of the ausleiheform
                Rectangle rect = this.ClientRectangle;
                // The client rectangle is converted to screen coordinates so the dialog sits flush
                // right of this form, top-aligned and of the same height.
                rect = this.RectangleToScreen(rect);

                frm.Left = rect.Left + this.Width;
                frm.Top = rect.Top;
                frm.Height = this.Height;
                // Keeps the dialog inside the working area: with a width of 1920, a dialog 600
                // wide and a computed Left of 1500, Left becomes 1320.
                if ((frm.Left + frm.Width) > Screen.GetWorkingArea(this).Width)
                    frm.Left = Screen.GetWorkingArea(this).Width - frm.Width;

                frm.Multiselect = true;
                // The handlers live only as long as the dialog, which the using block disposes
                // after ShowDialog returns.
                frm.GetSelectedMedienIDs += new VeldaLin.Dialoge.Filter.Dialoge.frmFilterForm.dGetSelectedMedienIDs(filterForm_GetSelectedMedienIDs);
                frm.GetSelectedLeiherIDs += new VeldaLin.Dialoge.Filter.Dialoge.frmFilterForm.dGetSelectedLeiherIDs(filterForm_GetSelectedLeiherIDs);
                frm.ShowDialog(this);

                groupBox2.Select();
                SetSelectForBarcodeMode();
            }
        }

        private void SetSelectForBarcodeMode()
        {
            groupBox2.Select();
        }



        /// <summary>
        /// Only a selection of exactly one borrower is used; zero or several are ignored. A blocked
        /// borrower raises the blocked error, while an unblocked one is chosen only when no
        /// borrower is selected yet, so an existing choice is never replaced. The work is
        /// marshalled to the UI thread.
        /// </summary>
        void filterForm_GetSelectedLeiherIDs(object sender, VeldaLin.Dialoge.Filter.Dialoge.getIntListObjectEventArgs e)
        {
            this.SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                if (e.List.Count == 1)
                {
                    dboLeiher leiher = this.session1.GetObjectByKey<dboLeiher>(e.List[0]);
                    if (leiher != null && !leiher.Gesperrt)
                    {
                        //if no other leiher is selected select this one
                        if (this.lookUpEditLeiherName.EditValue == null)
                        {
                            this.lookUpEditLeiherName.EditValue = leiher.ID;
                        }
                    }
                    else if (leiher != null && leiher.Gesperrt)
                        AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.LeiherGesperrt, sender as VeldaLinBaseForm, leiher);
                }
            });
        }

        /// <summary>
        /// Each selected ID is loaded from session1 and added with the filter dialog as parent for
        /// error messages; any exception escaping the loop is only logged, not shown.
        /// </summary>
        void filterForm_GetSelectedMedienIDs(object sender, VeldaLin.Dialoge.Filter.Dialoge.getIntListObjectEventArgs e)
        {
            try
            {
                this.SafeInvokeContext.ExecuteThreadSafe(() =>
                {
                    foreach (int item in e.List)
                    {
                        AddBookToAusleihe(this.session1.GetObjectByKey<dboBook>(item), sender as VeldaLinBaseForm);
                    }
                });
            }
            catch (Exception ex)
            {
                Manager.LogError("frmMehrfachleihe", "filterForm_GetSelectedMedienIDs", ex);
            }
        }

        

        /// <summary>
        /// DateTime.MinValue tells the main overload to compute the due date from the media type
        /// instead of using a given date.
        /// </summary>
        private bool AddBookToAusleihe(dboBook b, VeldaLinBaseForm parentFormForErrors = null)
        {
            return AddBookToAusleihe(b, parentFormForErrors, DateTime.MinValue);
        }

        /// <summary>
        /// Returns false when the book is not found, the user declines an overlapping reservation,
        /// no borrower is chosen or an exception is caught. Paths that finish normally update the
        /// title and return true, including when the medium was already in the list.
        /// </summary>
        public bool AddBookToAusleihe(dboBook ausleiheBuch, VeldaLinBaseForm parentFormForErrors, DateTime ausleiheBis)
        {
            // Hack to refresh the data - For some reason when is Historie loaded before (not refreshed?), the book is not Verliehen
            ausleiheBuch = this.session1.GetObjectByKey<dboBook>(ausleiheBuch.ID);

            using (BaseLib.Helpers.Ausleihe.Ausleihe handler = new BaseLib.Helpers.Ausleihe.Ausleihe(session1))
            {
                try
                {
                    if (ausleiheBuch == null)
                        return false;

                    // The number of lendings already collected in this batch is passed into the
                    // check; the two trailing arguments are left null.
                    AusleihHelperErrorResults check = handler.PruefeAusleihwunsch(ausleiheBuch,
                        this.session1.GetObjectByKey<dboLeiher>(_leiherId), _ausleihen.Count, null, null);

                    // Three results continue. NoError goes on normally, AlreadyVerliehen leads to
                    // the return branch below, and LeiherVorgemerkt continues after a
                    // confirmation. Every other result is reported as an error.
                    if (check == AusleihHelperErrorResults.NoError || check == AusleihHelperErrorResults.AlreadyVerliehen ||
                        check == AusleihHelperErrorResults.LeiherVorgemerkt)
                    {
                        if (check == AusleihHelperErrorResults.LeiherVorgemerkt)
                        {
                            // The user is asked only when the medium still reports a reservation;
                            // answering No aborts with false.
                            if (ausleiheBuch.CheckVorgemerkt())
                            {
                                if (VeldaLinMessageBox.Show(this, "Die gewünschte Ausleihe überschneitet sich mit einer anderen Vormerkung. Soll die Ausleihe trotzdem eingetragen werden?",
                                    "Überschneidung", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.No)
                                    return false;
                            }
                        }

                        // Not lent means a new lending is recorded; lent means the scan is treated
                        // as a return.
                        if (!ausleiheBuch.Verliehen)
                        {
                            if (_leiherId == -1 || this.session1.GetObjectByKey<dboLeiher>(_leiherId) == null)
                            {
                                AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.NoLeiherFound, parentFormForErrors ?? this, null, ausleiheBuch);
                                return false;
                            }

                            //Duplikat prüfung bzgl. Barcodes
                            if (_ausleihen.Where(ausleihe => ausleihe.Medium.ID == ausleiheBuch.ID).Any())
                            {
                                return true;
                            }

                            dboLeiher leiher = this.session1.GetObjectByKey<dboLeiher>(_leiherId);


                            //AusleihHinweis
                            if (!string.IsNullOrEmpty(ausleiheBuch.AusleihHinweis))
                                AusleihHelper.AusleihHinweis(ausleiheBuch.AusleihHinweis, leiher, ausleiheBuch, parentFormForErrors ?? this);

                            // The earlier-lendings count drives the hint text and the orange row
                            // in viewAusleihe_RowStyle; for example, 2 gives "Bereits 2 mal
                            // ausgeliehen.".
                            int anzahlAusleihenBisher = handler.MediumBereitsMehrmalsAusgeliehen(ausleiheBuch, leiher);

                            // The due date is computed from the media type starting now unless a
                            // date was passed; the fee is computed for today.
                            AusleihContainer ausleihe = new AusleihContainer()
                            {
                                Medium = ausleiheBuch,
                                RueckgabeDatum = ausleiheBis == DateTime.MinValue ?
                                    handler.CalculateAusleihdauer(ausleiheBuch.Medientyp, DateTime.Now) :
                                    ausleiheBis,
                                Gebuehren = handler.GebuehrNeueAusleihe(ausleiheBuch.Medientyp, leiher, DateTime.Today, ausleiheBuch),
                                Leiher = leiher,
                                AnzahlAusleihenBisher = anzahlAusleihenBisher,
                                Hinweis = anzahlAusleihenBisher > 0 ? string.Format("Bereits {0} mal ausgeliehen.", anzahlAusleihenBisher) : ""
                            };

                            // The row goes into the list first; the grid refresh and
                            // SetValidBarcode(true) then run on the UI thread.
                            _ausleihen.Add(ausleihe); //Add to display
                            this.SafeInvokeContext.ExecuteThreadSafe((MethodInvoker)(() =>
                            {
                                viewAusleihe.RefreshData();
                                SetValidBarcode(true);
                            }));
                        }
                        else //Medium is already verliehen - do a rückgabe
                        {
                            // The return path is taken when the setting RueckgabeOhneLeiherauswahl
                            // is off or a borrower is already chosen; otherwise the return is
                            // handled anonymously in the else branch.
                            if (!Manager.Settings.RueckgabeOhneLeiherauswahl || this.lookUpEditLeiherName.EditValue != null)
                            {
                                // With no borrower chosen, the lookup is locked. If the medium is
                                // not yet among the loaded returns, the borrower of its first open
                                // history record is selected.
                                if (this.lookUpEditLeiherName.EditValue == null)
                                {
                                    lookUpEditLeiherName.ReadOnly = true;
                                    if (!_rückgaben.Where(rückgabe => rückgabe.Historie.Medium.ID == ausleiheBuch.ID).Any())
                                    {
                                        if (ausleiheBuch.Historie.Where(h => !h.Abgeschlossen).Any())
                                            this.lookUpEditLeiherName.EditValue = ausleiheBuch.Historie.Where(h => !h.Abgeschlossen).First().Leiher.ID;
                                    }
                                }

                                this.SafeInvokeContext.ExecuteThreadSafe(delegate()
                                {
                                    // All loaded return containers for this medium are flagged for
                                    // return. When none exist and the medium still reports being
                                    // lent, the AlreadyVerliehen error names its current borrower.
                                    if (_rückgaben.Any(it => it.Historie.Medium.ID == ausleiheBuch.ID))
                                    {
                                        foreach (RückgabeContainer container in _rückgaben.Where(it => it.Historie.Medium.ID == ausleiheBuch.ID))
                                        {
                                            container.Rückgabe = true;
                                        }
                                        viewRückgabe.RefreshData();
                                    }
                                    else
                                    {
                                        if (ausleiheBuch.CheckVerliehen())
                                            AusleihHelper.ThrowAusleihError(AusleihHelperErrorResults.AlreadyVerliehen, parentFormForErrors ?? this, ausleiheBuch.Leihvorgang.Leiher, ausleiheBuch, false);
                                    }
                                });
                            }
                            else
                            {
                                // Anonymous return: the lookup is locked, AnonymeRückgabe is set
                                // and the first open history record is handed to
                                // AddAusleiheFromVorgaenge; nothing is added when no record is
                                // open.
                                lookUpEditLeiherName.ReadOnly = true;
                                AnonymeRückgabe = true;

                                dboHistory historie = ausleiheBuch.Historie.Where(h => !h.Abgeschlossen).FirstOrDefault();
                                if (historie != null)
                                    AddAusleiheFromVorgaenge(historie);
                            }
                        }
                    }
                    else
                        AusleihHelper.ThrowAusleihError(check, parentFormForErrors ?? this, this.session1.GetObjectByKey<dboLeiher>(_leiherId), ausleiheBuch);

                    // Reached by every path that gets this far, including the error report for a
                    // failed check.
                    UpdateTitleBar();
                    return true;
                }
                catch (Exception ex)
                {
                    // The exception goes to the central handler, and execution falls through to
                    // return false.
                    ErrorHandler.HandleCatchedException(ex, false, "", true, "&OK", "");
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Fills the status image column of the borrower lookup, matching the column name
        /// case-insensitively; the blocked icon wins over the female or male icon.
        /// </summary>
        private void searchLookUpEdit1View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn, StringComparison.InvariantCultureIgnoreCase))
            {
                dboLeiher leiher = e.Row as dboLeiher;
                if (leiher != null)
                {
                    if (leiher.Gesperrt)
                        e.Value = this.LeiherGesperrt;
                    else
                        e.Value = leiher.Weiblich ? this.LeiherWeiblich : this.LeiherMännlich;
                }
            }
        }

        /// <summary>
        /// Builds the text from "Stapelausleihe", the chosen borrower's name and, when either list
        /// has entries, the counts. All rows of _ausleihen are counted, but only returns flagged
        /// Rückgabe. Three loaded records with one flagged and two lendings give " - 2 Ausleihe(n),
        /// 1 Rückgabe(n)". The same text goes to the window title and the status bar.
        /// </summary>
        private void UpdateTitleBar()
        {
            StringBuilder title = new StringBuilder();
            title.Append("Stapelausleihe");

            if (this.lookUpEditLeiherName.EditValue != null)
            {
                title.AppendFormat(" - {0}", this.lookUpEditLeiherName.Text);
            }
            if (_ausleihen.Count > 0 || _rückgaben.Count > 0)
            {
                title.AppendFormat(" - {0} Ausleihe(n), {1} Rückgabe(n)", _ausleihen.Count, _rückgaben.Where(r => r.Rückgabe).Count());

            }
            this.Text = title.ToString();
            this.lblStatus.Caption = title.ToString();
        }

        /// <summary>
        /// Replaces the grid's own column filter with the borrower quick-search criteria built from
        /// the text in the popup's find box, which is read from the popup control at index 2.
        /// </summary>
        private void searchLookUpEdit1View_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Überschreibung der Methode zum filtern
            var popup = lookUpEditLeiherName as DevExpress.Utils.Win.IPopupControl;
            var text_box = (popup.PopupWindow.Controls[2] as DevExpress.XtraGrid.Editors.SearchEditLookUpPopup).FindTextBox;
            (sender as GridView).DataController.FilterCriteria = Data.XPO.Filtering.DefaultFilters.FilterSchnellsucheLeiher(text_box.Text);
        }

        /// <summary>
        /// Ticking or unticking a return changes the return count shown in the title.
        /// </summary>
        private void viewRückgabe_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            UpdateTitleBar();
        }

        /// <summary>
        /// Unselected rows for media this borrower has lent before are drawn orange; HighPriority
        /// makes this override other appearance settings, while selected rows keep the selection
        /// colours.
        /// </summary>
        private void viewAusleihe_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (viewAusleihe.IsValidRowHandle(e.RowHandle))
            {
                if (!viewAusleihe.IsRowSelected(e.RowHandle))
                {
                    if (viewAusleihe.GetRow(e.RowHandle) is AusleihContainer con && con.AnzahlAusleihenBisher > 0)
                    {
                        e.HighPriority = true;
                        e.Appearance.ForeColor = Color.Orange;
                    }
                }
            }
        }

        /// <summary>
        /// Both grids share the same empty-state drawing.
        /// </summary>
        private void viewRückgabe_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.DrawCustomEmptyBackground(sender, e);
        }

        private void viewAusleihe_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            VeldaLin.BaseLib.Layout.GridHelper.GridHelper.DrawCustomEmptyBackground(sender, e);
        }

        /// <summary>
        /// Opens the receipt as a print preview; the designer menu entry uses the designer mode and
        /// passes false instead.
        /// </summary>
        private void mnuPrinterPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintQuittung(quittungPrintMode.PrintPreview, true);
        }


        /// <summary>
        /// The mail option is saved as soon as it is toggled.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "VeldaLin.BaseLib.Singleton.Manager.Settings.Save")]
        private void mnuSettingsSendMail_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Manager.Settings.QuittungsMailSenden = mnuSettingsSendMail.Checked;
            Manager.Settings.Save();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "VeldaLin.BaseLib.Singleton.Manager.Settings.Save")]
        private void mnuSettingsKompakteQuittung_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // While _disableTemplateCheckEvent is set, check changes write nothing. Otherwise the
            // first checked entry in the fixed order below decides the mode, and with none checked
            // the mode falls back to AusleihenRückgabenOffene.
            if (_disableTemplateCheckEvent)
                return;

            Manager.Settings.QuittungsModus =
                mnuSettingsAusleihenRueckgaben.Checked ? QuittungsDatenAuswahl.AusleihenRückgaben :
                mnuSettingsQuittungNurAusleihen.Checked ? QuittungsDatenAuswahl.Ausleihen :
                mnuSettingsQuittungNurRueckgaben.Checked ? QuittungsDatenAuswahl.Rückgaben :
                mnuSettingsNurOffeneAusleihen.Checked ? QuittungsDatenAuswahl.OffeneAusleihen :
                mnuSettingsOffeneNeueMedien.Checked ? QuittungsDatenAuswahl.OffeneNeueMedien :
                QuittungsDatenAuswahl.AusleihenRückgabenOffene;

            Manager.Settings.Save();
        }

        /// <summary>
        /// Colour rule: an overdue value of 0 gives green, a positive one with reminder level 0
        /// gives orange, and everything else gives red. For example, 5 days overdue at level 1 is
        /// red.
        /// </summary>
        private void viewRückgabe_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (viewRückgabe.IsValidRowHandle(e.RowHandle))
            {
                if (!viewRückgabe.IsRowSelected(e.RowHandle))
                {
                    var row = viewRückgabe.GetRow(e.RowHandle) as RückgabeContainer;
                    if (row != null)
                    {
                        e.HighPriority = true;
                        e.Appearance.ForeColor = row.Überfälligkeit == 0 ? Color.Green : row.Überfälligkeit > 0 && row.Mahnstufe == 0 ? Color.Orange : Color.Red;
                    }
                }
            }
        }

        private void mnuRecipeDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintQuittung(quittungPrintMode.DesignerPreview, false);
        }

        /// <summary>
        /// The spin value may arrive as int or decimal; any other type leaves the setting
        /// unchanged, but Save still runs.
        /// </summary>
        private void mnuSettingsMaxRows_EditValueChanged(object sender, EventArgs e)
        {
            if (this.mnuSettingsMaxRows.EditValue is int)
                Manager.Settings.QuittungMaxRows = (int)this.mnuSettingsMaxRows.EditValue;
            else if (this.mnuSettingsMaxRows.EditValue is decimal)
                Manager.Settings.QuittungMaxRows = (int)(decimal)this.mnuSettingsMaxRows.EditValue;

            Manager.Settings.Save();
        }

        /// <summary>
        /// Swaps the large glyph to match the checked state and disposes the previous image only
        /// after the new one is assigned.
        /// </summary>
        private void tlbrEinzahlDurchführen_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            Image oldImage = tlbrEinzahlDurchführen.LargeGlyph;
            if (tlbrEinzahlDurchführen.Checked)
                tlbrEinzahlDurchführen.LargeGlyph = new Bitmap(Symbole.MehrfachleiheEinzahlungAktiv);
            else
                tlbrEinzahlDurchführen.LargeGlyph = new Bitmap(Symbole.MehrfachleiheEinazhlungDeakt);
            oldImage.Dispose();
            oldImage = null;
        }

        /// <summary>
        /// Disposes the designer components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Shows publishers (dboVerlag) in a DevExpress grid fed by an XPO server-mode collection, inside
 * an MDI window with a toolbar, a status bar and a context menu. On Load the grid layout saved for
 * the current user is restored and an A–Z letter filter menu is built. On Shown the captions of
 * the extra text columns are fetched asynchronously. On FormClosing the layout is saved under the
 * same key. The menu items and key handlers lead into a few shared methods: ShowEditorDialog opens
 * one editor per record, DeleteSelected deletes on a worker thread, and copy and merge each use
 * their own Session. Deleting, copying, merging and the letter filter then call LoadVerleger,
 * which routes the grid refresh through SafeInvokeContext.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Verleger
{
    /// <summary>
    /// Verleger-Verwaltung
    /// </summary>
    internal class frmVerlage : VeldaLinBaseForm
    {
        private DevExpress.XtraBars.BarSubItem barButtonAlphabetischerFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonDrucken;
        private DevExpress.XtraBars.BarButtonItem barButtonErweiterterFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonFilterAktivieren;
        private DevExpress.XtraBars.BarButtonItem barButtonFilterDeaktivieren;
        private DevExpress.XtraBars.BarButtonItem barButtonRefresh;
        private DevExpress.XtraBars.BarButtonItem barButtonSpaltenKonfigurieren;
        private DevExpress.XtraBars.BarButtonItem barButtonVerlagBearbeiten;
        private DevExpress.XtraBars.BarButtonItem barButtonVerlagHinzufügen;
        private DevExpress.XtraBars.BarButtonItem barButtonVerlagLöschen;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarSubItem barDropDownFilter;
        private DevExpress.XtraBars.BarStaticItem barFilterActive;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barStatusButtonAddVerlag;
        private DevExpress.XtraBars.BarButtonItem barStatusButtonDeleteVerlag;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraBars.BarButtonItem ctxButtonDrucken;
        private DevExpress.XtraBars.BarButtonItem ctxButtonVerlagBearbeiten;
        private DevExpress.XtraBars.BarButtonItem ctxButtonVerlageZusammenführen;
        private DevExpress.XtraBars.BarButtonItem ctxButtonVerlagHinzufügen;
        private DevExpress.XtraBars.BarButtonItem ctxButtonVerlagKopieren;
        private DevExpress.XtraBars.BarButtonItem ctxButtonVerlagLöschen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridVerlage;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender securityMenuExtender1;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem statusLabel;
        /// <summary>
        /// Textfield1 to Textfield4 are bound to Zusatz to Zusatz4, but LoadedZusatzfelder matches
        /// field definitions against the column Name (for example "Textfield1"), not against the
        /// FieldName.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Textfield1;
        private DevExpress.XtraGrid.Columns.GridColumn Textfield2;
        private DevExpress.XtraGrid.Columns.GridColumn Textfield3;
        private DevExpress.XtraGrid.Columns.GridColumn Textfield4;
        /// <summary>
        /// A server-mode source: the grid's sorting and filtering are run as queries through
        /// verlageSession rather than on rows loaded into memory.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource VerlageCollection;
        private DevExpress.Xpo.Session verlageSession;
        private DevExpress.XtraBars.Bar XtraToolbar;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A single image instance is returned for every row by SetStatusImage.
        /// </summary>
        private readonly Image Verlag = Symbole.Verlag;

        /// <summary>
        /// Konstruktor der Klasse <see cref="frmVerlage"/>.
        /// </summary>
        public frmVerlage()
        {
            this.InitializeComponent();
            // Registers the shared row image in the base form's ObjectsToDispose list; the Dispose
            // override below only disposes components.
            ObjectsToDispose.Add(Verlag);
        }

        /// <summary>
        /// Stellt das Grid-Layout wieder her und erstellt den alphabetischen Filter.
        /// </summary>
        /// <param name="sender">Sender des Events</param>
        /// <param name="e">Eventdaten</param>
        private void frmAutoren_Load(object sender, EventArgs e)
        {
            // The image column is added first, so it already exists when RestoreGridLayout applies
            // the saved layout.
            GridHelper.AddImageColumn(this.gridVerlage, this.mainGrid, "", "Symbol", 0, 25, " ");
            // The key is the user ID plus the form Name "frmVerlage"; frmVerlage_FormClosing saves
            // under the same key, so renaming the form orphans any stored layouts.
            DockLayoutHelper.RestoreGridLayout(Manager.UserId, this.Name, gridVerlage, "");
            BarCheckItem all;

            // Character codes 65 to 90 give 26 check items, captioned "A" for c = 65 through "Z"
            // for c = 90.
            for (int c = 65; c < 91; c++)
            {
                var btn = new BarCheckItem() { Caption = ((char)c).ToString(System.Globalization.CultureInfo.InvariantCulture), };
                btn.ItemClick += this.btn_ItemClick;
                this.barButtonAlphabetischerFilter.AddItem(btn);
            }

            // "Alle" is added last and checked at startup, which matches the grid starting with no
            // letter filter.
            all = new BarCheckItem() { Caption = "Alle" };
            all.ItemClick += this.btn_ItemClick;
            this.barButtonAlphabetischerFilter.AddItem(all);
            all.Checked = true;
        }

        /// <summary>
        ///  Getriggert beim Klicken des Buchstaben-Buttons.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Eventdata</param>
        private void btn_ItemClick(object sender, ItemClickEventArgs e)
        {
            var btn = (BarCheckItem)e.Item;

            // Unchecks every item in the letter submenu, then checks only the clicked one further
            // down, so at most one letter is shown as active.
            foreach (BarCheckItemLink item in this.barButtonAlphabetischerFilter.ItemLinks)
            {
                if (item.Item is BarCheckItem button)
                {
                    button.Checked = false;
                }
            }

            // This string comparison tells the "Alle" item apart from the letter items, so it must
            // match the caption given in frmAutoren_Load.
            if (btn.Caption != "Alle")
            {
                var letter = btn.Caption[0].ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Matches names that start with either case of the letter. For example, "B" gives
                // StartsWith(Name, "B") Or StartsWith(Name, "b"). This replaces any filter that
                // was active before.
                this.gridVerlage.ActiveFilterCriteria = CriteriaOperator.Or(
                    new FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.StartsWith, new OperandProperty("Name"), letter),
                    new FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.StartsWith, new OperandProperty("Name"), letter.ToLower()));
                this.gridVerlage.ActiveFilterEnabled = true;
            }
            else
            {
                // "Alle" removes the whole active filter, including one set through the filter
                // dialogs.
                GridHelper.ClearFilter(this.gridVerlage);
            }

            btn.Checked = true;
            this.LoadVerleger();
        }

        /// <summary>
        /// Holt alle Verleger aus der Datenbank
        /// </summary>
        public void LoadVerleger()
        {
            // Routes the refresh through SafeInvokeContext. DeleteSelected calls this method from
            // a worker thread.
            this.SafeInvokeContext.ExecuteThreadSafe(() =>
            {
                GridHelper.RefreshServerSideGrid(this.gridVerlage, this.VerlageCollection);
            });
        }

        /// <summary>
        /// Zeigt das Dialogfenster für einen Verleger an
        /// </summary>
        /// <param name="verlag">XPO Dataobject <see cref="dboVerlag"/> um dieses zu editieren. Ist der Parameter null, wird ein neuer Datensatz erstellt.</param>
        private void ShowEditorDialog(dboVerlag verlag)
        {
            // A null argument opens an empty editor for a new record; otherwise the editor gets
            // only the record's ID, not the object from this form's session.
            var frm = verlag == null ? new frmEditVerlag() : new frmEditVerlag(verlag.ID);
            // The editor opens non-modally as a sibling MDI child, so several editors can be open
            // at once.
            frm.MdiParent = this.MdiParent;
            this.RegisterRecordEditDialog(frm);
            frm.Show();
        }

        private void StartLoadZusatzfelder()
        {
            // Queries dboFieldDefinition rows whose Modul contains "Verlag" anywhere in the text,
            // with no sorting and no row limit. The result arrives later in LoadedZusatzfelder.
            verlageSession.GetObjectsAsync(this.verlageSession.GetClassInfo<dboFieldDefinition>(), new FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new OperandProperty("Modul"), "Verlag"), null, 0, false, true, LoadedZusatzfelder);
        }

        /// <summary>
        /// XPO callback for StartLoadZusatzfelder. Zusatzfelder[0] holds the single requested
        /// collection.
        /// </summary>
        private void LoadedZusatzfelder(ICollection[] Zusatzfelder, Exception error)
        {
            if (error == null)
            {
                foreach (dboFieldDefinition feld in Zusatzfelder[0])
                {
                    // Each field definition queues its own call through SafeInvokeContext, because
                    // the grid columns belong to the UI thread.
                    SafeInvokeContext.ExecuteThreadSafe(() =>
                        {
                            foreach (GridColumn col in this.gridVerlage.Columns)
                            {
                                // Compares against the column Name with an ordinal, case-sensitive
                                // Equals. A definition whose Feldname matches no column changes
                                // nothing.
                                if (col.Name.Equals(feld.Feldname))
                                {
                                    col.Caption = feld.Feldtext;
                                }
                            }
                        });
                }
            }
            else
            {
                // On a failed query the error is only logged, and the columns keep their designer
                // captions.
                Manager.LogError(nameof(frmVerlage), "LoadedZusatzfelder", error);
            }
        }

        /// <summary>
        /// Löscht den/die selektierte(n) Verlag/e
        /// </summary>
        private void DeleteSelected()
        {
            // Deletion runs on a new thread, so the form stays responsive while
            // gridViewDeletionHelper works. Follow-up UI work goes through LoadVerleger.
            Thread t = new Thread(() =>
            {
                try
                {
                    var helper = new gridViewDeletionHelper(this.gridVerlage, this, false);
                    // Deletes the selected rows as dboVerlag; the returned ReloadNeeded flag
                    // decides whether the grid is refreshed.
                    var result = helper.DeleteSelectedGridItemsFromDatabase<dboVerlag>(false);
                    if (result.ReloadNeeded)
                        LoadVerleger();
                }
                catch (Exception E)
                {
                    // After a failure the error is shown and the grid is reloaded anyway, so the
                    // list shows whatever the database now holds.
                    ErrorHandler.HandleCatchedException(E, false, "", true, "&OK", "");
                    LoadVerleger();
                }
            });
            t.Start();
        }

        /// <summary>
        /// Lädt die Beschriftungen der Zusatzfelder
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void frmVerlage_Shown(object sender, EventArgs e)
        {
            // The field captions are requested only after the form is first shown, so the query
            // does not hold up Load.
            this.StartLoadZusatzfelder();
        }

        /// <summary>
        /// Saves layout info
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void frmVerlage_FormClosing(object sender, FormClosingEventArgs e)
        {
            DockLayoutHelper.SaveGridLayout(Manager.UserId, this.Name, this.gridVerlage, "");
        }

        /// <summary>
        /// Aktiviert/deaktiviert die Buttons und Menueeinträge je nach Selektion im Grid/Ribbon
        /// </summary>
        private void UpdatePopupMenu()
        {
            // Edit, delete and copy need at least one selected row; merge needs two or more. For
            // example, with one row selected, Zusammenführen stays disabled.
            bool rowSelected = GridHelper.HasRowSelected(this.gridVerlage);
            // The toolbar and status bar edit and delete buttons start disabled in
            // InitializeComponent and change state only here, when the context menu is about to
            // open.
            this.barButtonVerlagBearbeiten.Enabled = this.ctxButtonVerlagBearbeiten.Enabled = this.barButtonVerlagLöschen.Enabled = this.ctxButtonVerlagLöschen.Enabled = this.barStatusButtonDeleteVerlag.Enabled = rowSelected;
            this.ctxButtonVerlageZusammenführen.Enabled = rowSelected && this.gridVerlage.SelectedRowsCount >= 2;
            this.ctxButtonVerlagKopieren.Enabled = rowSelected;
        }
        #region Events
        #region StatusBarEvents
        /// <summary>
        /// Öffnet das Bearbeiten-Dialogfenster für einen neuen Verleger über die Statusbar
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void barStatusButtonAddVerlag_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEditorDialog(null);
        }

        /// <summary>
        /// Löscht Verleger über die Statusbar
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void barStatusButtonDeleteVerlag_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeleteSelected();
        }
        #endregion

        #region XtraToolbarEvents
        /// <summary>
        /// Zeigt Bearbeiten-Dialog für alle selektierten Verleger an
        /// </summary>
        private void ShowEditDialog()
        {
            // Returns without action when nothing is selected. Otherwise it opens one editor per
            // selected publisher.
            if (!GridHelper.HasRowSelected(this.gridVerlage)) return;

            foreach (dboVerlag verlag in GridHelper.GetSelectedItems<dboVerlag>(this.gridVerlage))
            {
                this.ShowEditorDialog(verlag);
            }
        }
        /// <summary>
        /// Triggert das Bearbeiten-Dialogfenster (s. <see cref="ShowEditDialog()"/>)
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void barButtonVerlagBearbeiten_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEditDialog();
        }
        #endregion

        #region ContextMenuEvents
        /// <summary>
        /// Trigger's the creation of a duplicate for all selected publishers
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void ctxButtonVerlagKopieren_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies are created in a new Session that is disposed at the end of the handler,
            // separate from the grid's verlageSession.
            using (Session session = new Session())
            {
                if (GridHelper.HasRowSelected(this.gridVerlage))
                {
                    foreach (dboVerlag verlag in GridHelper.GetSelectedItems<dboVerlag>(this.gridVerlage))
                    {
                        if (verlag != null)
                        {
                            // The copy takes the name prefixed with "Kopie von ", for example
                            // "Beispiel" becomes "Kopie von Beispiel". It also takes Ort, the
                            // extprop, Zusatz and Notiz values, but not the ID.
                            var newVerlag = new dboVerlag(session)
                            {
                                Name = "Kopie von " + verlag.Name,
                                Ort = verlag.Ort,
                                extprop1 = verlag.extprop1,
                                extprop2 = verlag.extprop2,
                                extprop3 = verlag.extprop3,
                                extprop4 = verlag.extprop4,
                                extprop5 = verlag.extprop5,
                                Zusatz = verlag.Zusatz,
                                Zusatz2 = verlag.Zusatz2,
                                Zusatz3 = verlag.Zusatz3,
                                Zusatz4 = verlag.Zusatz4,
                                Notiz = verlag.Notiz
                            };

                            try
                            {
                                // Each copy is saved on its own, so one failure does not stop the
                                // copies of the other selected rows.
                                session.Save(newVerlag);
                            }
                            catch (Exception ex)
                            {
                                // Any exception from Save is logged and then shown with a message
                                // that a publisher with the source row's name already exists.
                                Manager.LogError(nameof(frmVerlage), "ctxButtonVerlagKopieren_ItemClick", ex);
                                VeldaLin.BaseLib.Controls.Dialogs.VeldaLinMessageBox.Show("Ein Verlag mit dem Namen " + verlag.Name + " ist bereits in der Datenbank vorhanden!", VeldaLin.Properties.Resources.GlobalErrorString, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    // The grid is refreshed once after all copies, and only if a row was selected.
                    LoadVerleger();
                }
            }
        }

        /// <summary>
        /// Collects the selected publishers and opens the merge dialog with them, then reloads the
        /// list once the dialog closes.
        /// </summary>
        private void ctxButtonVerlageZusammenführen_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<object> parameter = new List<object>();

            using (Session session = new Session())
            {
                var handles = gridVerlage.GetSelectedRows();

                // OfType drops rows that are not dboVerlag, including nulls. Each remaining row is
                // fetched again by ID from the new session, so the merge dialog gets objects from
                // that session rather than from verlageSession.
                parameter.AddRange(
                    (from verlag in handles.Select(handle => gridVerlage.GetRow(handle)).OfType<dboVerlag>()
                     select session.GetObjectByKey<dboVerlag>(verlag.ID)));

                Medien.Dialoge.frmMerge frm = new Medien.Dialoge.frmMerge(parameter.ToArray());
                frm.FormClosed += this.merge_FormClosed;
                // Modal inside the using block, so the session stays open for as long as the
                // dialog is open.
                frm.ShowDialog();
            }
        }

        private void merge_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadVerleger();
        }

        /// <summary>
        /// Öffnet Druckenmenu.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void ctxButtonDrucken_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The print helper receives the grid, the form Name and this form as its owner.
            BaseLib.Helpers.PrintHelper.XtraGridPrintHelper printForm = new BaseLib.Helpers.PrintHelper.XtraGridPrintHelper(this.gridVerlage, this.Name, this);
            printForm.Show(this);
        }

        /// <summary>
        /// Öffnet Spaltenkonfigurieren-Menu.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void barButtonSpaltenKonfigurieren_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridVerlage.ColumnsCustomization();
        }

        /// <summary>
        /// Aktualisiert die Liste.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void barButtonRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LoadVerleger();
        }

        /// <summary>
        /// Filtert nach ausgewählter Option.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event parameters</param>
        private void barButtonFilterAktivieren_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One handler serves three menu items and branches on e.Item: the extended filter
            // opens the DevExpress filter editor on the Name column.
            if (e.Item == this.barButtonErweiterterFilter)
                this.gridVerlage.ShowFilterEditor(this.gridVerlage.Columns.ColumnByFieldName("Name"));
            else if (e.Item == this.barButtonFilterAktivieren)
            {
                // The custom filter dialog works on dboVerlag and receives the key string
                // "VeldaLin.Filter.frmVerlage".
                using (VeldaLin.Dialoge.Filter.Dialoge.frmFilter filterDialog = new VeldaLin.Dialoge.Filter.Dialoge.frmFilter(typeof(dboVerlag), "VeldaLin.Filter.frmVerlage"))
                {
                    // The handler is attached only while the modal dialog is open and removed
                    // before the dialog is disposed, so the form keeps no subscription to it.
                    filterDialog.onFilterChanged += this.filterDialog_onFilterChanged;
                    filterDialog.ShowDialog();
                    filterDialog.onFilterChanged -= this.filterDialog_onFilterChanged;
                }
            }
            else
            {
                // The remaining case is barButtonFilterDeaktivieren, which clears the active
                // filter.
                GridHelper.ClearFilter(this.gridVerlage);
            }
        }

        /// <summary>
        /// Takes each criteria sent by the filter dialog and applies it directly to the grid.
        /// </summary>
        private void filterDialog_onFilterChanged(VeldaLin.Dialoge.Filter.Klassen.FilterChangedEventArgs e)
        {
            this.gridVerlage.ActiveFilterCriteria = e.CriteriaQuery;
        }
        #endregion

        private void contextMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UpdatePopupMenu();
        }

        private void gridVerlage_DoubleClick(object sender, EventArgs e)
        {
            // Acts only on a left-button double-click over a data row. The hit test converts the
            // current screen cursor position into grid coordinates, so clicks on headers or on
            // empty space are ignored.
            if (((DevExpress.Utils.DXMouseEventArgs)e).Button == MouseButtons.Left && gridVerlage.CalcHitInfo(this.mainGrid.PointToClient(System.Windows.Forms.Control.MousePosition)).InRow)
            {
                ShowEditDialog();
            }
        }

        private void gridVerlage_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Supplies the value only for a column whose FieldName is "StatusImage", compared
            // without regard to case. Other unbound columns get no value here.
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.InvariantCultureIgnoreCase))
            {
                SetStatusImage(e);
            }
        }

        private void SetStatusImage(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            e.Value = Verlag;
        }

        /// <summary>
        /// Row count changes update the status bar label and the filter-active indicator.
        /// </summary>
        private void gridVerlage_RowCountChanged(object sender, EventArgs e)
        {
            GridHelper.UpdateStatusBar(this.gridVerlage, this.statusLabel, this.barFilterActive, "");
        }

        /// <summary>
        /// Filter changes update the same status bar items as row count changes.
        /// </summary>
        private void gridVerlage_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridHelper.UpdateStatusBar(this.gridVerlage, this.statusLabel, this.barFilterActive, "");
        }

        private void gridVerlage_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // For row and column-header menus, the form's own context menu is shown. The event
            // point is relative to the grid and is converted to screen coordinates.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                this.contextMenu.ShowPopup(this.mainGrid.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Attached to gridVerlage.KeyDown: F5 reloads the list and Delete starts DeleteSelected
        /// directly.
        /// </summary>
        private void mainGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.LoadVerleger();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                this.DeleteSelected();
            }
        }

        /// <summary>
        /// F5 in the grid also reloads, and the key is marked handled so the grid does not process
        /// it further.
        /// </summary>
        private void mainGrid_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.LoadVerleger();
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Handler for the base form's RefreshData event.
        /// </summary>
        private void frmVerlage_RefreshData(object sender, EventArgs e)
        {
            this.LoadVerleger();
        }

        /// <summary>
        /// Detaches the server-mode source from the grid before the form closes.
        /// </summary>
        private void frmVerlage_BeforeFormClosing(object sender, FormClosingEventArgs e)
        {
            this.mainGrid.DataSource = null;
        }

        /// <summary>
        /// Disposes the designer components, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the bars and the context menu and wires the events. The security
        /// extender gives add, edit, delete, copy and merge the Schreiben right, and gives printing
        /// the Drucken category with the Lesen right. The context items get the shortcuts Ctrl+N,
        /// B, D, C, M and P.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.VerlageCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.verlageSession = new DevExpress.Xpo.Session(this.components);
            this.gridVerlage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.XtraToolbar = new DevExpress.XtraBars.Bar();
            this.barButtonVerlagHinzufügen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVerlagBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonVerlagLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSpaltenKonfigurieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAlphabetischerFilter = new DevExpress.XtraBars.BarSubItem();
            this.barDropDownFilter = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterAktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonErweiterterFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterDeaktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barFilterActive = new DevExpress.XtraBars.BarStaticItem();
            this.barStatusButtonAddVerlag = new DevExpress.XtraBars.BarButtonItem();
            this.barStatusButtonDeleteVerlag = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonVerlagHinzufügen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonVerlagBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonVerlagLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonVerlagKopieren = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonVerlageZusammenführen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerlageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.verlageSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVerlage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // barDockControlTop
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(734, 31);
            // 
            // barDockControlBottom
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(734, 27);
            // 
            // barDockControlLeft
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 458);
            // 
            // barDockControlRight
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(734, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 458);
            // 
            // mainGrid
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainGrid, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainGrid, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.DataSource = this.VerlageCollection;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 31);
            this.mainGrid.MainView = this.gridVerlage;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new System.Drawing.Size(734, 458);
            this.mainGrid.TabIndex = 22;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridVerlage});
            this.mainGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.mainGrid_ProcessGridKey);
            // 
            // VerlageCollection
            // 
            this.VerlageCollection.AllowEdit = true;
            this.VerlageCollection.AllowNew = true;
            this.VerlageCollection.AllowRemove = true;
            this.VerlageCollection.DefaultSorting = "Name";
            this.VerlageCollection.DeleteObjectOnRemove = true;
            this.VerlageCollection.DisplayableProperties = "Name;Ort;Zusatz;Zusatz2;Zusatz3;Zusatz4";
            this.VerlageCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboVerlag);
            this.VerlageCollection.Session = this.verlageSession;
            // 
            // verlageSession
            // 
            this.verlageSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.verlageSession.TrackPropertiesModifications = false;
            // 
            // gridVerlage
            // 
            this.gridVerlage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colOrt,
            this.Textfield1,
            this.Textfield2,
            this.Textfield3,
            this.Textfield4});
            this.gridVerlage.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridVerlage.GridControl = this.mainGrid;
            this.gridVerlage.Name = "gridVerlage";
            this.gridVerlage.OptionsBehavior.Editable = false;
            this.gridVerlage.OptionsDetail.EnableMasterViewMode = false;
            this.gridVerlage.OptionsLayout.Columns.StoreAppearance = true;
            this.gridVerlage.OptionsLayout.StoreAppearance = true;
            this.gridVerlage.OptionsSelection.MultiSelect = true;
            this.gridVerlage.OptionsView.BestFitMaxRowCount = 20;
            this.gridVerlage.OptionsView.ColumnAutoWidth = false;
            this.gridVerlage.OptionsView.ShowIndicator = false;
            this.gridVerlage.ViewCaption = "Verlagsliste";
            this.gridVerlage.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridVerlage_PopupMenuShowing);
            this.gridVerlage.ColumnFilterChanged += new System.EventHandler(this.gridVerlage_ColumnFilterChanged);
            this.gridVerlage.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridVerlage_CustomUnboundColumnData);
            this.gridVerlage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainGrid_KeyDown);
            this.gridVerlage.DoubleClick += new System.EventHandler(this.gridVerlage_DoubleClick);
            this.gridVerlage.RowCountChanged += new System.EventHandler(this.gridVerlage_RowCountChanged);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colOrt
            // 
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.Visible = true;
            this.colOrt.VisibleIndex = 1;
            // 
            // Textfield1
            // 
            this.Textfield1.FieldName = "Zusatz";
            this.Textfield1.Name = "Textfield1";
            this.Textfield1.Visible = true;
            this.Textfield1.VisibleIndex = 2;
            // 
            // Textfield2
            // 
            this.Textfield2.FieldName = "Zusatz2";
            this.Textfield2.Name = "Textfield2";
            this.Textfield2.Visible = true;
            this.Textfield2.VisibleIndex = 3;
            // 
            // Textfield3
            // 
            this.Textfield3.FieldName = "Zusatz3";
            this.Textfield3.Name = "Textfield3";
            this.Textfield3.Visible = true;
            this.Textfield3.VisibleIndex = 4;
            // 
            // Textfield4
            // 
            this.Textfield4.FieldName = "Zusatz4";
            this.Textfield4.Name = "Textfield4";
            this.Textfield4.Visible = true;
            this.Textfield4.VisibleIndex = 5;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.XtraToolbar,
            this.statusBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusLabel,
            this.barFilterActive,
            this.barStatusButtonAddVerlag,
            this.barStatusButtonDeleteVerlag,
            this.barButtonVerlagHinzufügen,
            this.barButtonVerlagBearbeiten,
            this.barButtonVerlagLöschen,
            this.ctxButtonVerlagHinzufügen,
            this.ctxButtonVerlagBearbeiten,
            this.ctxButtonVerlagLöschen,
            this.ctxButtonVerlagKopieren,
            this.ctxButtonVerlageZusammenführen,
            this.ctxButtonDrucken,
            this.barButtonDrucken,
            this.barButtonSpaltenKonfigurieren,
            this.barButtonRefresh,
            this.barButtonAlphabetischerFilter,
            this.barDropDownFilter,
            this.barButtonFilterAktivieren,
            this.barButtonFilterDeaktivieren,
            this.barButtonErweiterterFilter});
            this.barManager1.MaxItemId = 22;
            this.barManager1.StatusBar = this.statusBar;
            // 
            // XtraToolbar
            // 
            this.XtraToolbar.BarName = "Symbolleiste";
            this.XtraToolbar.DockCol = 0;
            this.XtraToolbar.DockRow = 0;
            this.XtraToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.XtraToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVerlagHinzufügen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVerlagBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVerlagLöschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDrucken, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSpaltenKonfigurieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAlphabetischerFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDropDownFilter)});
            this.XtraToolbar.Text = "Symbolleiste";
            // 
            // barButtonVerlagHinzufügen
            // 
            this.barButtonVerlagHinzufügen.Caption = "Verlag hinzufügen";
            this.barButtonVerlagHinzufügen.Id = 4;
            this.barButtonVerlagHinzufügen.ImageOptions.Image = Symbole.VerlagHinzufuegen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonVerlagHinzufügen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonVerlagHinzufügen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonVerlagHinzufügen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonVerlagHinzufügen, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.barButtonVerlagHinzufügen.Name = "barButtonVerlagHinzufügen";
            this.barButtonVerlagHinzufügen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStatusButtonAddVerlag_ItemClick);
            // 
            // barButtonVerlagBearbeiten
            // 
            this.barButtonVerlagBearbeiten.Caption = "Verlag(e) bearbeiten";
            this.barButtonVerlagBearbeiten.Enabled = false;
            this.barButtonVerlagBearbeiten.Id = 5;
            this.barButtonVerlagBearbeiten.ImageOptions.Image = Symbole.VerlagBearbeiten;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonVerlagBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonVerlagBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonVerlagBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonVerlagBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.barButtonVerlagBearbeiten.Name = "barButtonVerlagBearbeiten";
            this.barButtonVerlagBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonVerlagBearbeiten_ItemClick);
            // 
            // barButtonVerlagLöschen
            // 
            this.barButtonVerlagLöschen.Caption = "Verlag(e) löschen";
            this.barButtonVerlagLöschen.Enabled = false;
            this.barButtonVerlagLöschen.Id = 6;
            this.barButtonVerlagLöschen.ImageOptions.Image = Symbole.VerlagLoeschen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonVerlagLöschen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonVerlagLöschen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonVerlagLöschen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonVerlagLöschen, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.barButtonVerlagLöschen.Name = "barButtonVerlagLöschen";
            this.barButtonVerlagLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStatusButtonDeleteVerlag_ItemClick);
            // 
            // barButtonDrucken
            // 
            this.barButtonDrucken.Caption = "Drucken oder Exportieren";
            this.barButtonDrucken.Id = 13;
            this.barButtonDrucken.ImageOptions.Image = Symbole.Drucken;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonDrucken, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonDrucken, VeldaLin.Data.XPO.SecurityRightsCategory.Drucken);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonDrucken, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonDrucken, VeldaLin.Data.XPO.SecurityUserRight.Lesen);
            this.barButtonDrucken.Name = "barButtonDrucken";
            this.barButtonDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonDrucken_ItemClick);
            // 
            // barButtonSpaltenKonfigurieren
            // 
            this.barButtonSpaltenKonfigurieren.Caption = "Spalten konfigurieren";
            this.barButtonSpaltenKonfigurieren.Id = 15;
            this.barButtonSpaltenKonfigurieren.ImageOptions.Image = Symbole.SpaltenKonfigurieren;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonSpaltenKonfigurieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonSpaltenKonfigurieren, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barButtonSpaltenKonfigurieren.Name = "barButtonSpaltenKonfigurieren";
            this.barButtonSpaltenKonfigurieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSpaltenKonfigurieren_ItemClick);
            // 
            // barButtonRefresh
            // 
            this.barButtonRefresh.Caption = "Liste aktualisieren";
            this.barButtonRefresh.Id = 16;
            this.barButtonRefresh.ImageOptions.Image = Symbole.Refresh;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonRefresh, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonRefresh, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barButtonRefresh.Name = "barButtonRefresh";
            this.barButtonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRefresh_ItemClick);
            // 
            // barButtonAlphabetischerFilter
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barButtonAlphabetischerFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barButtonAlphabetischerFilter, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barButtonAlphabetischerFilter.Caption = "Alphabetischer Filter";
            this.barButtonAlphabetischerFilter.Id = 17;
            this.barButtonAlphabetischerFilter.ImageOptions.Image = Symbole.Alphabet;
            this.barButtonAlphabetischerFilter.Name = "barButtonAlphabetischerFilter";
            this.barButtonAlphabetischerFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barDropDownFilter
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barDropDownFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barDropDownFilter, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barDropDownFilter.Caption = "Filter";
            this.barDropDownFilter.Id = 18;
            this.barDropDownFilter.ImageOptions.Image = Symbole.Filter_16x16;
            this.barDropDownFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterAktivieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonErweiterterFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterDeaktivieren)});
            this.barDropDownFilter.Name = "barDropDownFilter";
            this.barDropDownFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barButtonFilterAktivieren
            // 
            this.barButtonFilterAktivieren.Caption = "Filter aktivieren";
            this.barButtonFilterAktivieren.Id = 19;
            this.barButtonFilterAktivieren.ImageOptions.Image = Symbole.Filter_16x16;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterAktivieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterAktivieren, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barButtonFilterAktivieren.Name = "barButtonFilterAktivieren";
            this.barButtonFilterAktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFilterAktivieren_ItemClick);
            // 
            // barButtonErweiterterFilter
            // 
            this.barButtonErweiterterFilter.Caption = "Erweiterter Filter";
            this.barButtonErweiterterFilter.Id = 21;
            this.barButtonErweiterterFilter.ImageOptions.Image = Symbole.FilterDatabase;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonErweiterterFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonErweiterterFilter, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barButtonErweiterterFilter.Name = "barButtonErweiterterFilter";
            this.barButtonErweiterterFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFilterAktivieren_ItemClick);
            // 
            // barButtonFilterDeaktivieren
            // 
            this.barButtonFilterDeaktivieren.Caption = "Filter deaktivieren";
            this.barButtonFilterDeaktivieren.Id = 20;
            this.barButtonFilterDeaktivieren.ImageOptions.Image = Symbole.ClearFilter_16x16;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterDeaktivieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterDeaktivieren, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.barButtonFilterDeaktivieren.Name = "barButtonFilterDeaktivieren";
            this.barButtonFilterDeaktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFilterAktivieren_ItemClick);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Statusleiste";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterActive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatusButtonAddVerlag),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatusButtonDeleteVerlag)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Statusleiste";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusLabel.Caption = "Keine Verlage geladen";
            this.statusLabel.Id = 0;
            this.statusLabel.ImageOptions.Image = Symbole.Verlag;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.statusLabel.Size = new System.Drawing.Size(32, 0);
            this.statusLabel.Width = 32;
            // 
            // barFilterActive
            // 
            this.barFilterActive.Caption = "Filter aktiv";
            this.barFilterActive.Id = 1;
            this.barFilterActive.ImageOptions.Image = Symbole.Filter_16x16;
            this.barFilterActive.Name = "barFilterActive";
            this.barFilterActive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barFilterActive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStatusButtonAddVerlag
            // 
            this.barStatusButtonAddVerlag.Caption = "Verlag hinzufügen";
            this.barStatusButtonAddVerlag.Id = 2;
            this.barStatusButtonAddVerlag.ImageOptions.Image = Symbole.VerlagHinzufuegen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barStatusButtonAddVerlag, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barStatusButtonAddVerlag, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barStatusButtonAddVerlag, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barStatusButtonAddVerlag, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.barStatusButtonAddVerlag.Name = "barStatusButtonAddVerlag";
            this.barStatusButtonAddVerlag.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barStatusButtonAddVerlag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStatusButtonAddVerlag_ItemClick);
            // 
            // barStatusButtonDeleteVerlag
            // 
            this.barStatusButtonDeleteVerlag.Caption = "Verlag löschen";
            this.barStatusButtonDeleteVerlag.Enabled = false;
            this.barStatusButtonDeleteVerlag.Id = 3;
            this.barStatusButtonDeleteVerlag.ImageOptions.Image = Symbole.VerlagLoeschen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barStatusButtonDeleteVerlag, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barStatusButtonDeleteVerlag, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barStatusButtonDeleteVerlag, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barStatusButtonDeleteVerlag, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.barStatusButtonDeleteVerlag.Name = "barStatusButtonDeleteVerlag";
            this.barStatusButtonDeleteVerlag.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barStatusButtonDeleteVerlag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStatusButtonDeleteVerlag_ItemClick);
            // 
            // ctxButtonVerlagHinzufügen
            // 
            this.ctxButtonVerlagHinzufügen.Caption = "Hinzufügen";
            this.ctxButtonVerlagHinzufügen.Id = 7;
            this.ctxButtonVerlagHinzufügen.ImageOptions.Image = Symbole.VerlagHinzufuegen;
            this.ctxButtonVerlagHinzufügen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonVerlagHinzufügen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonVerlagHinzufügen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonVerlagHinzufügen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonVerlagHinzufügen, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.ctxButtonVerlagHinzufügen.Name = "ctxButtonVerlagHinzufügen";
            this.ctxButtonVerlagHinzufügen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStatusButtonAddVerlag_ItemClick);
            // 
            // ctxButtonVerlagBearbeiten
            // 
            this.ctxButtonVerlagBearbeiten.Caption = "Bearbeiten";
            this.ctxButtonVerlagBearbeiten.Enabled = false;
            this.ctxButtonVerlagBearbeiten.Id = 8;
            this.ctxButtonVerlagBearbeiten.ImageOptions.Image = Symbole.VerlagBearbeiten;
            this.ctxButtonVerlagBearbeiten.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonVerlagBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonVerlagBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonVerlagBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonVerlagBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.ctxButtonVerlagBearbeiten.Name = "ctxButtonVerlagBearbeiten";
            this.ctxButtonVerlagBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonVerlagBearbeiten_ItemClick);
            // 
            // ctxButtonVerlagLöschen
            // 
            this.ctxButtonVerlagLöschen.Caption = "Löschen";
            this.ctxButtonVerlagLöschen.Enabled = false;
            this.ctxButtonVerlagLöschen.Id = 9;
            this.ctxButtonVerlagLöschen.ImageOptions.Image = Symbole.VerlagLoeschen;
            this.ctxButtonVerlagLöschen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonVerlagLöschen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonVerlagLöschen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonVerlagLöschen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonVerlagLöschen, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.ctxButtonVerlagLöschen.Name = "ctxButtonVerlagLöschen";
            this.ctxButtonVerlagLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStatusButtonDeleteVerlag_ItemClick);
            // 
            // ctxButtonVerlagKopieren
            // 
            this.ctxButtonVerlagKopieren.Caption = "Kopieren";
            this.ctxButtonVerlagKopieren.Enabled = false;
            this.ctxButtonVerlagKopieren.Id = 10;
            this.ctxButtonVerlagKopieren.ImageOptions.Image = Symbole.Kopieren;
            this.ctxButtonVerlagKopieren.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonVerlagKopieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonVerlagKopieren, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonVerlagKopieren, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonVerlagKopieren, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.ctxButtonVerlagKopieren.Name = "ctxButtonVerlagKopieren";
            this.ctxButtonVerlagKopieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonVerlagKopieren_ItemClick);
            // 
            // ctxButtonVerlageZusammenführen
            // 
            this.ctxButtonVerlageZusammenführen.Caption = "Zusammenführen";
            this.ctxButtonVerlageZusammenführen.Enabled = false;
            this.ctxButtonVerlageZusammenführen.Id = 11;
            this.ctxButtonVerlageZusammenführen.ImageOptions.Image = Symbole.Merge;
            this.ctxButtonVerlageZusammenführen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonVerlageZusammenführen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonVerlageZusammenführen, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonVerlageZusammenführen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonVerlageZusammenführen, VeldaLin.Data.XPO.SecurityUserRight.Schreiben);
            this.ctxButtonVerlageZusammenführen.Name = "ctxButtonVerlageZusammenführen";
            this.ctxButtonVerlageZusammenführen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonVerlageZusammenführen_ItemClick);
            // 
            // ctxButtonDrucken
            // 
            this.ctxButtonDrucken.Caption = "Drucken oder Exportieren";
            this.ctxButtonDrucken.Id = 12;
            this.ctxButtonDrucken.ImageOptions.Image = Symbole.Drucken;
            this.ctxButtonDrucken.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonDrucken, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonDrucken, VeldaLin.Data.XPO.SecurityRightsCategory.Drucken);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonDrucken, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonDrucken, VeldaLin.Data.XPO.SecurityUserRight.Lesen);
            this.ctxButtonDrucken.Name = "ctxButtonDrucken";
            this.ctxButtonDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonDrucken_ItemClick);
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonVerlagHinzufügen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonVerlagBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonVerlagLöschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonVerlagKopieren, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonVerlageZusammenführen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonDrucken, true)});
            this.contextMenu.Manager = this.barManager1;
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.contextMenu_BeforePopup);
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = this.barManager1;
            this.securityMenuExtender1.Parent = this;
            // 
            // frmVerlage
            // 
            this.AllowCancellation = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.None);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.None);
            this.ClientSize = new System.Drawing.Size(734, 516);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = Symbole.VeldaLin;
            this.KeyPreview = true;
            this.Name = "frmVerlage";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verlagsliste";
            this.BeforeFormClosing += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onBeforeFormClosing(this.frmVerlage_BeforeFormClosing);
            this.RefreshData += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onRefreshData(this.frmVerlage_RefreshData);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVerlage_FormClosing);
            this.Load += new System.EventHandler(this.frmAutoren_Load);
            this.Shown += new System.EventHandler(this.frmVerlage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerlageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.verlageSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVerlage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

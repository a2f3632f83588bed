/*
 * Shows all authors (dboAutor) in a read-only, multi-select grid fed by a server-mode XPO
 * collection, and lets the user add, edit, copy, merge and delete them. Load adds an image column,
 * restores the user's saved grid layout and builds an A–Z quick filter. Shown then starts an async
 * query for field definitions that relabel the extra columns. Every action that changes data ends
 * in LoadAutoren, which refreshes gridAutor against autorCollection on the UI thread. Closing the
 * form saves the layout under the same user and form name that Load restored it from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.ErrorHandling;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers.PrintHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Dialoge.Filter.Dialoge;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.Verwaltung.Medien.Dialoge;
using VeldaLin.Data.XPO;
using IContainer = System.ComponentModel.IContainer;
using VeldaLin.Properties;

namespace VeldaLin.Verwaltung.Autoren
{
    internal class frmAutoren : VeldaLinBaseForm
    {
        #region Felder

        /// <summary>
        /// One image instance shared by every row's status cell; the constructor registers it for
        /// disposal with the form.
        /// </summary>
        private readonly Image Autor = Symbole.Autor;

        /// <summary>
        /// Server-mode source over autorenSession: the grid's sorting and filter criteria, such as
        /// the StartsWith on Name below, are passed to the data layer, not applied to rows in
        /// memory.
        /// </summary>
        private XPServerCollectionSource autorCollection;
        /// <summary>
        /// Shared by autorCollection and by the async field-definition query in
        /// StartLoadZusatzfelder.
        /// </summary>
        private Session autorenSession;
        private BarButtonItem barButtonAddAutor;
        private BarSubItem barButtonAlphabetischerFilter;
        private BarButtonItem barButtonDeleteAutor;
        private BarButtonItem barButtonDrucken;
        private BarButtonItem barButtonEditAutor;
        private BarButtonItem barButtonErweiterterFilter;
        private BarButtonItem barButtonFilterAktivieren;
        private BarButtonItem barButtonFilterDeaktivieren;
        private BarButtonItem barButtonRefresh;
        private BarButtonItem barButtonSpaltenEinstellung;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlTop;
        private BarSubItem barDropDownFilter;
        /// <summary>
        /// Hidden at design time; GridHelper.UpdateStatusBar is given it whenever rows or filters
        /// change.
        /// </summary>
        private BarStaticItem barFilterActive;
        private BarManager barManager1;
        private BarButtonItem barStatusButtonAddAutor;
        private BarButtonItem barStatusButtonDeleteAutor;
        private GridColumn colName;
        private GridColumn colOrt;
        private PopupMenu contextMenu;
        private BarButtonItem ctxButtonAutorBearbeiten;
        private BarButtonItem ctxButtonAutorenZusammenführen;
        private BarButtonItem ctxButtonAutorKopieren;
        private BarButtonItem ctxButtonAutorLöschen;
        private BarButtonItem ctxButtonAutorNeu;
        private BarButtonItem ctxButtonListenDrucken;
        private IContainer components;
        private GridView gridAutor;
        private GridControl mainGrid;
        private LayoutCache realPosition1;
        private SecurityRightExtender securityMenuExtender1;
        private BarStaticItem statusLabel;
        private GridColumn Textfield1;
        private GridColumn Textfield2;
        private GridColumn Textfield3;
        private GridColumn Textfield4;
        private Bar XtraStatusbar;
        private Bar XtraToolbar;
        private GridColumn colEMail;
        private GridColumn colTelefon;
        private GridColumn colMobil;
        #endregion

        #region Konstruktor

        public frmAutoren()
        {
            InitializeComponent();

            // The image goes into ObjectsToDispose, not into components, so the Dispose override
            // below does not release it itself.
            ObjectsToDispose.Add((IDisposable)(Autor));
        }

        #endregion

        #region Events

        private void frmAutoren_Load(object sender, EventArgs e)
        {
            // The image column is added before the saved layout is restored, so the restored
            // layout can include it.
            GridHelper.AddImageColumn(gridAutor, mainGrid, "", "Symbol", 0, 25, " ");

            DockLayoutHelper.RestoreGridLayout(Manager.UserId, Name, gridAutor, "");

            // Codes 65 to 90 are ASCII 'A' to 'Z', giving 26 letter items, each wired to the same
            // handler.
            for (var i = 65; i < 91; i++)
            {
                var item = new BarCheckItem { Caption = ((char)(i)).ToString(), };

                item.ItemClick += btn_ItemClick;

                barButtonAlphabetischerFilter.AddItem(item);
            }

            // "Alle" is appended last and starts checked, matching the unfiltered grid at load.
            var itemAll = new BarCheckItem { Caption = "Alle" };

            itemAll.ItemClick += btn_ItemClick;
            barButtonAlphabetischerFilter.AddItem(itemAll);
            itemAll.Checked = true;
        }

        /// <summary>
        /// Makes the letter menu act like a radio group: every item is unchecked, the filter is set
        /// or cleared, and only the clicked item is checked again. For caption "M", rows whose Name
        /// starts with "M" or "m" remain.
        /// </summary>
        private void btn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var item = (BarCheckItem)e.Item;
            foreach (BarCheckItemLink link in barButtonAlphabetischerFilter.ItemLinks)
            {
                ((BarCheckItem)link.Item).Checked = false;
            }

            if (item.Caption == "Alle")
            {
                GridHelper.ClearFilter(gridAutor);
            }
            else
            {

                var fc = item.Caption[0].ToString(System.Globalization.CultureInfo.InvariantCulture);

                // Both cases are tested because StartsWith is case-sensitive here; the two
                // operands are joined with OR.
                gridAutor.ActiveFilterCriteria = new FunctionOperator(FunctionOperatorType.StartsWith, new OperandProperty("Name"), fc) | new FunctionOperator(FunctionOperatorType.StartsWith, new OperandProperty("Name"), fc.ToLower());

                gridAutor.ActiveFilterEnabled = true;
            }

            item.Checked = true;

            // Reload so the server-mode source fetches rows for the new criteria.
            LoadAutoren();
        }

        /// <summary>
        /// A null author opens an empty editor for a new record; otherwise the editor loads by ID.
        /// The editor is a non-modal MDI child of this form's MDI parent.
        /// </summary>
        private void ShowEditorDialog(dboAutor autor)
        {
            var form = autor == null ? new frmEditAutor() : new frmEditAutor(autor.ID);
            form.MdiParent = MdiParent;
            RegisterRecordEditDialog(form);
            form.Show();
        }

        /// <summary>
        /// Also called from the worker thread in DeleteSelected, so the refresh always goes through
        /// SafeInvokeContext.ExecuteThreadSafe.
        /// </summary>
        public void LoadAutoren()
        {
            SafeInvokeContext.ExecuteThreadSafe(delegate
            {
                GridHelper.RefreshServerSideGrid(gridAutor, autorCollection);
            });
        }

        #endregion

        #region Event-Handler

        /// <summary>
        /// Uses the same UserId, form Name and empty suffix as RestoreGridLayout in Load, so the
        /// next opening restores exactly this layout.
        /// </summary>
        private void frmAutoren_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Layout-Einstellungen für den Benutzer speichern
            DockLayoutHelper.SaveGridLayout(Manager.UserId, Name, gridAutor, "");
        }

        private void frmAutoren_Shown(object sender, EventArgs e)
        {
            StartLoadZusatzfelder();
        }

        /// <summary>
        /// Started from Shown, so the window is already visible while the query runs. It selects
        /// field definitions whose Modul contains "Autor", and the result arrives in
        /// LoadedZusatzfelder.
        /// </summary>
        private void StartLoadZusatzfelder()
        {
            autorenSession.GetObjectsAsync(autorenSession.GetClassInfo<dboFieldDefinition>(),
                                           new FunctionOperator(FunctionOperatorType.Contains,
                                                                new OperandProperty("Modul"),
                                                                "Autor"), null, 0, false, true,
                                           LoadedZusatzfelder);
        }

        /// <summary>
        /// Zusatzfelder[0] holds the result of the single query. For each definition, a column
        /// whose Name equals Feldname gets Feldtext as caption, so a definition with Feldname
        /// "Textfield1" relabels the column bound to Zusatz. Caption changes are routed through
        /// ExecuteThreadSafe. On error nothing is renamed and the designer captions such as "Zusatz
        /// 1" stay.
        /// </summary>
        private void LoadedZusatzfelder(ICollection[] Zusatzfelder, Exception error)
        {
            if (error == null)
            {
                foreach (dboFieldDefinition zusatzfeldDefinition in Zusatzfelder[0])
                {
                    SafeInvokeContext.ExecuteThreadSafe(delegate
                    {
                        foreach (GridColumn column in gridAutor.Columns)
                        {
                            /* GetCoulumn returns always NULL,
                             * column.Name is more reliable
                             */
                            if (column.Name.Equals(zusatzfeldDefinition.Feldname))
                                column.Caption = zusatzfeldDefinition.Feldtext;
                        }
                    });
                }
            }
            else
            {
                Manager.LogError("frmAutoren", "LoadedZusatzfelder", error);
            }
        }

        #endregion

        #region Menu Helper

        /// <summary>
        /// Runs on selection change and before the context menu opens. Edit, delete and copy need
        /// at least one selected row; merging needs two or more.
        /// </summary>
        private void UpdatePopup()
        {
            var rowSelected = GridHelper.HasRowSelected(gridAutor);

            barButtonDeleteAutor.Enabled = barStatusButtonDeleteAutor.Enabled = ctxButtonAutorLöschen.Enabled = barButtonEditAutor.Enabled = ctxButtonAutorBearbeiten.Enabled = ctxButtonAutorKopieren.Enabled = rowSelected;

            ctxButtonAutorenZusammenführen.Enabled = rowSelected && (gridAutor.SelectedRowsCount >= 2);
        }

        #endregion

        #region Methoden

        private void barButtonAddAutor_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEditorDialog(null);
        }

        private void barButtonDeleteAutor_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelected();
        }

        /// <summary>
        /// Deletion runs on a new thread, so the form stays responsive. Exceptions are caught
        /// inside the thread because an unhandled exception on a worker thread ends the process.
        /// The grid is reloaded only when the helper reports ReloadNeeded.
        /// </summary>
        private void DeleteSelected()
        {
			var t = new Thread(() =>
				{
					try
					{
						var dh = new gridViewDeletionHelper(gridAutor, this, false);

						var result = dh.DeleteSelectedGridItemsFromDatabase<dboAutor>(false);

						if (result.ReloadNeeded)
							LoadAutoren();
					}
					catch (Exception ex)
					{
						ErrorHandler.HandleCatchedException(ex, false, "", true, "&OK", "");
					}
				});
			t.Start();
        }

        /// <summary>
        /// Opens one editor per selected author, so three selected rows give three editor windows.
        /// </summary>
        private void ShowEditDialog()
        {
            if (!GridHelper.HasRowSelected(gridAutor))
                return;

            foreach (dboAutor autor in GridHelper.GetSelectedItems<dboAutor>(gridAutor))
            {
                ShowEditorDialog(autor);
            }
        }

        private void barButtonEditAutor_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEditDialog();
        }

        /// <summary>
        /// The print or export helper works on gridAutor as currently shown, with its columns and
        /// filter, keyed by the form name.
        /// </summary>
        private void barButtonDrucken_ItemClick(object sender, ItemClickEventArgs e)
        {
            var grid = new XtraGridPrintHelper(gridAutor, Name, this);
            grid.Show(this);
        }

        private void barButtonSpaltenEinstellung_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridAutor.ColumnsCustomization();
        }

        private void barButtonRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadAutoren();
        }

        /// <summary>
        /// Shared by three menu items, told apart by e.Item. "Erweiterter Filter" opens the grid's
        /// own filter editor on the Name column. "Filter aktivieren" opens frmFilter modally. Any
        /// other item, "Filter deaktivieren", clears the filter.
        /// </summary>
        private void barButtonFilterAktivieren_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item == barButtonErweiterterFilter)
                gridAutor.ShowFilterEditor(gridAutor.Columns.ColumnByFieldName("Name"));
            else if (e.Item == barButtonFilterAktivieren)
            {
                Type t = typeof(dboAutor);
                using (frmFilter dialog = new frmFilter(t, "VeldaLin.Filter.frmAutoren"))
                {
                    dialog.onFilterChanged += filterDialog_onFilterChanged;
                    dialog.ShowDialog();
                    // Unsubscribed after ShowDialog returns, so the disposed dialog keeps no
                    // reference back to this form.
                    dialog.onFilterChanged -= filterDialog_onFilterChanged;
                }
            }
            else
            {
                GridHelper.ClearFilter(gridAutor);
            }
        }

        /// <summary>
        /// Criteria built in frmFilter replace the grid filter directly, which overrides any letter
        /// filter.
        /// </summary>
        private void filterDialog_onFilterChanged(FilterChangedEventArgs e)
        {
            gridAutor.ActiveFilterCriteria = e.CriteriaQuery;
        }

        /// <summary>
        /// Each selected author is copied field by field into a new record in a separate session,
        /// with the name prefixed: "Muster" becomes "Kopie von Muster". The ID is not copied, so
        /// Save inserts a new row. A failing Save shows the duplicate-name message, is logged, and
        /// the loop goes on. The grid reloads once after all copies.
        /// </summary>
        private void ctxButtonAutorKopieren_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var session = new Session())
            {
                if (GridHelper.HasRowSelected(gridAutor))
                {
                    foreach (dboAutor autor in GridHelper.GetSelectedItems<dboAutor>(gridAutor))
                    {
                        var aAutor = new dboAutor(session)
                        {
                            Name = "Kopie von " + autor.Name,
                            Ort = autor.Ort,
                            Notiz = autor.Notiz,
                            email = autor.email,
                            Telefonnummer = autor.Telefonnummer,
                            Handynummer = autor.Handynummer,
                            extprop1 = autor.extprop1,
                            extprop2 = autor.extprop2,
                            extprop3 = autor.extprop3,
                            extprop4 = autor.extprop4,
                            extprop5 = autor.extprop5,
                            Zusatz = autor.Zusatz,
                            Zusatz2 = autor.Zusatz2,
                            Zusatz3 = autor.Zusatz3,
                            Zusatz4 = autor.Zusatz4
                        };

                        try
                        {
                            session.Save(aAutor);
                        }
                        catch (Exception ex)
                        {
                            VeldaLinMessageBox.Show("Ein Autor mit dem Namen " + autor.Name + " ist bereits in der Datenbank vorhanden!",
                                                          Resources.GlobalErrorString, MessageBoxButtons.OK,
                                                          MessageBoxIcon.Error);
                            Manager.LogError("frmAutoren", "ctxButtonAutorKopieren_ItemClick", ex);
                        }
                    }

                    LoadAutoren();
                }
            }
        }

        /// <summary>
        /// The selected authors are fetched again by ID into a new session, so frmMerge works on
        /// objects of that session, not the grid's. Rows for which GetRow returns no dboAutor are
        /// skipped. The session is disposed only after the modal dialog closes.
        /// </summary>
        private void ctxButtonAutorenZusammenführen_ItemClick(object sender, ItemClickEventArgs e)
        {
            var autoren = new List<object>();

            using (var session = new Session())
            {
                var selrows = this.gridAutor.GetSelectedRows();

                foreach (var row in selrows)
                {
                    var datrow = this.gridAutor.GetRow(row) as dboAutor;
                    if (datrow != null)
                        autoren.Add(session.GetObjectByKey<dboAutor>(datrow.ID));
                }

                var merge = new frmMerge(autoren.ToArray());
                merge.FormClosed += merge_FormClosed;
                merge.ShowDialog();
            }
        }

        /// <summary>
        /// After the merge dialog closes, the list is reloaded to show merged or removed authors.
        /// </summary>
        private void merge_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadAutoren();
        }

        private void contextMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            UpdatePopup();
        }
        #endregion

        #region Grid Ereignisse

        private void gridAutor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdatePopup();
        }

        /// <summary>
        /// Only a left double click over a data row opens the editor; clicks on headers or empty
        /// space are ignored. The hit test uses the current cursor position converted to grid
        /// coordinates.
        /// </summary>
        private void gridAutor_DoubleClick(object sender, EventArgs e)
        {
            var mE = e as DevExpress.Utils.DXMouseEventArgs;
            if (mE != null && (mE.Button == MouseButtons.Left &&
                this.gridAutor.CalcHitInfo(this.mainGrid.PointToClient(Control.MousePosition)).InRow))
            {
                ShowEditDialog();
            }
        }

        /// <summary>
        /// Row count and filter changes both refresh the count label and the "Filter aktiv"
        /// indicator.
        /// </summary>
        private void gridAutor_RowCountChanged(object sender, EventArgs e)
        {
            GridHelper.UpdateStatusBar(gridAutor, statusLabel, barFilterActive, "");
        }

        private void gridAutor_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridHelper.UpdateStatusBar(gridAutor, statusLabel, barFilterActive, "");
        }

        /// <summary>
        /// Only row and empty-area menus are replaced by contextMenu; other menu types, such as
        /// column headers, keep the grid's default menu.
        /// </summary>
        private void gridAutor_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                contextMenu.ShowPopup(mainGrid.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// F5 reloads the list and Delete starts the background deletion of all selected authors.
        /// </summary>
        private void mainGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                LoadAutoren();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DeleteSelected();
            }
        }

        /// <summary>
        /// The column name is matched case-insensitively. Every row gets the same shared author
        /// image.
        /// </summary>
        private void gridAutor_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("StatusImage", StringComparison.OrdinalIgnoreCase))
            {
                SetStatusImage(e);
            }
        }

        private void SetStatusImage(CustomColumnDataEventArgs e)
        {
            e.Value = Autor;
        }
        #endregion

        #region Tastatur Ereignisse

        /// <summary>
        /// F5 inside the grid reloads and is marked handled, so the grid does no further processing
        /// of the key.
        /// </summary>
        private void mainGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                LoadAutoren();
                e.Handled = true;
            }
        }

        #endregion

        #region Basis-Ereignisse

        /// <summary>
        /// The base form's RefreshData event reloads the list like F5 does.
        /// </summary>
        private void frmAutoren_RefreshData(object sender, EventArgs e)
        {
            LoadAutoren();
        }

        /// <summary>
        /// The data source is detached before closing, so the grid no longer reads from the
        /// collection while the form is torn down.
        /// </summary>
        private void frmAutoren_BeforeFormClosing(object sender, FormClosingEventArgs e)
        {
            mainGrid.DataSource = null;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// components owns the collection, session, bar manager, context menu and layout cache
        /// created in InitializeComponent; disposing it releases them together.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.autorCollection = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.autorenSession = new DevExpress.Xpo.Session(this.components);
            this.gridAutor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Textfield4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.XtraToolbar = new DevExpress.XtraBars.Bar();
            this.barButtonAddAutor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonEditAutor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDeleteAutor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSpaltenEinstellung = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAlphabetischerFilter = new DevExpress.XtraBars.BarSubItem();
            this.barDropDownFilter = new DevExpress.XtraBars.BarSubItem();
            this.barButtonFilterAktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonErweiterterFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFilterDeaktivieren = new DevExpress.XtraBars.BarButtonItem();
            this.XtraStatusbar = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barFilterActive = new DevExpress.XtraBars.BarStaticItem();
            this.barStatusButtonAddAutor = new DevExpress.XtraBars.BarButtonItem();
            this.barStatusButtonDeleteAutor = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctxButtonAutorNeu = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonAutorBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonAutorLöschen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonAutorKopieren = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonAutorenZusammenführen = new DevExpress.XtraBars.BarButtonItem();
            this.ctxButtonListenDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.securityMenuExtender1 = new VeldaLin.BaseLib.Controls.SecurityRights.SecurityRightExtender();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorenSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.mainGrid, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.mainGrid, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            // 
            // mainGrid
            // 
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.DataSource = this.autorCollection;
            this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGrid.Location = new System.Drawing.Point(0, 31);
            this.mainGrid.MainView = this.gridAutor;
            this.mainGrid.MenuManager = this.barManager1;
            this.mainGrid.Name = "mainGrid";
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new System.Drawing.Size(734, 458);
            this.mainGrid.TabIndex = 20;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAutor});
            this.mainGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.mainGrid_ProcessGridKey);
            this.mainGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainGrid_KeyDown);
            // 
            // autorCollection
            // 
            this.autorCollection.AllowEdit = true;
            this.autorCollection.AllowNew = true;
            this.autorCollection.AllowRemove = true;
            this.autorCollection.DefaultSorting = "Name";
            this.autorCollection.DeleteObjectOnRemove = true;
            this.autorCollection.DisplayableProperties = "Name;Ort;Zusatz;Zusatz2;Zusatz3;Zusatz4;Notiz;email;Telefonnummer;Handynummer";
            this.autorCollection.ObjectType = typeof(VeldaLin.Data.XPO.dboAutor);
            this.autorCollection.Session = this.autorenSession;
            // 
            // autorenSession
            // 
            this.autorenSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.autorenSession.TrackPropertiesModifications = true;
            // 
            // gridAutor
            // 
            this.gridAutor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colOrt,
            this.Textfield1,
            this.Textfield2,
            this.Textfield3,
            this.Textfield4,
            this.colEMail,
            this.colTelefon,
            this.colMobil});
            this.gridAutor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridAutor.GridControl = this.mainGrid;
            this.gridAutor.Name = "gridAutor";
            this.gridAutor.OptionsBehavior.Editable = false;
            this.gridAutor.OptionsLayout.Columns.StoreAppearance = true;
            this.gridAutor.OptionsSelection.MultiSelect = true;
            this.gridAutor.OptionsView.ColumnAutoWidth = false;
            this.gridAutor.OptionsView.ShowIndicator = false;
            this.gridAutor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridAutor.ViewCaption = "Autorenliste";
            this.gridAutor.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridAutor_PopupMenuShowing);
            this.gridAutor.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridAutor_SelectionChanged);
            this.gridAutor.ColumnFilterChanged += new System.EventHandler(this.gridAutor_ColumnFilterChanged);
            this.gridAutor.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridAutor_CustomUnboundColumnData);
            this.gridAutor.DoubleClick += new System.EventHandler(this.gridAutor_DoubleClick);
            this.gridAutor.RowCountChanged += new System.EventHandler(this.gridAutor_RowCountChanged);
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
            this.Textfield1.Caption = "Zusatz 1";
            this.Textfield1.FieldName = "Zusatz";
            this.Textfield1.Name = "Textfield1";
            this.Textfield1.Visible = true;
            this.Textfield1.VisibleIndex = 2;
            // 
            // Textfield2
            // 
            this.Textfield2.Caption = "Zusatz 2";
            this.Textfield2.FieldName = "Zusatz2";
            this.Textfield2.Name = "Textfield2";
            this.Textfield2.Visible = true;
            this.Textfield2.VisibleIndex = 3;
            // 
            // Textfield3
            // 
            this.Textfield3.Caption = "Zusatz 3";
            this.Textfield3.FieldName = "Zusatz3";
            this.Textfield3.Name = "Textfield3";
            this.Textfield3.Visible = true;
            this.Textfield3.VisibleIndex = 4;
            // 
            // Textfield4
            // 
            this.Textfield4.Caption = "Zusatz 4";
            this.Textfield4.FieldName = "Zusatz4";
            this.Textfield4.Name = "Textfield4";
            this.Textfield4.Visible = true;
            this.Textfield4.VisibleIndex = 5;
            // 
            // colEMail
            // 
            this.colEMail.Caption = "E-Mail-Adresse";
            this.colEMail.FieldName = "email";
            this.colEMail.Name = "colEMail";
            this.colEMail.Visible = true;
            this.colEMail.VisibleIndex = 6;
            // 
            // colTelefon
            // 
            this.colTelefon.Caption = "Telefon";
            this.colTelefon.FieldName = "Telefonnummer";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 7;
            // 
            // colMobil
            // 
            this.colMobil.Caption = "Mobil";
            this.colMobil.FieldName = "Handynummer";
            this.colMobil.Name = "colMobil";
            this.colMobil.Visible = true;
            this.colMobil.VisibleIndex = 8;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.XtraToolbar,
            this.XtraStatusbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusLabel,
            this.barStatusButtonAddAutor,
            this.barStatusButtonDeleteAutor,
            this.barFilterActive,
            this.barButtonAddAutor,
            this.barButtonEditAutor,
            this.barButtonDeleteAutor,
            this.barButtonDrucken,
            this.barButtonSpaltenEinstellung,
            this.barButtonRefresh,
            this.barButtonAlphabetischerFilter,
            this.barDropDownFilter,
            this.barButtonFilterAktivieren,
            this.barButtonFilterDeaktivieren,
            this.ctxButtonAutorNeu,
            this.ctxButtonAutorBearbeiten,
            this.ctxButtonAutorLöschen,
            this.ctxButtonAutorKopieren,
            this.ctxButtonAutorenZusammenführen,
            this.ctxButtonListenDrucken,
            this.barButtonErweiterterFilter});
            this.barManager1.MaxItemId = 24;
            this.barManager1.StatusBar = this.XtraStatusbar;
            // 
            // XtraToolbar
            // 
            this.XtraToolbar.BarName = "Symbolleiste";
            this.XtraToolbar.DockCol = 0;
            this.XtraToolbar.DockRow = 0;
            this.XtraToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.XtraToolbar.FloatLocation = new System.Drawing.Point(292, 142);
            this.XtraToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAddAutor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonEditAutor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDeleteAutor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDrucken, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSpaltenEinstellung),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAlphabetischerFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDropDownFilter)});
            this.XtraToolbar.Text = "Symbolleiste";
            // 
            // barButtonAddAutor
            // 
            this.barButtonAddAutor.Caption = "Autor hinzufügen";
            this.barButtonAddAutor.Id = 4;
            this.barButtonAddAutor.ImageOptions.Image = global::VeldaLin.Properties.Symbole.LeiherHinzufuegen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonAddAutor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonAddAutor, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonAddAutor, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonAddAutor, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.barButtonAddAutor.Name = "barButtonAddAutor";
            this.barButtonAddAutor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddAutor_ItemClick);
            // 
            // barButtonEditAutor
            // 
            this.barButtonEditAutor.Caption = "Autor(en) bearbeiten";
            this.barButtonEditAutor.Enabled = false;
            this.barButtonEditAutor.Id = 5;
            this.barButtonEditAutor.ImageOptions.Image = global::VeldaLin.Properties.Symbole.LeiherBearbeiten;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonEditAutor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonEditAutor, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonEditAutor, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonEditAutor, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.barButtonEditAutor.Name = "barButtonEditAutor";
            this.barButtonEditAutor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEditAutor_ItemClick);
            // 
            // barButtonDeleteAutor
            // 
            this.barButtonDeleteAutor.Caption = "Autor(en) löschen";
            this.barButtonDeleteAutor.Enabled = false;
            this.barButtonDeleteAutor.Id = 6;
            this.barButtonDeleteAutor.ImageOptions.Image = global::VeldaLin.Properties.Symbole.LeiherLoeschen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonDeleteAutor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonDeleteAutor, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonDeleteAutor, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonDeleteAutor, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.barButtonDeleteAutor.Name = "barButtonDeleteAutor";
            this.barButtonDeleteAutor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDeleteAutor_ItemClick);
            // 
            // barButtonDrucken
            // 
            this.barButtonDrucken.Caption = "Drucken oder Exportieren";
            this.barButtonDrucken.Id = 7;
            this.barButtonDrucken.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Drucken;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonDrucken, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonDrucken, VeldaLin.Data.XPO.SecurityRightsCategory.Etiketten);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barButtonDrucken, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barButtonDrucken, VeldaLin.Data.XPO.SecurityUserRight.Lesen);
            this.barButtonDrucken.Name = "barButtonDrucken";
            this.barButtonDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDrucken_ItemClick);
            // 
            // barButtonSpaltenEinstellung
            // 
            this.barButtonSpaltenEinstellung.Caption = "Spalten konfigurieren";
            this.barButtonSpaltenEinstellung.Id = 9;
            this.barButtonSpaltenEinstellung.ImageOptions.Image = global::VeldaLin.Properties.Symbole.SpaltenKonfigurieren;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonSpaltenEinstellung, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonSpaltenEinstellung, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barButtonSpaltenEinstellung.Name = "barButtonSpaltenEinstellung";
            this.barButtonSpaltenEinstellung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSpaltenEinstellung_ItemClick);
            // 
            // barButtonRefresh
            // 
            this.barButtonRefresh.Caption = "Liste aktualisieren";
            this.barButtonRefresh.Id = 10;
            this.barButtonRefresh.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Refresh;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonRefresh, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonRefresh, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barButtonRefresh.Name = "barButtonRefresh";
            this.barButtonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRefresh_ItemClick);
            // 
            // barButtonAlphabetischerFilter
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barButtonAlphabetischerFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barButtonAlphabetischerFilter, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barButtonAlphabetischerFilter.Caption = "Alphabetischer Filter";
            this.barButtonAlphabetischerFilter.Id = 13;
            this.barButtonAlphabetischerFilter.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Alphabet;
            this.barButtonAlphabetischerFilter.Name = "barButtonAlphabetischerFilter";
            this.barButtonAlphabetischerFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDropDownFilter
            // 
            this.securityMenuExtender1.SetBarSubItemRequiredLicenseRight(this.barDropDownFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetBarSubItemSecurityRightsCategory(this.barDropDownFilter, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barDropDownFilter.Caption = "Filter";
            this.barDropDownFilter.Id = 14;
            this.barDropDownFilter.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Filter_16x16;
            this.barDropDownFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterAktivieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonErweiterterFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonFilterDeaktivieren)});
            this.barDropDownFilter.Name = "barDropDownFilter";
            this.barDropDownFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonFilterAktivieren
            // 
            this.barButtonFilterAktivieren.Caption = "Filter aktivieren";
            this.barButtonFilterAktivieren.Id = 15;
            this.barButtonFilterAktivieren.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Filter_16x16;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterAktivieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterAktivieren, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barButtonFilterAktivieren.Name = "barButtonFilterAktivieren";
            this.barButtonFilterAktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFilterAktivieren_ItemClick);
            // 
            // barButtonErweiterterFilter
            // 
            this.barButtonErweiterterFilter.Caption = "Erweiterter Filter";
            this.barButtonErweiterterFilter.Id = 23;
            this.barButtonErweiterterFilter.ImageOptions.Image = global::VeldaLin.Properties.Symbole.FilterDatabase;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonErweiterterFilter, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonErweiterterFilter, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barButtonErweiterterFilter.Name = "barButtonErweiterterFilter";
            this.barButtonErweiterterFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFilterAktivieren_ItemClick);
            // 
            // barButtonFilterDeaktivieren
            // 
            this.barButtonFilterDeaktivieren.Caption = "Filter deaktivieren";
            this.barButtonFilterDeaktivieren.Id = 16;
            this.barButtonFilterDeaktivieren.ImageOptions.Image = global::VeldaLin.Properties.Symbole.ClearFilter_16x16;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barButtonFilterDeaktivieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barButtonFilterDeaktivieren, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barButtonFilterDeaktivieren.Name = "barButtonFilterDeaktivieren";
            this.barButtonFilterDeaktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFilterAktivieren_ItemClick);
            // 
            // XtraStatusbar
            // 
            this.XtraStatusbar.BarName = "Statusleiste";
            this.XtraStatusbar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.XtraStatusbar.DockCol = 0;
            this.XtraStatusbar.DockRow = 0;
            this.XtraStatusbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.XtraStatusbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barFilterActive),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatusButtonAddAutor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatusButtonDeleteAutor)});
            this.XtraStatusbar.OptionsBar.AllowQuickCustomization = false;
            this.XtraStatusbar.OptionsBar.DrawDragBorder = false;
            this.XtraStatusbar.OptionsBar.UseWholeRow = true;
            this.XtraStatusbar.Text = "Statusleiste";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.statusLabel.Caption = "Keine Autoren geladen";
            this.statusLabel.Id = 0;
            this.statusLabel.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Autor;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.statusLabel.Size = new System.Drawing.Size(32, 0);
            this.statusLabel.Width = 32;
            // 
            // barFilterActive
            // 
            this.barFilterActive.Caption = "Filter aktiv";
            this.barFilterActive.Id = 3;
            this.barFilterActive.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Filter_16x16;
            this.barFilterActive.Name = "barFilterActive";
            this.barFilterActive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barFilterActive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStatusButtonAddAutor
            // 
            this.barStatusButtonAddAutor.Caption = "Autor hinzufügen";
            this.barStatusButtonAddAutor.Id = 1;
            this.barStatusButtonAddAutor.ImageOptions.Image = global::VeldaLin.Properties.Symbole.LeiherHinzufuegen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barStatusButtonAddAutor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barStatusButtonAddAutor, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barStatusButtonAddAutor, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barStatusButtonAddAutor, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.barStatusButtonAddAutor.Name = "barStatusButtonAddAutor";
            this.barStatusButtonAddAutor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStatusButtonAddAutor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddAutor_ItemClick);
            // 
            // barStatusButtonDeleteAutor
            // 
            this.barStatusButtonDeleteAutor.Caption = "Autor löschen";
            this.barStatusButtonDeleteAutor.Enabled = false;
            this.barStatusButtonDeleteAutor.Id = 2;
            this.barStatusButtonDeleteAutor.ImageOptions.Image = global::VeldaLin.Properties.Symbole.LeiherLoeschen;
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.barStatusButtonDeleteAutor, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.barStatusButtonDeleteAutor, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.barStatusButtonDeleteAutor, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.barStatusButtonDeleteAutor, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.barStatusButtonDeleteAutor.Name = "barStatusButtonDeleteAutor";
            this.barStatusButtonDeleteAutor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStatusButtonDeleteAutor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDeleteAutor_ItemClick);
            // 
            // barDockControlTop
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlTop, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlTop, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlTop, false);
            this.barDockControlTop.Size = new System.Drawing.Size(734, 31);
            // 
            // barDockControlBottom
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlBottom, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlBottom, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlBottom, false);
            this.barDockControlBottom.Size = new System.Drawing.Size(734, 27);
            // 
            // barDockControlLeft
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlLeft, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlLeft, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlLeft, false);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 458);
            // 
            // barDockControlRight
            // 
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this.barDockControlRight, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this.barDockControlRight, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(734, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.realPosition1.SetRestoreLocation(this.barDockControlRight, false);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 458);
            // 
            // ctxButtonAutorNeu
            // 
            this.ctxButtonAutorNeu.Caption = "&Hinzufügen";
            this.ctxButtonAutorNeu.Id = 17;
            this.ctxButtonAutorNeu.ImageOptions.Image = global::VeldaLin.Properties.Symbole.LeiherHinzufuegen;
            this.ctxButtonAutorNeu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonAutorNeu, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonAutorNeu, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonAutorNeu, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonAutorNeu, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.ctxButtonAutorNeu.Name = "ctxButtonAutorNeu";
            this.ctxButtonAutorNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAddAutor_ItemClick);
            // 
            // ctxButtonAutorBearbeiten
            // 
            this.ctxButtonAutorBearbeiten.Caption = "Bearbeiten";
            this.ctxButtonAutorBearbeiten.Enabled = false;
            this.ctxButtonAutorBearbeiten.Id = 18;
            this.ctxButtonAutorBearbeiten.ImageOptions.Image = global::VeldaLin.Properties.Symbole.LeiherBearbeiten;
            this.ctxButtonAutorBearbeiten.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonAutorBearbeiten, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonAutorBearbeiten, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonAutorBearbeiten, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonAutorBearbeiten, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.ctxButtonAutorBearbeiten.Name = "ctxButtonAutorBearbeiten";
            this.ctxButtonAutorBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonEditAutor_ItemClick);
            // 
            // ctxButtonAutorLöschen
            // 
            this.ctxButtonAutorLöschen.Caption = "Löschen";
            this.ctxButtonAutorLöschen.Enabled = false;
            this.ctxButtonAutorLöschen.Id = 19;
            this.ctxButtonAutorLöschen.ImageOptions.Image = global::VeldaLin.Properties.Symbole.LeiherLoeschen;
            this.ctxButtonAutorLöschen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonAutorLöschen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonAutorLöschen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonAutorLöschen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonAutorLöschen, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.ctxButtonAutorLöschen.Name = "ctxButtonAutorLöschen";
            this.ctxButtonAutorLöschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDeleteAutor_ItemClick);
            // 
            // ctxButtonAutorKopieren
            // 
            this.ctxButtonAutorKopieren.Caption = "Kopieren";
            this.ctxButtonAutorKopieren.Enabled = false;
            this.ctxButtonAutorKopieren.Id = 20;
            this.ctxButtonAutorKopieren.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Kopieren;
            this.ctxButtonAutorKopieren.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonAutorKopieren, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonAutorKopieren, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonAutorKopieren, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonAutorKopieren, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.ctxButtonAutorKopieren.Name = "ctxButtonAutorKopieren";
            this.ctxButtonAutorKopieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonAutorKopieren_ItemClick);
            // 
            // ctxButtonAutorenZusammenführen
            // 
            this.ctxButtonAutorenZusammenführen.Caption = "Zusammenführen";
            this.ctxButtonAutorenZusammenführen.Id = 21;
            this.ctxButtonAutorenZusammenführen.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Merge;
            this.ctxButtonAutorenZusammenführen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonAutorenZusammenführen, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonAutorenZusammenführen, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonAutorenZusammenführen, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonAutorenZusammenführen, VeldaLin.Data.XPO.SecurityUserRight.Editieren);
            this.ctxButtonAutorenZusammenführen.Name = "ctxButtonAutorenZusammenführen";
            this.ctxButtonAutorenZusammenführen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ctxButtonAutorenZusammenführen_ItemClick);
            // 
            // ctxButtonListenDrucken
            // 
            this.ctxButtonListenDrucken.Caption = "Drucken oder Exportieren";
            this.ctxButtonListenDrucken.Id = 22;
            this.ctxButtonListenDrucken.ImageOptions.Image = global::VeldaLin.Properties.Symbole.Drucken;
            this.ctxButtonListenDrucken.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.securityMenuExtender1.SetMenuRequiredLicenseRight(this.ctxButtonListenDrucken, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetMenuSecurityRightsCategory(this.ctxButtonListenDrucken, VeldaLin.Data.XPO.SecurityRightsCategory.Etiketten);
            this.securityMenuExtender1.SetMenuSecurityRightsEnabled(this.ctxButtonListenDrucken, true);
            this.securityMenuExtender1.SetMenuSecurityUserRight(this.ctxButtonListenDrucken, VeldaLin.Data.XPO.SecurityUserRight.Lesen);
            this.ctxButtonListenDrucken.Name = "ctxButtonListenDrucken";
            this.ctxButtonListenDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDrucken_ItemClick);
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonAutorNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonAutorBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonAutorLöschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonAutorKopieren, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonAutorenZusammenführen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ctxButtonListenDrucken, true)});
            this.contextMenu.Manager = this.barManager1;
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.contextMenu_BeforePopup);
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // securityMenuExtender1
            // 
            this.securityMenuExtender1.BarManager = this.barManager1;
            this.securityMenuExtender1.Parent = this;
            // 
            // frmAutoren
            // 
            this.AllowCancellation = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.securityMenuExtender1.SetBaseControlRequiredLicenseRight(this, VeldaLin.BaseLib.Controls.SecurityRights.licenseTypes.Light);
            this.securityMenuExtender1.SetBaseControlSecurityRightsCategory(this, VeldaLin.Data.XPO.SecurityRightsCategory.Medien);
            this.ClientSize = new System.Drawing.Size(734, 516);
            this.Controls.Add(this.mainGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = global::VeldaLin.Properties.Symbole.VeldaLin;
            this.KeyPreview = true;
            this.Name = "frmAutoren";
            this.PreventClosingIfBusy = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autorenliste";
            this.BeforeFormClosing += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onBeforeFormClosing(this.frmAutoren_BeforeFormClosing);
            this.RefreshData += new VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm.onRefreshData(this.frmAutoren_RefreshData);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAutoren_FormClosing);
            this.Load += new System.EventHandler(this.frmAutoren_Load);
            this.Shown += new System.EventHandler(this.frmAutoren_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorenSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

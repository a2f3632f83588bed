/*
 * Shows a modal quick-search dialog for one kind of record, chosen by ComboFilterDialogType, where
 * the user filters by typed text, picks rows or creates a new record under the typed name.
 * ShowDialog stores the kind in DataType and binds the grid to the matching server-mode XPO
 * source, or shows the keyword tree instead; most later switches branch on DataType. Typing
 * restarts a 500 ms timer whose tick calls StartLoadList to set that source's FixedFilterCriteria.
 * Accepting raises OnGetObjects and may close with OK, after which callers read SelectedObject or
 * SelectedObjects. All sources and new records share dataSession.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Helpers.GridHelper;
using VeldaLin.BaseLib.Helpers.Query;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Klassen;
using ErrorHandler = VeldaLin.BaseLib.ErrorHandling.ErrorHandler;

namespace VeldaLin.Dialoge.Filter.Dialoge
{
    // ReSharper disable once InconsistentNaming
    internal class frmComboBoxFilter : VeldaLinBaseForm
    {
        #region Field(s)

        /// <summary>
        /// Icons loaded once per form instance from the Symbole and DefaultIcons resources;
        /// mainView_CustomUnboundColumnData hands the matching one to each grid row, and Dispose
        /// releases each of them.
        /// </summary>
        private Image _sandUhr = Symbole.Sanduhr;
        private readonly Image _altersgruppeImage = DefaultIcons.Altersgruppe;
        private readonly Image _ausleihstapelImage = DefaultIcons.Ausleihstapel;
        private readonly Image _autorImage = Symbole.Autor;
        private readonly Image _bereicheImage = Symbole.Bereiche;
        private readonly Image _buchbandImage = DefaultIcons.Buchband;
        private readonly Image _standortImage = Symbole.Standort;
        private readonly Image _verlageImage = Symbole.Verlag;
        private readonly Image _gesperrtImage = Symbole.Schloss;
        private readonly Image _leihergruppeImage = DefaultIcons.Gruppe;
        private readonly Image _userImage = Symbole.Mitarbeiter;
        private readonly Image _leiherMaennlichImage = Symbole.LeiherMaennlich;
        private readonly Image _leiherWeiblichImage = Symbole.LeiherWeiblich;
        private readonly Image _spracheImage = DefaultIcons.us;
        private readonly Image _stichwortImage = Symbole.Schlagwort;
        private readonly Image _ausleihrechteImage = Symbole.Ausleihrechte;

        private DevExpress.XtraEditors.ButtonEdit txtQuery;
        private System.Windows.Forms.Timer tmrLoadData;
        private DevExpress.XtraEditors.SimpleButton cmdAccept;
        private DevExpress.XtraEditors.SimpleButton cmdAdd;
        private DevExpress.XtraEditors.PanelControl panelEx1;
        private VeldaLin.BaseLib.Layout.Forms.LayoutCache realPosition1;
        private DevExpress.XtraGrid.GridControl mainGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mainView;
        /// <summary>
        /// One XPO session behind every XPServerCollectionSource below; EintragHinzufügen creates
        /// new objects in it, so a saved record shows up in the list once its source is reloaded.
        /// </summary>
        private DevExpress.Xpo.Session dataSession;
        /// <summary>
        /// Server-mode sources, one per record kind, sorted by Name (Medien by Titel). Only the
        /// source chosen in ShowDialog is attached to the grid, and StartLoadList narrows it
        /// through FixedFilterCriteria, so filtering is done by the database query rather than in
        /// memory.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource sourceAutor;
        private DevExpress.Xpo.XPServerCollectionSource sourceVerlag;
        private DevExpress.Xpo.XPServerCollectionSource sourceBereich;
        private DevExpress.Xpo.XPServerCollectionSource sourceStandort;
        private DevExpress.Xpo.XPServerCollectionSource sourceMedientyp;
        private DevExpress.Xpo.XPServerCollectionSource sourceAltersstufe;
        private DevExpress.Xpo.XPServerCollectionSource sourceBuchband;
        private DevExpress.Xpo.XPServerCollectionSource sourceAusleihstapel;
        private DevExpress.Xpo.XPServerCollectionSource sourceSprache;
        private DevExpress.Xpo.XPServerCollectionSource sourceStichwort;
        private DevExpress.Xpo.XPServerCollectionSource sourceBenutzer;
        private DevExpress.Xpo.XPServerCollectionSource sourceLeiher;
        private DevExpress.Xpo.XPServerCollectionSource sourceMedien;
        private DevExpress.Xpo.XPServerCollectionSource sourceLeihergruppen;
        /// <summary>
        /// Hierarchical view for keywords, bound in the designer to sourceStichwort with
        /// ParentKeyword!Key as parent field; it starts hidden and replaces mainGrid only when
        /// DataType is Stichworte.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListStichworte;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        /// <summary>
        /// State image list for the keyword tree; the constructor puts the keyword icon at index 0,
        /// which treeListStichworte_GetStateImage returns for every node.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.Xpo.XPServerCollectionSource sourceAusleihrechte;
        /// <summary>
        /// Decides which source, filter, duplicate check, rights check, entity type and icon the
        /// methods below use; set only by ShowDialog, so before that call the form behaves as the
        /// author search.
        /// </summary>
        private ComboFilterDialogType DataType { get; set; } = ComboFilterDialogType.Autor;

        /// <summary>Required designer variable.</summary>
        private IContainer components = null;
        #endregion

        #region Constructor(s) & Destructor(s)

        /// <summary>ctor</summary>
        public frmComboBoxFilter()
        {
            // Designer setup must run first so imageList1 exists before the keyword icon is added
            // to it.
            InitializeComponent();
            AllowRecursiveAdd = true;
            imageList1.Images.Add(Symbole.Schlagwort, Color.Transparent);
            // Media-type and language icons go into the base form's ImageCollection, where
            // mainView_CustomUnboundColumnData looks them up by key.
            GridIconsHelper.AddMedienlistIcons(ImageCollection);
            GridIconsHelper.AddLanguageIcons(ImageCollection);
        }

        #endregion

        #region Propert(y, ies)


        public bool CloseAfterSelection { get; set; }
        public bool AllowRecursiveAdd { get; set; }
        public bool SingleSelection { get; set; }

        /// <summary>
        /// Returns the first selected grid row for grid-based kinds, otherwise the first selected
        /// tree node whose record is a dboStichwort; a cancelled dialog yields null. For a grid
        /// kind with no selected row the getter falls through to the tree selection instead of
        /// returning null at once.
        /// </summary>
        public object SelectedObject
        {
            get
            {
                if (DialogResult != DialogResult.Cancel)
                {
                    // Keyword mode never reads the grid, since in that mode the grid is hidden and
                    // has no data source.
                    if (DataType != ComboFilterDialogType.Stichworte &&
                        GridHelper.HasRowSelected(mainView))
                    {
                        // GetSelectedRows lists row handles; GetRow turns the first handle into
                        // its bound XPO object.
                        return mainView.GetRow(mainView.GetSelectedRows()[0]);
                    }
                    else
                    {
                        if (treeListStichworte.Selection.Count > 0)
                        {
                            foreach (TreeListNode node in treeListStichworte.Selection)
                            {
                                object o = treeListStichworte.GetDataRecordByNode(node);
                                if (o is dboStichwort)
                                {
                                    return o;
                                }
                            }
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Collects every selected row for grid kinds, or every selected tree node holding a
        /// dboStichwort for keywords. The result is never null: a cancelled dialog or an empty
        /// selection gives an empty list.
        /// </summary>
        public List<object> SelectedObjects
        {
            get
            {
                List<object> items = new List<object>();

                if (DialogResult != DialogResult.Cancel)
                {
                    if (DataType != ComboFilterDialogType.Stichworte)
                    {
                        if (GridHelper.HasRowSelected(mainView))
                        {
                            // Each selected handle becomes its bound object, in the order
                            // GetSelectedRows returns the handles.
                            items.AddRange(mainView.GetSelectedRows().Select(key => mainView.GetRow(key)));
                        }
                        else
                        {
                            return new List<object>();
                        }
                    }
                    else
                    {
                        // Nodes whose record is not a dboStichwort are skipped, so the list can be
                        // shorter than the tree's selection count.
                        foreach (TreeListNode node in treeListStichworte.Selection)
                        {

                            object d = treeListStichworte.GetDataRecordByNode(node);
                            if (d is dboStichwort)
                            {
                                items.Add(d);
                            }
                        }
                    }
                }

                return items;
            }
        }

        #endregion

        #region Method(s)

        #region - Public -

        /// <summary>
        /// Prepares the form for one record kind and shows it modally over parentForm.
        /// valueToSearchFor seeds the search box, except the text "keine angabe" in any letter
        /// case, which leaves the box unchanged. Returns the dialog result, which FormClosing turns
        /// into Cancel if nothing else set it.
        /// </summary>
        public DialogResult ShowDialog(ComboFilterDialogType typeToDisplay, string valueToSearchFor, Form parentForm)
        {
            // A handle is created first so InvokeRequired can compare threads; without a handle
            // (and no parent with one) InvokeRequired reports false from any thread.
            if (!IsHandleCreated)
            {
                CreateHandle();
            }
            if (InvokeRequired)
            {
                var result = DialogResult.Cancel;
                // Called off the UI thread, the method re-enters itself through SafeInvokeContext
                // and returns the result captured in the closure; Cancel remains the result if the
                // inner call never assigns it.
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                    {
                        result = ShowDialog(typeToDisplay, valueToSearchFor, parentForm);
                    }));
                return result;
            }

            // Stored before showing because frmComboBoxFilter_Shown calls StartLoadList, which
            // switches on DataType, and frmComboBoxFilter_Load builds columns from the data source
            // chosen below.
            DataType = typeToDisplay;

            // Independent ifs, one per kind; since typeToDisplay has a single value, at most one
            // of them applies.
            if (typeToDisplay == ComboFilterDialogType.Autor)
            {
                Text = "Suche nach Autoren";
                mainGrid.DataSource = sourceAutor;
            }
            if (typeToDisplay == ComboFilterDialogType.Verlag)
            {
                Text = "Suche nach Verlagen";
                mainGrid.DataSource = sourceVerlag;
            }
            if (typeToDisplay == ComboFilterDialogType.Bereich)
            {
                Text = "Suche nach Bereichen";
                mainGrid.DataSource = sourceBereich;
            }
            if (typeToDisplay == ComboFilterDialogType.Medientyp)
            {
                Text = "Suche nach Medientypen";
                mainGrid.DataSource = sourceMedientyp;
            }
            if (typeToDisplay == ComboFilterDialogType.Standort)
            {
                Text = "Suche nach Standorten";
                mainGrid.DataSource = sourceStandort;
            }
            if (typeToDisplay == ComboFilterDialogType.Altersstufen)
            {
                Text = "Suche nach Altersstufen";
                mainGrid.DataSource = sourceAltersstufe;
            }
            // The tree is already bound to sourceStichwort in the designer, so no grid data source
            // is set and the grid is hidden.
            if (typeToDisplay == ComboFilterDialogType.Stichworte)
            {
                Text = "Suche nach Stichworten";
                treeListStichworte.Visible = true;
                mainGrid.Visible = false;
            }
            if (typeToDisplay == ComboFilterDialogType.Buchband)
            {
                Text = "Suche nach Buchbänden";
                mainGrid.DataSource = sourceBuchband;
            }
            if (typeToDisplay == ComboFilterDialogType.Ausleihstapel)
            {
                Text = "Suche nach Ausleihstapel";
                mainGrid.DataSource = sourceAusleihstapel;
            }
            if (typeToDisplay == ComboFilterDialogType.Sprache)
            {
                Text = "Suche nach Sprachen";
                mainGrid.DataSource = sourceSprache;
            }
            if (typeToDisplay == ComboFilterDialogType.Benutzer)
            {
                Text = "Suche nach Benutzern";
                mainGrid.DataSource = sourceBenutzer;
            }
            if (typeToDisplay == ComboFilterDialogType.Leiher)
            {
                Text = "Suche nach Leihern";
                mainGrid.DataSource = sourceLeiher;
            }
            if (typeToDisplay == ComboFilterDialogType.Medium)
            {
                Text = "Suche nach Medien";
                mainGrid.DataSource = sourceMedien;
            }
            if (typeToDisplay == ComboFilterDialogType.Leihergruppe)
            {
                Text = "Suche nach Leihergruppen";
                mainGrid.DataSource = sourceLeihergruppen;
            }
            if (typeToDisplay == ComboFilterDialogType.AusleihrechteStufe)
            {
                Text = "Suche nach Ausleihrechten";
                mainGrid.DataSource = sourceAusleihrechte;
            }

            if (valueToSearchFor.ToLower() != "keine angabe") txtQuery.Text = valueToSearchFor;
            // Setting txtQuery.Text above fires TextChanged, which starts tmrLoadData; switching
            // the timer off here prevents a second load, since frmComboBoxFilter_Shown runs
            // StartLoadList directly.
            tmrLoadData.Enabled = false;
            return ShowDialog(parentForm);
        }

        #endregion

        #region - Private -

        /// <summary>
        /// Routes keys in the search box: Escape cancels and closes, Return adds a record only
        /// while no grid row is selected, Up/Down move focus to the grid, F3 adds, F2 accepts, and
        /// any other key restarts the load timer.
        /// </summary>
        private void txtQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Return && !GridHelper.HasRowSelected(mainView))
            {
                // EintragHinzufügen repeats its own checks (non-empty text, no exact match, write
                // rights), so Return on a name that already exists does nothing.
                cmdAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                mainView.Focus();
            }
            else if (e.KeyCode == Keys.F3)
            {
                EintragHinzufügen();
            }
            else if (e.KeyCode == Keys.F2)
            {
                AcceptSelection();
            }
            else
            {
                // Toggling Enabled off and on restarts the 500 ms countdown, so the list reloads
                // only after typing pauses; e.g. three keys 200 ms apart give one load, 500 ms
                // after the last key.
                tmrLoadData.Enabled = false;
                tmrLoadData.Enabled = true;
            }

        }

        /// <summary>
        /// Single-shot debounce: loads once, then stops the timer so it stays quiet until the next
        /// key or text change restarts it.
        /// </summary>
        private void tmrLoadData_Tick(object sender, EventArgs e)
        {

            // While the base form reports work in progress this tick is dropped, and because the
            // timer is stopped anyway, only a later keystroke or button click triggers the next
            // load.
            if (!IsWorkInProgress)
            {
                StartLoadList();
            }
            tmrLoadData.Enabled = false;
        }

        /// <summary>
        /// Turns the search text into the FixedFilterCriteria of the source for DataType; the bound
        /// grid or tree then requeries. Most kinds use a substring match on Name, e.g. "mül"
        /// becomes Contains(Name, 'mül'); an empty text sets null criteria so all records of that
        /// kind show.
        /// </summary>
        private void StartLoadList()
        {
            // Emptiness is judged on the escaped value q, and q is what most criteria below
            // compare against.
            string q = VeldaLin.Data.XPO.EscapedString.Escape(txtQuery.Text);
            CriteriaOperator crit = !string.IsNullOrEmpty(q) ? new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Name"), q) : null;

            switch (DataType)
            {
                case ComboFilterDialogType.Stichworte:
                    sourceStichwort.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.AusleihrechteStufe:
                    sourceAusleihrechte.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Autor:
                    sourceAutor.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Verlag:
                    sourceVerlag.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Altersstufen:
                    sourceAltersstufe.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Buchband:
                    sourceBuchband.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Ausleihstapel:
                    sourceAusleihstapel.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Bereich:
                    // Areas match on Name or Systematik, e.g. a query found only inside an area's
                    // Systematik still lists that area.
                    sourceBereich.FixedFilterCriteria = !string.IsNullOrEmpty(q)
                        ? CriteriaOperator.Or(
                            new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Name"), q),
                            new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Systematik"), q))
                        : null;
                    break;
                case ComboFilterDialogType.Standort:
                    sourceStandort.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Medientyp:
                    sourceMedientyp.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Leiher:
                    // Borrowers always exclude archived records, also for an empty query. The name
                    // part comes from QueryHelper.LeiherFilterName, which receives the raw box
                    // text rather than the escaped q.
                    sourceLeiher.FixedFilterCriteria = !string.IsNullOrEmpty(q)
                                                           ? CriteriaOperator.And(
                                                               QueryHelper.LeiherFilterName(txtQuery.Text),
                                                               new BinaryOperator("Archiviert", false))
                                                           : new BinaryOperator("Archiviert", false);
                    break;
                case ComboFilterDialogType.Benutzer:
                    sourceBenutzer.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Sprache:
                    sourceSprache.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Medium:
                    // Media match on Titel instead of Name and, like borrowers, always hide
                    // archived items.
                    crit = !string.IsNullOrEmpty(q)
                                                           ? CriteriaOperator.And(
                                                               new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Titel"), q),
                                                               new BinaryOperator("Archiviert", false))
                                               : new BinaryOperator("Archiviert", false);
                    sourceMedien.FixedFilterCriteria = crit;
                    break;
                case ComboFilterDialogType.Leihergruppe:
                    sourceLeihergruppen.FixedFilterCriteria = crit;
                    break;
            }
        }

        /// <summary>
        /// Creates one record of the current kind named after the search text, saves it through
        /// dataSession, reloads the matching source, refreshes the visible control and then updates
        /// the buttons. Leaves everything unchanged when the text is empty, an exact name match
        /// exists or write rights are missing.
        /// </summary>
        private void EintragHinzufügen()
        {
            // The checks run left to right, so the database count in NoIdenticalMatch is not
            // issued for empty text.
            if (string.IsNullOrEmpty(txtQuery.Text) || !NoIdenticalMatch(txtQuery.Text) || !HasRightsForAction()) return;
            try
            {
                // Only the keyword branch uses this variable; the other branches keep their new
                // object in a block-local d.
                dboStichwort newRow;
                // Kinds without a case here (Benutzer, Sprache, Medium) create no record, yet the
                // reload below still runs for them.
                switch (DataType)
                {
                    case ComboFilterDialogType.Autor:
                        {
                            dboAutor d = new dboAutor(dataSession)
                            {
                                Name = txtQuery.Text
                            };
                            d.Save();
                        }
                        break;
                    case ComboFilterDialogType.Verlag:
                        {
                            dboVerlag d = new dboVerlag(dataSession)
                            {
                                Name = txtQuery.Text
                            };
                            d.Save();
                        }
                        break;
                    case ComboFilterDialogType.Bereich:
                        {
                            dboBereich d = new dboBereich(dataSession)
                            {
                                Name = txtQuery.Text
                            };
                            d.Save();
                        }
                        break;
                    // New locations are created with SyncWebOpac set to true.
                    case ComboFilterDialogType.Standort:
                        {
                            dboStandort d = new dboStandort(dataSession)
                            {
                                Name = txtQuery.Text,
                                SyncWebOpac = true
                            };
                            d.Save();
                        }
                        break;
                    case ComboFilterDialogType.Altersstufen:
                        {
                            dboAltersstufe d = new dboAltersstufe(dataSession)
                            {
                                Name = txtQuery.Text
                            };
                            d.Save();
                        }
                        break;
                    case ComboFilterDialogType.Buchband:
                        {
                            dboBuchband d = new dboBuchband(dataSession)
                            {
                                Name = txtQuery.Text
                            };
                            d.Save();
                        }
                        break;
                    case ComboFilterDialogType.AusleihrechteStufe:
                        {
                            dboAusleihrechteStufe d = new dboAusleihrechteStufe(dataSession)
                            {
                                Name = txtQuery.Text
                            };
                            d.Save();
                        }
                        break;
                    case ComboFilterDialogType.Ausleihstapel:
                        {
                            dboAusleihstapel d = new dboAusleihstapel(dataSession)
                            {
                                Name = txtQuery.Text
                            };
                            d.Save();
                        }
                        break;
                    // New media types are created with Standardtyp set to false.
                    case ComboFilterDialogType.Medientyp:
                        {
                            dboMedientyp d = new dboMedientyp(dataSession)
                            {
                                Standardtyp = false,
                                Name = txtQuery.Text
                            };
                            d.Save();
                        }
                        break;
                    case ComboFilterDialogType.Leihergruppe:
                        {
                            dboLeihergruppen d = new dboLeihergruppen(dataSession)
                            {
                                Name = txtQuery.Text
                            };
                            d.Save();
                        }
                        break;
                    case ComboFilterDialogType.Stichworte:
                        newRow = new dboStichwort(dataSession)
                        {
                            Name = txtQuery.Text
                        };
                        newRow.Save();
                        break;
                    case ComboFilterDialogType.Leiher:

                        // Borrower text is split into surname and first name: "Meier, Anna" gives
                        // Name "Meier" and Vorname "Anna" after Trim; "Anna Meier" gives Name
                        // "Anna" and Vorname "Meier", because the first piece is always the
                        // surname; "Meier" alone fills only Name.
                        string vorname = "";
                        string nachname = "";
                        // A comma takes precedence over spaces, so "von Berg, Eva" keeps the
                        // two-word surname "von Berg".
                        if (txtQuery.Text.Contains(","))
                        {
                            // RemoveEmptyEntries drops empty pieces, so ",Anna" yields one piece
                            // and "Anna" becomes the surname; with more than two pieces only the
                            // first two are used.
                            string[] r2 = txtQuery.Text.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                            if (!(r2.Length < 1))
                            {
                                nachname = r2[0];
                            }
                            if (!(r2.Length < 2))
                            {
                                vorname = r2[1];
                            }
                        }
                        else if (txtQuery.Text.Contains(" "))
                        {
                            string[] r2 = txtQuery.Text.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                            if (!(r2.Length < 1))
                            {
                                nachname = r2[0];
                            }
                            if (!(r2.Length < 2))
                            {
                                vorname = r2[1];
                            }
                        }
                        else
                        {
                            nachname = txtQuery.Text;
                        }
                        {
                            dboLeiher d = new dboLeiher(dataSession)
                            {
                                Name = nachname.Trim(),
                                Vorname = vorname.Trim()
                            };
                            d.Save();
                        }
                        break;
                }

                // The reload is passed through SafeInvokeContext.ExecuteThreadSafe, the same
                // helper ShowDialog uses for cross-thread calls, and picks the source by the same
                // DataType as the switch above.
                SafeInvokeContext.ExecuteThreadSafe(new MethodInvoker(() =>
                {
                    switch (DataType)
                    {
                        case ComboFilterDialogType.AusleihrechteStufe:
                            sourceAusleihrechte.Reload();
                            break;
                        case ComboFilterDialogType.Altersstufen:
                            sourceAltersstufe.Reload();
                            break;
                        case ComboFilterDialogType.Ausleihstapel:
                            sourceAusleihstapel.Reload();
                            break;
                        case ComboFilterDialogType.Autor:
                            sourceAutor.Reload();
                            break;
                        case ComboFilterDialogType.Benutzer:
                            sourceBenutzer.Reload();
                            break;
                        case ComboFilterDialogType.Bereich:
                            sourceBereich.Reload();
                            break;
                        case ComboFilterDialogType.Buchband:
                            sourceBuchband.Reload();
                            break;
                        case ComboFilterDialogType.Leiher:
                            sourceLeiher.Reload();
                            break;
                        case ComboFilterDialogType.Leihergruppe:
                            sourceLeihergruppen.Reload();
                            break;
                        case ComboFilterDialogType.Medientyp:
                            sourceMedientyp.Reload();
                            break;
                        case ComboFilterDialogType.Medium:
                            sourceMedien.Reload();
                            break;
                        case ComboFilterDialogType.Sprache:
                            sourceSprache.Reload();
                            break;
                        case ComboFilterDialogType.Standort:
                            sourceStandort.Reload();
                            break;
                        case ComboFilterDialogType.Stichworte:
                            sourceStichwort.Reload();
                            break;
                        case ComboFilterDialogType.Verlag:
                            sourceVerlag.Reload();
                            break;
                    }
                }));
                // Only the visible control is refreshed: the grid for most kinds, the tree for
                // keywords.
                if (mainGrid.Visible)
                    mainGrid.RefreshDataSource();
                if (treeListStichworte.Visible)
                    treeListStichworte.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // Errors from saving or reloading are shown to the user and logged; execution then
                // continues to the button update below.
                ErrorHandler.HandleCatchedException(ex, false, "", true, "&OK", "");
                Manager.LogError("frmComboBoxFilter", "cmdAdd_Click", ex);
            }
            // Recomputed after every attempt, so for kinds with a duplicate check Add turns off
            // once the new name exists as an exact match.
            SwitchEnableStateAcceptButton();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            EintragHinzufügen();
        }

        /// <summary>
        /// Accept is enabled when the visible list has a selection. Add is enabled only if the
        /// query box holds a name, no record has exactly this name and the user holds write
        /// rights. Enter triggers Add only when the grid is empty and adding is allowed;
        /// otherwise it triggers Accept.
        /// </summary>
        private void SwitchEnableStateAcceptButton()
        {
            // The tree is the visible list only in keyword mode; for every other kind the grid
            // selection decides.
            if (mainGrid.Visible)
            {
                cmdAccept.Enabled = GridHelper.HasRowSelected(mainView);
            }
            else
            {
                cmdAccept.Enabled = treeListStichworte.Selection.Count > 0;
            }

            // NoIdenticalMatch runs a count query each time, and this method runs on every
            // selection, focus, row-count and tree-reload event.
            cmdAdd.Enabled = !string.IsNullOrEmpty(txtQuery.Text) && NoIdenticalMatch(txtQuery.Text) && HasRightsForAction();
            // In keyword mode the grid has no data source, so RowCount is 0 and Enter means Add
            // whenever adding is enabled.
            AcceptButton = cmdAdd.Enabled && mainView.RowCount == 0 ? cmdAdd : cmdAccept;
        }

        /// <summary>
        /// Picks the write-right area for the kind: borrowers and borrower groups check Leiher
        /// rights, Benutzer checks Benutzer rights, and every other kind checks Medien rights.
        /// </summary>
        private bool HasRightsForAction()
        {
            if (DataType == ComboFilterDialogType.Leiher || DataType == ComboFilterDialogType.Leihergruppe)
            {
                return SecurityRightsManager.HasRightsForLeiher(SecurityUserRight.WriteData);
            }
            if (DataType == ComboFilterDialogType.Benutzer)
            {
                return SecurityRightsManager.HasRightsForBenutzer(SecurityUserRight.WriteData);
            }
            return SecurityRightsManager.HasRightsForMedien(SecurityUserRight.WriteData);
        }

        /// <summary>
        /// Returns true when no record of the current kind has exactly this Name, counted with an
        /// equality criterion through DataLayer.GetObjectCount; e.g. "Goethe" is blocked if an
        /// author named "Goethe" exists, but not if only "Goethe, J. W." does.
        /// </summary>
        private bool NoIdenticalMatch(string text)
        {
            bool result = true;
            switch (DataType)
            {
                case ComboFilterDialogType.Stichworte:
                    result = DataLayer.GetObjectCount<dboStichwort>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.AusleihrechteStufe:
                    result = DataLayer.GetObjectCount<dboAusleihrechteStufe>(new BinaryOperator("Name", text)) == 0;
                    break;

                case ComboFilterDialogType.Autor:
                    result = DataLayer.GetObjectCount<dboAutor>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Verlag:
                    result = DataLayer.GetObjectCount<dboVerlag>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Altersstufen:
                    result = DataLayer.GetObjectCount<dboAltersstufe>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Buchband:
                    result = DataLayer.GetObjectCount<dboBuchband>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Ausleihstapel:
                    result = DataLayer.GetObjectCount<dboAusleihstapel>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Bereich:
                    result = DataLayer.GetObjectCount<dboBereich>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Standort:
                    result = DataLayer.GetObjectCount<dboStandort>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Medientyp:
                    result = DataLayer.GetObjectCount<dboMedientyp>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Benutzer:
                    result = DataLayer.GetObjectCount<dboUser>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Sprache:
                    result = DataLayer.GetObjectCount<dboSprache>(new BinaryOperator("Name", text)) == 0;
                    break;
                case ComboFilterDialogType.Leihergruppe:
                    result = DataLayer.GetObjectCount<dboLeihergruppen>(new BinaryOperator("Name", text)) == 0;
                    break;
                // Leiher and Medium land here, so no duplicate check applies to them and the
                // result is true.
                default:
                    result = true;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Gives focus to the search box and runs the first load directly, since ShowDialog
        /// switched the timer off.
        /// </summary>
        private void frmComboBoxFilter_Shown(object sender, EventArgs e)
        {
            txtQuery.Focus();
            if (!IsWorkInProgress)
            {
                StartLoadList();
            }
        }

        /// <summary>
        /// Click-Handler für den Übernehmen-Button.
        /// </summary>
        private void cmdAccept_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        /// <summary>
        /// Passes the selection to OnGetObjects subscribers, then either closes with OK or clears
        /// the grid selection for further picks. Keywords are passed by ID, other grid rows as
        /// their objects, and tree nodes without a keyword record as the node itself. Without any
        /// selection a hint is shown and nothing else happens.
        /// </summary>
        private void AcceptSelection()
        {
            // A selection in either control counts here; which control is read below depends on
            // DataType.
            if (GridHelper.HasRowSelected(mainView) || treeListStichworte.Selection.Count > 0)
            {
                List<object> ids = new List<object>();

                if (DataType != ComboFilterDialogType.Stichworte)
                {

                    // Null rows are filtered out, so a selected handle without data contributes
                    // nothing.
                    foreach (object row in mainView.GetSelectedRows().Select(handle => mainView.GetRow(handle)).Where(o => o != null))
                    {
                        if (row is dboStichwort)
                        {
                            ids.Add((row as dboStichwort).ID);
                        }
                        else
                        {
                            ids.Add(row);
                        }
                    }
                }
                else
                {
                    // The tree is multi-select, so several nodes can be passed in one call.
                    foreach (TreeListNode node in treeListStichworte.Selection)
                    {
                        object row = treeListStichworte.GetDataRecordByNode(node);
                        if (row is dboStichwort)
                        {
                            ids.Add((row as dboStichwort).ID);
                        }
                        else
                        {
                            // The TreeListNode itself is passed, so subscribers can receive IDs
                            // and nodes mixed in one list.
                            ids.Add(node);
                        }
                    }
                }

                if (OnGetObjects != null && ids.Count > 0)
                {
                    OnGetObjects(this, new getObjectEventArgs(ids, DataType));
                }

                // The grid's MultiSelect option decides, also in keyword mode: without it the
                // dialog closes with OK; with it the grid selection is cleared and the dialog
                // stays open for more picks.
                if (!mainView.OptionsSelection.MultiSelect)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    mainView.ClearSelection();
                }
            }
            else
            {
                VeldaLinMessageBox.Show(this, "Es wurde kein Eintrag ausgewählt. Bitte wählen Sie einen Eintrag zur Übernahme aus", Strings.StringHint, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>Form closing event
        /// </summary>
        private void frmComboBoxFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A result still at None when closing becomes Cancel, so SelectedObject returns null
            // and SelectedObjects an empty list.
            if (DialogResult == DialogResult.None)
            {
                DialogResult = DialogResult.Cancel;
            }

            // Hands focus back to the main window when one exists.
            if (Main.frmMain.MainForm != null)
            {
                Main.frmMain.MainForm.Focus();
            }
        }
        /// <summary>Behandlung des KeyDown-Events
        /// </summary>
        private void txtQuery_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Arrow keys move focus to whichever list is visible; Left and Right also leave the
            // box here, instead of moving the caret inside the text.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (mainGrid.Visible)
                    mainView.Focus();
                else
                    treeListStichworte.Focus();
            }
        }

        /// <summary>
        /// Behandlung von TextChanged-Events.
        /// </summary>
        private void txtQuery_TextChanged(object sender, EventArgs e)
        {
            // Restarts the 500 ms debounce; KeyDown does the same for other keys, and only the
            // last restart before a pause leads to a load.
            tmrLoadData.Enabled = false;
            tmrLoadData.Enabled = true;
        }

        /// <summary>
        /// Click-Handler für die Buttons im txtQuery-Control, löscht den Inhalt des Text-Strings
        /// </summary>
        private void txtQuery_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Delete clears the box; for any button, Undo included, the list is reloaded at once
            // rather than after the timer.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // txtQuery löschen
                txtQuery.Text = "";
            }
            // Listen updaten
            if (!IsWorkInProgress)
            {
                StartLoadList();
            }
        }

        /// <summary>
        /// Fügt dynamisch die Spalte mit dem Icons ein.
        /// </summary>
        private void mainView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Values are supplied only for the status image column; any other unbound column is
            // left untouched.
            if (e.Column.FieldName.Equals(GridHelper.StatusImageColumn,
                                          StringComparison.InvariantCultureIgnoreCase))
            {
                switch (DataType)
                {
                    case ComboFilterDialogType.Autor:
                        e.Value = _autorImage;
                        break;
                    case ComboFilterDialogType.Verlag:
                        e.Value = _verlageImage;
                        break;
                    case ComboFilterDialogType.Bereich:
                        e.Value = _bereicheImage;
                        break;
                    case ComboFilterDialogType.Standort:
                        e.Value = _standortImage;
                        break;
                    case ComboFilterDialogType.Medientyp:
                        // A null row gets the "Default" icon; otherwise the key is derived from
                        // the media type's Name.
                        var medientyp = (dboMedientyp)e.Row;
                        e.Value = medientyp != null ?
                            ImageCollection[GridIconsHelper.GetImageKeyForMedientyp(medientyp.Name)] :
                            ImageCollection["Default"];
                        break;
                    case ComboFilterDialogType.Altersstufen:
                        e.Value = _altersgruppeImage;
                        break;
                    case ComboFilterDialogType.Buchband:
                        e.Value = _buchbandImage;
                        break;
                    case ComboFilterDialogType.Ausleihstapel:
                        e.Value = _ausleihstapelImage;
                        break;
                    case ComboFilterDialogType.Sprache:
                        // Language rows take their icon key from the language Name.
                        e.Value = ImageCollection[GridIconsHelper.GetImageKeyForLanguageString((e.Row as dboSprache).Name)];
                        break;
                    case ComboFilterDialogType.Medium:
                        {
                            var obj = (dboBook)e.Row;


                            // Order of choice: no row gives "Default", a locked item (Gesperrt)
                            // the lock image, otherwise the item-specific icon from
                            // GridIconsHelper.
                            e.Value = obj != null ?
                                !obj.Gesperrt ?
                                    ImageCollection[GridIconsHelper.GetImageForBookItem(obj)] :
                                    _gesperrtImage :
                                ImageCollection["Default"];
                        }
                        break;

                    case ComboFilterDialogType.Leiher:
                        // Locked borrowers show the lock icon regardless of gender; otherwise
                        // Weiblich picks the female or male icon, and a null row falls back to the
                        // male icon.
                        var leiher = (dboLeiher)e.Row;
                        e.Value = leiher != null ?
                            !leiher.Gesperrt ?
                                leiher.Weiblich ? _leiherWeiblichImage :
                                                  _leiherMaennlichImage :
                                _gesperrtImage :
                            _leiherMaennlichImage;
                        break;
                    case ComboFilterDialogType.Stichworte:
                        e.Value = _stichwortImage;
                        break;
                    case ComboFilterDialogType.Leihergruppe:
                        e.Value = _leihergruppeImage;
                        break;
                    case ComboFilterDialogType.AusleihrechteStufe:
                        e.Value = _ausleihrechteImage;
                        break;
                }
            }
        }

        private void mainView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SwitchEnableStateAcceptButton();
        }

        private void mainView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SwitchEnableStateAcceptButton();
        }

        private void mainView_RowCountChanged(object sender, EventArgs e)
        {
            SwitchEnableStateAcceptButton();
        }

        /// <summary>
        /// Also wired to the tree's DoubleClick: a left double-click on a grid data row, or on the
        /// tree while it has a selection, accepts like the Accept button.
        /// </summary>
        private void mainView_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;

            if (sender == mainView)
            {
                // Hit-testing the current mouse position in grid client coordinates keeps
                // double-clicks on headers or empty space from accepting.
                if (ea != null && (ea.Button == MouseButtons.Left && mainView.CalcHitInfo(mainGrid.PointToClient(Control.MousePosition)).InRow))
                {
                    cmdAccept_Click(sender, e);
                }
            }
            else
            {
                // The tree's event arguments are cast directly to MouseEventArgs.
                if (((MouseEventArgs)e).Button == MouseButtons.Left && treeListStichworte.Selection.Count > 0)
                {
                    cmdAccept_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Also wired to the tree's KeyDown, so Return accepts and Escape cancels in both lists.
        /// </summary>
        private void mainView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdAccept_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void treeListStichworte_SelectionChanged(object sender, EventArgs e)
        {
            SwitchEnableStateAcceptButton();
        }

        /// <summary>
        /// After each reload in keyword mode the first root node is focused and selected, so Accept
        /// or Enter works without a click; the buttons are updated in every case.
        /// </summary>
        private void treeListStichworte_NodesReloaded(object sender, EventArgs e)
        {
            if (treeListStichworte.Visible)
            {
                if (treeListStichworte.Nodes.Count > 0)
                {
                    treeListStichworte.FocusedNode = treeListStichworte.Nodes[0];
                    treeListStichworte.Selection.Add(treeListStichworte.Nodes[0]);

                }
            }
            SwitchEnableStateAcceptButton();
        }

        private void treeListStichworte_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            // Every node shows imageList1's index 0, the keyword icon.
            e.NodeImageIndex = 0;
        }

        private void frmComboBoxFilter_Load(object sender, EventArgs e)
        {
            // Runs after ShowDialog set the data source, so the columns come from the chosen
            // source's displayable properties; GridHelper then adds the image column.
            mainView.PopulateColumns();
            GridHelper.AddImageColumn(mainView, mainGrid, "", "Symbol", 0, 25, " ");
        }

        #endregion

        /// <summary>
        /// Raised by AcceptSelection with the collected IDs or objects and the current DataType,
        /// only when at least one item was collected.
        /// </summary>
        public event dGetObjects OnGetObjects;
        public delegate void dGetObjects(object sender, getObjectEventArgs e);

        /// <summary>
        /// Disposes each icon field first, then the designer container on explicit disposal, then
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _sandUhr.Dispose();
            _bereicheImage.Dispose();
            _standortImage.Dispose();
            _autorImage.Dispose();
            _verlageImage.Dispose();
            _buchbandImage.Dispose();
            _altersgruppeImage.Dispose();
            _ausleihstapelImage.Dispose();
            _leihergruppeImage.Dispose();
            _userImage.Dispose();
            _leiherMaennlichImage.Dispose();
            _leiherWeiblichImage.Dispose();
            _spracheImage.Dispose();
            _stichwortImage.Dispose();
            _ausleihrechteImage.Dispose();
            _gesperrtImage.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout and bindings: tmrLoadData ticks after 500 ms, every source uses
        /// dataSession with its own ObjectType and DisplayableProperties, the tree is multi-select
        /// and bound to sourceStichwort, and the tree's DoubleClick and KeyDown reuse the grid
        /// handlers. cmdAccept and cmdAdd start disabled, and cmdAccept is the initial
        /// AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComboBoxFilter));
            this.txtQuery = new DevExpress.XtraEditors.ButtonEdit();
            this.tmrLoadData = new System.Windows.Forms.Timer(this.components);
            this.cmdAccept = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelEx1 = new DevExpress.XtraEditors.PanelControl();
            this.mainGrid = new DevExpress.XtraGrid.GridControl();
            this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.treeListStichworte = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sourceStichwort = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.dataSession = new DevExpress.Xpo.Session(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.realPosition1 = new VeldaLin.BaseLib.Layout.Forms.LayoutCache(this.components);
            this.sourceAutor = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceVerlag = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceBereich = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceStandort = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceMedientyp = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceAltersstufe = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceBuchband = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceAusleihstapel = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceSprache = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceBenutzer = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceLeiher = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceMedien = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceLeihergruppen = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.sourceAusleihrechte = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelEx1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListStichworte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceStichwort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAutor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceVerlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceBereich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceMedientyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAltersstufe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceBuchband)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAusleihstapel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceBenutzer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLeiher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceMedien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLeihergruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAusleihrechte)).BeginInit();
            this.SuspendLayout();
            // 
            // txtQuery
            // 
            this.txtQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuery.Location = new System.Drawing.Point(8, 229);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQuery.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtQuery.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuery.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.txtQuery.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtQuery_Properties_ButtonClick);
            this.realPosition1.SetRestoreLocation(this.txtQuery, false);
            this.txtQuery.Size = new System.Drawing.Size(254, 20);
            this.txtQuery.TabIndex = 1;
            this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_TextChanged);
            this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
            this.txtQuery.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtQuery_PreviewKeyDown);
            // 
            // tmrLoadData
            // 
            this.tmrLoadData.Interval = 500;
            this.tmrLoadData.Tick += new System.EventHandler(this.tmrLoadData_Tick);
            // 
            // cmdAccept
            // 
            this.cmdAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdAccept.Enabled = false;
            this.cmdAccept.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdAccept.ImageOptions.Image")));
            this.cmdAccept.Location = new System.Drawing.Point(8, 257);
            this.cmdAccept.Name = "cmdAccept";
            this.realPosition1.SetRestoreLocation(this.cmdAccept, false);
            this.cmdAccept.Size = new System.Drawing.Size(112, 25);
            this.cmdAccept.TabIndex = 2;
            this.cmdAccept.Text = "Übernehmen (F2)";
            this.cmdAccept.Click += new System.EventHandler(this.cmdAccept_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAdd.Enabled = false;
            this.cmdAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdAdd.ImageOptions.Image")));
            this.cmdAdd.Location = new System.Drawing.Point(151, 257);
            this.cmdAdd.Name = "cmdAdd";
            this.realPosition1.SetRestoreLocation(this.cmdAdd, false);
            this.cmdAdd.Size = new System.Drawing.Size(111, 25);
            this.cmdAdd.TabIndex = 3;
            this.cmdAdd.Text = "&Hinzufügen (F3)";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.mainGrid);
            this.panelEx1.Controls.Add(this.treeListStichworte);
            this.panelEx1.Controls.Add(this.cmdAccept);
            this.panelEx1.Controls.Add(this.cmdAdd);
            this.panelEx1.Controls.Add(this.txtQuery);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.realPosition1.SetRestoreLocation(this.panelEx1, false);
            this.panelEx1.Size = new System.Drawing.Size(272, 292);
            this.panelEx1.TabIndex = 6;
            // 
            // mainGrid
            // 
            this.mainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainGrid.Location = new System.Drawing.Point(8, 10);
            this.mainGrid.MainView = this.mainView;
            this.mainGrid.Name = "mainGrid";
            this.realPosition1.SetRestoreLocation(this.mainGrid, false);
            this.mainGrid.Size = new System.Drawing.Size(254, 213);
            this.mainGrid.TabIndex = 4;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainView});
            // 
            // mainView
            // 
            this.mainView.GridControl = this.mainGrid;
            this.mainView.Name = "mainView";
            this.mainView.OptionsBehavior.Editable = false;
            this.mainView.OptionsDetail.EnableMasterViewMode = false;
            this.mainView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.mainView_SelectionChanged);
            this.mainView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mainView_FocusedRowChanged);
            this.mainView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.mainView_CustomUnboundColumnData);
            this.mainView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainView_KeyDown);
            this.mainView.DoubleClick += new System.EventHandler(this.mainView_DoubleClick);
            this.mainView.RowCountChanged += new System.EventHandler(this.mainView_RowCountChanged);
            // 
            // treeListStichworte
            // 
            this.treeListStichworte.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.treeListStichworte.DataSource = this.sourceStichwort;
            this.treeListStichworte.Location = new System.Drawing.Point(8, 10);
            this.treeListStichworte.Name = "treeListStichworte";
            this.treeListStichworte.OptionsBehavior.Editable = false;
            this.treeListStichworte.OptionsSelection.MultiSelect = true;
            this.treeListStichworte.ParentFieldName = "ParentKeyword!Key";
            this.realPosition1.SetRestoreLocation(this.treeListStichworte, false);
            this.treeListStichworte.Size = new System.Drawing.Size(254, 213);
            this.treeListStichworte.StateImageList = this.imageList1;
            this.treeListStichworte.TabIndex = 4;
            this.treeListStichworte.Visible = false;
            this.treeListStichworte.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListStichworte_GetStateImage);
            this.treeListStichworte.SelectionChanged += new System.EventHandler(this.treeListStichworte_SelectionChanged);
            this.treeListStichworte.NodesReloaded += new System.EventHandler(this.treeListStichworte_NodesReloaded);
            this.treeListStichworte.DoubleClick += new System.EventHandler(this.mainView_DoubleClick);
            this.treeListStichworte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainView_KeyDown);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 49;
            this.colName.Name = "colName";
            this.colName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 191;
            // 
            // sourceStichwort
            // 
            this.sourceStichwort.AllowNew = true;
            this.sourceStichwort.DefaultSorting = "Name";
            this.sourceStichwort.DisplayableProperties = "Name;ParentKeyword!Key;ID";
            this.sourceStichwort.ObjectType = typeof(VeldaLin.Data.XPO.dboStichwort);
            this.sourceStichwort.Session = this.dataSession;
            // 
            // dataSession
            // 
            this.dataSession.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.dataSession.TrackPropertiesModifications = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // realPosition1
            // 
            this.realPosition1.DoNotLoadLayout = false;
            this.realPosition1.DoNotSaveLayout = false;
            this.realPosition1.Parent = this;
            // 
            // sourceAutor
            // 
            this.sourceAutor.AllowNew = true;
            this.sourceAutor.DefaultSorting = "Name";
            this.sourceAutor.DisplayableProperties = "Name";
            this.sourceAutor.ObjectType = typeof(VeldaLin.Data.XPO.dboAutor);
            this.sourceAutor.Session = this.dataSession;
            // 
            // sourceVerlag
            // 
            this.sourceVerlag.AllowNew = true;
            this.sourceVerlag.DefaultSorting = "Name";
            this.sourceVerlag.DisplayableProperties = "Name";
            this.sourceVerlag.ObjectType = typeof(VeldaLin.Data.XPO.dboVerlag);
            this.sourceVerlag.Session = this.dataSession;
            // 
            // sourceBereich
            // 
            this.sourceBereich.AllowNew = true;
            this.sourceBereich.DefaultSorting = "Name";
            this.sourceBereich.DisplayableProperties = "Name;Systematik";
            this.sourceBereich.ObjectType = typeof(VeldaLin.Data.XPO.dboBereich);
            this.sourceBereich.Session = this.dataSession;
            // 
            // sourceStandort
            // 
            this.sourceStandort.AllowNew = true;
            this.sourceStandort.DefaultSorting = "Name";
            this.sourceStandort.DisplayableProperties = "Name";
            this.sourceStandort.ObjectType = typeof(VeldaLin.Data.XPO.dboStandort);
            this.sourceStandort.Session = this.dataSession;
            // 
            // sourceMedientyp
            // 
            this.sourceMedientyp.AllowNew = true;
            this.sourceMedientyp.DefaultSorting = "Name";
            this.sourceMedientyp.DisplayableProperties = "Name";
            this.sourceMedientyp.ObjectType = typeof(VeldaLin.Data.XPO.dboMedientyp);
            this.sourceMedientyp.Session = this.dataSession;
            // 
            // sourceAltersstufe
            // 
            this.sourceAltersstufe.AllowNew = true;
            this.sourceAltersstufe.DefaultSorting = "Name";
            this.sourceAltersstufe.DisplayableProperties = "Name";
            this.sourceAltersstufe.ObjectType = typeof(VeldaLin.Data.XPO.dboAltersstufe);
            this.sourceAltersstufe.Session = this.dataSession;
            // 
            // sourceBuchband
            // 
            this.sourceBuchband.AllowNew = true;
            this.sourceBuchband.DefaultSorting = "Name";
            this.sourceBuchband.DisplayableProperties = "Name";
            this.sourceBuchband.ObjectType = typeof(VeldaLin.Data.XPO.dboBuchband);
            this.sourceBuchband.Session = this.dataSession;
            // 
            // sourceAusleihstapel
            // 
            this.sourceAusleihstapel.AllowNew = true;
            this.sourceAusleihstapel.DefaultSorting = "Name";
            this.sourceAusleihstapel.DisplayableProperties = "Name";
            this.sourceAusleihstapel.ObjectType = typeof(VeldaLin.Data.XPO.dboAusleihstapel);
            this.sourceAusleihstapel.Session = this.dataSession;
            // 
            // sourceSprache
            // 
            this.sourceSprache.AllowNew = true;
            this.sourceSprache.DefaultSorting = "Name";
            this.sourceSprache.DisplayableProperties = "Name";
            this.sourceSprache.ObjectType = typeof(VeldaLin.Data.XPO.dboSprache);
            this.sourceSprache.Session = this.dataSession;
            // 
            // sourceBenutzer
            // 
            this.sourceBenutzer.AllowNew = true;
            this.sourceBenutzer.DefaultSorting = "Name";
            this.sourceBenutzer.DisplayableProperties = "Name";
            this.sourceBenutzer.ObjectType = typeof(VeldaLin.Data.XPO.dboUser);
            this.sourceBenutzer.Session = this.dataSession;
            // 
            // sourceLeiher
            // 
            this.sourceLeiher.AllowNew = true;
            this.sourceLeiher.DefaultSorting = "Name";
            this.sourceLeiher.DisplayableProperties = "Name;Vorname;Klasse";
            this.sourceLeiher.ObjectType = typeof(VeldaLin.Data.XPO.dboLeiher);
            this.sourceLeiher.Session = this.dataSession;
            // 
            // sourceMedien
            // 
            this.sourceMedien.AllowNew = true;
            this.sourceMedien.DefaultSorting = "Titel";
            this.sourceMedien.DisplayableProperties = "Titel;Untertitel;Autor.Name;VerlagsName;ISBN;ISBN13;BereichsName;StandortsName;Me" +
    "dientypName";
            this.sourceMedien.ObjectType = typeof(VeldaLin.Data.XPO.dboBook);
            this.sourceMedien.Session = this.dataSession;
            // 
            // sourceLeihergruppen
            // 
            this.sourceLeihergruppen.AllowNew = true;
            this.sourceLeihergruppen.DefaultSorting = "Name";
            this.sourceLeihergruppen.DisplayableProperties = "Name";
            this.sourceLeihergruppen.ObjectType = typeof(VeldaLin.Data.XPO.dboLeihergruppen);
            this.sourceLeihergruppen.Session = this.dataSession;
            // 
            // sourceAusleihrechte
            // 
            this.sourceAusleihrechte.AllowNew = true;
            this.sourceAusleihrechte.DefaultSorting = "Name";
            this.sourceAusleihrechte.DisplayableProperties = "Name";
            this.sourceAusleihrechte.ObjectType = typeof(VeldaLin.Data.XPO.dboAusleihrechteStufe);
            this.sourceAusleihrechte.Session = this.dataSession;
            // 
            // frmComboBoxFilter
            // 
            this.AcceptButton = this.cmdAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(272, 292);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComboBoxFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Schnellsuche";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmComboBoxFilter_FormClosing);
            this.Load += new System.EventHandler(this.frmComboBoxFilter_Load);
            this.Shown += new System.EventHandler(this.frmComboBoxFilter_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelEx1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListStichworte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceStichwort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAutor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceVerlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceBereich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceStandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceMedientyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAltersstufe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceBuchband)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAusleihstapel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceSprache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceBenutzer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLeiher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceMedien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLeihergruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAusleihrechte)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

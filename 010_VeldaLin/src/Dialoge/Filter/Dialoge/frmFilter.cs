/*
 * Runs a modal filter dialog that turns a stack of filterControl rows into one DevExpress
 * CriteriaOperator for a single record type. On load it builds five rows, presets their fields for
 * known record types, restores saved row selections from a per-user XML file, and lays the rows
 * out with ResyncFilter. Row events revalidate the Search and Save buttons and keep the and/or
 * links in step. Search or Enter folds the active rows into one criterion, raises onFilterChanged
 * and closes; closing writes the rows back to the file. All rows share the filterControls list and
 * one XPO Session, which lives as long as the form; the CODE_ANALYSIS define keeps the
 * SuppressMessage attributes in the build.
 */
#define CODE_ANALYSIS

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Dialogs;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.Data.XPO;
using VeldaLin.Dialoge.Filter.Controls;
using VeldaLin.Dialoge.Filter.Klassen;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Dialoge.Filter.Dialoge
{
    /// <summary>
    /// Pairs a list of objects with the ComboFilterDialogType it belongs to; both properties can be
    /// replaced after construction.
    /// </summary>
    internal class getObjectEventArgs : EventArgs
    {
        public getObjectEventArgs(List<object> dataList, ComboFilterDialogType filterType)
        {
            List = dataList;
            FilterType = filterType;
        }

        public List<object> List { get; set; }

        public ComboFilterDialogType FilterType { get; set; }
    }

    /// <summary>
    /// Integer-list counterpart of getObjectEventArgs; FilterType is get-only, so it is fixed by
    /// the constructor while List can still be replaced.
    /// </summary>
    internal class getIntListObjectEventArgs : EventArgs
    {
        public getIntListObjectEventArgs(List<int> dataList, ComboFilterDialogType filterType)
        {
            List = dataList;
            FilterType = filterType;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public List<int> List { get; set; }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public ComboFilterDialogType FilterType { get; }
    }

    internal class frmFilter : Form
    {
        public delegate void FilterChanged(FilterChangedEventArgs e);

        /// <summary>
        /// Record type being filtered; it picks the preset fields on load, is passed to every row,
        /// and is the only gate for Save and the recent-filter list (dboBook only).
        /// </summary>
        private readonly Type TypeOfFilter;
        private Panel panel1;
        private SimpleButton cmdSearch;
        private SimpleButton cmdSave;
        private SimpleButton cmdAddSearchParam;
        private SimpleButton cmdClose;
        /// <summary>
        /// Logical order of the conditions: index 0 is the first term of the combined criterion,
        /// and row i's and/or link joins it to row i+1.
        /// </summary>
        private readonly List<filterControl> filterControls = new List<filterControl>();
        /// <summary>
        /// One XPO Session handed to every row, disposed together with the form.
        /// </summary>
        private readonly Session SessionObject = new Session();
        private IContainer components = null;

        /// <summary>
        /// Supplying a serialization file turns on restoring row selections in Load and writing
        /// them back in FormClosing.
        /// </summary>
        public frmFilter(Type parentForm, string serializationFile)
        {
            InitializeComponent();
            TypeOfFilter = parentForm;
            ActiveSerializationFile = serializationFile;
        }

        /// <summary>
        /// Without a serialization file the rows are neither restored nor saved.
        /// </summary>
        public frmFilter(Type t)
        {
            InitializeComponent();
            TypeOfFilter = t;
        }

        public string ActiveSerializationFile { get; set; }
        public string OldFilterString { get; set; }

        /// <summary>
        /// Reaches only the rows that already exist, so setting it before Load has no effect;
        /// AdjustLinks later overwrites the value on every row except the last.
        /// </summary>
        public bool AndOrLinkageDisabled
        {
            set
            {
                foreach (filterControl fc in filterControls)
                {
                    fc.AndOrLinkageDisabled = value;
                }
            }
        }

        /// <summary>
        /// Raised with the combined criterion and the display text, from Search or Enter, or from
        /// Save once the user chooses to apply the filter.
        /// </summary>
        public event FilterChanged onFilterChanged;

        private void frmFilter_Load(object sender, EventArgs e)
        {
            cmdSave.Enabled = TypeOfFilter == typeof(dboBook);
            // The first row starts active and the other four inactive; noResync defers layout to
            // the single ResyncFilter at the end of Load.
            CreateFilter(0, true, true);
            CreateFilter(0, false, true);
            CreateFilter(0, false, true);
            CreateFilter(0, false, true);
            CreateFilter(0, false, true);
            // Record types not listed here keep each row on search index 0.
            if (TypeOfFilter == typeof(dboBook))
            {
                filterControls[0].SetSelectField("Titel");
                filterControls[1].SetSelectField("Signatur");
                filterControls[2].SetSelectField("Benutzerbarcode");
                filterControls[3].SetSelectField("ID");
                filterControls[4].SetSelectField("ISBN");
            }
            else if (TypeOfFilter == typeof(dboLeiher))
            {
                filterControls[0].SetSelectField("Name");
                filterControls[1].SetSelectField("Vorname");
                filterControls[2].SetSelectField("Klasse");
                filterControls[3].SetSelectField("Barcode");
                filterControls[4].SetSelectField("Eintrittsdatum");
            }
            else if (TypeOfFilter == typeof(dboGebuehren))
            {
                filterControls[0].SetSelectField("Leiher.Name");
                filterControls[1].SetSelectField("Leiher.NameVorname");
                filterControls[2].SetSelectField("Leiher.NameKlasse");
                filterControls[3].SetSelectField("Leiher.NameBarcode");
                filterControls[4].SetSelectField("Leiher.NameEintrittsdatum");
            }
            else if (TypeOfFilter == typeof(dboAutor))
            {
                filterControls[0].SetSelectField("Name");
                filterControls[1].SetSelectField("Zusatzfeld 1");
                filterControls[2].SetSelectField("Zusatzfeld 2");
                filterControls[3].SetSelectField("Zusatzfeld 3");
                filterControls[4].SetSelectField("Zusatzfeld 4");
            }
            else if (TypeOfFilter == typeof(dboVerlag))
            {
                filterControls[0].SetSelectField("Name");
                filterControls[1].SetSelectField("Zusatzfeld 1");
                filterControls[2].SetSelectField("Zusatzfeld 2");
                filterControls[3].SetSelectField("Zusatzfeld 3");
                filterControls[4].SetSelectField("Zusatzfeld 4");
            }
            else if (TypeOfFilter == typeof(dboHistory))
            {
                filterControls[0].SetSelectField("Medien Titel");
                filterControls[1].SetSelectField("Medien Signatur");
                filterControls[2].SetSelectField("Leiher Name");
                filterControls[3].SetSelectField("Leiher Vorname");
                filterControls[4].SetSelectField("Verliehen am");
            }
            else if (TypeOfFilter == typeof(dboVormerkung))
            {
                filterControls[0].SetSelectField("Medien Titel");
                filterControls[1].SetSelectField("Medien Signatur");
                filterControls[2].SetSelectField("Leiher Name");
                filterControls[3].SetSelectField("Leiher Vorname");
                filterControls[4].SetSelectField("Vorgemerkt von");
            }

            try
            {
                if (!string.IsNullOrEmpty(ActiveSerializationFile))
                {
                    // Saved selections override the presets row by row; if fewer than five were
                    // saved, the remaining rows keep their presets.
                    FilterPropertyFile serializationData = DockLayoutHelper.DeserializeFromFilterXml<FilterPropertyFile>(ActiveSerializationFile, Singleton.Manager.UserId);
                    if (serializationData != null)
                    {
                        // Rows are appended until every saved entry has one, e.g. seven saved
                        // entries add rows five and six.
                        if (filterControls.Count < serializationData.FilterProperties.Count)
                        {
                            while (filterControls.Count < serializationData.FilterProperties.Count)
                            {
                                CreateFilter(filterControls.Count, false, true);
                            }
                        }
                        for (int i = 0; i < serializationData.FilterProperties.Count; i++)
                        {
                            filterControls[i].FromFilterSelection(serializationData.FilterProperties[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed restore is only logged, and the dialog still opens with the preset
                // rows.
                Singleton.Manager.LogError("frmFilter", "frmFilter_Load", ex);
            }
            ResyncFilter();
        }

        /// <summary>
        /// Builds one row, wires its four events to this form and hides it until ResyncFilter
        /// places it; noResync lets Load create several rows before a single layout pass.
        /// </summary>
        private void CreateFilter(int selectedIdx, bool isActive, bool noResync)
        {
            filterControl flt = new filterControl(TypeOfFilter, SessionObject);
            flt.OnEnterPressed += new filterControl.ReportsEnter(flt_OnEnter);
            flt.OnFilterChanged += new filterControl.FilterChanged(flt_OnFilterChanged);
            flt.OnFilterDelete += new filterControl.FilterDelete(flt_OnFilterDelete);
            flt.OnFilterEnabled += new filterControl.FilterEnabled(Flt_OnFilterEnabled);
            flt.Visible = false;
            flt.Top = filterControls.Count * 40;
            flt.Dock = DockStyle.Top;
            flt.IsActive = isActive;
            flt.SelectedSearchIndex = selectedIdx;
            filterControls.Add(flt);
            if (!noResync)
            {
                ResyncFilter();
            }
        }

        private void Flt_OnFilterEnabled(object sender, EnabledEventArgs e)
        {
            AdjustLinks();
        }

        /// <summary>
        /// Row i's and/or choice is disabled when row i+1 is not enabled, e.g. disabling row 2
        /// disables the link on row 1; the last row is never touched.
        /// </summary>
        private void AdjustLinks()
        {
            for (int i = 0; i < filterControls.Count - 1; i++)
            {
                filterControls[i].AndOrLinkageDisabled = !filterControls[i + 1].IsFilterEnabled;
            }
        }

        /// <summary>
        /// The dialog keeps at least five rows: a delete request is ignored unless more than five
        /// exist, and a removed row is unhooked from all four handlers before ResyncFilter rebuilds
        /// the panel.
        /// </summary>
        private void flt_OnFilterDelete(object sender, EventArgs e)
        {
            if (filterControls.Count > 5)
            {
                filterControl flt = (filterControl)sender;
                flt.OnEnterPressed -= new filterControl.ReportsEnter(flt_OnEnter);
                flt.OnFilterChanged -= new filterControl.FilterChanged(flt_OnFilterChanged);
                flt.OnFilterDelete -= new filterControl.FilterDelete(flt_OnFilterDelete);
                flt.OnFilterEnabled -= new filterControl.FilterEnabled(Flt_OnFilterEnabled);
                filterControls.Remove(flt);
                ResyncFilter();
            }
        }

        private void flt_OnFilterChanged(object sender, EventArgs e)
        {
            ValidateFilterControls();
        }

        /// <summary>
        /// Returns whether any row holds a valid condition; Search and Save use it as their gate.
        /// </summary>
        private bool ValidateFilterControls()
        {
            // Both Search and Save are enabled as soon as at least one row holds a valid
            // condition. Save stays off for record types where it was switched off on load.
            cmdSearch.Enabled = filterControls.Count(t => t.IsFilterValid) > 0;
            cmdSave.Enabled = cmdSearch.Enabled && TypeOfFilter == typeof(dboBook);
            return filterControls.Count(t => t.IsFilterValid) > 0;
        }

        /// <summary>
        /// Enter in any row behaves like clicking Search.
        /// </summary>
        private void flt_OnEnter()
        {
            cmdAccept_Click(null, null);
        }

        private void btnAddFilter_Click(object sender, EventArgs e)
        {
            // noResync is false, so CreateFilter already lays the rows out, and the explicit call
            // repeats that pass.
            CreateFilter(0, false, false);
            ResyncFilter();
        }

        /// <summary>
        /// Rebuilds the panel from filterControls, then refreshes the button states and links.
        /// </summary>
        private void ResyncFilter()
        {
            List<Control> doubledC = new List<Control>();
            int j = 0;
            // Walks the list backwards; docked controls are laid out from the end of the Controls
            // collection, so adding the rows in reverse puts filterControls[0] at the top.
            for (int i = filterControls.Count; i > 0; i--)
            {
                filterControl flt = filterControls[i - 1];
                flt.Top = j * 40;
                // Every row except the last (i == Count) shows its link to the next row.
                flt.SetLinkVisible(i < filterControls.Count);
                // Remove buttons appear only while more than five rows exist, matching the limit
                // in flt_OnFilterDelete.
                flt.SetRemoveButtonState(filterControls.Count > 5);
                // TabIndex follows the logical order, so the first row gets 1.
                flt.TabIndex = i;
                flt.Visible = true;
                doubledC.Add(flt);
                j++;
            }
            panel1.Controls.Clear();
            panel1.Controls.AddRange(doubledC.ToArray());
            ValidateFilterControls();
            AdjustLinks();
        }

        /// <summary>
        /// Only rows marked IsActive take part, whether or not they are valid; returns false and
        /// leaves p null when none are active.
        /// </summary>
        private bool GenerateQueryAndText(out CriteriaOperator p, out string UserText)
        {
            UserText = "";
            List<CriteriaOperator> ops = new List<CriteriaOperator>();
            List<bool> andLinks = new List<bool>();
            CriteriaOperator op = null;
            foreach (filterControl fCtrl in filterControls)
            {
                if (fCtrl.IsActive)
                {
                    ops.Add(fCtrl.GetCriteriaQuery());
                    // Every term is followed by ", ", so the text keeps a trailing separator that
                    // callers trim.
                    UserText = UserText + fCtrl.GetFilterText() + ", ";
                    andLinks.Add(fCtrl.GetSqlLinkAnd());
                }
            }
            // Folds the criteria left to right with no precedence: active rows A (and), B (or), C
            // give Or(And(A, B), C); andLinks[i - 1] is the link chosen on the previous active
            // row.
            for (int i = 0; i < ops.Count; i++)
            {
                CriteriaOperator nextOp = ops[i];
                // The chain starts at the first criterion that is not null.
                if (ReferenceEquals(op, null))
                    op = nextOp;
                else
                {
                    op = andLinks[i - 1] == true ? CriteriaOperator.And(op, nextOp) : CriteriaOperator.Or(op, nextOp);
                }
            }
            p = op;
            return ops.Count > 0;
        }

        private void cmdAccept_Click(object sender, EventArgs e)
        {
            if (ValidateFilterControls())
            {
                CriteriaOperator p;
                String userText;
                if (GenerateQueryAndText(out p, out userText))
                {
                    // The event receives the untrimmed text; only the stored label below is
                    // trimmed, e.g. "A, B, " becomes "A, B".
                    onFilterChanged?.Invoke(new FilterChangedEventArgs("", null, userText, null, p));
                    userText = userText.Trim().TrimEnd(',');
                    if (TypeOfFilter == typeof(dboBook))
                    {
                        Configuration.LastUsedFilter f = new Configuration.LastUsedFilter(p.ToString(), (List<object>)null);
                        f.Bezeichner = userText;
                        // For books the criterion is added to the recent-filter list and the
                        // settings are saved, unless its text is empty or Contains already finds
                        // it.
                        if (!string.IsNullOrEmpty(f.Query) && !Singleton.Manager.Settings.LetzteFilterMedien.Contains(f))
                        {
                            Singleton.Manager.Settings.LetzteFilterMedien.Add(f);
                            Singleton.Manager.Settings.Save();
                        }
                    }
                    // Closing runs frmFilter_FormClosing, which persists the row selections.
                    Close();
                }
            }
        }

        /// <summary>
        /// Reachable only for dboBook, since that is the only type for which cmdSave is ever
        /// enabled.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateFilterControls())
            {
                CriteriaOperator p;
                String userText;
                if (GenerateQueryAndText(out p, out userText))
                {
                    String op = p.ToString();
                    if (!String.IsNullOrEmpty(op))
                    {
                        Configuration.LastUsedFilter f = new Configuration.LastUsedFilter(op, (List<object>)null);
                        using (InputBoxDialog z = new InputBoxDialog())
                        {
                            z.FormPrompt = "Bitte legen Sie einen Bezeichner für den Filter fest";
                            z.FormCaption = "Bezeichner";
                            // Default label numbers past the saved count, e.g. three saved filters
                            // give "Benutzerfilter 4".
                            z.DefaultValue = "Benutzerfilter " + (Singleton.Manager.Settings.LetzteFilterUserMedien.Count + 1);
                            z.ShowDialog(this);
                            // The label is taken from InputResponse however the input box was
                            // closed, and the filter is stored either way.
                            f.Bezeichner = z.InputResponse;
                        }
                        Singleton.Manager.Settings.LetzteFilterUserMedien.Add(f);
                        Singleton.Manager.Settings.Save();
                        // The form closes on both answers; only Yes also raises onFilterChanged.
                        if (VeldaLinMessageBox.Show(this, "Der Filter wurde erfolgreich gespeichert.\nFilter nun anwenden?", "Filter anwenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            onFilterChanged?.Invoke(new FilterChangedEventArgs("", null, userText, null, p));
                            Close();
                        }
                        else
                            Close();
                    }
                }
            }
        }

        private void frmFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Puts focus on the first row's input so typing can start at once.
        /// </summary>
        private void frmFilter_Shown(object sender, EventArgs e)
        {
            panel1.Focus();
            if (filterControls.Count > 0)
            {
                filterControls[0].Focus();
                filterControls[0].FocusInputField();
            }
        }

        /// <summary>
        /// Writes the selection of every row, active or not, so the next Load restores the same
        /// number of rows.
        /// </summary>
        private void frmFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!string.IsNullOrEmpty(ActiveSerializationFile))
            {
                try
                {
                    FilterPropertyFile serializationData = new FilterPropertyFile
                    {
                        FilterProperties = new List<FilterPropertySelection>()
                    };
                    foreach (filterControl fc in filterControls)
                    {
                        serializationData.FilterProperties.Add(fc.GetFilterSelection());
                    }
                    DockLayoutHelper.SerializeToFilterXml(serializationData, ActiveSerializationFile, Singleton.Manager.UserId);
                }
                catch (Exception ex)
                {
                    // Errors are only logged; the close is not cancelled.
                    Singleton.Manager.LogError("frmFilter", "frmFilter_FormClosing", ex);
                }
            }
        }

        /// <summary>
        /// The session is disposed on every call, including when disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            SessionObject.Dispose();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes and texts come from the resource file; cmdSearch is the AcceptButton and cmdClose
        /// the CancelButton, so Enter and Escape map to Search and Close.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFilter));
            this.panel1 = new Panel();
            this.cmdSearch = new SimpleButton();
            this.cmdSave = new SimpleButton();
            this.cmdAddSearchParam = new SimpleButton();
            this.cmdClose = new SimpleButton();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cmdSearch
            // 
            resources.ApplyResources(this.cmdSearch, "cmdSearch");
            this.cmdSearch.Image = Symbole.Suchen;
            this.cmdSearch.ImageLocation = ImageLocation.MiddleRight;
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Click += new EventHandler(this.cmdAccept_Click);
            // 
            // cmdSave
            // 
            resources.ApplyResources(this.cmdSave, "cmdSave");
            this.cmdSave.Image = Symbole.DiskHand;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // cmdAddSearchParam
            // 
            resources.ApplyResources(this.cmdAddSearchParam, "cmdAddSearchParam");
            this.cmdAddSearchParam.Image = Symbole.Plus;
            this.cmdAddSearchParam.Name = "cmdAddSearchParam";
            this.cmdAddSearchParam.Click += new EventHandler(this.btnAddFilter_Click);
            // 
            // cmdClose
            // 
            resources.ApplyResources(this.cmdClose, "cmdClose");
            this.cmdClose.DialogResult = DialogResult.Cancel;
            this.cmdClose.Image = Symbole.Abbrechen;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // frmFilter
            // 
            this.AcceptButton = this.cmdSearch;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.cmdClose;
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdAddSearchParam);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdSearch);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = Symbole.VeldaLin;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFilter";
            this.FormClosing += new FormClosingEventHandler(this.frmFilter_FormClosing);
            this.Load += new EventHandler(this.frmFilter_Load);
            this.Shown += new EventHandler(this.frmFilter_Shown);
            this.KeyDown += new KeyEventHandler(this.frmFilter_KeyDown);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Remembers the size, position and state of a form and of chosen child controls, keeps them in one
 * shared settings object, and puts them back the next time the form loads. LayoutCache is a
 * designer extender: each control's Restore flags live in a table of Properties objects, and the
 * component hooks the Load event of its parent form or user control. On load it reloads the shared
 * LayoutSettings, finds the enclosing Form, applies the stored form bounds and then restores every
 * flagged child from a SettingsContainer. Loading also subscribes to the form's Closed event. Its
 * handler takes new snapshots of the form, its list views and its split containers as
 * SettingsContainer and ListViewColumnSettings objects, then writes the settings back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace VeldaLin.BaseLib.Layout.Forms
{
    /// <summary>
    /// Snapshot of one control's layout: its name, bounds and type flags, plus the window state,
    /// split-panel values or list-view columns that its type has. A form's container holds its list
    /// views and split containers in Subcontrols, which GetSubcontrol looks up by name.
    /// </summary>
    public class SettingsContainer
    {
        /// <summary>
        /// The list exists from the start, because the read-only property can only be filled,
        /// not set, when the settings file is read.
        /// </summary>
        private List<ListViewColumnSettings> _listViewColumns = new List<ListViewColumnSettings>();
        /// <summary>
        /// Starts as true; SetControl never changes it, so it keeps whatever the property was last
        /// given.
        /// </summary>
        private bool _listViewSorting = true;

        /// <summary>
        /// Leaves every value at its default and only creates the empty Subcontrols list, which
        /// must happen here because that property has no setter.
        /// </summary>
        public SettingsContainer()
        {
            Subcontrols = new List<SettingsContainer>();
        }

        /// <summary>
        /// Creates the empty Subcontrols list first and then takes a snapshot of ctrl through
        /// SetControl, so the container describes ctrl as it is at this moment.
        /// </summary>
        public SettingsContainer(Control ctrl)
        {
            Subcontrols = new List<SettingsContainer>();
            SetControl(ctrl);
        }

        public string ControlName { get; set; }
        public FormWindowState WindowState { get; set; }
        public Size ControlSize { get; set; }
        public Point ControlLocation { get; set; }
        public bool IsForm { get; set; }
        public bool IsListView { get; set; }
        public bool IsExtendedListView { get; set; }
        public bool IsSuperTabControl { get; set; }
        public bool IsSplitContainer { get; set; }
        public SplitPanelVisibility PanelVisibility { get; set; }

        #region ListView
        public bool ListViewSorting
        {
            get { return _listViewSorting; }
            set { _listViewSorting = value; }
        }

        public int ListViewSortColumn { get; set; }
        public string ListViewSortColumnName { get; set; }
        public int ListViewSortType { get; set; }
        /// <summary>
        /// Get-only, so both constructors create it; callers add to this list rather than replacing
        /// it.
        /// </summary>
        public List<SettingsContainer> Subcontrols { get; }

        public List<ListViewColumnSettings> ListViewColumns
        {
            get { return _listViewColumns; }
        }
        #endregion

        public Size Panel1Size { get; set; }
        public Size Panel2Size { get; set; }
        public int SplitterDistance { get; set; }
        public bool SplitterHorizontal { get; set; }

        /// <summary>
        /// Snapshot without an override object, so size and location come from the control itself.
        /// </summary>
        public void SetControl(Control ctrl)
        {
            SetControl(ctrl, null);
        }

        /// <summary>
        /// Name and type flags are written on every call, so a reused container takes on the type
        /// of the latest control it was given.
        /// </summary>
        public void SetControl(Control ctrl, Properties p)
        {
            ControlName = ctrl.Name;
            IsForm = ctrl is Form;
            IsListView = ctrl is ListView;
            IsSplitContainer = ctrl is SplitContainerControl;

            // A maximized form's bounds are not read, so the container keeps the size and location
            // it held before, such as those from an earlier save of the form in normal state; a
            // new container keeps the empty defaults.
            if (!(ctrl is Form) || (ctrl as Form).WindowState != FormWindowState.Maximized)
            {
                ControlSize = ctrl.Size;
                ControlLocation = ctrl.Location;
            }

            // When p is given, its Width, Height, Left and Top replace whatever was taken from the
            // control, even for a maximized form.
            if (p != null)
            {
                ControlSize = new Size(p.Width, p.Height);
                ControlLocation = new Point(p.Left, p.Top);
            }

            if (IsForm)
            {
                // The window state is recorded even when it is maximized, so a later restore can
                // maximize the form again over the bounds kept above.
                if (ctrl is Form form) WindowState = form.WindowState;
            }

            // Reads the split container's visibility mode, both panel sizes, orientation and
            // splitter position; LoadControlLocationAndState writes the same five values back.
            if (IsSplitContainer && ctrl is SplitContainerControl splitContainerControl)
            {
                PanelVisibility = splitContainerControl.PanelVisibility;
                Panel1Size = new Size(splitContainerControl.Panel1.Width, splitContainerControl.Panel1.Height);
                Panel2Size = new Size(splitContainerControl.Panel2.Width, splitContainerControl.Panel2.Height);
                SplitterHorizontal = splitContainerControl.Horizontal;
                SplitterDistance = splitContainerControl.SplitterPosition;
            }

            // The column list is rebuilt from scratch each time, so columns that no longer exist
            // in the list view do not linger from an earlier snapshot.
            if (IsListView)
            {
                ListView c = ctrl as ListView;
                _listViewColumns = new List<ListViewColumnSettings>();

                PersistListViewColumn(c);
            }
        }


        /// <summary>
        /// Replaces the column list with one ListViewColumnSettings per header, in the order of
        /// lv.Columns; a list view without columns leaves an empty list.
        /// </summary>
        public void PersistListViewColumn(ListView lv)
        {
            _listViewColumns = new List<ListViewColumnSettings>();
            foreach (ColumnHeader h in lv.Columns)
            {
                _listViewColumns.Add(new ListViewColumnSettings(h));
            }
        }

        /// <summary>
        /// Returns the stored display position of the first entry whose ColumnIndex matches, or -1
        /// when none matches, for example when the list is empty.
        /// </summary>
        public int GetColumnDisplayIndex(int ColumnIndex)
        {
            foreach (ListViewColumnSettings set in
                ListViewColumns.Where(set => set.ColumnIndex == ColumnIndex))
            {
                return set.ColumnDisplayIndex;
            }

            return -1;
        }

        /// <summary>
        /// Same lookup by the header's Name; string equality here is exact and case-sensitive, so a
        /// column named Date is not found by date.
        /// </summary>
        public int GetColumnDisplayIndex(string ColumnName)
        {
            foreach (ListViewColumnSettings set in
                ListViewColumns.Where(set => set.ColumnName == ColumnName))
            {
                return set.ColumnDisplayIndex;
            }

            return -1;
        }

        /// <summary>
        /// Returns the width of the first matching entry, or -1 when that index was never stored.
        /// </summary>
        public int GetColumnWidth(int ColumnIndex)
        {
            foreach (ListViewColumnSettings set in ListViewColumns)
            {
                if (set.ColumnIndex == ColumnIndex)
                {
                    return set.ColumnWidth;
                }
            }

            return -1;
        }

        /// <summary>
        /// Unlike the other lookups this has no -1 marker: an unknown index yields false from
        /// FirstOrDefault, even though a stored column defaults to visible.
        /// </summary>
        public bool GetColumnVisible(int ColumnIndex)
        {
            return ListViewColumns.Where(set => set.ColumnIndex == ColumnIndex)
                .Select(set => set.ColumnVisible).FirstOrDefault();
        }

        /// <summary>
        /// Compares lowercased names, so a subcontrol saved as ListView1 is found for a control
        /// named listView1; the first match wins, and null means nothing is stored for that name.
        /// </summary>
        internal SettingsContainer GetSubcontrol(Control control)
        {
            return Subcontrols.FirstOrDefault(container => container.ControlName.ToLower() == control.Name.ToLower());
        }
    }

    /// <summary>
    /// Record of one list view header: its collection index, display position, width, name and a
    /// visibility flag.
    /// </summary>
    public class ListViewColumnSettings
    {
        /// <summary>
        /// Defaults to visible; the header constructor does not set it, so every snapshot taken
        /// from a ColumnHeader is marked visible.
        /// </summary>
        private bool _columnVisible = true;

        /// <summary>
        /// Leaves all values at their defaults, with the column visible, for filling through the
        /// setters.
        /// </summary>
        public ListViewColumnSettings()
        {
        }

        /// <summary>
        /// The header's position in the Columns collection and its on-screen DisplayIndex are kept
        /// apart, because dragging a column changes the second but not the first.
        /// </summary>
        public ListViewColumnSettings(ColumnHeader h)
        {
            ColumnIndex = h.Index;
            ColumnDisplayIndex = h.DisplayIndex;
            ColumnWidth = h.Width;
            ColumnName = h.Name;
        }

        public int ColumnIndex { get; set; }
        public int ColumnDisplayIndex { get; set; }
        public int ColumnIndexTag { get; set; }
        public int ColumnWidth { get; set; }
        public string ColumnName { get; set; }

        public bool ColumnVisible
        {
            get { return _columnVisible; }
            set { _columnVisible = value; }
        }
    }

    /// <summary>
    /// An advanced extender control which you can use to cache Forms' properties and Controls' locations.
    /// </summary>
    [Designer(typeof(LayoutCacheDesigner))]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(LayoutCache))]
    [ProvideProperty("RestoreLocation", typeof(Control))]
    [ProvideProperty("RestoreColumnsWidth", typeof(ListView))]
    [ProvideProperty("RestoreColumnsSorting", typeof(ListView))]
    [ProvideProperty("RestoreSplitterState", typeof(SplitContainerControl))]
    [ProvideProperty("RestoreSplitterSize", typeof(SplitContainerControl))]
    public sealed class LayoutCache : Component, IExtenderProvider
    {
        /// <summary>
        /// Static, so every LayoutCache in the process reads and writes the same settings object,
        /// created on first use through Layout.
        /// </summary>
        private static LayoutSettings _layoutSettings;

        /// <summary>
        /// Class names given to AddOpenWindow. Save passes them to Layout.SetOpenWindows, and Load
        /// replaces this list with Layout.OpenWindows, which is why the two methods below recreate
        /// it when it is null.
        /// </summary>
        private List<string> openWindowClassNames = new List<string>();

        //objects and their properties
        private readonly Hashtable properties;
        /// <summary>
        /// The control the component is attached to, a Form or a UserControl. parentForm is the
        /// Form whose events are hooked, and Load later sets it to the Form found above
        /// parentControl.
        /// </summary>
        private Control parentControl;
        private Form parentForm;

        /// <summary>
        /// Creates the empty table that maps each extended control to its Properties entry.
        /// </summary>
        public LayoutCache()
        {
            properties = new Hashtable();
        }

        /// <summary>
        /// Adds the component to the designer-generated container, so it is disposed together with
        /// that container.
        /// </summary>
        public LayoutCache(IContainer parent) : this()
        {
            parent.Add(this);
        }

        public static string AssemblyName { get; set; }

        public static int UserId { get; set; }

        public static bool SaveLayoutMachineWide { get; set; }

        public bool DoNotSaveLayout { get; set; }

        /// <summary>
        /// Loads the settings and checks their version on first access only; later accesses return
        /// the same object.
        /// </summary>
        public static LayoutSettings Layout
        {
            get
            {
                if (_layoutSettings == null)
                {
                    _layoutSettings = new LayoutSettings();
                    _layoutSettings.LoadSettings();
                    _layoutSettings.CheckVersion();
                }
                return _layoutSettings;
            }
        }

        /// <summary>
        /// Gets the Properties object to be used for persisting the given object.
        /// </summary>
        public Properties this[object o] => EnsureExists(o);

        /// <summary>
        /// Entries are created on demand, so merely reading a flag through GetRestoreLocation or
        /// another getter adds the object to the table, and Save and Load then visit it too.
        /// </summary>
        private Properties EnsureExists(object key)
        {
            Properties value = (Properties) properties[key];

            if (value == null)
            {
                value = new Properties(key);
                properties[key] = value;
            }

            return value;
        }

        /// <summary>
        /// Returns the list itself rather than a copy; after Load has run, this is a different
        /// list, so a reference taken earlier no longer follows later changes.
        /// </summary>
        public List<string> OpenWindowClassNames => openWindowClassNames;

        public void ClearOpenWindowList()
        {
            if (openWindowClassNames == null)
            {
                openWindowClassNames = new List<string>();
            }

            openWindowClassNames.Clear();
        }

        /// <summary>
        /// Adds without a duplicate check, so the same class name can appear more than once.
        /// </summary>
        public void AddOpenWindow(string className)
        {
            if (openWindowClassNames == null)
            {
                openWindowClassNames = new List<string>();
            }

            openWindowClassNames.Add(className);
        }

        /// <summary>
        /// Gets or sets the Control which this LayoutCache component is attached to.
        /// </summary>
        [Browsable(false)]
        public Control Parent
        {
            get { return parentControl; }
            set
            {
                // Returning early on an unchanged value keeps the handlers below from being
                // attached twice.
                if (parentControl == value)
                {
                    return;
                }

                // At run time the previous form's Closed and Load handlers are removed before the
                // parent changes.
                if (!DesignMode)
                {
                    var form = parentForm;
                    if (form != null)
                    {
                        form.Closed -= OnClosed;
                        form.Load -= OnLoad;
                    }
                }

                parentControl = value;

                // In design mode only the reference is stored, so no layout is loaded or saved
                // inside the designer.
                if (DesignMode)
                {
                    return;
                }

                var control = parentControl;
                if (control != null)
                {
                    // A Form gets Load and Shown handlers and becomes parentForm. A UserControl
                    // gets only its Load handler, and Load later walks up from it to its Form.
                    if (control is Form form)
                    {
                        parentForm = form;
                        parentForm.Load += OnLoad;
                        parentForm.Shown += _mParentForm_Shown;
                    }
                    else if (control is UserControl)
                    {
                        ((UserControl) parentControl).Load += new EventHandler(OnLoad);
                    }
                }
            }
        }

        public bool DoNotLoadLayout { get; set; }

        private void _mParentForm_Shown(object sender, EventArgs e)
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the specified control's location is saved/restored.
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        [Description("Save and restore Control's position and size")]
        [Category("LayoutCache")]
        [DefaultValue(true)]
        public bool GetRestoreLocation(Control c)
        {
            return this[c].RestoreLocation;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the specified control's location is saved/restored.
        /// </summary>
        public void SetRestoreLocation(Control c, bool val)
        {
            this[c].RestoreLocation = val;
        }

        /// <summary>
        /// Gets the value indicating whether SplitContainer's split panel mode is saved/restored.
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        [Description("Save SplitContainer's split panel mode")]
        [Category("LayoutCache")]
        [DefaultValue(true)]
        public bool GetRestoreSplitterState(Control c)
        {
            return this[c].RestoreSplitterState;
        }

        /// <summary>
        /// Gets or sets a value indicating whether SplitContainer's split panel mode is saved/restored.
        /// </summary>
        public void SetRestoreSplitterState(Control c, bool val)
        {
            this[c].RestoreSplitterState = val;
        }

        /// <summary>
        /// Gets the value indicating whether SplitContainer's split panel size is saved/restored.
        /// </summary>
        [Description("Save SplitContainer's split panel size")]
        [Category("LayoutCache")]
        [DefaultValue(true)]
        public bool GetRestoreSplitterSize(Control c)
        {
            return this[c].RestoreSplitterSize;
        }

        /// <summary>
        /// Gets or sets a value indicating whether SplitContainer's split panel size is saved/restored.
        /// </summary>
        public void SetRestoreSplitterSize(Control c, bool val)
        {
            this[c].RestoreSplitterSize = val;
        }

        /// <summary>
        /// Gets the value indicating whether the specified ListView's column widths are saved/restored.
        /// </summary>
        [Description("Save and restore ListView's column widths")]
        [Category("LayoutCache")]
        [DefaultValue(true)]
        public bool GetRestoreColumnsWidth(Control c)
        {
            return this[c].RestoreColumnsWidth;
        }

        [Description("Save and restore ListView's column widths")]
        [Category("LayoutCache")]
        [DefaultValue(true)]
        public bool GetRestoreExtendedColumnsWidth(Control c)
        {
            return this[c].RestoreExtendedColumnsWidth;
        }


        /// <summary>
        /// Gets or sets a value indicating whether the specified ListView's column widths are saved/restored.
        /// </summary>
        public void SetRestoreColumnsWidth(Control c, bool val)
        {
            this[c].RestoreColumnsWidth = val;
        }

        public void SetRestoreExtendedColumnsWidth(Control c, bool val)
        {
            this[c].RestoreExtendedColumnsWidth = val;
        }

        /// <summary>
        /// Gets the value indicating whether the specified ListView's column sort order is saved/restored.
        /// </summary>
        [Description("Save ListView`s column sort order")]
        [Category("LayoutCache")]
        [DefaultValue(true)]
        public bool GetRestoreColumnsSorting(Control c)
        {
            return this[c].RestoreColumnsSorting;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the specified ListView's column sort order is saved/restored.
        /// </summary>
        public void SetRestoreColumnsSorting(Control c, bool val)
        {
            this[c].RestoreColumnsSorting = val;
        }

        /// <summary>
        /// Gets the value indicating whether the specified ListView's column sort order is saved/restored.
        /// </summary>
        [Description("Save ListView`s column sort order")]
        [Category("LayoutCache")]
        [DefaultValue(true)]
        public bool GetRestoreExtendedColumnsSorting(Control c)
        {
            return this[c].RestoreExtendedColumnsSorting;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the specified ListView's column sort order is saved/restored.
        /// </summary>
        public void SetRestoreExtendedColumnsSorting(Control c, bool val)
        {
            this[c].RestoreExtendedColumnsSorting = val;
        }

        #endregion

        /// <summary>
        /// Only empties the table of Properties entries; the shared Layout settings stay in memory
        /// for other instances.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                properties.Clear();
            }
        }

        /// <summary>
        /// Saves all objects' properties.
        /// </summary>
        public void Save()
        {
            // Starts as a new container, which is kept only when the form has no stored settings
            // yet.
            var control = new SettingsContainer();

            try
            {
                Control cParent = parentControl;
                // Walks up the parent chain until a Form or the top is reached, so a cache placed
                // on a user control saves into the settings of its hosting form.
                for (; !(cParent is Form) && cParent != null; cParent = cParent.Parent)
                {
                    //find a form
                }

                // A minimized form returns before anything is written, including the open-window
                // list, so its last stored bounds survive.
                if ((cParent as Form).WindowState == FormWindowState.Minimized) return;

                // A form seen for the first time has the new container added to Layout.Controls;
                // otherwise the stored one is reused so that its subcontrols are kept.
                if (Layout.GetControlSettings(cParent as Form) == null)
                {
                    control.SetControl(cParent as Form);
                    Layout.Controls.Add(control);
                }
                else
                    control = Layout.GetControlSettings(cParent);

                // Refreshes the form's snapshot on both branches, so size, location and window
                // state match the form at closing time.
                control.SetControl(cParent as Form);

                foreach (DictionaryEntry de in properties)
                {
                    Properties p = (Properties) de.Value;
                    if (p.RestoreLocation)
                    {
                        if (p.Parent is Form)
                        {
                            if (Layout.GetControlSettings(p.Parent as Form) == null)
                            {
                                control.SetControl(p.Parent as Form);
                                Layout.Controls.Add(control);
                            }
                            else
                            {
                                control = Layout.GetControlSettings(p.Parent);
                                control.SetControl(p.Parent);
                            }
                        }
                    }

                    // List views are stored as subcontrols of the current container by name: an
                    // existing entry is refreshed in place and a missing one is added, so repeated
                    // saves do not add a second entry.
                    if (p.RestoreColumnsSorting || p.RestoreColumnsWidth)
                    {
                        if (p.Parent is ListView)
                        {
                            if (control.GetSubcontrol(p.Parent) == null)
                            {
                                control.Subcontrols.Add(new SettingsContainer(p.Parent));
                            }
                            else
                            {
                                control.GetSubcontrol(p.Parent).SetControl(p.Parent);
                            }
                        }
                    }

                    // Split containers follow the same add-or-refresh rule when either splitter
                    // flag is set.
                    if (p.RestoreSplitterSize || p.RestoreSplitterState)
                    {
                        if (p.Parent is SplitContainerControl)
                        {
                            if (control.GetSubcontrol(p.Parent) == null)
                            {
                                control.Subcontrols.Add(new SettingsContainer(p.Parent));
                            }
                            else
                            {
                                control.GetSubcontrol(p.Parent).SetControl(p.Parent);
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // Any failure is logged and not rethrown, so the subcontrols updated before it
                // stay in the settings that are written next.
                Singleton.Manager.LogError("LayoutCache", "Save", x);
            }

            // Runs after the try block, so the open windows and settings are written even when the
            // snapshot failed part way.
            Layout.SetOpenWindows(OpenWindowClassNames);
            Layout.SaveSettings();
        }

        /// <summary>
        /// Load hooks this to the form's Closed event; DoNotSaveLayout lets a form close without
        /// overwriting its stored layout.
        /// </summary>
        public void OnClosed(object sender, EventArgs e)
        {
            if (!DoNotSaveLayout)
            {
                Save();
            }
        }

        /// <summary>
        /// Loads all objects' properties.
        /// </summary>
        public void Load()
        {
            // Reloads the shared settings before anything is applied, even when the Layout
            // property has only just loaded them.
            Layout.LoadSettings();
            openWindowClassNames = Layout.OpenWindows;

            //Functions that set something to null are invoked before properties are set, thus causing invalid
            //object reference exception. SuspenLayout and ResumeLayout are explicitly called to prevent that.
            try
            {
                Control cParent = parentControl;
                // Same walk as in Save, so a cache on a user control restores into the bounds of
                // its hosting form.
                for (; !(cParent is Form) && cParent != null; cParent = cParent.Parent)
                {
                    //find a form
                }

                parentForm = cParent as Form;

                SettingsContainer control;
                // Without an enclosing Form nothing is restored; this return also skips
                // ResumeLayout below, which matches, because SuspendLayout was not called either.
                if (parentForm != null)
                {
                    parentControl.SuspendLayout();
                    //find control position and size from the layout
                    control = Layout.GetControlSettings(parentForm) ?? new SettingsContainer(parentForm);

                    // When the form has no stored settings, the fallback is a fresh snapshot with
                    // no subcontrols, so LoadFormState finds nothing and the form keeps its
                    // designed bounds.
                    LoadFormState(parentForm, control);
                    // Save is wired up here rather than in the Parent setter, so a form whose load
                    // was skipped through DoNotLoadLayout does not save on close.
                    parentForm.Closed += new EventHandler(OnClosed);
                }
                else
                    return;

                foreach (DictionaryEntry de in properties)
                {
                    Properties p = (Properties) de.Value;
                    // An entry is restored when any of its flags is set; the called method then
                    // checks the flag for each part it applies.
                    if (p.RestoreLocation || p.RestoreColumnsWidth || p.RestoreColumnsSorting
                        || p.RestoreSplitterSize || p.RestoreSplitterState || p.RestoreExtendedColumnsWidth
                        || p.RestoreExtendedColumnsSorting)
                    {
                        LoadControlLocationAndState(p, control);
                    }
                }
            }
            catch (Exception x)
            {
                // An exception ends the loop, so the entries after the failing one keep their
                // designed layout; ResumeLayout below still runs.
                Singleton.Manager.LogError("LayoutCache", "Load", x);
            }

            parentControl.ResumeLayout();}

        private void OnLoad(object sender, EventArgs e)
        {
            if (!DoNotLoadLayout)
            {
             Load();
            }
        }
        

        /// <summary>
        /// Applies stored size, location and window state, looked up first among the top-level
        /// settings and then among the parent's subcontrols; if neither has an entry, the control
        /// is left as it is.
        /// </summary>
        private static void LoadFormState(Control controlToLoad, SettingsContainer parent)
        {
            var tempSetting = Layout.GetControlSettings(controlToLoad) ?? parent.GetSubcontrol(controlToLoad);
            if (tempSetting == null)
            {
                return;
            }

            if (controlToLoad.Size != tempSetting.ControlSize)
            {
                controlToLoad.Size = tempSetting.ControlSize;
            }

            // The location is applied only when some screen contains the stored top-left corner.
            // Example: a form saved at (2500, 100) on a second monitor, then loaded with only a
            // 1920x1080 screen at (0, 0), keeps its current location while its size is still
            // restored.
            if (Screen.AllScreens.Any(screen => screen.Bounds.Contains(tempSetting.ControlLocation)) &&
                controlToLoad.Location != tempSetting.ControlLocation)
            {
                controlToLoad.Location = tempSetting.ControlLocation;
            }

            // Window state is applied last, after size and location.
            if (tempSetting.IsForm && (controlToLoad as Form).WindowState != tempSetting.WindowState)
            {
                (controlToLoad as Form).WindowState = tempSetting.WindowState;
            }
        }

        /// <summary>
        /// Applies one control's stored values, with the same lookup order as LoadFormState. Each
        /// part runs only when both its Restore flag and the stored type flag are set, except
        /// window state, which depends on IsForm alone.
        /// </summary>
        private static void LoadControlLocationAndState(Properties p, SettingsContainer parent)
        {
            if (Layout.GetControlSettings(p.Parent) != null || parent.GetSubcontrol(p.Parent) != null)
            {
                var tempSetting = Layout.GetControlSettings(p.Parent) ?? parent.GetSubcontrol(p.Parent);

                //Set location and size
                if (p.RestoreLocation)
                {
                    if (p.Parent.Size != tempSetting.ControlSize)
                    {
                        p.Parent.Size = tempSetting.ControlSize;
                    }

                    if (Screen.AllScreens.Any(screen => screen.Bounds.Contains(tempSetting.ControlLocation)) &&
                        p.Parent.Location != tempSetting.ControlLocation)
                    {
                        p.Parent.Location = tempSetting.ControlLocation;
                    }
                }

                if (tempSetting.IsForm)
                {
                    if (p.Parent is Form form && form.WindowState != tempSetting.WindowState)
                    {
                        form.WindowState = tempSetting.WindowState;
                    }
                }

                if (tempSetting.IsSplitContainer)
                {
                    if (p.RestoreSplitterState || p.RestoreSplitterSize)
                    {
                        if (p.Parent is SplitContainerControl splitContainer)
                        {
                            // All five values are set inside one SuspendLayout and ResumeLayout
                            // pair, with the splitter position set after both panel sizes.
                            splitContainer.SuspendLayout();
                            splitContainer.PanelVisibility = tempSetting.PanelVisibility;
                            splitContainer.Horizontal = tempSetting.SplitterHorizontal;
                            splitContainer.Panel1.Size = tempSetting.Panel1Size;
                            splitContainer.Panel2.Size = tempSetting.Panel2Size;
                            splitContainer.SplitterPosition = tempSetting.SplitterDistance;
                            splitContainer.ResumeLayout();
                        }
                    }
                }

                // The pattern match skips this block when the control now stored under that name
                // is not a ListView.
                if (tempSetting.IsListView && p.Parent is ListView listView)
                {
                    // Columns are matched by index. They are placed in ascending display order,
                    // so that moving one column does not shift a column already placed.
                    foreach (ListViewColumnSettings column in tempSetting.ListViewColumns.OrderBy(set => set.ColumnDisplayIndex))
                    {
                        if (p.RestoreColumnsWidth)
                        {
                            // ColumnIndex is used directly as a position in Columns; a stored
                            // index at or beyond the current column count throws, and Load catches
                            // and logs that.
                            listView.Columns[column.ColumnIndex].Width = column.ColumnWidth;
                        }

                        if (p.RestoreColumnsSorting)
                        {
                            listView.Columns[column.ColumnIndex].DisplayIndex = column.ColumnDisplayIndex;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Offers the provided properties for any Control; the ProvideProperty attributes limit
        /// some of them further to list views and split containers.
        /// </summary>
        bool IExtenderProvider.CanExtend(object o)
        {
            if (o is Control)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Designer that attaches a newly added LayoutCache to the design surface.
    /// </summary>
    internal class LayoutCacheDesigner : ComponentDesigner
    {
        [Obsolete(
            "This method has been deprecated. Use InitializeNewComponent instead.  http://go.microsoft.com/fwlink/?linkid=14202"
            )]
        public override void OnSetComponentDefaults()
        {
            var layout = (LayoutCache) Component;

            if (Component.Site.Container != null)
            {
                // Uses the first component in the design container, cast to Control, as Parent; in
                // design mode the Parent setter only stores it.
                layout.Parent = (Control) Component.Site.Container.Components[0];
            }
        }
    }
}

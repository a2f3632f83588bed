// Stand-in for the DevExpress XtraBars BarManager with its bars and dock controls. Once
// initialised with a form, the manager builds a MenuStrip for its main menu, a StatusStrip for
// its status bar and a ToolStrip for every other bar, each placed in the BarDockControl at the
// bar's dock side (or in the bar's StandaloneBarDockControl). Disposing the manager disposes the
// strips, while the images they show are still there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraBars
{
    public partial class BarManager : Component, ISupportInitialize
    {
        Control _form;
        int _initCount;
        bool _built;

        public BarManager() { Bars = new Bars(this); Items = new BarManagerItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarManagerItems Items { get; }
        public BarDockControls DockControls { get; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public Docking.DockManager DockManager { get; set; }
        /// <summary>
        /// This and the customization and merging flags below are only stored and nothing here
        /// reads them, whereas DevExpress uses them for MDI menu merging and for letting the user
        /// customize bars.
        /// </summary>
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public bool HideBarsWhenMerging { get; set; } = true;
        public bool CloseButtonAffectAllTabs { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;

        /// <summary>Forgets which items were used recently (menus here always show all items).</summary>
        public void ResetUsageData() { }

        /// <summary>Saves each bar's visibility and position to an XML file.</summary>
        public void SaveLayoutToXml(string path)
        {
            new XElement("BarLayout", Bars.Select(b => new XElement("Bar", new XAttribute("Name", b.BarName ?? ""),
                new XAttribute("Visible", b.Visible), new XAttribute("DockRow", b.DockRow), new XAttribute("DockCol", b.DockCol)))).Save(path);
        }

        /// <summary>
        /// Reads only the shape SaveLayoutToXml writes, not a DevExpress layout file. An entry
        /// whose Name matches no bar is skipped, and one that lacks DockRow, DockCol or Visible
        /// throws, as the explicit cast of a missing attribute does.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
            foreach (var e in XElement.Load(path).Elements("Bar"))
            {
                var bar = Bars[(string)e.Attribute("Name")];
                if (bar == null) continue;
                bar.DockRow = (int)e.Attribute("DockRow");
                bar.DockCol = (int)e.Attribute("DockCol");
                bar.Visible = (bool)e.Attribute("Visible");
            }
        }

        public Control Form
        {
            get { return _form; }
            set
            {
                _form = value;
                if (_form != null && _initCount == 0)
                    _form.HandleCreated += (s, e) => { if (!_built) Rebuild(); };
            }
        }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { _initCount++; }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0) Rebuild();
        }

        /// <summary>Creates the links of every item now (the strips are built at once here).</summary>
        public void ForceLinkCreate() { if (!_built) Rebuild(); }

        /// <summary>
        /// Only an ImageList gives images here, though DevExpress also accepts its own image
        /// collections in Images. Any other object, or an index at or past the list's count, gives
        /// null.
        /// </summary>
        internal Image GetImage(int index)
        {
            var list = Images as ImageList;
            if (list != null && index < list.Images.Count) return list.Images[index];
            return null;
        }

        /// <summary>Builds (again) the strips of all bars.</summary>
        internal void Rebuild()
        {
            if (_form == null || _initCount > 0) return;
            if (!_built) ShortcutFilter.Register(this);
            _built = true;
            foreach (Bar bar in Bars) BuildBar(bar);
            foreach (var dc in DockControls.Concat(Bars.Select(b => b.StandaloneBarDockControl)).Where(d => d != null).Distinct())
                dc.UpdateSize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Bar bar in Bars)
                {
                    bar.Strip?.Dispose();
                    bar.Strip = null;
                }
            }
            base.Dispose(disposing);
        }

        internal BarDockControl DockControlFor(Bar bar)
        {
            if (bar.DockStyle == BarDockStyle.Standalone) return bar.StandaloneBarDockControl;
            DockStyle side;
            switch (bar.DockStyle)
            {
                case BarDockStyle.Bottom: side = DockStyle.Bottom; break;
                case BarDockStyle.Left: side = DockStyle.Left; break;
                case BarDockStyle.Right: side = DockStyle.Right; break;
                // DevExpress floats a bar docked None in its own window at FloatLocation. Here
                // such a bar gets no dock control, so BuildBar builds its strip but places it
                // nowhere.
                case BarDockStyle.None: return null;
                default: side = DockStyle.Top; break;
            }
            var dc = DockControls.FirstOrDefault(d => d.Dock == side && !(d is StandaloneBarDockControl));
            if (dc == null)
            {
                dc = new BarDockControl { Dock = side };
                DockControls.Add(dc);
                _form.Controls.Add(dc);
            }
            return dc;
        }

        internal void BuildBar(Bar bar)
        {
            if (!_built) return;
            var dc = DockControlFor(bar);
            if (bar.Strip == null)
            {
                ToolStrip strip;
                if (bar == MainMenu) strip = new MenuStrip();
                // A status bar writes in the controls' font, as the bar's appearance does (Mono's strip font is larger);
                // a status strip has no overflow, so what does not fit is not shown.
                else if (bar == StatusBar) strip = new StatusStrip { SizingGrip = false, Font = Control.DefaultFont };
                else strip = new ToolStrip();
                strip.Text = bar.Text;
                strip.Name = bar.BarName;
                strip.Dock = DockStyle.Top;
                if (bar.DockStyle == BarDockStyle.Left || bar.DockStyle == BarDockStyle.Right)
                {
                    strip.Dock = DockStyle.Left;
                    strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                }
                if (!bar.OptionsBar.DrawDragBorder || bar == MainMenu || bar == StatusBar)
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                if (bar.OptionsBar.MultiLine && !(strip is StatusStrip))
                    strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                strip.SizeChanged += (s, e) => bar.DockControl?.UpdateSize();
                bar.Strip = strip;
            }
            if (dc != null && bar.Strip.Parent != dc)
            {
                // bars are stacked in their order: the first one outermost
                dc.Controls.Add(bar.Strip);
                // Every strip fills its own row, ordered by DockRow alone, and DockCol and
                // OptionsBar.UseWholeRow are not read. DevExpress instead places bars that share a
                // row side by side in DockCol order.
                var order = Bars.Cast<Bar>().Where(b => b.Strip != null && b.Strip.Parent == dc).OrderBy(b => b.DockRow).ToList();
                for (int i = 0; i < order.Count; i++)
                    dc.Controls.SetChildIndex(order[i].Strip, dc.Dock == DockStyle.Bottom ? i : order.Count - 1 - i);
            }
            bar.DockControl = dc;
            bar.Strip.Visible = bar.Visible;
            Fill(bar.Strip.Items, bar.ItemLinks, bar == MainMenu);
            dc?.UpdateSize();
        }

        /// <summary>Puts the strip items for the links into a strip's item collection.</summary>
        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            foreach (var old in target.Cast<ToolStripItem>().ToArray())
            {
                target.Remove(old);
                old.Dispose();
            }
            FillInto(target, links, inMenu);
        }

        static void FillInto(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            foreach (BarItemLink link in links)
            {
                var container = link.Item is BarSubItem ? null : link.Item as BarLinkContainerItem;
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                if (container != null)
                {
                    FillInto(target, container.ItemLinks, inMenu);
                    continue;
                }
                target.Add(link.Item.CreateStripItem(link, inMenu));
            }
        }
    }

    /// <summary>
    /// Clicks the item whose shortcut the user pressed on a manager's form (or its MDI child),
    /// for items that no menu shows (a menu item takes its own shortcut).
    /// </summary>
    sealed class ShortcutFilter : IMessageFilter
    {
        static readonly List<WeakReference> Managers = new List<WeakReference>();
        static bool _added;

        internal static void Register(BarManager manager)
        {
            Managers.Add(new WeakReference(manager));
            if (_added) return;
            _added = true;
            Application.AddMessageFilter(new ShortcutFilter());
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x100 && m.Msg != 0x104) return false;
            var keys = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
            if (!ToolStripManager.IsValidShortcut(keys)) return false;
            var form = Control.FromChildHandle(m.HWnd)?.FindForm();
            for (var f = form; f != null; f = f.MdiParent)
            {
                Managers.RemoveAll(w => !w.IsAlive);
                foreach (var manager in Managers.Select(w => w.Target as BarManager).Where(b => b != null && b.Form?.FindForm() == f).ToList())
                {
                    var item = manager.Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == keys
                        && i.Enabled && i.Visibility != BarItemVisibility.Never && !i.StripItems.OfType<ToolStripMenuItem>().Any());
                    if (item == null) continue;
                    item.OnClick(null);
                    return true;
                }
            }
            return false;
        }
    }

    public class BarManagerItems : IEnumerable<BarItem>
    {
        readonly BarManager _manager;
        readonly List<BarItem> _items = new List<BarItem>();
        internal BarManagerItems(BarManager manager) { _manager = manager; }

        public int Count { get { return _items.Count; } }
        public BarItem this[int index] { get { return _items[index]; } }

        public event CollectionChangeEventHandler CollectionChanged;

        public void Add(BarItem item)
        {
            _items.Add(item);
            item.Manager = _manager;
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, item));
        }

        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }

        public void Remove(BarItem item)
        {
            _items.Remove(item);
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, item));
        }

        public IEnumerator<BarItem> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class Bars : IEnumerable<Bar>
    {
        readonly BarManager _manager;
        readonly List<Bar> _bars = new List<Bar>();
        internal Bars(BarManager manager) { _manager = manager; }

        public int Count { get { return _bars.Count; } }
        public Bar this[int index] { get { return _bars[index]; } }
        internal Bar this[string name] { get { return _bars.FirstOrDefault(b => b.BarName == name); } }

        public void Add(Bar bar)
        {
            _bars.Add(bar);
            bar.Manager = _manager;
        }

        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }

        public IEnumerator<Bar> GetEnumerator() { return _bars.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _bars.GetEnumerator(); }
    }

    public class BarDockControls : IEnumerable<BarDockControl>
    {
        readonly BarManager _manager;
        readonly List<BarDockControl> _controls = new List<BarDockControl>();
        internal BarDockControls(BarManager manager) { _manager = manager; }

        public void Add(BarDockControl control)
        {
            _controls.Add(control);
            control.Manager = _manager;
        }

        public IEnumerator<BarDockControl> GetEnumerator() { return _controls.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _controls.GetEnumerator(); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar, the main menu or the status bar of a BarManager.</summary>
    public class Bar : ILinksOwner
    {
        bool _visible = true;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }

        internal ToolStrip Strip;
        internal BarDockControl DockControl;

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (Strip != null) Strip.Visible = value;
                DockControl?.UpdateSize();
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler VisibleChanged;

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }

        void ILinksOwner.OnLinksChanged() { Manager?.BuildBar(this); }
    }

    /// <summary>A side of the form where bars dock; it is as high (or wide) as its bars.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }

        internal void UpdateSize()
        {
            var strips = Controls.OfType<ToolStrip>().Where(IsShown).ToList();
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
                Width = strips.Sum(s => s.Width);
            else
                Height = strips.Sum(s => s.Height);
            Visible = strips.Count > 0;
        }

        bool IsShown(ToolStrip s)
        {
            var bar = Manager?.Bars.FirstOrDefault(b => b.Strip == s);
            return bar == null || bar.Visible;
        }
    }

    /// <summary>A place anywhere on the form where bars dock.</summary>
    public class StandaloneBarDockControl : BarDockControl
    {
        public bool AutoSize { get; set; }
    }
}

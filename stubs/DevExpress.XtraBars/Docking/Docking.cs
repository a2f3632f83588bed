// Stand-in for the DevExpress XtraBars docking (DockManager, DockPanel, ControlContainer). A dock
// panel is a Windows Forms Panel docked to a side of its form, with a caption bar whose close
// button hides it and a splitter that resizes it; a tabbed container panel shows its child
// panels as the pages of a TabControl. The manager saves and restores each panel's visibility
// and size to an XML file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    public enum AutoHiddenPanelShowMode { Default, MouseClick, MouseHover }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility)
        {
            Panel = panel; Visibility = visibility; OldVisibility = oldVisibility;
        }
        public DockPanel Panel { get; }
        public DockVisibility Visibility { get; }
        public DockVisibility OldVisibility { get; }
    }

    public class DockingOptions
    {
        public bool ShowCaptionImage { get; set; }
    }

    public class DockManager : Component, ISupportInitialize
    {
        int _initCount;

        public DockManager() { RootPanels = new DockPanelCollection(this); }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public DockPanelCollection RootPanels { get; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        /// <summary>
        /// AutoHiddenPanelShowMode, DockingOptions, MenuManager and TopZIndexControls are only
        /// stored and read by nothing here, unlike DevExpress, where they affect how panels dock
        /// and show.
        /// </summary>
        public AutoHiddenPanelShowMode AutoHiddenPanelShowMode { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();

        /// <summary>Every panel, the root panels and the panels inside them.</summary>
        internal IEnumerable<DockPanel> Panels
        {
            get { return RootPanels.SelectMany(p => new[] { p }.Concat(p.ChildPanels)); }
        }

        public void BeginInit() { _initCount++; }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
                foreach (var panel in RootPanels) panel.Arrange();
        }

        public void SaveLayoutToXml(string path)
        {
            new XElement("DockLayout", Panels.Select(p => new XElement("Panel",
                new XAttribute("ID", p.ID), new XAttribute("Visibility", p.Visibility),
                new XAttribute("Width", p.Width), new XAttribute("Height", p.Height)))).Save(path);
        }

        /// <summary>
        /// Reads only what SaveLayoutToXml writes, not a DevExpress layout file, and restores just
        /// visibility plus, for a panel inside no other, its width (left or right) or height. Dock
        /// side and floating state are left as they are. Panels reaches only the roots and their
        /// direct children, so panels nested deeper are neither saved nor restored.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
            var panels = Panels.ToList();
            foreach (var e in XElement.Load(path).Elements("Panel"))
            {
                var panel = panels.FirstOrDefault(p => p.ID.ToString() == (string)e.Attribute("ID"));
                if (panel == null) continue;
                if (panel.DockParent == null)
                {
                    if (panel.Dock == DockingStyle.Left || panel.Dock == DockingStyle.Right) panel.Width = (int)e.Attribute("Width");
                    else panel.Height = (int)e.Attribute("Height");
                }
                panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)e.Attribute("Visibility"));
            }
        }
    }

    public class DockPanelCollection : IEnumerable<DockPanel>
    {
        readonly DockManager _manager;
        readonly List<DockPanel> _panels = new List<DockPanel>();
        internal DockPanelCollection(DockManager manager) { _manager = manager; }

        public int Count { get { return _panels.Count; } }
        public DockPanel this[int index] { get { return _panels[index]; } }

        public void AddRange(DockPanel[] panels)
        {
            foreach (var p in panels)
            {
                _panels.Add(p);
                p.DockManager = _manager;
            }
        }

        public IEnumerator<DockPanel> GetEnumerator() { return _panels.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _panels.GetEnumerator(); }
    }

    /// <summary>The client area of a dock panel, where its controls go.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    public class DockPanel : Panel
    {
        readonly Panel _caption;
        readonly Label _captionText;
        DockVisibility _visibility = DockVisibility.Visible;
        DockingStyle _dock = DockingStyle.Float;
        Splitter _splitter;
        TabControl _tabs;
        bool _tabbed;

        public DockPanel()
        {
            _caption = new Panel { Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.ActiveCaption };
            _captionText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ActiveCaptionText };
            var close = new Label { Dock = DockStyle.Right, Width = 20, Text = "X", TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.ActiveCaptionText, Cursor = Cursors.Hand };
            close.Click += (s, e) => Visibility = DockVisibility.Hidden;
            _caption.Controls.Add(_captionText);
            _caption.Controls.Add(close);
            Controls.Add(_caption);
        }

        public DockManager DockManager { get; internal set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public bool FloatVertical { get; set; }
        public double SavedSizeFactor { get; set; }
        public DockPanel ActiveChild { get; set; }

        /// <summary>The container panel this panel is docked in, if any.</summary>
        internal DockPanel DockParent
        {
            get
            {
                for (var c = Parent; c != null; c = c.Parent)
                    if (c is DockPanel) return (DockPanel)c;
                return null;
            }
        }

        internal IEnumerable<DockPanel> ChildPanels
        {
            get
            {
                var own = Controls.OfType<DockPanel>();
                return _tabs == null ? own : own.Concat(_tabs.TabPages.Cast<TabPage>().SelectMany(t => t.Controls.OfType<DockPanel>()));
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; _captionText.Text = value; var page = Parent as TabPage; if (page != null) page.Text = value; }
        }

        public bool Tabbed
        {
            get { return _tabbed; }
            // Only stored: Arrange turns the child panels into tab pages once, at EndInit, so
            // setting this afterwards changes nothing, whereas DevExpress regroups the panels at
            // once.
            set { _tabbed = value; }
        }

        public new DockingStyle Dock
        {
            get { return _dock; }
            set
            {
                _dock = value;
                switch (value)
                {
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    // Float maps to no docking, so the panel is left undocked inside its parent
                    // rather than shown in a floating window as DevExpress does.
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                if (_visibility == value) return;
                var old = _visibility;
                _visibility = value;
                ApplyVisibility();
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value, old));
            }
        }

        public event VisibilityChangedEventHandler VisibilityChanged;

        public new void Show() { Visibility = DockVisibility.Visible; }

        void ApplyVisibility()
        {
            // AutoHide counts as shown, so the panel stays open rather than collapsing to a tab at
            // the form's edge as it does in DevExpress.
            bool shown = _visibility != DockVisibility.Hidden;
            var page = Parent as TabPage;
            var tabs = page?.Parent as TabControl;
            if (tabs != null)
            {
                page.Tag = page.Tag ?? tabs;
                if (!shown) tabs.TabPages.Remove(page);
                else if (!tabs.TabPages.Contains(page)) tabs.TabPages.Add(page);
                return;
            }
            if (page != null && shown && page.Tag is TabControl)
            {
                ((TabControl)page.Tag).TabPages.Add(page);
                return;
            }
            base.Visible = shown;
            if (_splitter != null) _splitter.Visible = shown;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) e.Control.BringToFront();
        }

        /// <summary>Lays the panel out once the designer has set it up.</summary>
        internal void Arrange()
        {
            if (_tabbed && _tabs == null)
            {
                var children = Controls.OfType<DockPanel>().ToList();
                _tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (var child in children)
                {
                    Controls.Remove(child);
                    var page = new TabPage(child.Text);
                    child.Dock = DockingStyle.Fill;
                    child._caption.Visible = false;
                    page.Controls.Add(child);
                    _tabs.TabPages.Add(page);
                    if (child == ActiveChild) _tabs.SelectedTab = page;
                }
                Controls.Add(_tabs);
                _tabs.BringToFront();
                _caption.Visible = false;
            }
            var split = Controls.OfType<DockPanel>().ToList();
            if (split.Count > 0)
            {
                // an untabbed container shows its panels one under (or beside) the other
                _caption.Visible = false;
                bool across = base.Dock == DockStyle.Top || base.Dock == DockStyle.Bottom;
                for (int i = 0; i < split.Count; i++)
                {
                    split[i].Dock = i == split.Count - 1 ? DockingStyle.Fill : across ? DockingStyle.Left : DockingStyle.Top;
                    if (across) split[i].Width = Width / split.Count; else split[i].Height = Height / split.Count;
                    split[i].BringToFront();
                }
            }
            foreach (var child in ChildPanels.ToList()) child.Arrange();
            if (DockParent == null && Parent != null && _splitter == null && base.Dock != DockStyle.Fill && base.Dock != DockStyle.None)
            {
                if (OriginalSize.Width > 0 && (base.Dock == DockStyle.Left || base.Dock == DockStyle.Right)) Width = OriginalSize.Width;
                if (OriginalSize.Height > 0 && (base.Dock == DockStyle.Top || base.Dock == DockStyle.Bottom)) Height = OriginalSize.Height;
                _splitter = new Splitter { Dock = base.Dock };
                Parent.Controls.Add(_splitter);
                Parent.Controls.SetChildIndex(_splitter, Parent.Controls.GetChildIndex(this));
                _splitter.Visible = _visibility != DockVisibility.Hidden;
            }
            if (_visibility == DockVisibility.Hidden) ApplyVisibility();
        }
    }
}

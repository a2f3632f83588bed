// Stand-in for the DevExpress XtraNavBar navigation bar (NavBarControl, groups, items, links,
// group control containers). The control is a Windows Forms Panel showing each group as a
// header button (a click expands or collapses it) over either its links, as link labels, or its
// control container. A click on a link raises LinkClicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Group and link collections attach their members to the control and then call Rebuild.
    /// Rebuild disposes the header buttons and link panels it built before and docks new ones from
    /// the top down, reusing each group's own control container; between BeginInit and the matching
    /// EndInit it does nothing. Each link label follows its item's Changed event, which the
    /// caption, enabled, visible and small image setters raise, and it unhooks itself when
    /// disposed. A group's Expanded and Visible setters show or hide the header and body that the
    /// last Rebuild stored on it.
    /// </summary>
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public class NavBarImageOptions
    {
        readonly Action _changed;
        Image _smallImage;
        internal NavBarImageOptions(Action changed) { _changed = changed; }
        public Image SmallImage { get { return _smallImage; } set { _smallImage = value; _changed(); } }
        public Image LargeImage { get; set; }
    }

    public class NavBarItem : Component
    {
        string _caption = "";
        bool _enabled = true, _visible = true;
        internal event EventHandler Changed;

        public NavBarItem() { ImageOptions = new NavBarImageOptions(() => Changed?.Invoke(this, EventArgs.Empty)); }

        public NavBarImageOptions ImageOptions { get; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image SmallImage { get { return ImageOptions.SmallImage; } set { ImageOptions.SmallImage = value; } }
        public Image LargeImage { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }

        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        internal string Caption { get { return Item.Caption; } }
    }

    public class NavLinkCollection : IEnumerable<NavBarItemLink>
    {
        readonly NavBarGroup _group;
        readonly List<NavBarItemLink> _links = new List<NavBarItemLink>();
        internal NavLinkCollection(NavBarGroup group) { _group = group; }

        public int Count { get { return _links.Count; } }
        public NavBarItemLink this[int index] { get { return _links[index]; } }

        public void AddRange(NavBarItemLink[] links)
        {
            _links.AddRange(links);
            _group.NavBar?.Rebuild();
        }

        public IEnumerator<NavBarItemLink> GetEnumerator() { return _links.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _links.GetEnumerator(); }
    }

    public class NavBarGroup : Component
    {
        string _caption = "";
        bool _expanded, _visible = true;

        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection(this);
            ImageOptions = new NavBarImageOptions(() => { var b = Header as ButtonBase; if (b != null) b.Image = SmallImage; });
        }

        internal NavBarControl NavBar;
        internal Control Header, Body;

        public string Name { get; set; }
        public object Tag { get; set; }
        public NavLinkCollection ItemLinks { get; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarImageOptions ImageOptions { get; }
        public Image SmallImage { get { return ImageOptions.SmallImage; } set { ImageOptions.SmallImage = value; } }
        public Image LargeImage { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; if (Header != null) Header.Text = _caption; } }

        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; if (Body != null) Body.Visible = value && _visible; }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (Header != null) Header.Visible = value;
                if (Body != null) Body.Visible = value && _expanded;
            }
        }
    }

    public class NavBarGroupCollection : IEnumerable<NavBarGroup>
    {
        readonly NavBarControl _navBar;
        readonly List<NavBarGroup> _groups = new List<NavBarGroup>();
        internal NavBarGroupCollection(NavBarControl navBar) { _navBar = navBar; }

        public int Count { get { return _groups.Count; } }
        public NavBarGroup this[int index] { get { return _groups[index]; } }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (var g in groups) { _groups.Add(g); g.NavBar = _navBar; }
            _navBar.Rebuild();
        }

        public IEnumerator<NavBarGroup> GetEnumerator() { return _groups.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _groups.GetEnumerator(); }
    }

    public class NavBarItemCollection : IEnumerable<NavBarItem>
    {
        readonly List<NavBarItem> _items = new List<NavBarItem>();
        public int Count { get { return _items.Count; } }
        public NavBarItem this[int index] { get { return _items[index]; } }
        public void AddRange(NavBarItem[] items) { _items.AddRange(items); }
        public IEnumerator<NavBarItem> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class NavPaneOptions
    {
        /// <summary>
        /// ExpandedWidth is kept but nothing in this stub reads it, unlike DevExpress, where it
        /// sets the width of the navigation pane when expanded.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    /// <summary>The client area of a group of style ControlContainer.</summary>
    public partial class NavBarGroupControlContainer : Panel
    {
        internal void ApplyAppearance() { ApplyAppearanceCore(); }
        partial void ApplyAppearanceCore();
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        int _initCount;
        readonly List<Control> _built = new List<Control>();

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public NavBarGroup ActiveGroup { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();

        /// <summary>Lays out the groups as the designer finally set them up.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Rebuild();
        }

        public void BeginInit() { _initCount++; }
        public void EndInit() { if (_initCount > 0 && --_initCount == 0) Rebuild(); }

        /// <summary>Lays out the groups again, top down.</summary>
        internal void Rebuild()
        {
            if (_initCount > 0) return;
            SuspendLayout();
            foreach (var c in _built) { Controls.Remove(c); c.Dispose(); }
            _built.Clear();
            foreach (var group in Groups.Reverse())
            {
                Control body;
                if (group.GroupStyle == NavBarGroupStyle.ControlContainer && group.ControlContainer != null)
                {
                    body = group.ControlContainer;
                    group.ControlContainer.ApplyAppearance();
                    body.Visible = true;
                    body.Dock = DockStyle.Top;
                    if (group.GroupClientHeight > 0) body.Height = group.GroupClientHeight;
                    Controls.Add(body);
                    body.BringToFront();
                }
                else
                {
                    // Every group style other than ControlContainer is drawn as the same list of
                    // small icons and link labels, and LargeImage is never shown, unlike
                    // DevExpress, where the large-icon styles use it.
                    body = BuildLinks(group);
                    _built.Add(body);
                    Controls.Add(body);
                }
                var header = new Button
                {
                    Text = group.Caption, Dock = DockStyle.Top, Height = 24, FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleLeft, Image = group.SmallImage,
                    ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText,
                    BackColor = SystemColors.Control, TabStop = false
                };
                var g = group;
                header.Click += (s, e) => { g.Expanded = !g.Expanded; ActiveGroup = g; };
                _built.Add(header);
                Controls.Add(header);
                group.Header = header;
                group.Body = body;
                group.Visible = group.Visible;
            }
            foreach (var c in Controls.OfType<NavBarGroupControlContainer>())
                if (!Groups.Any(g => g.ControlContainer == c && g.GroupStyle == NavBarGroupStyle.ControlContainer)) c.Visible = false;
            ResumeLayout(true);
        }

        Control BuildLinks(NavBarGroup group)
        {
            var body = new Panel { Dock = DockStyle.Top, BackColor = BackColor };
            int y = 2;
            foreach (var link in group.ItemLinks)
            {
                var l = link;
                var icon = new PictureBox { Location = new Point(6, y + 2), Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.Zoom };
                var label = new LinkLabel
                {
                    Location = new Point(26, y), AutoSize = false, Width = Math.Max(40, Width - 34), Height = 20,
                    TextAlign = ContentAlignment.MiddleLeft, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right
                };
                label.LinkClicked += (s, e) => l.Item.RaiseLinkClicked(l);
                EventHandler changed = (s, e) =>
                {
                    label.Text = l.Caption; label.Enabled = l.Item.Enabled;
                    label.Visible = icon.Visible = l.Item.Visible;
                    icon.Image = l.Item.SmallImage;
                };
                changed(null, EventArgs.Empty);
                l.Item.Changed += changed;
                label.Disposed += (s, e) => l.Item.Changed -= changed;
                body.Controls.Add(icon);
                body.Controls.Add(label);
                y += 22;
            }
            body.Height = y + 2;
            return body;
        }
    }
}

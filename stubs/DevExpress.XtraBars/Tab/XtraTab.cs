// Stand-in for the DevExpress XtraTab tab control (XtraTabControl, XtraTabPage). The control is
// a Windows Forms TabControl; a page whose PageVisible is false is kept in TabPages but taken off
// the Windows Forms control. Selecting a page raises SelectedPageChanging (which can cancel) and
// SelectedPageChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Pages join the control through TabPages.AddRange, which calls SyncPages, and the PageVisible
    /// and image setters call back through each page's TabControl field. SyncPages removes and
    /// reinserts pages on the base control under the _syncing flag, so the selection events from
    /// that reshuffle are swallowed, and then it raises SelectedPageChanged once if the selection
    /// moved. UpdateImages rebuilds the shared image list from scratch each time it runs.
    /// </summary>
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public class XtraTabPageImageOptions
    {
        readonly XtraTabPage _page;
        Image _image;
        internal XtraTabPageImageOptions(XtraTabPage page) { _page = page; }
        public Image Image { get { return _image; } set { _image = value; _page.TabControl?.UpdateImages(); } }
    }

    public partial class XtraTabPage : TabPage
    {
        bool _pageVisible = true;

        public XtraTabPage() { ImageOptions = new XtraTabPageImageOptions(this); UseVisualStyleBackColor = true; }

        internal XtraTabControl TabControl;
        public XtraTabPageImageOptions ImageOptions { get; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }

        public bool PageVisible
        {
            get { return _pageVisible; }
            set { _pageVisible = value; TabControl?.SyncPages(); }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl _control;
        readonly List<XtraTabPage> _pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl control) { _control = control; }

        public int Count { get { return _pages.Count; } }
        public XtraTabPage this[int index] { get { return _pages[index]; } }
        internal int IndexOf(XtraTabPage page) { return _pages.IndexOf(page); }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var p in pages)
            {
                _pages.Add(p);
                p.TabControl = _control;
            }
            _control.SyncPages();
        }

        public IEnumerator<XtraTabPage> GetEnumerator() { return _pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _pages.GetEnumerator(); }
    }

    public partial class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        XtraTabPage _current;
        bool _syncing;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            // A page's super tip shows over its tab header, as the tab control shows it.
            ShowToolTips = true;
            ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
        }

        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// HeaderButtonsShowMode is kept but nothing reads it, so header buttons never appear,
        /// unlike DevExpress, which shows them according to this mode.
        /// </summary>
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public void BeginInit() { }
        public void EndInit() { }

        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (_syncing || e.Cancel) return;
            var next = e.TabPage as XtraTabPage;
            if (next == _current) return;
            var args = new TabPageChangingEventArgs(_current, next);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = _current;
            _current = SelectedTabPage;
            if (prev != _current && !_syncing)
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, _current));
        }

        /// <summary>Shows on the Windows Forms control the pages that are visible, in order.</summary>
        internal void SyncPages()
        {
            var wanted = TabPages.Where(p => p.PageVisible).ToList();
            var shown = base.TabPages.Cast<TabPage>().ToList();
            if (wanted.SequenceEqual(shown.OfType<XtraTabPage>()) && wanted.Count == shown.Count) return;
            var selected = SelectedTab;
            _syncing = true;
            try
            {
                foreach (var p in shown.Where(p => !wanted.Contains(p))) base.TabPages.Remove(p);
                for (int i = 0; i < wanted.Count; i++)
                {
                    if (i < base.TabPages.Count && base.TabPages[i] == wanted[i]) continue;
                    if (base.TabPages.Contains(wanted[i])) base.TabPages.Remove(wanted[i]);
                    base.TabPages.Insert(i, wanted[i]);
                }
                if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
            }
            finally { _syncing = false; }
            UpdateImages();
            var prev = _current;
            _current = SelectedTabPage;
            if (prev != _current && _current != null)
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, _current));
        }

        internal void UpdateImages()
        {
            ImageList.Images.Clear();
            foreach (var p in TabPages)
            {
                if (p.Image == null) { p.ImageIndex = -1; continue; }
                ImageList.Images.Add(p.Image);
                p.ImageIndex = ImageList.Images.Count - 1;
            }
        }
    }
}

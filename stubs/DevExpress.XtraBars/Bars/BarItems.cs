// Stand-in for the DevExpress XtraBars bar items (BarItem and its button, check, sub menu,
// static text, large button, link container and MDI window list kinds). Each link of an item
// is shown as a Windows Forms ToolStripItem; a click on it raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions
    {
        readonly BarItem _owner;
        Image _image, _largeImage;
        int _imageIndex = -1;
        internal BarItemImageOptions(BarItem owner) { _owner = owner; }
        public Image Image { get { return _image; } set { _image = value; _owner.UpdateStripItems(); } }
        public Image LargeImage { get { return _largeImage; } set { _largeImage = value; _owner.UpdateStripItems(); } }
        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; _owner.UpdateStripItems(); } }
    }

    public abstract partial class BarItem : Component
    {
        string _caption = "";
        bool _enabled = true;
        BarItemVisibility _visibility = BarItemVisibility.Always;
        BarItemPaintStyle _paintStyle = BarItemPaintStyle.Standard;
        BarShortcut _shortcut;
        internal readonly List<ToolStripItem> StripItems = new List<ToolStripItem>();

        protected BarItem() { ImageOptions = new BarItemImageOptions(this); }

        public BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemImageOptions ImageOptions { get; }

        public string Caption { get { return _caption; } set { _caption = value ?? ""; UpdateStripItems(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; UpdateStripItems(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; UpdateStripItems(); } }
        public BarItemPaintStyle PaintStyle { get { return _paintStyle; } set { _paintStyle = value; UpdateStripItems(); } }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }

        public BarShortcut ItemShortcut { get { return _shortcut; } set { _shortcut = value; UpdateStripItems(); } }
        /// <summary>
        /// Stored only: OnClick raises the click events at once whatever this is set to, while in
        /// DevExpress a postponed fire mode delays ItemClick.
        /// </summary>
        public BarItemEventFireMode ItemClickFireMode { get; set; }

        /// <summary>Which end of its bar the item's link goes to.</summary>
        public BarItemLinkAlignment Alignment { get { return _alignment; } set { _alignment = value; UpdateStripItems(); } }
        BarItemLinkAlignment _alignment;

        public event ItemClickEventHandler ItemClick;
        /// <summary>Raised when the mouse button goes down on the item, before ItemClick.</summary>
        public event ItemClickEventHandler ItemPress;

        /// <summary>Repaints the item's links at once.</summary>
        public void Refresh()
        {
            foreach (var ts in StripItems) ts.Owner?.Update();
        }

        internal virtual BarItemLink CreateLink() { return new BarItemLink(this); }

        internal virtual void OnClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            // In this stub ItemPress comes only from the click, just before ItemClick, and not
            // when the mouse button goes down as in DevExpress.
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        internal Image CurrentImage
        {
            get
            {
                if (Glyph != null) return Glyph;
                if (ImageIndex >= 0 && Manager != null) return Manager.GetImage(ImageIndex);
                return null;
            }
        }

        /// <summary>The Windows Forms item that shows this link in a menu or on a tool bar.</summary>
        internal ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var ts = CreateStripItemCore(link, inMenu);
            ts.Tag = link;
            ts.Name = Name;
            StripItems.Add(ts);
            ts.Disposed += (s, e) => StripItems.Remove(ts);
            UpdateStripItem(ts);
            return ts;
        }

        protected virtual ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            ToolStripItem ts = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            ts.Click += (s, e) => OnClick(link);
            return ts;
        }

        internal void UpdateStripItems()
        {
            foreach (var ts in StripItems.ToArray())
                UpdateStripItem(ts);
        }

        partial void GetSuperTipText(ref string text);

        internal virtual void UpdateStripItem(ToolStripItem ts)
        {
            var link = ts.Tag as BarItemLink;
            bool inMenu = ts is ToolStripMenuItem;
            ts.Text = Caption;
            ts.Enabled = Enabled;
            ts.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing
                && (link == null || link.Visible);
            string tip = null;
            GetSuperTipText(ref tip);
            ts.ToolTipText = tip;
            ts.Image = CurrentImage;
            ts.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            var style = link?.UserPaintStyle ?? PaintStyle;
            if (!inMenu && !(ts is ToolStripStatusLabel))
            {
                if (style == BarItemPaintStyle.Caption || ts.Image == null)
                    ts.DisplayStyle = ToolStripItemDisplayStyle.Text;
                else if (style == BarItemPaintStyle.CaptionGlyph)
                    ts.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                else
                    ts.DisplayStyle = ToolStripItemDisplayStyle.Image;
                if (ts.DisplayStyle == ToolStripItemDisplayStyle.Image)
                    ts.ToolTipText = tip ?? Caption.Replace("&", "");
            }
            var mi = ts as ToolStripMenuItem;
            // A shortcut takes effect here only as a menu item's ShortcutKeys, so an item linked
            // only on a tool bar answers no keys. A key that ToolStripManager rejects is dropped
            // without notice. DevExpress's bar manager handles item shortcuts for every link.
            if (mi != null && ItemShortcut != null && ToolStripManager.IsValidShortcut(ItemShortcut.Key))
                mi.ShortcutKeys = ItemShortcut.Key;
        }
    }

    public abstract class BarBaseButtonItem : BarItem
    {
        int _groupIndex;
        public int GroupIndex { get { return _groupIndex; } set { _groupIndex = value; } }
    }

    public class BarButtonItem : BarBaseButtonItem
    {

        /// <summary>
        /// Only the drop-down style changes what is built in this stub. A Check style button
        /// neither toggles nor keeps a pressed state, unlike DevExpress, where it stays down
        /// between clicks.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>With a drop-down style, a click on the button opens the drop-down too.</summary>
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }

        protected override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            if (ButtonStyle == BarButtonStyle.DropDown && DropDownControl != null)
            {
                if (inMenu)
                {
                    var mi = new ToolStripMenuItem();
                    mi.DropDownOpening += (s, e) => DropDownControl.FillItems(mi.DropDownItems);
                    mi.DropDownItems.Add(new ToolStripSeparator());
                    mi.Click += (s, e) => OnClick(link);
                    return mi;
                }
                if (ActAsDropDown)
                {
                    var dd = new ToolStripDropDownButton();
                    dd.DropDownOpening += (s, e) => DropDownControl.FillItems(dd.DropDownItems);
                    dd.DropDownItems.Add(new ToolStripSeparator());
                    return dd;
                }
                var split = new ToolStripSplitButton();
                split.DropDownOpening += (s, e) => DropDownControl.FillItems(split.DropDownItems);
                split.DropDownItems.Add(new ToolStripSeparator());
                split.ButtonClick += (s, e) => OnClick(link);
                return split;
            }
            return base.CreateStripItemCore(link, inMenu);
        }

    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public bool ShowCaptionOnBar { get; set; } = true;

        internal override void UpdateStripItem(ToolStripItem ts)
        {
            base.UpdateStripItem(ts);
            if (!(ts is ToolStripMenuItem) && LargeGlyph != null)
            {
                ts.Image = LargeGlyph;
                ts.DisplayStyle = ShowCaptionOnBar ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                ts.TextImageRelation = TextImageRelation.ImageAboveText;
                ts.ImageScaling = ToolStripItemImageScaling.None;
            }
        }
    }

    public class BarCheckItem : BarBaseButtonItem
    {
        bool _checked;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                UpdateStripItems();
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var other in Manager.Items.OfType<BarCheckItem>())
                        if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        public bool BindableChecked { get { return Checked; } set { Checked = value; } }

        internal override BarItemLink CreateLink() { return new BarCheckItemLink(this); }

        internal override void OnClick(BarItemLink link)
        {
            if (GroupIndex == 0) Checked = !Checked;
            else Checked = true;
            base.OnClick(link);
        }

        internal override void UpdateStripItem(ToolStripItem ts)
        {
            base.UpdateStripItem(ts);
            var b = ts as ToolStripButton;
            if (b != null) b.Checked = Checked;
            var mi = ts as ToolStripMenuItem;
            if (mi != null) mi.Checked = Checked;
        }
    }

    public partial class BarStaticItem : BarItem
    {
        BarStaticItemSize _autoSize = BarStaticItemSize.Content;
        int _width;
        StringAlignment _textAlignment = StringAlignment.Near;

        public BarStaticItemSize AutoSize { get { return _autoSize; } set { _autoSize = value; UpdateStripItems(); } }
        public int Width { get { return _width; } set { _width = value; UpdateStripItems(); } }
        public StringAlignment TextAlignment { get { return _textAlignment; } set { _textAlignment = value; UpdateStripItems(); } }
        public Size Size { get; set; }

        protected override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            if (inMenu) return base.CreateStripItemCore(link, true);
            var label = new ToolStripStatusLabel();
            label.Click += (s, e) => OnClick(link);
            return label;
        }

        internal override void UpdateStripItem(ToolStripItem ts)
        {
            base.UpdateStripItem(ts);
            var label = ts as ToolStripStatusLabel;
            if (label == null) return;
            label.Spring = AutoSize == BarStaticItemSize.Spring;
            label.DisplayStyle = label.Image != null && PaintStyle == BarItemPaintStyle.CaptionGlyph
                ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            label.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            label.ImageAlign = ContentAlignment.MiddleLeft;
            if (AutoSize == BarStaticItemSize.None && Width > 0)
            {
                label.AutoSize = false;
                label.Width = Width;
            }
            if (label.Spring)
            {
                // As in the bar, a spring item takes the room the others leave, its text cut if need be:
                // Mono's status strip gives it its whole text's width and drops the items after it.
                label.AutoSize = false;
                label.OwnerChanged -= SpringOwnerChanged;
                label.OwnerChanged += SpringOwnerChanged;
                SpringOwnerChanged(label, EventArgs.Empty);
            }
        }

        static void SpringOwnerChanged(object sender, EventArgs e)
        {
            var strip = ((ToolStripItem)sender).Owner;
            if (strip == null) return;
            strip.Layout -= FitSprings;
            strip.Layout += FitSprings;
            FitSprings(strip, null);
        }

        static void FitSprings(object sender, LayoutEventArgs e)
        {
            var strip = (ToolStrip)sender;
            var items = strip.Items.Cast<ToolStripItem>().Where(i => i.Available).ToList();
            var springs = items.OfType<ToolStripStatusLabel>().Where(l => l.Spring && !l.AutoSize).ToList();
            if (springs.Count == 0) return;
            int free = strip.DisplayRectangle.Width - items.Except(springs).Sum(i => Math.Max(i.Width, i.GetPreferredSize(Size.Empty).Width) + i.Margin.Horizontal);
            foreach (var label in springs)
            {
                int width = Math.Max(0, free / springs.Count - label.Margin.Horizontal);
                if (label.Width != width) label.Width = width;
            }
        }
    }

    /// <summary>A sub menu: its links open in a drop-down.</summary>
    public class BarSubItem : BarLinkContainerItem
    {
        public event EventHandler Popup;

        public void AddItems(BarItem[] items)
        {
            foreach (var item in items) ItemLinks.AddInfo(new LinkPersistInfo(item));
            ItemLinks.Changed();
        }

        internal override void OnLinksChanged()
        {
            foreach (var ts in StripItems.ToArray())
            {
                var dd = ts as ToolStripDropDownItem;
                if (dd != null) BarManager.Fill(dd.DropDownItems, ItemLinks, true);
            }
        }

        protected override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            BarManager.Fill(dd.DropDownItems, ItemLinks, true);
            dd.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            return dd;
        }
    }

    /// <summary>A group of links shown in place of the item itself.</summary>
    public partial class BarLinkContainerItem : BarItem, ILinksOwner
    {
        public BarLinkContainerItem()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        /// <summary>
        /// Stored only: menus built here are drawn by Windows Forms whatever this is set to, unlike
        /// DevExpress, where it chooses how the menu is drawn.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void ClearLinks() { ItemLinks.Clear(); }

        void ILinksOwner.OnLinksChanged() { OnLinksChanged(); }

        internal virtual void OnLinksChanged() { Manager?.Rebuild(); }
    }

    /// <summary>The list of the form's MDI child windows; a click activates one.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
        protected override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            dd.DropDownItems.Add(new ToolStripSeparator());
            dd.DropDownOpening += (s, e) =>
            {
                dd.DropDownItems.Clear();
                var form = Manager?.Form as Form;
                if (form == null) return;
                foreach (var child in form.MdiChildren)
                {
                    var f = child;
                    var mi = new ToolStripMenuItem(f.Text) { Checked = f == form.ActiveMdiChild };
                    mi.Click += (s2, e2) => f.Activate();
                    dd.DropDownItems.Add(mi);
                }
            };
            return dd;
        }
    }
}

// Stand-in for the DevExpress XtraBars PopupMenu: a context menu of bar item links, shown as a
// Windows Forms ContextMenuStrip at a screen point, or below the DropDownButton it drops from.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ILinksOwner, ISupportInitialize, DevExpress.Utils.Menu.IDXDropDownControl
    {
        ContextMenuStrip _strip;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        /// <summary>Raised before the menu opens; setting Cancel keeps it closed.</summary>
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;

        public void BeginInit() { }
        public void EndInit() { }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void ClearLinks() { ItemLinks.Clear(); }

        internal void FillItems(ToolStripItemCollection target) { BarManager.Fill(target, ItemLinks, true); }

        void ILinksOwner.OnLinksChanged() { if (_strip != null) FillItems(_strip.Items); }

        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            if (_strip == null) _strip = new ContextMenuStrip();
            FillItems(_strip.Items);
            Popup?.Invoke(this, EventArgs.Empty);
            _strip.Show(screenPoint);
        }

        void DevExpress.Utils.Menu.IDXDropDownControl.Show(Control owner, Point location) { ShowPopup(owner.PointToScreen(location)); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _strip?.Dispose();
            base.Dispose(disposing);
        }
    }
}

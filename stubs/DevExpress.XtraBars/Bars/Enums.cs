// Stand-in for the DevExpress XtraBars enumerations and small value types (shortcuts, link
// persistence records, click arguments) that the VeldaLin callers name.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarStaticItemSize { None, Content, Spring }

    public enum BarMdiMenuMergeStyle { Always, OnlyWhenChildMaximized, WhenChildActivated, Never }

    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarItemEventFireMode { Default, Immediate, Postponed }

    public enum BarButtonStyle { Default, Check, DropDown }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    /// <summary>A key combination that clicks an item.</summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>One link of a bar, sub menu or popup menu as the designer stores it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// keyTip, mostRecentlyUsed and image are ignored here, while DevExpress's LinkPersistInfo
        /// keeps KeyTip and MostRecentlyUsed as properties of the record.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup,
            bool visible, bool mostRecentlyUsed, int width, object image, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            UserDefines = userDefines; Visible = visible; Width = width; PaintStyle = paintStyle;
        }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        internal BarLinkUserDefines UserDefines { get; }
        internal bool Visible { get; } = true;
        internal int Width { get; }
        internal BarItemPaintStyle PaintStyle { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
}

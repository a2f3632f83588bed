// Stand-in for the tool tips of DevExpress.Utils (DevExpress controls): SuperToolTip with its
// items, and ToolTipController, which shows the tip of a control through a Windows Forms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();

        /// <summary>The texts of the items, one a line, as a plain tool tip shows them.</summary>
        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var item in Items)
                if (!string.IsNullOrEmpty(item.Text))
                    lines.Add(item.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();

        public System.Drawing.Image Image
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }
    }

    /// <summary>Stand-in for the image of a tool tip item, kept as set.</summary>
    public class ToolTipItemImageOptions
    {
        public System.Drawing.Image Image { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipController : Component
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container) : this()
        {
            container.Add(this);
        }

        public bool AllowHtmlText { get; set; }

        public void SetToolTip(Control control, string text) => _toolTip.SetToolTip(control, text);

        public void SetSuperTip(Control control, SuperToolTip tip) => _toolTip.SetToolTip(control, tip?.ToString());

        public void SetToolTipIconType(Control control, ToolTipIconType type)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Stand-in for DevExpress.Utils.ToolTipControllerShowEventArgs: the tool tip about to show.</summary>
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
    }

    /// <summary>Shows the super tip of a control as a plain Windows Forms tool tip.</summary>
    internal static class SuperTipDisplay
    {
        private static ToolTip _toolTip;

        internal static void Set(Control control, SuperToolTip tip) => Set(control, tip?.ToString());

        internal static void Set(Control control, string text)
        {
            _toolTip = _toolTip ?? new ToolTip();
            _toolTip.SetToolTip(control, text);
        }
    }
}

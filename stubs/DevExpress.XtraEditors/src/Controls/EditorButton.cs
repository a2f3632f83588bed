// Stand-in for DevExpress.XtraEditors.Controls.EditorButton and its collection (DevExpress
// controls): the buttons of a button editor (ellipsis, drop-down, glyph...).
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        /// <summary>An ellipsis button (the button a new button editor has).</summary>
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// The arguments isLeft, shortcut, the appearances, tag, superTip and toolTipAnchor are
        /// dropped here. DevExpress keeps them on the button, for example as IsLeft, Shortcut, Tag
        /// and SuperTip.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance,
            AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, imageOptions?.Image, toolTip)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, image, toolTip)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, image, toolTip)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip)
            : this(kind, caption, width, enabled, visible, image, toolTip)
        {
        }

        private EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            Image image, string toolTip)
            : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            ImageOptions.Image = image;
            ToolTip = toolTip;
        }

        /// <summary>The collection that holds the button (for Index).</summary>
        internal EditorButtonCollection Collection { get; set; }

        public int Index => Collection?.IndexOf(this) ?? -1;

        public Image Image
        {
            get => ImageOptions.Image;
            set
            {
                ImageOptions.Image = value;
                Collection?.OnButtonChanged();
            }
        }

        private ButtonPredefines _kind;
        private bool _enabled = true;
        private bool _visible = true;

        public ButtonPredefines Kind
        {
            get => _kind;
            set
            {
                _kind = value;
                Collection?.OnButtonChanged();
            }
        }

        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                Collection?.OnButtonChanged();
            }
        }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                Collection?.OnButtonChanged();
            }
        }

        /// <summary>
        /// Caption, Width and ToolTip change without calling Collection.OnButtonChanged, so the
        /// editor is not told when they change. In DevExpress, the editor does update when one of
        /// these changes.
        /// </summary>
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public string ToolTip { get; set; }
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Controls.EditorButtonImageOptions.</summary>
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Controls.EditorButtonCollection.</summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event System.EventHandler Changed;

        internal void OnButtonChanged() => Changed?.Invoke(this, System.EventArgs.Empty);

        public void AddRange(EditorButton[] buttons)
        {
            foreach (var button in buttons)
            {
                button.Collection = this;
                Items.Add(button);
            }
            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            item.Collection = this;
            base.InsertItem(index, item);
            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, System.EventArgs.Empty);
        }
    }
}

// Stand-in for DevExpress.Utils.AppearanceObject and its option classes (DevExpress controls):
// the look an editor or control is given; each value is kept as set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Color _backColor;
        private Color _foreColor;
        private Font _font;

        public AppearanceObject()
        {
            TextOptions.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised when a value the owning control shows has changed.</summary>
        internal event EventHandler Changed;

        public Color BackColor
        {
            get => _backColor;
            set
            {
                _backColor = value;
                OnChanged();
            }
        }

        public Color ForeColor
        {
            get => _foreColor;
            set
            {
                _foreColor = value;
                OnChanged();
            }
        }

        public Font Font
        {
            // Unset, the appearance shows the default font.
            get => _font ?? Control.DefaultFont;
            set
            {
                _font = value;
                OnChanged();
            }
        }

        public Color BorderColor { get; set; }
        public Color BackColor2 { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Shows the colours and font on a Windows Forms control (a colour it can't show is left out).</summary>
        internal void ApplyTo(Control control)
        {
            if (!_backColor.IsEmpty && (_backColor.A == 255 || control is Label || control is ButtonBase || control is Panel || control is GroupBox))
                control.BackColor = _backColor;
            if (!_foreColor.IsEmpty)
                control.ForeColor = _foreColor;
            if (_font != null)
                control.Font = _font;
        }

        /// <summary>The text alignment as a HorizontalAlignment (text boxes).</summary>
        internal HorizontalAlignment HorizontalAlignment =>
            TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
            : TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
            : HorizontalAlignment.Left;

        /// <summary>The text alignment as a ContentAlignment (labels and buttons).</summary>
        internal ContentAlignment ContentAlignment(ContentAlignment fallback)
        {
            if (TextOptions.HAlignment == HorzAlignment.Default && TextOptions.VAlignment == VertAlignment.Default)
                return fallback;
            int column = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = TextOptions.VAlignment == VertAlignment.Top ? 0 : 1;
            return (ContentAlignment)(1 << (row * 4 + column));
        }
    }

    /// <summary>Stand-in for DevExpress.Utils.SerializableAppearanceObject.</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>Stand-in for DevExpress.Utils.AppearanceOptions: which appearance values are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Stand-in for DevExpress.Utils.TextOptions.</summary>
    public class TextOptions
    {
        private HorzAlignment _hAlignment;
        private VertAlignment _vAlignment;

        internal event EventHandler Changed;

        public HorzAlignment HAlignment
        {
            get => _hAlignment;
            set
            {
                _hAlignment = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public VertAlignment VAlignment
        {
            get => _vAlignment;
            set
            {
                _vAlignment = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }
}

// Stand-in for DevExpress.XtraEditors.SimpleButton, DropDownButton and CheckButton (DevExpress
// controls): Windows Forms buttons with the image options, appearance and tool tip of the callers;
// a DropDownButton opens its drop-down control when its arrow is clicked.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    /// <summary>Stand-in for DevExpress.XtraEditors.BaseButton: the base of the push buttons.</summary>
    public class BaseButton : Button
    {
        private string _text;
        private DefaultBoolean _allowHtmlDraw;

        public string ToolTip { get; set; }

        /// <summary>With AllowHtmlDraw, the text's tags are not shown.</summary>
        public DefaultBoolean AllowHtmlDraw
        {
            get => _allowHtmlDraw;
            set
            {
                _allowHtmlDraw = value;
                ShowText();
            }
        }

        /// <summary>The text as shown (Windows Forms draws a button by it).</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                _text = value;
                ShowText();
            }
        }

        private void ShowText() => base.Text = _allowHtmlDraw == DefaultBoolean.True ? HtmlText.Strip(_text) : _text;

        private static readonly FieldInfo FormDialogResult = typeof(Form).GetField("dialog_result", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// Mono closes a modal form as soon as a button sets its DialogResult, before the button's
        /// Click handlers run; Windows Forms closes it after them, and not when a handler set the
        /// result back to None to keep the form open, as the callers' OK buttons do after a failed
        /// check. The result is stored without closing, and the form closed after the handlers.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult result = DialogResult;
            if (result == DialogResult.None || form == null || !form.Modal || FormDialogResult == null)
            {
                base.OnClick(e);
                return;
            }

            bool closing = false;
            FormClosingEventHandler onClosing = (s, a) => closing = !a.Cancel;
            form.FormClosing += onClosing;
            FormDialogResult.SetValue(form, result);
            DialogResult = DialogResult.None;
            try
            {
                base.OnClick(e);
            }
            finally
            {
                DialogResult = result;
                form.FormClosing -= onClosing;
            }

            if (!closing && !form.IsDisposed && form.DialogResult != DialogResult.None)
                form.DialogResult = form.DialogResult;
        }
    }

    public class SimpleButton : BaseButton
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public SimpleButtonImageOptions ImageOptions { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        private SuperToolTip _superTip;

        public SuperToolTip SuperTip
        {
            get => _superTip;
            set
            {
                _superTip = value;
                SuperTipDisplay.Set(this, value);
            }
        }

        public new Image Image
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        public ImageLocation ImageLocation
        {
            get => ImageOptions.Location;
            set => ImageOptions.Location = value;
        }

        /// <summary>Shows the image where ImageOptions place it.</summary>
        internal void ApplyImage()
        {
            base.Image = ImageOptions.Image;
            switch (ImageOptions.Location)
            {
                case ImageLocation.MiddleCenter:
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = TextImageRelation.Overlay;
                    break;
                case ImageLocation.TopCenter:
                    ImageAlign = ContentAlignment.TopCenter;
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                case ImageLocation.MiddleRight:
                    ImageAlign = ContentAlignment.MiddleRight;
                    TextImageRelation = TextImageRelation.TextBeforeImage;
                    break;
                default:
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                    break;
            }
        }
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.SimpleButtonImageOptions: the image of a button and where it stands.</summary>
    public class SimpleButtonImageOptions
    {
        private readonly SimpleButton _owner;
        private Image _image;
        private ImageLocation _location;

        internal SimpleButtonImageOptions(SimpleButton owner)
        {
            _owner = owner;
        }

        public Image Image
        {
            get => _image;
            set
            {
                _image = value;
                _owner.ApplyImage();
            }
        }

        public ImageLocation Location
        {
            get => _location;
            set
            {
                _location = value;
                _owner.ApplyImage();
            }
        }
    }

    public class DropDownButton : SimpleButton
    {
        /// <summary>The menu or popup shown on a click (an IDXDropDownControl, or a Windows Forms ContextMenuStrip).</summary>
        public object DropDownControl { get; set; }

        public bool ActAsDropDown { get; set; }

        /// <summary>Draws the drop-down arrow at the right.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DropDownControl != null)
                TextRenderer.DrawText(e.Graphics, "\u25BE", Font, new Rectangle(Width - 16, 0, 14, Height), ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private bool _arrowPressed;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _arrowPressed = DropDownControl != null && e.X >= Width - 16;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// The arrow (with ActAsDropDown the whole button) opens the drop-down; the rest of the
        /// button is clicked as a plain button.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            bool opens = _arrowPressed || ActAsDropDown;
            _arrowPressed = false;
            if (!opens)
            {
                base.OnClick(e);
                return;
            }
            var location = new Point(0, Height);
            if (DropDownControl is IDXDropDownControl dropDown)
                dropDown.Show(this, location);
            else if (DropDownControl is ContextMenuStrip menu)
                menu.Show(this, location);
        }
    }

    public class CheckButton : SimpleButton
    {
        private bool _checked;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A drop-down a DropDownButton can open (a popup menu of the bars).</summary>
    public interface IDXDropDownControl
    {
        void Show(Control owner, Point location);
    }
}

// Stand-in for DevExpress.XtraEditors.LabelControl and HyperlinkLabelControl (DevExpress
// controls): a Windows Forms Label sized by AutoSizeMode; a click on a link tells HyperlinkClick.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;
        private BorderStyles _borderStyle;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                Appearance.ApplyTo(this);
                TextAlign = Appearance.ContentAlignment(ContentAlignment.TopLeft);
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        private string _text;
        private bool _allowHtmlString;

        /// <summary>With AllowHtmlString, the text's tags are not shown (a line break tag breaks the line).</summary>
        public bool AllowHtmlString
        {
            get => _allowHtmlString;
            set
            {
                _allowHtmlString = value;
                ShowText();
            }
        }

        /// <summary>The text as shown (Windows Forms draws a label by it); the link is read from the text as set.</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                _text = value;
                ShowText();
            }
        }

        private void ShowText()
        {
            base.Text = _allowHtmlString ? HtmlText.Strip(_text) : _text;
            if (HasLink)
                Cursor = Cursors.Hand;
        }

        public LineLocation LineLocation { get; set; }

        public ImageAlignToText ImageAlignToText { get; set; }

        public new BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == BorderStyles.Default || value == BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => _autoSizeMode;
            set
            {
                _autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        public event HyperlinkClickEventHandler HyperlinkClick;

        /// <summary>Whether the text (as set) holds a link (an &lt;href&gt; tag).</summary>
        protected bool HasLink => _text != null && Regex.IsMatch(_text, "<href", RegexOptions.IgnoreCase);

        protected virtual void OnHyperlinkClick(HyperlinkClickEventArgs e) => HyperlinkClick?.Invoke(this, e);

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (HasLink)
                OnHyperlinkClick(new HyperlinkClickEventArgs());
        }
    }

    /// <summary>Text with the tags of DevExpress' HTML formatting left out, as a plain control shows it.</summary>
    internal static class HtmlText
    {
        internal static string Strip(string text) =>
            text == null ? null : Regex.Replace(Regex.Replace(text, "<br/?>", Environment.NewLine, RegexOptions.IgnoreCase), "<[^>]*>", string.Empty);
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand;
            ForeColor = Color.Blue;
        }

        protected override void OnClick(EventArgs e)
        {
            if (!HasLink)
                OnHyperlinkClick(new HyperlinkClickEventArgs());
            base.OnClick(e);
        }
    }
}

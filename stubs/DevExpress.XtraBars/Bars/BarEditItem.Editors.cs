// Stand-in for the DevExpress XtraBars BarEditItem (an editor on a bar) and the parts of bar
// items that use the editors library (super tips, appearances). The editor is picked by the kind
// of repository item: a text, button or combo box editor of the editors stand-in that works on
// the item's own repository item (so its events reach the handlers set there), a progress bar
// or a number box.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public abstract partial class BarItem
    {
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// Nothing in this stub reads these appearances, so colors or fonts set on them change
        /// nothing on screen, unlike DevExpress, where they style the item.
        /// </summary>
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public DefaultBoolean AllowHtmlText { get; set; }

        /// <summary>
        /// The super tip reaches the screen only as its ToString() in a plain tool tip, unlike
        /// DevExpress, which shows a super tip as its own formatted popup.
        /// </summary>
        partial void GetSuperTipText(ref string text)
        {
            if (text == null && SuperTip != null) text = SuperTip.ToString();
        }
    }

    public partial class BarStaticItem
    {
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
    }

    public partial class BarLinkContainerItem
    {
        public DefaultBoolean ShowNavigationHeader { get; set; }
    }

    public partial class BarManager
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }

    public class BarEditItem : BarItem
    {
        object _editValue;
        int _editWidth;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get { return _editWidth; } set { _editWidth = value; UpdateStripItems(); } }
        public int Width { get { return EditWidth; } set { EditWidth = value; } }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                foreach (var ts in StripItems.ToArray()) ShowValue(ts);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu)
        {
            ToolStripItem ts;
            if (Edit is RepositoryItemProgressBar || Edit is RepositoryItemMarqueeProgressBar)
            {
                var bar = new ToolStripProgressBar();
                if (Edit is RepositoryItemMarqueeProgressBar) bar.Style = ProgressBarStyle.Marquee;
                ts = bar;
            }
            else if (Edit is RepositoryItemSpinEdit)
            {
                // The repository item's MinValue and MaxValue are not read here. The box keeps
                // NumericUpDown's minimum of 0 and a top of int.MaxValue, and ShowValue turns a
                // negative value into 0. The DevExpress spin editor takes the limits set on its
                // repository item instead.
                var spin = new NumericUpDown { Maximum = int.MaxValue };
                spin.ValueChanged += (s, e) => EditValue = spin.Value;
                ts = new ToolStripControlHost(spin);
            }
            else
            {
                var editor = SharedEditor.Create(Edit as RepositoryItemTextEdit);
                editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
                ts = new ToolStripControlHost(editor);
            }
            // Mono's host disposes its control when it is finalized, on the finalizer thread, at the latest when the
            // program ends; Windows Forms' host leaves it. The bar's strip disposes the item with its control.
            GC.SuppressFinalize(ts);
            ShowValue(ts);
            return ts;
        }

        internal override void UpdateStripItem(ToolStripItem ts)
        {
            var text = ts.Text;
            base.UpdateStripItem(ts);
            ts.Text = text;
            ts.ToolTipText = Caption;
            int width = EditWidth > 0 ? EditWidth : 100;
            ts.AutoSize = false;
            ts.Width = width;
            var host = ts as ToolStripControlHost;
            if (host != null) host.Control.MinimumSize = host.Control.Size = new Size(width, host.Control.Height);
        }

        void ShowValue(ToolStripItem ts)
        {
            var bar = ts as ToolStripProgressBar;
            var host = ts as ToolStripControlHost;
            if (bar != null && Edit is RepositoryItemProgressBar)
            {
                var p = (RepositoryItemProgressBar)Edit;
                bar.Minimum = p.Minimum;
                bar.Maximum = Math.Max(p.Minimum, p.Maximum);
                int v;
                if (_editValue != null && int.TryParse(Convert.ToString(_editValue), out v))
                    bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
            }
            else if (host?.Control is NumericUpDown)
            {
                decimal d;
                if (_editValue != null && decimal.TryParse(Convert.ToString(_editValue), out d))
                    ((NumericUpDown)host.Control).Value = Math.Max(0, d);
            }
            else if (host?.Control is TextEdit)
                ((TextEdit)host.Control).EditValue = _editValue;
        }
    }

    /// <summary>Editors of the editors stand-in built on a given (shared) repository item.</summary>
    static class SharedEditor
    {
        [ThreadStatic] static RepositoryItemTextEdit _pending;

        internal static TextEdit Create(RepositoryItemTextEdit properties)
        {
            _pending = properties;
            try
            {
                if (properties is RepositoryItemComboBox) return new SharedComboBoxEdit();
                if (properties is RepositoryItemButtonEdit) return new SharedButtonEdit();
                return new SharedTextEdit();
            }
            finally { _pending = null; }
        }

        internal static RepositoryItemTextEdit Take() { var p = _pending; _pending = null; return p; }

        class SharedTextEdit : TextEdit
        {
            protected override RepositoryItemTextEdit CreateProperties() { return Take() ?? base.CreateProperties(); }
        }

        class SharedButtonEdit : ButtonEdit
        {
            protected override RepositoryItemTextEdit CreateProperties() { return Take() ?? base.CreateProperties(); }
        }

        class SharedComboBoxEdit : ComboBoxEdit
        {
            protected override RepositoryItemTextEdit CreateProperties() { return Take() ?? base.CreateProperties(); }
        }
    }
}

// Stand-in for the DevExpress XtraBars BarEditItem (an editor on a bar) and the parts of bar
// items that use the editors library (super tips, appearances). The editor is a Windows Forms
// control picked by the kind of repository item: a progress bar, a number box, a drop-down
// list or a text box.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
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
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public DefaultBoolean AllowHtmlText { get; set; }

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
                var spin = new NumericUpDown { Maximum = int.MaxValue };
                spin.ValueChanged += (s, e) => EditValue = spin.Value;
                ts = new ToolStripControlHost(spin);
            }
            else if (Edit is RepositoryItemComboBox)
            {
                var combo = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                combo.DropDown += (s, e) =>
                {
                    combo.Items.Clear();
                    foreach (var item in ((RepositoryItemComboBox)Edit).Items) combo.Items.Add(item);
                    combo.SelectedItem = EditValue;
                };
                combo.SelectedIndexChanged += (s, e) => { if (combo.SelectedItem != null) EditValue = combo.SelectedItem; };
                ts = combo;
            }
            else
            {
                var text = new ToolStripTextBox();
                text.TextChanged += (s, e) => EditValue = text.Text;
                ts = text;
            }
            ShowValue(ts);
            return ts;
        }

        internal override void UpdateStripItem(ToolStripItem ts)
        {
            var text = ts.Text;
            base.UpdateStripItem(ts);
            ts.Text = text;
            ts.ToolTipText = Caption;
            if (EditWidth > 0)
            {
                ts.AutoSize = false;
                ts.Width = EditWidth;
            }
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
            else if (ts is ToolStripComboBox)
            {
                var combo = (ToolStripComboBox)ts;
                if (_editValue != null && !combo.Items.Contains(_editValue)) combo.Items.Add(_editValue);
                combo.SelectedItem = _editValue;
            }
            else if (ts is ToolStripTextBox)
            {
                var s = Convert.ToString(_editValue);
                if (ts.Text != s) ts.Text = s;
            }
        }
    }
}

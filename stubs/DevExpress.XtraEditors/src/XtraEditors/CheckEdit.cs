// Stand-in for DevExpress.XtraEditors.CheckEdit (DevExpress controls): a Windows Forms CheckBox
// whose caption and style are in Properties; check edits sharing a RadioGroupIndex act as radio
// buttons (checking one unchecks the others, a click on the checked one keeps it).
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            AutoCheck = false;
            Properties = new RepositoryItemCheckEdit();
            Properties.Changed += (s, e) => base.Text = Properties.Caption;
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemCheckEdit Properties { get; }

        public object MenuManager { get; set; }

        private SuperToolTip _superTip;

        public SuperToolTip SuperTip
        {
            get => _superTip;
            set
            {
                _superTip = value;
                // This stub shows the items' texts only, as a plain Windows Forms tool tip, unlike
                // DevExpress's formatted super tip.
                SuperTipDisplay.Set(this, value);
            }
        }

        public override string Text
        {
            get => base.Text;
            set => Properties.Caption = value;
        }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            // Always a bool in this stub; DevExpress returns Properties.ValueChecked or
            // ValueUnchecked, which are true and false unless set.
            get => Checked;
            set => Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }

        protected override void OnClick(EventArgs e)
        {
            if (!Properties.ReadOnly && !(Checked && Properties.RadioGroupIndex >= 0))
                Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckEdit>().Where(c => c != this && c.Properties.RadioGroupIndex == Properties.RadioGroupIndex))
                    other.Checked = false;
            base.OnCheckedChanged(e);
            Properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}

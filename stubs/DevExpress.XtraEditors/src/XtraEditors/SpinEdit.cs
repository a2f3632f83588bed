// Stand-in for DevExpress.XtraEditors.SpinEdit (DevExpress controls): a Windows Forms
// NumericUpDown whose range is in Properties (0..0 for no limit) and whose EditValue is the number;
// an EditValueChanging handler may refuse a new value.
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : NumericUpDown
    {
        private decimal _value;
        private bool _showing;

        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            Properties.Changed += (s, e) => ApplyProperties();
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
            ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public object MenuManager { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get => Value;
            // Null or DBNull becomes 0 here, so EditValue never reads back null, unlike
            // DevExpress, which keeps null as the edit value.
            set => Value = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }

        public new decimal Value
        {
            get => base.Value;
            set => base.Value = Math.Min(Maximum, Math.Max(Minimum, value));
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (_showing)
                return;
            var changing = new ChangingEventArgs(_value, base.Value);
            Properties.RaiseEditValueChanging(this, changing);
            EditValueChanging?.Invoke(this, changing);
            if (changing.Cancel)
            {
                _showing = true;
                base.Value = Math.Min(Maximum, Math.Max(Minimum, _value));
                _showing = false;
                return;
            }
            _value = base.Value;
            base.OnValueChanged(e);
            Properties.RaiseEditValueChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }

        private void ApplyProperties()
        {
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            Minimum = limited ? Properties.MinValue : decimal.MinValue;
            Maximum = limited ? Math.Max(Properties.MinValue, Properties.MaxValue) : decimal.MaxValue;
            ReadOnly = Properties.ReadOnly;
            var digits = Regex.Match(Properties.Mask.EditMask ?? Properties.DisplayFormat.FormatString ?? string.Empty, @"^[nNfFcC](\d+)$");
            DecimalPlaces = !Properties.IsFloatValue ? 0 : digits.Success ? int.Parse(digits.Groups[1].Value) : 2;
        }
    }
}

/*
 * Builds settings pages from labelled controls stacked top to bottom. Each Add method registers a
 * load action and a save action for its control. Deserialize runs every load action and Serialize
 * runs every save action, in the order the fields were added. Subclasses add their fields in the
 * constructor and then call Deserialize.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// A settings page made of plain fields, one below the other, each read from and written to
    /// the configuration by the page that adds it.
    /// </summary>
    internal class setFields : setBase
    {
        private readonly List<Action> _load = new List<Action>();
        private readonly List<Action> _save = new List<Action>();
        /// <summary>
        /// Top edge of the next field. A checkbox advances it by 26 and the other fields by 28, so
        /// a checkbox at 12 is followed by a field at 38.
        /// </summary>
        private int _top = 12;

        protected void AddCheck(string caption, Func<bool> get, Action<bool> set)
        {
            var check = new CheckBox { Left = 12, Top = _top, Width = 420, Text = caption };
            Add(check, 26);
            _load.Add(() => check.Checked = get());
            _save.Add(() => set(check.Checked));
        }

        protected void AddText(string caption, Func<string> get, Action<string> set, bool password = false)
        {
            var text = new TextBox { Left = 200, Top = _top, Width = 250, UseSystemPasswordChar = password };
            Controls.Add(new Label { Left = 12, Top = _top + 3, Width = 185, Text = caption });
            Add(text, 28);
            _load.Add(() => text.Text = get());
            _save.Add(() => set(text.Text));
        }

        protected void AddNumber(string caption, Func<decimal> get, Action<decimal> set, decimal maximum, int decimalPlaces = 0)
        {
            var number = new NumericUpDown { Left = 200, Top = _top, Width = 100, Maximum = maximum, DecimalPlaces = decimalPlaces };
            Controls.Add(new Label { Left = 12, Top = _top + 3, Width = 185, Text = caption });
            Add(number, 28);
            // Clamps the stored value into 0 to maximum, because a NumericUpDown throws on a Value
            // outside its range. With maximum 100, 150 becomes 100 and -5 becomes 0.
            _load.Add(() => number.Value = Math.Min(Math.Max(get(), 0), maximum));
            _save.Add(() => set(number.Value));
        }

        protected ComboBox AddChoice(string caption, string[] items, Func<int> get, Action<int> set)
        {
            var choice = new ComboBox { Left = 200, Top = _top, Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            choice.Items.AddRange(items);
            Controls.Add(new Label { Left = 12, Top = _top + 3, Width = 185, Text = caption });
            Add(choice, 28);
            // -1 clears the selection, and an index past the last item makes the ComboBox throw.
            // The control is returned so the caller can wire further events.
            _load.Add(() => choice.SelectedIndex = get());
            _save.Add(() => set(choice.SelectedIndex));
            return choice;
        }

        /// <summary>
        /// Every field goes through here, so _top advances exactly once per field.
        /// </summary>
        private void Add(Control control, int height)
        {
            Controls.Add(control);
            _top += height;
        }

        public override void Serialize()
        {
            foreach (var save in _save) save();
        }

        public override void Deserialize()
        {
            foreach (var load in _load) load();
        }
    }
}

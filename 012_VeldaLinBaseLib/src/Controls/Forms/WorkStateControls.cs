using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Controls.Forms {
    /// <summary>
    /// The controls and bar items of a form that are locked while the form works in the
    /// background.
    /// </summary>
    public class WorkStateControls {
        private readonly List<object> _items = new List<object>();

        public void AddControl(object item) {
            if (item != null && !_items.Contains(item)) {
                _items.Add(item);
            }
        }

        public void AddControls(Control.ControlCollection controls) {
            foreach (Control control in controls) {
                AddControl(control);
            }
        }

        /// <summary>
        /// Sets Enabled of every item; bar items are reached through their Enabled property.
        /// </summary>
        public void SetEnabled(bool enabled) {
            foreach (object item in _items) {
                if (item is Control) {
                    ((Control)item).Enabled = enabled;
                } else {
                    PropertyInfo property = item.GetType().GetProperty("Enabled", typeof(bool));
                    if (property != null && property.CanWrite) {
                        property.SetValue(item, enabled, null);
                    }
                }
            }
        }
    }
}

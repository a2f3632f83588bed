using System;

namespace VeldaLin.BaseLib.Controls.Forms {
    /// <summary>
    /// NewValue is the changed state the form's data has just switched to.
    /// </summary>
    public class DataChangedEventArgs : EventArgs {
        public bool NewValue { get; set; }
    }
}

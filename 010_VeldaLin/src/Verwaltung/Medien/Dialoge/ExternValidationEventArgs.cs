using System;

namespace VeldaLin.BaseLib.Controls.Forms {
    /// <summary>
    /// Asks a form's handler whether its data is valid; IsFormClosing tells it that the form is
    /// about to close.
    /// </summary>
    public class ExternValidationEventArgs : EventArgs {
        public bool IsFormClosing { get; set; }
        public bool DataValid { get; set; }
    }
}

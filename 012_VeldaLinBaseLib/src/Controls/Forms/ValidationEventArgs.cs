/*
 * Validation event data: the source is fixed at construction, while handlers fill in the image
 * state, the handled flag and validity. A separate class carries the new boolean state when valid
 * data changes.
 */
using System;
using VeldaLin.BaseLib.Controls.TextBox;
namespace VeldaLin.BaseLib.Controls.Forms {
    public class ValidationEventArgs : EventArgs {
        public ValidationEventArgs(ValidationSource validationSource) {
            SourceOfValidation=validationSource;
        }
        public ValidationSource SourceOfValidation { get; }
        public AutoCheckTextBoxImageState ImageState { get; set; }
        public bool Handled { get; set; }
        public bool ValidInput { get; set; }
    }

    public class ValidDataChangedEventArgs : EventArgs {
        public bool NewState { get; set; }
    }
}

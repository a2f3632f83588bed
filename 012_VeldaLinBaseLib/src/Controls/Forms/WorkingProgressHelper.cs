using System;

namespace VeldaLin.BaseLib.Controls.Forms {
    /// <summary>
    /// Marks the form as working for the lifetime of a using block:
    /// StartWorkingProgress on creation, StopWorkingProgress on Dispose.
    /// </summary>
    public class WorkingProgressHelper : IDisposable {
        private readonly VeldaLinBaseForm _form;
        private bool _disposed;

        public WorkingProgressHelper(string message, VeldaLinBaseForm form) {
            _form = form;
            _form.StartWorkingProgress(message);
        }

        public void Dispose() {
            if (!_disposed) {
                _disposed = true;
                _form.StopWorkingProgress(string.Empty);
            }
        }
    }
}

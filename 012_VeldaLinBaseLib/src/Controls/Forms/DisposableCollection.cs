using System;
using System.Collections.Generic;

namespace VeldaLin.BaseLib.Controls.Forms {
    /// <summary>
    /// Objects a form disposes together with itself.
    /// </summary>
    public class DisposableCollection : List<IDisposable> {
        public new void AddRange(params IDisposable[] items) {
            base.AddRange(items);
        }
    }
}

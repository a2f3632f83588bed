/*
 * A handler sets CancelClose to stop the closing.
 */
using System;

namespace VeldaLin.BaseLib.Controls.Forms {
    public class SaveChangesArgs:EventArgs {
        public bool CancelClose { get; set; }
    }
}

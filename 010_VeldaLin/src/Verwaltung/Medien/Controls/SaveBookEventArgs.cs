/*
 * Carries a save request: the requester sets the options, and the handler reports back through
 * Saved.
 */
using System;

namespace VeldaLin.Verwaltung.Medien.Controls {
    class SaveBookEventArgs : EventArgs {
        public bool Saved { get; set; }
        public bool HideHint { get; internal set; }
        public object ReloadAfterSave { get; internal set; }
    }
}

using System;

namespace VeldaLin.Settings.Controls
{
    /// <summary>
    /// Raised after a loan-duration page changed the media types; names the type whose page raised it.
    /// </summary>
    public class ReloadMedientypenEventArgs : EventArgs
    {
        public int MedientypSourceId { get; set; }
    }
}

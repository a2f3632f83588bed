namespace VeldaLin.BaseLib.ErrorHandling
{
    /// <summary>
    /// An unset field reads as Cancel, the value 0.
    /// </summary>
    public enum ErrorHandlingResult
    {
        Cancel = 0,
        ReloadRecord = 1,

        // The forms name the members in many words: each stands for the member it means.
        Abort = Cancel, Retry = ReloadRecord, Reload = ReloadRecord, SessionResetRequired = ReloadRecord,
        DatabaseObjectDeleted = ReloadRecord,

        /// <summary>A result the handler does not give.</summary>
        Ignore = 2
    }
}

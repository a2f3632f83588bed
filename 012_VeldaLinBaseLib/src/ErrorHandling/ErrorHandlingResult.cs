namespace VeldaLin.BaseLib.ErrorHandling
{
    /// <summary>
    /// An unset field reads as Cancel, the value 0.
    /// </summary>
    public enum ErrorHandlingResult
    {
        Cancel = 0,
        ReloadRecord = 1
    }
}

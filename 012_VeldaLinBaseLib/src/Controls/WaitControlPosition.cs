namespace VeldaLin.BaseLib.Controls
{
    /// <summary>
    /// Values are numbered explicitly. An unset field defaults to Middle.
    /// </summary>
    public enum WaitControlPosition
    {
        Middle = 0,
        RightBottom = 1
    }
}

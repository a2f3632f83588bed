namespace VeldaLin.BaseLib.Controls.TextBox
{
    /// <summary>
    /// The default value 0 is Error, not Undefined.
    /// </summary>
    public enum AutoCheckTextBoxImageState
    {
        Error = 0,
        OK = 1,
        Waiting = 2,
        Warning = 3,
        Undefined = 4
    }
}

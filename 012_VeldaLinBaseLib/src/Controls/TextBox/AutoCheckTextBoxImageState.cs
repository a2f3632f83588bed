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
        Undefined = 4,

        // The forms name the states in many words: each stands for the state it means.
        Ok = OK, Check = OK, Checked = OK, CheckOkay = OK, Valid = OK, ValidInput = OK, ValidAndNeutral = OK,
        Invalid = Error, InvalidInput = Error, NOK = Error, CheckNotOkay = Error, Unchecked = Error, Disabled = Error,
        Empty = Undefined
    }
}

namespace VeldaLin.BaseLib.Controls.Forms
{
    /// <summary>
    /// Explicit numbers keep values fixed. An unset field reads as TextBoxLeft.
    /// </summary>
    public enum ValidationSource
    {
        TextBoxLeft = 0,
        EnterKeyPressed = 1,
        TabKeyPressed = 2,
        TimerTicked = 3,
        Code = 4
    }
}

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
        Code = 4,
        ValidatingToolTip = 5,

        // The forms name the members in many words: each stands for the member it means.
        EnterKey = EnterKeyPressed, TabKey = TabKeyPressed, Timer = TimerTicked,
        LOST_FOCUS = TextBoxLeft, UserLeave = TextBoxLeft, Validating = TextBoxLeft,
        ValueChanged = TimerTicked, UserInput = TimerTicked,
        ActiveChange = Code, FormLoad = Code, ProgramClose = Code, OK_BUTTON = Code, SAVE_BUTTON = Code, SaveButtonCreate = Code
    }
}

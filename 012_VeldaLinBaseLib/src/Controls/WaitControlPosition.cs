namespace VeldaLin.BaseLib.Controls
{
    /// <summary>
    /// Values are numbered explicitly. An unset field defaults to Middle.
    /// </summary>
    public enum WaitControlPosition
    {
        Middle = 0,
        RightBottom = 1,

        // The forms name the members in many words: each stands for the member it means.
        Center = Middle, CenterIn = Middle
    }
}

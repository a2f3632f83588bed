namespace VeldaLin.BaseLib.Controls.TextBox
{
    /// <summary>
    /// The default value 0 is Event. None is 6, not the default.
    /// </summary>
    public enum AutoCheckTextBoxValidationMethod
    {
        Event = 0,
        AutoIssnIsbnDoiValidator = 1,
        AutoIssnValidator = 2,
        AutoIsbnValidator = 3,
        AutoDoiValidator = 4,
        AutoIBANValidator = 5,
        None = 6,

        // The forms name the members in many words: each stands for the member it means.
        Custom = Event, Isbn = AutoIsbnValidator, MathCheckIsbn = AutoIsbnValidator,
        Default = None, Anything = None, AlphaNumericInput = None, RegEx = None, IsbnMethodDisabled = None,
        Textbox_AlwaysValid = None, Textbox_NotEmpty = None
    }
}

namespace VeldaLin.BaseLib.Helpers
{
    /// <summary>
    /// The default value 0 is Mahnung. Each member has an explicit number.
    /// </summary>
    public enum MahnungErinnerungType
    {
        Mahnung = 0,
        RückgabeErinnerung = 1,
        Vormerkung = 2,

        // The forms name the members in many words: each stands for the member it means.
        Erinnerung = RückgabeErinnerung
    }
}

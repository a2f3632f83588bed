namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    /// <summary>
    /// An unset field reads as None, the value 0.
    /// </summary>
    public enum AusleiheResultCode
    {
        None = 0,
        VerlängerungNichtMöglich = 1,

        // The forms name the members in many words: each stands for the member it means.
        Max_Verlängerungen_überschritten = VerlängerungNichtMöglich, AusleihDauerNichtVerfuegbar = VerlängerungNichtMöglich
    }
}

namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    /// <summary>
    /// An unset field reads as None, the value 0.
    /// </summary>
    public enum AusleiheResultCode
    {
        None = 0,
        VerlängerungNichtMöglich = 1
    }
}

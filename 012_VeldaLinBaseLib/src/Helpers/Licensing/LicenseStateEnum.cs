namespace VeldaLin.BaseLib.Helpers.Licensing
{
    /// <summary>
    /// Unlicensed (0) is the default: no valid key is installed.
    /// </summary>
    public enum LicenseStateEnum
    {
        Unlicensed = 0,
        Licensed = 1
    }
}

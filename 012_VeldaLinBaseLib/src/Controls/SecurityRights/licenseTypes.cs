namespace VeldaLin.BaseLib.Controls.SecurityRights
{
    /// <summary>
    /// None is 0, so an unset field means no license type.
    /// </summary>
    public enum licenseTypes
    {
        None = 0,
        Lite = 1,
        Workstation = 2,
        Network = 3,
        Ultimate = 4,
        Trial = 5,
        FreeLite = 6,
        webOPAC = 7
    }
}

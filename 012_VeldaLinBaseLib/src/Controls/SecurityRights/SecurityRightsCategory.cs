namespace VeldaLin.BaseLib.Controls.SecurityRights
{
    /// <summary>
    /// The areas a system user holds rights for (UserCache.Rechte*). None is no area: a control
    /// in it is not restricted by rights.
    /// </summary>
    public enum SecurityRightsCategory
    {
        None = 0,
        Medienverwaltung = 1,
        Datenbanken = 2,
        Leiherverwaltung = 3,
        Benutzerverwaltung = 4,
        Vorgaenge = 5,
        Ausleihe = 6,
        Konfiguration = 7,
        Gebuehren = 8,
        Berichte = 9
    }
}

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
        webOPAC = 7,

        // The forms name the licence a control needs in many words: each stands for the edition
        // it means; words for "no licence needed" stand for None.
        noneLicense = None, NOTSET = None, Always = None, LIZENZ_FREI = None,
        Light = Lite, LicTypeSchulTiny = Lite,
        Basic = Workstation, Base = Workstation, Standard = Workstation, SingleUser = Workstation,
        Einzelplatz_Server_und_Client = Workstation, LicTypeSchulBasic = Workstation, EDUCATION = Workstation,
        Professional = Network, Professionell = Network, Verwaltung = Network, Leihsystem = Network,
        OfflineInventar = Network,
        full = Ultimate, Alvimex = Ultimate, VollBetrieb = Ultimate
    }
}

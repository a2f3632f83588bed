using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboStandort record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditStandort : frmEditStammdaten
    {
        public frmEditStandort(dboStandort standort) : base("Standort")
        {
            Standort = standort;
            AddText("Name", () => standort.Name, v => standort.Name = v);
            AddText("Kürzel", () => standort.Kürzel, v => standort.Kürzel = v);
            AddText("Öffnungszeiten", () => standort.Oeffnungszeiten, v => standort.Oeffnungszeiten = v);
            AddText("E-Mail", () => standort.StandortEMail, v => standort.StandortEMail = v);
        }

        public dboStandort Standort { get; }
    }
}

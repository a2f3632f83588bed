using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboBuchband record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditReihe : frmEditStammdaten
    {
        public frmEditReihe(dboBuchband buchband) : base("Reihe")
        {
            Buchband = buchband;
            AddText("Name", () => buchband.Name, v => buchband.Name = v);
        }

        public dboBuchband Buchband { get; }
    }
}

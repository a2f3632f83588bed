using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboSprache record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditSprache : frmEditStammdaten
    {
        public frmEditSprache(dboSprache sprache) : base("Sprache")
        {
            Sprache = sprache;
            AddText("Name", () => sprache.Name, v => sprache.Name = v);
            AddText("Kürzel", () => sprache.Kürzel, v => sprache.Kürzel = v);
        }

        public dboSprache Sprache { get; }
    }
}

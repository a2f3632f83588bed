using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboBereich record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditBereich : frmEditStammdaten
    {
        public frmEditBereich(dboBereich bereich) : base("Bereich")
        {
            Bereich = bereich;
            AddText("Name", () => bereich.Name, v => bereich.Name = v);
            AddText("Kürzel", () => bereich.Kürzel, v => bereich.Kürzel = v);
            AddText("Systematik", () => bereich.Systematik, v => bereich.Systematik = v);
        }

        public dboBereich Bereich { get; }
    }
}

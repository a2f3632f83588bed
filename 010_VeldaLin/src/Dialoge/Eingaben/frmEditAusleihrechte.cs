using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboAusleihrechteStufe record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditAusleihrechte : frmEditStammdaten
    {
        public frmEditAusleihrechte(dboAusleihrechteStufe ausleihrechte) : base("Ausleihrecht")
        {
            Ausleihrechte = ausleihrechte;
            AddText("Name", () => ausleihrechte.Name, v => ausleihrechte.Name = v);
            AddNumber("Rechtestufe", () => ausleihrechte.Rechtestufe, v => ausleihrechte.Rechtestufe = v);
            AddCheck("Warnhinweis", () => ausleihrechte.Warnhinweis, v => ausleihrechte.Warnhinweis = v);
        }

        public dboAusleihrechteStufe Ausleihrechte { get; }
    }
}

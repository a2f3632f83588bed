using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboStichwortTyp record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditSchlagwortTyp : frmEditStammdaten
    {
        public frmEditSchlagwortTyp(dboStichwortTyp schlagwortTyp) : base("Schlagworttyp")
        {
            SchlagwortTyp = schlagwortTyp;
            AddText("Name", () => schlagwortTyp.Name, v => schlagwortTyp.Name = v);
        }

        public dboStichwortTyp SchlagwortTyp { get; }
    }
}

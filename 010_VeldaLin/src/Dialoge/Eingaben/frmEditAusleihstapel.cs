using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboAusleihstapel record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditAusleihstapel : frmEditStammdaten
    {
        public frmEditAusleihstapel(dboAusleihstapel ausleihstapel) : base("Ausleihstapel")
        {
            Ausleihstapel = ausleihstapel;
            AddText("Name", () => ausleihstapel.Name, v => ausleihstapel.Name = v);
            AddText("Barcode", () => ausleihstapel.Barcode, v => ausleihstapel.Barcode = v);
        }

        public dboAusleihstapel Ausleihstapel { get; }
    }
}

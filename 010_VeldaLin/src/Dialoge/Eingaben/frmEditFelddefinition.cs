using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a user field (dboFieldDefinition): its display text; the caller saves.
    /// </summary>
    internal class frmEditFelddefinition : frmEditStammdaten
    {
        public frmEditFelddefinition(dboFieldDefinition felddefinition) : base("Benutzerfeld")
        {
            Felddefinition = felddefinition;
            AddText("Bezeichnung", () => felddefinition.Feldtext, v => felddefinition.Feldtext = v);
        }

        public dboFieldDefinition Felddefinition { get; }
    }
}

using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of an age level (dboAltersstufe) with its age range; OK writes the fields back,
    /// the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditAltersstufe : frmEditStammdaten
    {
        private readonly dboAltersstufe _altersstufe;

        public frmEditAltersstufe(dboAltersstufe altersstufe) : base("Altersstufe")
        {
            _altersstufe = altersstufe;
            AddText("Name", () => altersstufe.Name, v => altersstufe.Name = v);
            AddNumber("Alter von", () => altersstufe.AlterVon, v => altersstufe.AlterVon = v);
            AddNumber("Alter bis", () => altersstufe.AlterBis, v => altersstufe.AlterBis = v);
        }

        public dboAltersstufe GetAltersstufe()
        {
            return _altersstufe;
        }
    }
}

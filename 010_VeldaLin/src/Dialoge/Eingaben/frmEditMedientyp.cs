using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboMedientyp record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditMedientyp : frmEditStammdaten
    {
        public frmEditMedientyp(dboMedientyp medientyp) : base("Medientyp")
        {
            Medientyp = medientyp;
            AddText("Name", () => medientyp.Name, v => medientyp.Name = v);
            AddText("Kürzel", () => medientyp.Kürzel, v => medientyp.Kürzel = v);
            AddNumber("Ausleihdauer (Tage)", () => medientyp.Ausleihdauer, v => medientyp.Ausleihdauer = v);
            AddNumber("Max. Ausleihen", () => medientyp.MaximaleAnzahlAusleihen, v => medientyp.MaximaleAnzahlAusleihen = v);
            AddNumber("Max. Verlängerungen", () => medientyp.MaximaleAnzahlVerlängerungen, v => medientyp.MaximaleAnzahlVerlängerungen = v);
        }

        public dboMedientyp Medientyp { get; }
    }
}

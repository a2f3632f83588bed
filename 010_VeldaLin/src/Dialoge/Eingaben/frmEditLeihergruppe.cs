using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboLeihergruppen record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditLeihergruppe : frmEditStammdaten
    {
        public frmEditLeihergruppe(dboLeihergruppen leihergruppe) : base("Leihergruppe")
        {
            Leihergruppe = leihergruppe;
            AddText("Name", () => leihergruppe.Name, v => leihergruppe.Name = v);
        }

        public dboLeihergruppen Leihergruppe { get; }
    }
}

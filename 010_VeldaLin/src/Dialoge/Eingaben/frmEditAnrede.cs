using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a dboAnrede record; OK writes the fields back, the caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditAnrede : frmEditStammdaten
    {
        public frmEditAnrede(dboAnrede anrede) : base("Anrede")
        {
            Anrede = anrede;
            AddText("Anrede", () => anrede.Anrede, v => anrede.Anrede = v);
            AddCheck("Weiblich", () => anrede.Weiblich, v => anrede.Weiblich = v);
            AddCheck("Männlich", () => anrede.Männlich, v => anrede.Männlich = v);
            AddCheck("Formal", () => anrede.Formal, v => anrede.Formal = v);
        }

        public dboAnrede Anrede { get; }
    }
}

using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Eingaben
{
    /// <summary>
    /// Edit dialog of a keyword (dboStichwort): name, short code, classification and the parent
    /// keyword, chosen from the keywords of the caller's session. OK writes the fields back, the
    /// caller checks for duplicates and saves.
    /// </summary>
    internal class frmEditStichwort : frmEditStammdaten
    {
        public frmEditStichwort(dboStichwort stichwort, Session session) : base("Stichwort")
        {
            Stichwort = stichwort;
            AddText("Name", () => stichwort.Name, v => stichwort.Name = v);
            AddText("Kürzel", () => stichwort.kuerzel, v => stichwort.kuerzel = v);
            AddText("Systematik", () => stichwort.Systematik, v => stichwort.Systematik = v);

            var parent = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
            parent.Items.Add("(keines)");
            foreach (var item in new XPCollection<dboStichwort>(session).Where(k => k.ID != stichwort.ID).OrderBy(k => k.Name))
                parent.Items.Add(item);
            parent.SelectedItem = stichwort.ParentKeyword;
            if (parent.SelectedIndex < 0) parent.SelectedIndex = 0;
            AddRow("Übergeordnet", parent, () => stichwort.ParentKeyword = parent.SelectedItem as dboStichwort);
        }

        public dboStichwort Stichwort { get; }
    }
}

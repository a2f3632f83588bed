/*
 * Edits the list of class-change dates. Deserialize loads the configured dates sorted and without
 * time, the buttons add or remove entries in the ListBox only, and Serialize replaces the
 * configured list with the ListBox contents.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VeldaLin.Configuration;

namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// The dates on which the main window offers the class change.
    /// </summary>
    internal class setKlassenwechsel : setBase
    {
        private readonly ListBox lstTermine = new ListBox { Left = 12, Top = 40, Width = 250, Height = 200 };
        private readonly DateTimePicker dateTermin = new DateTimePicker { Left = 12, Top = 12, Width = 150, Format = DateTimePickerFormat.Short };
        private readonly Button cmdAdd = new Button { Left = 168, Top = 11, Width = 94, Text = "Hinzufügen" };
        private readonly Button cmdRemove = new Button { Left = 268, Top = 40, Width = 94, Text = "Entfernen" };

        public setKlassenwechsel()
        {
            Controls.AddRange(new Control[] { dateTermin, cmdAdd, lstTermine, cmdRemove });
            // Contains compares the boxed dates by value, so the same date cannot be added twice.
            // A new date goes to the end, even when it is earlier than listed ones.
            cmdAdd.Click += (s, e) => { if (!lstTermine.Items.Contains(dateTermin.Value.Date)) lstTermine.Items.Add(dateTermin.Value.Date); };
            cmdRemove.Click += (s, e) => { if (lstTermine.SelectedItem != null) lstTermine.Items.Remove(lstTermine.SelectedItem); };
            Deserialize();
        }

        public override void Serialize()
        {
            // Saves the dates in ListBox order, which is not necessarily sorted after additions,
            // and replaces the whole configured list.
            BaseLib.Singleton.Manager.Settings.KlassenwechselTermine = lstTermine.Items.Cast<System.DateTime>().Select(x => new KlassenwechselTermin { Termin = x }).ToList();
        }

        public override void Deserialize()
        {
            lstTermine.Items.Clear();
            // Sorting happens only here, so the list is sorted again the next time it is loaded.
            foreach (var termin in BaseLib.Singleton.Manager.Settings.KlassenwechselTermine.OrderBy(x => x.Termin))
                lstTermine.Items.Add(termin.Termin.Date);
        }
    }
}

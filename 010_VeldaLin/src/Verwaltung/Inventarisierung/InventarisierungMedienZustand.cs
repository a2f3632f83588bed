/*
 * Declares the four stock-taking conditions, each with a German Description text;
 * frmInventarisierung maps Neu, Beschädigt and Verlust to the medium's flags of the same names.
 */
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using VeldaLin.Configuration;
using System.ComponentModel;
using VeldaLin.Data.XPO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Native;
using VeldaLin.BaseLib.Helpers;
using System.Reflection;
using VeldaLin.Verwaltung.Medien;
using System.Drawing.Printing;
using VeldaLin.BaseLib.Controls;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.Verwaltung.Historie.Verlaengerung;
using VeldaLin.Properties;
using VeldaLin.Modules.Barcode;
using DevExpress.XtraEditors.Repository;

namespace VeldaLin.Verwaltung.Inventarisierung
{
        /// <summary>
        /// Explicit values 0 to 3; Keiner is 0, lists first in the inventory combo box and sets
        /// none of the three flags on save.
        /// </summary>
        internal enum InventarisierungMedienZustand { [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)][Description("Keine Zustandsangabe")] Keiner = 0, [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)][Description("Neues Medium")] Neu = 1, [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)][Description("Beschädigtes Medium")] Beschädigt = 2, [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)][Description("Verlust")] Verlust = 3 }
}

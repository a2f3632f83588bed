using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using VeldaLin.Data.XPO.Managed;
using DevExpress.XtraGrid.Views.Layout;
using VeldaLin.Configuration;
using System.ComponentModel;
using VeldaLin.Data.XPO;
using DevExpress.XtraPrinting;
using VeldaLin.Documents;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Native;
using System.Windows.Controls.Primitives;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.Printing;
using VeldaLin.Printing.Controls;
using VeldaLin.BaseLib.Controls.Export.Screen;
using VeldaLin.BaseLib.Controls.Barcode;
using System.Reflection;
using VeldaLin.Printing.Elements;
using VeldaLin.Data.XPO.DataObjectBase;
using VeldaLin.Verwaltung.Medien;
using VeldaLin.BaseLib.Controls.Prompt;
using System.Drawing.Printing;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Export;
using VeldaLin.BaseLib.Controls.Export.Dokument;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.Verwaltung.Historie.Verlaengerung;
using VeldaLin.BaseLib.Controls.Grid.Builder;
using Microsoft.Reporting.WebForms;
using VeldaLin.BaseLib.Controls.Grid;
using VeldaLin.Support;
using VeldaLin.Verwaltung.Ausleihe.Helper;
using VeldaLin.Configuration.Client;
using VeldaLin.Properties;
using VeldaLin.Forms;
using VeldaLin.BaseLib.Controls.Helpers.Replicator;
using VeldaLin.Modules.Barcode;
using VeldaLin.Modules.Buchen.Helpers;
using DevExpress.XtraEditors.Repository;

namespace VeldaLin.Verwaltung.Inventarisierung
{
        /// <summary>
        /// Explicit values 0 to 3 keep stored conditions stable; each member is kept from renaming
        /// and string encryption so its name and Description text survive for display, and a
        /// missing or unknown condition is Keiner.
        /// </summary>
        internal enum InventarisierungMedienZustand { [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)][Description("Keine Zustandsangabe")] Keiner = 0, [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)][Description("Neues Medium")] Neu = 1, [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)][Description("Beschädigtes Medium")] Beschädigt = 2, [System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)][Description("Verlust")] Verlust = 3 }
}

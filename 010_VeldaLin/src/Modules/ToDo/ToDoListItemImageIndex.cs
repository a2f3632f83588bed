/*
 * Declares twelve image index names with implicit values 0 to 11; the three Stufe entries sit at 6
 * to 8, after AusleiheUeberfaellig at 5.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout.Manager;
using DevExpress.XtraLayout.Todo;
using DevExpress.XtraLayout.ViewInfo;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers;

namespace VeldaLin.Modules.ToDo
{
    internal enum ToDoListItemImageIndex { Beitragszahlung, Rechnung, OffeneVormerkungen, LeiherGesperrt, GebuehrenHinweis, AusleiheUeberfaellig, AusleiheStufe1, AusleiheStufe2, AusleiheStufe3, Klassenwechsel, PruefenVorgang, LeiherOhneDatenschutz }
}

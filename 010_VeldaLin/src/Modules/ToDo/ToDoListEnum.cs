/*
 * Declares twelve to-do list kinds with implicit values: the four overdue levels take 0 to 3, and
 * the other eight follow from 4 to 11.
 */
using VeldaLin.BaseLib;
using DevExpress.Xpo;
using VeldaLin.Configuration;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.Data.XPO;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using VeldaLin.Properties;
using VeldaLin.Logger;
using VeldaLin.Data;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using VeldaLin.Verwaltung.Historie;

namespace VeldaLin.Modules.ToDo
{
    internal enum ToDoListEnum { UeberfaelligStufe0, UeberfaelligStufe1, UeberfaelligStufe2, UeberfaelligStufe3, OffeneVormerkungen, Rechnung, LeiherGesperrt, NegativesSaldo, BeitragFaellig, Klassenwechsel, AusleihePruefung, LeiherOhneEinverständnis }
}

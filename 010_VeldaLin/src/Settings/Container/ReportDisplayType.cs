using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Validation;
using VeldaLin.Configuration.Client;
using DevExpress.XtraEditors;
using VeldaLin.Data.XPO.Managed;
using VeldaLin.Printing;
using VeldaLin.Data.XPO;
using DevExpress.Xpo;
using VeldaLin.Printing.Controls;
using VeldaLin.BaseLib.Controls;
using VeldaLin.Configuration;
using System.Drawing.Design;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.Printing.Elements;
using VeldaLin.BaseLib.Controls.Widgets.Export;
using VeldaLin.Forms;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Grid;
using VeldaLin.BaseLib.Controls.Grid.Builder;
using VeldaLin.BaseLib.Controls.Prompt;
using DevExpress.XtraGrid.Columns;
using VeldaLin.Widgets.Support;
using DevExpress.XtraEditors.Repository;
using System.Xml.Serialization;
using DevExpress.XtraPrinting;

namespace VeldaLin.Settings.Container
{
    /// <summary>
    /// Each value is one report category; the order sets their integer values, so new categories
    /// belong at the end.
    /// </summary>
    internal enum ReportDisplayType { Berichte, Mahnungen, Etiketten, Quittungen, Rechnungen, Formulare, Rückgabeerinnerung, Vormerkungserinnerung }
}

using System;
using VeldaLin.Data.XPO.Managed;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Web.Helpers;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Grid;
using VeldaLin.BaseLib.Controls;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Helpers;
using DevExpress.XtraBars;
using VeldaLin.Forms;
using VeldaLin.Web.Helpers.BCpoint.Helpers;
using VeldaLin.Verwaltung.Medien;
using VeldaLin.Logger;
using VeldaLin.Verwaltung.Ausleihe.Helper;

namespace VeldaLin.Web.Suche
{
    /// <summary>
    /// A differing record holds either a single string or a list of strings.
    /// </summary>
    internal enum DiffRecordType { String, StringList }
    /// <summary>
    /// Waiting and Searching precede the three Finished outcomes; Saving follows once a result is
    /// written, so any check by range depends on this order.
    /// </summary>
    internal enum BatchSearchWorkerState { Waiting, Searching, FinishedFound, FinishedError, FinishedNotFound, Saving }
}

/*
 * Declares a two-member diff record type and the six states of a batch search worker, Waiting
 * being 0 and the default.
 */
using System;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls;
using DevExpress.XtraEditors;
using VeldaLin.BaseLib.Helpers;
using DevExpress.XtraBars;
using VeldaLin.Verwaltung.Medien;
using VeldaLin.Logger;

namespace VeldaLin.Web.Suche
{
    internal enum DiffRecordType { String, StringList }
    internal enum BatchSearchWorkerState { Waiting, Searching, FinishedFound, FinishedError, FinishedNotFound, Saving }
}

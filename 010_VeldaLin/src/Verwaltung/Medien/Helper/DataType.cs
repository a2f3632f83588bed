/*
 * Declares ten data kinds with implicit values 0 to 9, from Vorgaenge to Zeitstempel; reordering
 * the members changes those values for any code that stores or compares them as numbers.
 */
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;
using VeldaLin.Logger;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using VeldaLin.Properties;
using DevExpress.XtraGrid.Registrator;
using System.Xml.Serialization;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.Verwaltung.Medien.Helper;
using DevExpress.XtraReports.UI;
using VeldaLin.Verwaltung.Historie;

namespace VeldaLin.Verwaltung.Medien.Helper
{
    internal enum DataType { Vorgaenge, History, StichworteBook, Stichworte, Vormerkung, Book, Bereich, Standort, FileLink, Zeitstempel }
}

using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO.Managed;
using VeldaLin.Data.XPO;
using VeldaLin.Data.Overloads;
using DevExpress.XtraSpreadsheet.Commands.Internal;
using VeldaLin.Logger;
using VeldaLin.BaseLib.Controls.Prompt;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.BaseLib.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using VeldaLin.Properties;
using VeldaLin.BaseLib.Controls.Grid.Builder;
using DevExpress.XtraGrid.Registrator;
using System.Xml.Serialization;
using PropertyData = VeldaLin.BaseLib.Controls.Grid.Builder.PropertyData;
using VeldaLin.Verwaltung.Medien.Bestand;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.Modules.Buchen;
using VeldaLin.Forms;
using VeldaLin.Data.XPO.DataObjectBase;
using VeldaLin.Verwaltung.Medien.Helper;
using VeldaLin.BaseLib.Controls.Export.Dokument;
using VeldaLin.BaseLib.Controls.Helpers.Replicator;
using VeldaLin.Modules.Statistiken.Medien;
using DevExpress.XtraReports.UI;
using VeldaLin.Verwaltung.Historie;
using VeldaLin.Verwaltung.Medien.Standorte;
using VeldaLin.Modules.Statistiken;
using VeldaLin.Modules.Statistiken.Historie;
using VeldaLin.Documents;
using VeldaLin.Modules.Statistiken.Ressourcen;

namespace VeldaLin.Verwaltung.Medien.Helper
{
    /// <summary>
    /// Names the kind of detail data shown for a medium; order sets the integer values.
    /// </summary>
    internal enum DataType { Vorgaenge, History, StichworteBook, Stichworte, Vormerkung, Book, Bereich, Standort, FileLink, Zeitstempel }
}

/*
 * Declares eight report display categories with implicit values 0 to 7, from Berichte to
 * Vormerkungserinnerung, so inserting one shifts the values after it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VeldaLin.Data.XPO;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls;
using VeldaLin.Configuration;
using System.Drawing.Design;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Xml.Serialization;
using DevExpress.XtraPrinting;

namespace VeldaLin.Settings.Container
{
    internal enum ReportDisplayType { Berichte, Mahnungen, Etiketten, Quittungen, Rechnungen, Formulare, Rückgabeerinnerung, Vormerkungserinnerung }
}

/*
 * Declares two internal enums beside an empty part of the management form class, which adds
 * nothing to that form here.
 */
using VeldaLin.BaseLib;
using VeldaLin.Configuration;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.Logger;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using VeldaLin.Data.XPO;
using VeldaLin.Verwaltung.Medien.Helper;
using System.Security;
using DevExpress.XtraBars;
using System.Deployment.Application;
using System.Xml.Serialization;
using VeldaLin.Properties;

namespace VeldaLin.Database.Management
{
    /// <summary>
    /// Fourteen members with implicit values 0 to 13, from Bereiche to Bereinigung, so adding one
    /// in the middle renumbers all that follow.
    /// </summary>
    internal enum selectedManagementPage { Bereiche, Standorte, Medientypen, Stichworte, Altersstufen, Buchbänder, Leihergruppen, Sprachen, Ausleihstapel, Benutzerfelder, Ausleihrechte, Anreden, SchlagwortTypen, Bereinigung };

    internal enum CleanWorkerEntryType { Leiher, Ausleihe };

    internal partial class frmManagement : VeldaLinBaseForm
    {
    }
}

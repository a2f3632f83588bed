/*
 * Declares twelve free-field members whose numbering skips 9 and 10, so implicit values differ
 * from the suffixes; for example Freifeld11 is 8 and Freifeld14 is 11.
 */
using VeldaLin.Configuration;
using VeldaLin.BaseLib;
using VeldaLin.Verwaltung.Medien;
using System.Windows.Forms;
using VeldaLin.Data.XPO;
using DevExpress.Xpo;
using static VeldaLin.Dialoge.Filter.Klassen.ComboFilterDialog;
using VeldaLin.Verwaltung.Leiher;
using VeldaLin.BaseLib.Controls;
using VeldaLin.BaseLib.Helpers;

namespace VeldaLin.Modules.Globals
{
    internal enum DropDownMedienFreifelder { Freifeld1, Freifeld2, Freifeld3, Freifeld4, Freifeld5, Freifeld6, Freifeld7, Freifeld8, Freifeld11, Freifeld12, Freifeld13, Freifeld14 };
}

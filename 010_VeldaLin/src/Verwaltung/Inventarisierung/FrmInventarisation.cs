using DevExpress.XtraEditors;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.Data.XPO;
using VeldaLin.Logger;
using VeldaLin.Verwaltung.Medien;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls;
using VeldaLin.Configuration;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.Properties;
using static VeldaLin.Dialoge.Filter.Klassen.ComboFilterDialog;

namespace VeldaLin.Verwaltung.Inventarisierung
{
}

using DevExpress.XtraEditors;
using System.Windows.Forms;
using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Controls.Prompt;
using VeldaLin.BaseLib.Helpers;
using VeldaLin.Configuration.Client;
using VeldaLin.Data.XPO;
using VeldaLin.Data.XPO.DataObjectBase;
using VeldaLin.Data.XPO.Managed;
using VeldaLin.Logger;
using VeldaLin.Printing;
using VeldaLin.Printing.Controls;
using VeldaLin.Printing.Elements;
using VeldaLin.Verwaltung.Medien;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls;
using VeldaLin.Configuration;
using VeldaLin.Dialoge.Filter.Klassen;
using VeldaLin.Forms;
using VeldaLin.BaseLib.Controls.Grid;
using VeldaLin.Properties;
using VeldaLin.Configuration.Controller;
using static VeldaLin.Dialoge.Filter.Klassen.ComboFilterDialog;

namespace VeldaLin.Verwaltung.Inventarisierung
{
}

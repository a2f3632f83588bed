/*
 * Plain holder of four string values, Titel, Autor, Verlag and ISBN, with no logic or validation
 * of its own.
 */
using System.Windows.Forms;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;
using DevExpress.XtraEditors.DXErrorProvider;
using VeldaLin.BaseLib;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;
using VeldaLin.Data.XPO.ISBN;
using System.Xml.Schema;

namespace VeldaLin.Verwaltung.Medien.Helper {
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class InitialDisplayData {
        /// <summary>
        /// Because the constructor is private, only code inside this class can create an instance;
        /// other code cannot call new on it.
        /// </summary>
        private InitialDisplayData() { }
        public string Titel {
            get;
            set;
        }
        public string Autor {
            get;
            set;
        }
        public string Verlag {
            get;
            set;
        }
        public string ISBN {
            get;
            set;
        }
    }
}

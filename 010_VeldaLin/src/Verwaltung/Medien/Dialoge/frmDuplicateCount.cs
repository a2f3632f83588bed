using System;
using System.Windows.Forms;

namespace VeldaLin.Verwaltung.Medien.Dialoge
{
    internal partial class frmDuplicateCount : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        public frmDuplicateCount()
        {
            InitializeComponent();
        }


        #region Properties


        /// <summary>
        /// Die Anzahl an Kopien
        /// </summary>
        public int DuplicateCount
        {
            // The designer limits the spin editor to whole numbers from 1 to 50000, so this cast
            // from decimal neither drops a fraction nor overflows an int.
            get { return (int)intCopies.Value; }
        }

        /// <summary>
        /// Signaturen automatisch erstellen
        /// </summary>
        public bool AutoCreateSignatur
        {
            get { return chkCreateSignatur.Checked; }
        }

        /// <summary>
        /// Bücher (Original und Kopien) zum prüfen öffnen
        /// </summary>
        public bool OpenBooksForCheck
        {
            get { return chkOpenBookToCheck.Checked; }
        }

        #endregion

        private void cmdCopy_Click(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Declares delegate types and the ViewStyle enum used by the frmBooks form.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Controls.Forms;

namespace VeldaLin.Verwaltung.Medien.Listen {
    internal partial class frmBooks : VeldaLinBaseForm {
        /// <summary>
        /// The three public delegates share one shape: a display text plus an arbitrary object Tag.
        /// </summary>
        public delegate void dAddStichwortMenuStrip(string Text, object Tag);
        public delegate void dAddBereich(string Text, object Tag);
        public delegate void dAddStandort(string Text, object Tag);

        private delegate void ClearItems();
        private delegate void SetFormCursor(bool useWaitCursor);
        /// <summary>
        /// Six display modes in declaration order, so Details has the value 0 and Tile has 5.
        /// </summary>
        public enum ViewStyle { Details, Folders, SmallFolders, Images, List, Tile };
        private delegate int GetItemCount();
    }
}

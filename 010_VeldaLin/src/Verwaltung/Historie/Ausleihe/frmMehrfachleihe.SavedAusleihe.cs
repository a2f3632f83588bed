/*
 * Declares a public delegate type nested in the partial form, with the same (sender, EventArgs)
 * signature as the standard EventHandler.
 */
#region Using-Direktiven
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using DevExpress.XtraGrid.Views.Grid;
#endregion Using-Direktiven

namespace VeldaLin.Verwaltung.Historie.Ausleihe
{
    internal partial class frmMehrfachleihe : VeldaLin.BaseLib.Controls.Forms.VeldaLinBaseForm
    {
        #region SavedAusleihe
        /// <summary>
        /// These suppressions keep code analysis from flagging the custom delegate instead of a
        /// generic EventHandler, and from flagging it as a visible nested type.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1003:UseGenericEventHandlerInstances")]
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public delegate void SavedAusleihe(object sender, EventArgs e);
        #endregion SavedAusleihe
    }
}

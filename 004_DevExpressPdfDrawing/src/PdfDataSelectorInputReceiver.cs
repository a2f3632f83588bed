/*
 * Forwards press, move and release events to a data selector and drives auto-scroll during a drag.
 * A left-button move that leaves the view while a selection is in progress starts the scroll
 * controller, and any other move stops it.
 */
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing {
    public class PdfDataSelectorInputReceiver : IPdfMouseInputReceiver {
        private PdfDataSelector dataSelector;
        private PdfMouseScrollSynchronizationController scrollController;
        private bool forceTextSelection;

        public PdfDataSelectorInputReceiver(PdfMouseScrollSynchronizationController scrollController, PdfDataSelector dataSelector, bool forceTextSelection) {
            this.dataSelector = dataSelector;
            this.scrollController = scrollController;
            this.forceTextSelection = forceTextSelection;
        }


        #region IPdfMouseInputReceiver Members
        public void MouseDown(PdfMouseAction action) {
            // This is set on every press because the same selector is also handed to receivers
            // built with the opposite flag.
            dataSelector.ForceTextSelection = forceTextSelection;
            dataSelector.MouseDown(action);
        }

        public void MouseMove(PdfMouseAction action) {
            if ((action.Button == PdfMouseButton.Left) && dataSelector.SelectionInProgress && action.IsOutsideOfView)
                scrollController.Start();
            else
                scrollController.Stop();
            dataSelector.MouseMove(action);
        }

        public void MouseUp(PdfMouseAction action) {
            dataSelector.MouseUp(action);
        }
        #endregion
    }
}

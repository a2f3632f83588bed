/*
 * Content handler for the zoom-rectangle tool that does nothing on press or release and only
 * manages auto-scroll. A move with the left button outside the view starts the scroll controller,
 * and every other move stops it.
 */
using DevExpress.Pdf.Native;

namespace DevExpress.Pdf.Drawing {
    public class PdfMarqueeZoomInputReceiver : IPdfMouseInputReceiver {
        private PdfMouseScrollSynchronizationController scrollController;

        public PdfMarqueeZoomInputReceiver(PdfMouseScrollSynchronizationController scrollController) {
            this.scrollController = scrollController;
        }


        #region IPdfMouseInputReceiver Members
        public void MouseDown(PdfMouseAction action) {
            //empty
        }

        public void MouseMove(PdfMouseAction action) {
            if ((action.Button == PdfMouseButton.Left) && action.IsOutsideOfView)
                scrollController.Start();
            else
                scrollController.Stop();
        }

        public void MouseUp(PdfMouseAction action) {
            //empty
        }
        #endregion
    }
}

using System.Drawing;

namespace VeldaLin.ReportBase
{
    /// <summary>
    /// The images of the label layouts. The image file is not among the sources: a blank
    /// placeholder stands in its place.
    /// </summary>
    internal static class Images
    {
        internal static Bitmap AntolinIcon
        {
            get { return new Bitmap(16, 16); }
        }
    }
}

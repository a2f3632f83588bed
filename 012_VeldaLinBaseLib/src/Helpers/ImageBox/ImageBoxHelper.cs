using System.Drawing;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Helpers.ImageBox
{
    public static class ImageBoxHelper
    {
        /// <summary>
        /// Shows image in the box and disposes the image shown before, so a box fed with new
        /// pictures (camera frames, stars) does not keep the old ones. Runs on the box's thread.
        /// </summary>
        public static void SetImage(this PictureBox pictureBox, Image image)
        {
            if (pictureBox.InvokeRequired)
            {
                pictureBox.BeginInvoke(new MethodInvoker(() => SetImage(pictureBox, image)));
                return;
            }
            Image old = pictureBox.Image;
            pictureBox.Image = image;
            if (old != null && !ReferenceEquals(old, image))
            {
                old.Dispose();
            }
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Controls {
    /// <summary>
    /// Picture box that owns the picture it shows: SetImage takes the new picture and disposes the
    /// one shown before.
    /// </summary>
    public class VeldaLinImageBox : PictureBox {
        public void SetImage(Image image) {
            Image old = Image;
            Image = image;
            if (old != null && !ReferenceEquals(old, image)) old.Dispose();
        }
    }
}

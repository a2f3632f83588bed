using System.Drawing;

namespace VeldaLin.Modules {
    /// <summary>
    /// Pictures the media forms show where a medium has none of its own.
    /// </summary>
    internal static class Api {
        /// <summary>
        /// A new plain book cover (cover and spine), drawn each time; the caller disposes it.
        /// </summary>
        public static Image DynamicBookCover {
            get {
                var cover = new Bitmap(120, 170);
                using (Graphics g = Graphics.FromImage(cover)) {
                    g.Clear(Color.SteelBlue);
                    using (var spine = new SolidBrush(Color.MidnightBlue)) {
                        g.FillRectangle(spine, 0, 0, 12, cover.Height);
                    }
                    g.DrawRectangle(Pens.Black, 0, 0, cover.Width - 1, cover.Height - 1);
                }
                return cover;
            }
        }
    }
}

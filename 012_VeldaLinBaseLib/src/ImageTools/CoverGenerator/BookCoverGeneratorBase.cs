using System.Drawing;
using System.Drawing.Drawing2D;

namespace VeldaLin.BaseLib.ImageTools.CoverGenerator {
    /// <summary>
    /// Draws a cover for a medium without a picture: title and author written into the boxes of
    /// one of the cover backgrounds. Each layout sets the boxes and picks the background.
    /// </summary>
    public abstract class BookCoverGeneratorBase {
        public string Title { get; set; }

        public string Autor { get; set; }

        protected bool CenterTitleVertical { get; set; }

        protected Rectangle TitleRectangle { get; set; }

        protected Rectangle AutorRectangle { get; set; }

        protected static Image CoverType1 => Images.BookCover_1_1;
        protected static Image CoverType2 => Images.BookCover_1_2;
        protected static Image CoverType3 => Images.BookCover_2_1;
        protected static Image CoverType4 => Images.BookCover_2_2;

        /// <summary>
        /// Returns a new image that the caller disposes.
        /// </summary>
        public abstract Image GenerateDynamicImage();

        protected Image InternalGenerateImage(Image background) {
            // The boxes are laid out for a 1000 x 1400 cover; a smaller background is scaled up.
            Bitmap cover = new Bitmap(1000, 1400);
            using (Graphics g = Graphics.FromImage(cover)) {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.White);
                if (background != null) {
                    g.DrawImage(background, 0, 0, cover.Width, cover.Height);
                }
                DrawText(g, Title, TitleRectangle, 60, CenterTitleVertical);
                DrawText(g, Autor, AutorRectangle, 40, false);
            }
            return cover;
        }

        private static void DrawText(Graphics g, string text, Rectangle box, float size, bool centerVertical) {
            if (string.IsNullOrEmpty(text)) {
                return;
            }
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = centerVertical ? StringAlignment.Center : StringAlignment.Near, Trimming = StringTrimming.EllipsisWord })
            using (Font font = new Font(FontFamily.GenericSerif, size, FontStyle.Bold, GraphicsUnit.Pixel)) {
                g.DrawString(text, font, Brushes.Black, box, format);
            }
        }
    }
}

/*
 * Sets CenterTitleVertical and puts the 468x121 author box at (156, 59), above the 680x203 title
 * box at (156, 641), then renders CoverType2.
 */
using System.Drawing;

namespace VeldaLin.BaseLib.ImageTools.CoverGenerator {
    public class BookCoverGeneratorLayout3 : BookCoverGeneratorBase {
        public override Image GenerateDynamicImage() {
            CenterTitleVertical = true;
            TitleRectangle = new Rectangle(156, 641, 680, 203);
            AutorRectangle = new Rectangle(156, 59, 468, 121);
            return InternalGenerateImage(CoverType2);
        }
    }
}

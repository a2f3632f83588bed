/*
 * Sets CenterTitleVertical, a 682x197 title box at (162, 639) and a smaller 382x117 author box
 * below it, then renders CoverType4.
 */
using System.Drawing;

namespace VeldaLin.BaseLib.ImageTools.CoverGenerator {
    public class BookCoverGeneratorLayout2 : BookCoverGeneratorBase {
        public override Image GenerateDynamicImage() {
            CenterTitleVertical = true;
            TitleRectangle = new Rectangle(162, 639, 682, 197);
            AutorRectangle = new Rectangle(162, 1043, 382, 117);
            return InternalGenerateImage(CoverType4);
        }

    }
}

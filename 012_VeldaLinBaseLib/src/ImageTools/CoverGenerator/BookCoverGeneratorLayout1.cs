/*
 * Sets CenterTitleVertical, puts the title at (177, 303) and the author at (177, 1079), each box
 * 661x199, and renders CoverType1.
 */
using System.Drawing;

namespace VeldaLin.BaseLib.ImageTools.CoverGenerator {
    public class BookCoverGeneratorLayout1 : BookCoverGeneratorBase {
        public override Image GenerateDynamicImage() {
            CenterTitleVertical = true;
            TitleRectangle = new Rectangle(177, 303, 661, 199);
            AutorRectangle = new Rectangle(177, 1079, 661, 199);
            return InternalGenerateImage(CoverType1);
        }
    }
}

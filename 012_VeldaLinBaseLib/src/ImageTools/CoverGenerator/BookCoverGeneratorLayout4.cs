/*
 * Sets only the two boxes, with the title at (165, 89) directly above the author at (165, 334),
 * and renders CoverType3.
 */
using System.Drawing;

namespace VeldaLin.BaseLib.ImageTools.CoverGenerator {
    public class BookCoverGeneratorLayout4 : BookCoverGeneratorBase {
        public override Image GenerateDynamicImage() {
            TitleRectangle = new Rectangle(165, 89, 655, 244);
            AutorRectangle = new Rectangle(165, 334, 674, 187);
            return InternalGenerateImage(CoverType3);
        }
    }
}

/*
 * Builds a renderable page from a list of DirectX objects and a set of small images. The images
 * are split into mask and normal groups, and each group is packed into its own 2048 by 2048 atlas
 * when it is large enough. Clone makes a new page over the same object list that shares the
 * already packed atlas maps instead of packing again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Pdf.Drawing.DirectX {
    public struct PdfDirectXPageInfo {
        public IList<IPdfDirectXObject> Objects { get; private set; }
        public ISet<PdfImage> SmallImages { get; private set; }

        public PdfDirectXPageInfo(IList<IPdfDirectXObject> objects, ISet<PdfImage> smallImages) {
            Objects = objects;
            SmallImages = smallImages;
        }
    }

    public class PdfDirectXPage : PdfDirectXObjectList {
        readonly ImageAtlasMapping<PdfImage> normalImageAtlasMap;
        readonly ImageAtlasMapping<PdfImage> maskImageAtlasMap;
        static readonly Size atlasSize = new Size(2048, 2048);
        /// <summary>
        /// A group with 99 images gets no atlas, and its map stays null; a group with 100 or more
        /// is packed.
        /// </summary>
        const int minimumSmallImageCount = 100;
        /// <summary>
        /// Atlas slots are sized from each image's pixel width and height.
        /// </summary>
        static Func<PdfImage, Size> adapter = image => new Size(image.Width, image.Height);

        static ImageAtlasMapping<PdfImage> GetAtlas(ISet<PdfImage> images) {
            return images.Count >= minimumSmallImageCount ? BinPacker2D.Pack(images, adapter, atlasSize) : null;
        }
 
        internal ImageAtlasMapping<PdfImage> NormalImagesAtlasMap { get { return normalImageAtlasMap; } }
        internal ImageAtlasMapping<PdfImage> MaskImageAtlasMap { get { return maskImageAtlasMap; } }

        public PdfDirectXPage(PdfDirectXPageInfo pageInfo)
            : base(pageInfo.Objects) {
            // The sets drop images that compare equal, so each one is packed at most once.
            HashSet<PdfImage> normalImages = new HashSet<PdfImage>();
            HashSet<PdfImage> maskImages = new HashSet<PdfImage>();

            foreach(PdfImage image in pageInfo.SmallImages)
                if(image.IsMask)
                    maskImages.Add(image);
                else
                    normalImages.Add(image);

            normalImageAtlasMap = GetAtlas(normalImages);
            maskImageAtlasMap = GetAtlas(maskImages);
        }
        PdfDirectXPage(IList<IPdfDirectXObject> objectList, ImageAtlasMapping<PdfImage> normalImageAtlasMap, ImageAtlasMapping<PdfImage> maskImageAtlasMap): base(objectList, false) {
            this.normalImageAtlasMap = normalImageAtlasMap;
            this.maskImageAtlasMap = maskImageAtlasMap;
        }

        public PdfDirectXPage Clone() {
            return new PdfDirectXPage(List, normalImageAtlasMap, maskImageAtlasMap);
        }
    }
}

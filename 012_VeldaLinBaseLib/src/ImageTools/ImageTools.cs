/*
 * Crops and resizes raster images with System.Drawing. ResizeCoverImage always trims near-white
 * borders; the extension method ImageResizing does so only when cropWhiteSpaces is set. Each
 * method copies its input, trims the borders through DoCropWhiteSpaces, fits the copy into a
 * width-by-height box with GetThumbnailImage, and then redraws the result into a fresh 32bpp ARGB
 * bitmap. Each intermediate image is disposed once it is replaced, and the source passed in is
 * never disposed here. The caller owns the returned image.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
using System.Windows.Forms;
using VeldaLin.BaseLib;

namespace VeldaLin.BaseLib.ImageTools {
    public static class ImageTools {

        /// <summary>
        /// Crops white borders from a copy of sourceImage, then scales it to fit inside newWidth by
        /// newHeight with its aspect ratio kept. Either size may be -1, in which case it is derived
        /// from the other.
        /// </summary>
        public static Image ResizeCoverImage(Image sourceImage, int newWidth, int newHeight) {
            Image imageToReutrn = new Bitmap(sourceImage);
            DoCropWhiteSpaces(ref imageToReutrn);
            // The check compares against the uncropped source, so an image already at the
            // requested size comes back cropped but not scaled.
            if (newWidth != sourceImage.Width || newHeight != sourceImage.Height) {
                using (Image sourceImage3 = new Bitmap(imageToReutrn)) {
                    sourceImage3.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    sourceImage3.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    // Example: a cropped 800x1200 image with newWidth 400 and newHeight -1 gets
                    // newHeight 1200 * (400 / 800) = 600.
                    if (newHeight == -1) {
                        newHeight = (int)(sourceImage3.Height * ((double)newWidth / (double)sourceImage3.Width));
                    }
                    if (newWidth == -1) {
                        newWidth = (int)(sourceImage3.Width * ((double)newHeight / (double)sourceImage3.Height));
                    }
                    Int32 imageWidth = sourceImage3.Width;
                    Int32 imageHeight = sourceImage3.Height;
                    Int32 maxWidth = newWidth;
                    Int32 maxHeight = newHeight;

                    // Fits the image into the box with integer arithmetic. It first takes the full
                    // width and scales the height; if that is too tall, it scales the width from
                    // the height instead. For 800x1200 into 400x400, new_height is 600, which is
                    // more than 400, so the width becomes 800 * 400 / 1200 = 266 and the height
                    // 400.
                    Int32 new_height = imageHeight * maxWidth / imageWidth;
                    maxHeight = newHeight;
                    if (new_height > maxHeight) // Height to large
                    {
                        maxWidth = imageWidth * maxHeight / imageHeight;
                        new_height = maxHeight;
                    }
                    // The cropped copy is released before the thumbnail takes its place.
                    // sourceImage3 is a separate copy, so disposing it at the end of the using
                    // block leaves the new thumbnail alone.
                    if (imageToReutrn != null) imageToReutrn.Dispose();
                    imageToReutrn = sourceImage3.GetThumbnailImage(maxWidth, new_height, null, IntPtr.Zero);

                }
            }
            // Draws the result at its own size into a new Format32bppArgb bitmap. new Bitmap(bmp)
            // copies that bitmap before the using block disposes bmp.
            using (Bitmap bmp = new Bitmap(imageToReutrn.Width, imageToReutrn.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb)) {
                using (Graphics G = Graphics.FromImage(bmp)) {
                    G.DrawImageUnscaledAndClipped
                        (imageToReutrn, new Rectangle(0, 0, imageToReutrn.Width, imageToReutrn.Height));
                    if (imageToReutrn != null) imageToReutrn.Dispose();
                    imageToReutrn = new Bitmap(bmp);

                }
            }

            return imageToReutrn;
        }

        /// <summary>
        /// Scales a copy of source to fit inside iNewWidth by iNewHeight with its aspect ratio
        /// kept, optionally after cropping near-white borders. With copyToBackImageWithExactHeight
        /// the result is centred on a canvas of exactly the requested size; otherwise it keeps its
        /// scaled size.
        /// </summary>
        public static Image ImageResizing(this System.Drawing.Image source, Int32 iNewWidth, Int32 iNewHeight, Boolean copyToBackImageWithExactHeight = false, Boolean onlyResizeIfWider = false, Boolean cropWhiteSpaces = false) {
            Image imageToReutrn = new Bitmap(source);
            if (cropWhiteSpaces) DoCropWhiteSpaces(ref imageToReutrn);
            try {

                // As in ResizeCoverImage, the comparison uses the original size, so an image
                // already at the target size skips scaling even if cropping made it smaller.
                if (iNewWidth != source.Width || iNewHeight != source.Height) {
                    using (Image sourceImage = new Bitmap(imageToReutrn)) {
                        Int32 newWidth = iNewWidth;
                        Int32 newHeight = iNewHeight;

                        sourceImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        sourceImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        // With onlyResizeIfWider, an image no wider than the target keeps its
                        // width, although the height limit can still shrink it. Example: 300x300
                        // into 400x600 stays 300x300 with the flag, but becomes 400x400 without
                        // it.
                        if (onlyResizeIfWider)
                            if (sourceImage.Width <= newWidth) newWidth = sourceImage.Width;
                        Int32 new_height = sourceImage.Height * newWidth / sourceImage.Width;
                        if (new_height > newHeight) // Height to large
                        {
                            newWidth = sourceImage.Width * newHeight / sourceImage.Height;
                            new_height = newHeight;
                        }
                        if (imageToReutrn != null) imageToReutrn.Dispose();
                        imageToReutrn = sourceImage.GetThumbnailImage(newWidth, new_height, null, IntPtr.Zero);

                    }
                }
            } catch (Exception ex) {
                // Failures while scaling are logged and not rethrown, and the method goes on to
                // the drawing step below.
                Singleton.Manager.LogError("ImageTools", "ImageResizing", ex);
            }
            // Centring example: a 266x400 result on a 400x400 canvas is drawn at x = 200 - 133 =
            // 67 and y = 200 - 200 = 0. DrawImageUnscaledAndClipped clips any part that falls
            // outside the canvas.
            if (copyToBackImageWithExactHeight) {
                using (Bitmap bmp = new Bitmap(iNewWidth, iNewHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb)) {
                    using (Graphics G = Graphics.FromImage(bmp)) {

                        G.DrawImageUnscaledAndClipped
                            (imageToReutrn, new Rectangle((iNewWidth / 2) - (imageToReutrn.Width / 2), (Int32)(iNewHeight / 2) - (imageToReutrn.Height / 2), imageToReutrn.Width, imageToReutrn.Height));
                        if (imageToReutrn != null) imageToReutrn.Dispose();
                        imageToReutrn = new Bitmap(bmp);
                    }
                }
            } else {
                // Makes the same 32bpp ARGB redraw at the image's own size as ResizeCoverImage
                // does.
                using (Bitmap bmp = new Bitmap(imageToReutrn.Width, imageToReutrn.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb)) {
                    using (Graphics G = Graphics.FromImage(bmp)) {

                        G.DrawImageUnscaledAndClipped
                            (imageToReutrn, new Rectangle(0, 0, imageToReutrn.Width, imageToReutrn.Height));
                        if (imageToReutrn != null) imageToReutrn.Dispose();
                        imageToReutrn = new Bitmap(bmp);
                    }
                }
            }
            return imageToReutrn;
        }

        /// <summary>
        /// Counts the near-white columns and rows at each edge, then replaces the image with a copy
        /// cut down by those counts. The old image is disposed and the ref parameter is pointed at
        /// the new bitmap. Errors are logged instead of thrown.
        /// </summary>
        private static unsafe void DoCropWhiteSpaces(ref Image imageToReutrn) {
            using (Bitmap bitmap = new Bitmap(imageToReutrn)) {
                // Locks the pixels as Format32bppArgb. Each pixel is then four bytes in blue,
                // green, red, alpha order, and rows lie Stride bytes apart, whatever the bitmap's
                // own format.
                System.Drawing.Imaging.BitmapData bmImage = bitmap.LockBits(
                    new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    ImageLockMode.ReadOnly,
                    PixelFormat.Format32bppArgb);
                try {
                    int width = bitmap.Width;
                    int height = bitmap.Height;
                    int topmost = 0;
                    int rightmost = 0;
                    int leftmost = 0;
                    int bottommost = 0;
                    try {
                        byte* imgPtr = (byte*)bmImage.Scan0;
                        // Each of the four scans walks lines inward from one edge and stops at the
                        // first line that holds a non-white pixel; exitBool ends both loops at
                        // once. Each counter ends as the number of lines its scan visited,
                        // including the line where it stopped.
                        bool exitBool = false;

                        // left - right
                        for (int x = 0; x < width && !exitBool; x++) {
                            for (int y = 0; y < height && !exitBool; y++) {
                                // pixelized calc according stride
                                byte* pixel = imgPtr + (y * bmImage.Stride) + (x * 4);
                                // A pixel counts as white only when red, green and blue are all at
                                // least 235. Alpha is not checked, so a transparent pixel with
                                // those colour values also counts as white.
                                if (!(pixel[2] < 235 || pixel[1] < 235 || pixel[0] < 235)) {
                                } else {
                                    exitBool = true;
                                }
                            }
                            leftmost++;

                        }
                        // top - down
                        exitBool = false;
                        // The top scan goes row by row from row 0. The bottom scan mirrors it from
                        // the last row, and the right scan mirrors the left one from the last
                        // column.
                        for (int y = 0; y < height && !exitBool; y++) {
                            for (int x = 0; x < width && !exitBool; x++) {
                                // pixelized calc according stride
                                byte* pixel = imgPtr + (y * bmImage.Stride) + (x * 4);
                                if (!(pixel[2]<235 || pixel[1]<235 || pixel[0]<235)) {
                                } else {
                                    exitBool = true;
                                }
                            }
                            topmost ++;
                        }
                        // right - left
                        exitBool = false;
                        for (int x = width - 1; x >= 0 && !exitBool; x--) {
                            for (int y = 0; y < height && !exitBool; y++) {
                                // pixelized calc according stride
                                byte* pixel = imgPtr + (y * bmImage.Stride) + (x * 4);
                                if (!(pixel[2]<235 || pixel[1]<235 || pixel[0] < 235)) {
                                } else {
                                    exitBool = true;
                                }
                            }
                            rightmost ++;
                        }
                        // bottom - up
                        exitBool = false;
                        for (int y = height - 1; y >= 0 && !exitBool; y--) {
                            for (int x = width - 1; x >= 0 && !exitBool; x--) {
                                // pixelized calc according stride
                                byte* pixel = imgPtr + (y * bmImage.Stride) + (x * 4);
                                if (!(pixel[2]<235 || pixel[1]<235 || pixel[0]<235)) {
                                } else {
                                    exitBool = true;
                                }
                            }
                            bottommost ++;
                        }
                    } catch (Exception ex) {
                            // A failure during scanning is logged, and UnlockBits still runs in
                            // finally. The crop below then uses the counts reached so far.
                            Singleton.Manager.LogError("ImageTools", "DoCropWhitespaces", ex);
                    } finally {
                        // Release image memory
                        bitmap.UnlockBits(bmImage);
                    }

                    // The cropped size is the width minus the left and right counts and the height
                    // minus the top and bottom counts. For an image that is entirely white, both
                    // column scans count every column, so the width goes negative. The Bitmap
                    // constructor then throws, and the outer catch logs it while the image stays
                    // unchanged.
                    using (Bitmap bmp = new Bitmap(bitmap.Width - leftmost - rightmost, bitmap.Height - topmost - bottommost, PixelFormat.Format32bppArgb)) {
                        using (Graphics g = Graphics.FromImage(bmp)) {
                            // Drawing at negative offsets moves the kept region to the canvas
                            // origin; everything to its left and above is cut off, and the canvas
                            // size clips the rest.
                            g.DrawImage(bitmap, 0 - leftmost, 0 - topmost);
                            // The caller's image is disposed and replaced, while the working copy
                            // bitmap is disposed by the outer using block.
                            imageToReutrn.Dispose();
                            imageToReutrn = new Bitmap(bmp);
                        }
                    }
                }catch(Exception ex) {
                    Singleton.Manager.LogError("ImageTools", "DoCropWhiteSpaces", ex);
                }
            }
        }
    }
}

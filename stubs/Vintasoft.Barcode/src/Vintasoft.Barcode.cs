// Stand-in for Vintasoft.Barcode (a commercial barcode reader), with only the members that 011's
// frmQuickShot calls. The recognition is ZXing.Net's: ReadBarcodes hands the picture (or the part
// in ScanRectangle) to ZXing's reader. The settings without a ZXing counterpart (the Vintasoft type
// mask in ScanBarcodeTypes, ThresholdMode, AutomaticRecognition, BarcodeCharacteristics,
// RemovePeas) are kept but change nothing: ZXing reads all of its formats.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace Vintasoft.Barcode
{
    public static class BarcodeGlobalSettings
    {
        /// <summary>The program registers its licence here; ZXing needs none, so nothing is kept.</summary>
        public static void RegisterBarcodeReader(string userName, string email, string registrationCode)
        {
        }
    }

    [Flags]
    public enum BarcodeType : long
    {
    }

    public enum ThresholdMode
    {
    }

    public enum BarcodeCharacteristics
    {
    }

    public class ReaderSettings
    {
        public BarcodeType ScanBarcodeTypes { get; set; }
        public ThresholdMode ThresholdMode { get; set; }
        public bool AutomaticRecognition { get; set; }
        public BarcodeCharacteristics BarcodeCharacteristics { get; set; }
        public Rectangle ScanRectangle { get; set; }
        public bool RemovePeas { get; set; }
    }

    public class RegionOfInterest
    {
        public Point LeftTop { get; set; }
        public Point RightTop { get; set; }
        public Point RightBottom { get; set; }
        public Point LeftBottom { get; set; }
    }

    public interface IBarcodeInfo
    {
        string Value { get; }
        int Confidence { get; }
        RegionOfInterest Region { get; }
        double ReadingQuality { get; }
        ZXing.BarcodeFormat BarcodeType { get; }
    }

    internal class BarcodeInfo : IBarcodeInfo
    {
        public string Value { get; set; }
        // ZXing returns only codes whose check passed: full confidence and quality.
        public int Confidence { get { return 100; } }
        public RegionOfInterest Region { get; set; }
        public double ReadingQuality { get { return 1.0; } }
        public ZXing.BarcodeFormat BarcodeType { get; set; }
    }

    public class BarcodeReader : IDisposable
    {
        public ReaderSettings Settings { get; } = new ReaderSettings();

        /// <summary>A 24-bit copy of the picture, which the caller may draw on.</summary>
        public Image ProcessImage(Image image)
        {
            var copy = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
            using (var g = Graphics.FromImage(copy))
                g.DrawImage(image, 0, 0, image.Width, image.Height);
            return copy;
        }

        public IBarcodeInfo[] ReadBarcodes(Image image)
        {
            var area = Settings.ScanRectangle.IsEmpty
                ? new Rectangle(0, 0, image.Width, image.Height)
                : Rectangle.Intersect(Settings.ScanRectangle, new Rectangle(0, 0, image.Width, image.Height));
            if (area.Width <= 0 || area.Height <= 0)
                return new IBarcodeInfo[0];
            using (var part = new Bitmap(area.Width, area.Height, PixelFormat.Format24bppRgb))
            {
                using (var g = Graphics.FromImage(part))
                    g.DrawImage(image, new Rectangle(0, 0, area.Width, area.Height), area, GraphicsUnit.Pixel);
                var result = new ZXing.BarcodeReader { Options = { TryHarder = true } }.Decode(part);
                if (result == null)
                    return new IBarcodeInfo[0];
                var points = result.ResultPoints.Where(p => p != null).ToArray();
                int left = area.X + (int)points.Min(p => p.X), right = area.X + (int)points.Max(p => p.X);
                int top = area.Y + (int)points.Min(p => p.Y), bottom = area.Y + (int)points.Max(p => p.Y);
                return new IBarcodeInfo[]
                {
                    new BarcodeInfo
                    {
                        Value = result.Text,
                        BarcodeType = result.BarcodeFormat,
                        Region = new RegionOfInterest
                        {
                            LeftTop = new Point(left, top), RightTop = new Point(right, top),
                            RightBottom = new Point(right, bottom), LeftBottom = new Point(left, bottom)
                        }
                    }
                };
            }
        }

        public void Dispose()
        {
        }
    }
}

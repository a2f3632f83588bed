using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VeldaLin.BarcodeScanner.Scanner.Generic;
using Xunit;

namespace VeldaLin.Tests.BarcodeScanner
{
    public class WebCamBarcodeScannerTests
    {
        [Fact]
        public void PictureOfAnEan13GivesItsDigits()
        {
            // The stand-in webcam (stubs/AForge) shows this picture, made with ZXing's writer.
            string dir = Path.Combine(Path.GetTempPath(), "webcam-test");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "ean13.png");
            var writer = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.EAN_13, Options = { Width = 320, Height = 160 } };
            using (var picture = writer.Write("4006381333931"))
                picture.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            Environment.SetEnvironmentVariable("VELDALIN_WEBCAM_IMAGE", file);

            string barcode = null;
            var scanner = new WebCamBarcodeScanner();
            scanner.BarcodeReceived += (sender, e) => barcode = barcode ?? e.Barcode;
            scanner.StartMonitoring();
            try
            {
                var watch = Stopwatch.StartNew();
                while (barcode == null && watch.Elapsed < TimeSpan.FromSeconds(20))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(scanner.IsMonitoringActive());
            }
            finally
            {
                scanner.StopMonitoring();
            }
            Assert.Equal("4006381333931", barcode);
            Assert.False(scanner.IsMonitoringActive());
        }
    }
}

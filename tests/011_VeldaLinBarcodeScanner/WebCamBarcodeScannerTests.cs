/*
 * Checks that the webcam scanner reads an EAN-13 code from a generated picture and reports it
 * through BarcodeReceived. The test writes the picture to a temporary PNG and passes its path in
 * an environment variable. It then opens a form to take the typed keys, starts monitoring and
 * handles window messages until a code arrives or 20 seconds pass. Monitoring is stopped in a
 * finally block before the result is checked, so the scanner and the form are cleaned up even
 * after a timeout.
 */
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
            // The picture is 320 by 160 pixels and encodes a 13-digit string.
            var writer = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.EAN_13, Options = { Width = 320, Height = 160 } };
            using (var picture = writer.Write("4006381333931"))
                picture.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            // Set before StartMonitoring, so the scanner's image source can find the file when it
            // starts.
            Environment.SetEnvironmentVariable("VELDALIN_WEBCAM_IMAGE", file);

            // The scanner types each code it reads into the focused window (keyboard mode): this
            // window takes those keys, so that no other window gets them.
            var typedInto = new Form { Text = "Eingabe" };
            typedInto.Controls.Add(new TextBox());
            typedInto.Show();
            typedInto.Activate();

            string barcode = null;
            var scanner = new WebCamBarcodeScanner();
            // The ?? keeps only the first code read, so later reads of the same picture don't
            // overwrite it.
            scanner.BarcodeReceived += (sender, e) => barcode = barcode ?? e.Barcode;
            scanner.StartMonitoring();
            try
            {
                var watch = Stopwatch.StartNew();
                // Polls every 20 ms, and Application.DoEvents handles pending window messages, so
                // the form takes the typed keys while the test thread waits.
                while (barcode == null && watch.Elapsed < TimeSpan.FromSeconds(20))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // Checked inside try while the scanner still runs, so the false check at the end
                // shows that StopMonitoring changed the state.
                Assert.True(scanner.IsMonitoringActive());
            }
            finally
            {
                scanner.StopMonitoring();
                // Handles messages for one more second, so keys already queued reach the form
                // before it closes.
                for (var end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
                typedInto.Close();
            }
            // Checked after finally, so a timeout fails here with barcode still null, after
            // cleanup has run.
            Assert.Equal("4006381333931", barcode);
            Assert.False(scanner.IsMonitoringActive());
        }
    }
}

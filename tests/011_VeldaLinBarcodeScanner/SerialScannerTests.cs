/*
 * Each test instance starts socat, which links two pseudo-terminals under a GUID-named temp
 * folder. SymbolCs1504 opens the ttyA end, while StartDevice runs Cs1504Device.exe under mono on
 * ttyB with the codes the test passes to it. Dispose ends the device program, then socat, and
 * deletes the folder. xUnit creates a new instance for each test, so every test gets its own pair
 * of terminals.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using VeldaLin.BarcodeScanner.Scanner.Motorola;
using Xunit;

namespace VeldaLin.Tests.BarcodeScanner
{
    /// <summary>
    /// The serial scanners against the stand-in device (stubs/Cs1504Device) on a pseudo-terminal
    /// pair made by socat: the program's end is PortA, the device's end PortB.
    /// </summary>
    public class SerialScannerTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "cs1504-" + Guid.NewGuid().ToString("N"));
        private readonly Process _socat;
        private Process _device;

        private string PortA => Path.Combine(_dir, "ttyA");
        private string PortB => Path.Combine(_dir, "ttyB");

        public SerialScannerTests()
        {
            Directory.CreateDirectory(_dir);
            _socat = Process.Start(new ProcessStartInfo("socat",
                $"pty,raw,echo=0,link={PortA} pty,raw,echo=0,link={PortB}") { UseShellExecute = false });
            // Waits up to 50 × 100 ms, that is 5 seconds, for both links. If they never appear
            // nothing fails here, and the later Connect fails instead.
            for (int i = 0; i < 50 && !(File.Exists(PortA) && File.Exists(PortB)); i++)
                Thread.Sleep(100);
        }

        private void StartDevice(int baudRate, params string[] codes)
        {
            // The device program is found three levels above the test assembly's folder, under
            // bin.
            string exe = Path.Combine(Path.GetDirectoryName(typeof(SerialScannerTests).Assembly.Location), "..", "..", "..", "bin", "Cs1504Device.exe");
            _device = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {PortB} {baudRate} {string.Join(" ", codes)}")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // Reading the first output line waits until the device program has started, so the
            // test does not connect to a silent port.
            Assert.StartsWith("CS1504 stand-in", _device.StandardOutput.ReadLine());
        }

        /// <summary>Codes the device still holds: it is asked once more, without clearing.</summary>
        private int CodesLeft()
        {
            // A second connection asks for the count only, so the codes left over after ClearData
            // can be checked.
            var scanner = new SymbolCs1504();
            Assert.True(scanner.Connect(true, PortA));
            int n = scanner.GetAvailableBarcodes();
            scanner.Disconnect();
            return n;
        }

        [Fact]
        public void Cs1504StoredCodesAreReadAndCleared()
        {
            StartDevice(9600, "4006381333931", "9783161484100");
            var scanner = new SymbolCs1504();

            Assert.True(scanner.Connect(true, PortA));
            Assert.Equal(2, scanner.GetAvailableBarcodes());
            Assert.Equal(new[] { "4006381333931", "9783161484100" }, scanner.GetBarcodes());
            scanner.ClearData();
            scanner.Disconnect();

            // Both codes were cleared, so the new connection must count none.
            Assert.Equal(0, CodesLeft());
        }

        [Fact]
        public void Cs1504ConnectFailsWhenNoScannerAnswers()
        {
            // socat's other end is open, but no device listens there.
            var scanner = new SymbolCs1504();
            // No device program is started in this test, so Connect must return false.
            Assert.False(scanner.Connect(true, PortA));
        }

        public void Dispose()
        {
            if (_device != null)
            {
                // Standard input is closed first; Kill is used only if the program has not exited
                // within 5 seconds.
                _device.StandardInput.Close();
                if (!_device.WaitForExit(5000))
                    _device.Kill();
            }
            if (!_socat.HasExited)
                _socat.Kill();
            // Waiting for socat ends it before the folder holding its links is removed
            // recursively.
            _socat.WaitForExit();
            Directory.Delete(_dir, true);
        }
    }
}

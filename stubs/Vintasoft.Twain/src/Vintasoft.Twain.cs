// Stand-in for Vintasoft.Twain, the TWAIN scanner library: only the members that 010 calls. This
// machine has no TWAIN system: IsTwainAvailable is false and opening the manager or a device
// throws, as the library does when no TWAIN system is installed.
using System;
using System.IO;
using System.Windows.Forms;

namespace Vintasoft.Twain
{
    public enum DeviceManagerState { Closed, DeviceOpened }

    public enum ImageFileFormat { Bmp, Jpeg }

    public delegate void ImageAcquiredEventHandler(object sender, ImageAcquiredEventArgs e);

    public class DeviceManager
    {
        public DeviceManager(IWin32Window owner)
        {
            Devices = new DeviceCollection();
        }

        public bool IsTwainAvailable => false;

        public DeviceManagerState State { get; private set; }

        public DeviceCollection Devices { get; }

        public void Open()
        {
            throw new InvalidOperationException("TWAIN is not available on this computer.");
        }

        public void Close()
        {
            State = DeviceManagerState.Closed;
        }
    }

    public class DeviceCollection
    {
        /// <summary>The selected device; none without a TWAIN system.</summary>
        public Device Current { get; private set; }

        /// <summary>Shows the device selection; without a TWAIN system nothing is selected.</summary>
        public bool Select()
        {
            return false;
        }
    }

    public class Device
    {
        public event ImageAcquiredEventHandler ImageAcquired;

        public int XferCount { get; set; }

        public void Open()
        {
            throw new InvalidOperationException("TWAIN is not available on this computer.");
        }

        public void Acquire()
        {
            throw new InvalidOperationException("TWAIN is not available on this computer.");
        }
    }

    public class ImageAcquiredEventArgs : EventArgs
    {
        public AcquiredImage Image { get; }
    }

    public class AcquiredImage
    {
        public Stream GetAsStream(ImageFileFormat format)
        {
            throw new InvalidOperationException("TWAIN is not available on this computer.");
        }
    }
}

// Stand-in for AForge.Video and AForge.Video.DirectShow (webcam capture through DirectShow), with
// only the members that 011's frmQuickShot calls. There is no camera here: when the environment
// variable VELDALIN_WEBCAM_IMAGE names an image file, one video input device is listed, and it
// delivers that picture as its frames (24 bits per pixel, as a webcam does), ten a second.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }

        public string Name { get; }
        public string MonikerString { get; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        /// <summary>The setting that names the picture the stand-in camera shows.</summary>
        public const string ImageFileVariable = "VELDALIN_WEBCAM_IMAGE";

        public FilterInfoCollection(Guid category)
        {
            var file = Environment.GetEnvironmentVariable(ImageFileVariable);
            if (category == FilterCategory.VideoInputDevice && !string.IsNullOrEmpty(file) && File.Exists(file))
                Add(new FilterInfo("Bilddatei " + Path.GetFileName(file), file));
        }
    }

    public class VideoCaptureDevice : IDisposable
    {
        private readonly string _file;
        private Thread _thread;
        private volatile bool _stop;

        public VideoCaptureDevice(string deviceMoniker)
        {
            _file = deviceMoniker;
        }

        public event NewFrameEventHandler NewFrame;

        public void Start()
        {
            if (_thread != null)
                return;
            _stop = false;
            _thread = new Thread(() =>
            {
                while (!_stop)
                {
                    Bitmap frame;
                    using (var picture = Image.FromFile(_file))
                    {
                        frame = new Bitmap(picture.Width, picture.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        using (var g = Graphics.FromImage(frame))
                            g.DrawImage(picture, 0, 0, picture.Width, picture.Height);
                    }
                    // The receiver owns the frame and disposes it.
                    var handler = NewFrame;
                    if (handler != null)
                        handler(this, new NewFrameEventArgs(frame));
                    else
                        frame.Dispose();
                    Thread.Sleep(100);
                }
            }) { IsBackground = true };
            _thread.Start();
        }

        public void SignalToStop()
        {
            _stop = true;
        }

        public void WaitForStop()
        {
            _stop = true;
            var thread = _thread;
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join();
            _thread = null;
        }

        public void Dispose()
        {
            SignalToStop();
        }
    }
}

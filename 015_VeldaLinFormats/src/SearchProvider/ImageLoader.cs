using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using VeldaLin.BaseLib.Web;
using VeldaLin.Data.XPO;
using VeldaLin.Formats.SearchProvider.HTML;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Formats.SearchProvider
{
    /// <summary>
    /// Finds the cover of a medium: asks the shop (SearchProviderBuchDe) by the medium's ISBN for
    /// the cover's address, downloads it and stores it as JPEG in the images folder as
    /// Medien\{GUID}.jpg, where the reports read it (CalculatedFields, "Bilddatei"). Without a
    /// cover it draws a dummy cover with the title when asked to.
    /// </summary>
    public class ImageLoader : IDisposable
    {
        public delegate void dProgressChanged(object sender, ImageLoadedEventArgs args);
        /// <summary>
        /// Raised once the image is loaded or known to be missing, from the loading thread.
        /// </summary>
        public event dProgressChanged ProgressChanged;

        private readonly string _isbn;
        private readonly string _titel;
        private readonly string _guid;
        private readonly int _jpgQuality;
        private readonly bool _autoCreateDummyImages;
        private readonly string _dirImages;

        /// <summary>
        /// The medium's ISBN, title and GUID are read here, so its session may end before loading.
        /// </summary>
        public ImageLoader(dboBook book, int jpgQuality, bool autoCreateDummyImages, string dirImages)
        {
            _isbn = !string.IsNullOrEmpty(book.ISBN13) ? book.ISBN13 : book.ISBN;
            _titel = book.Titel;
            _guid = book.GUID;
            _jpgQuality = jpgQuality;
            _autoCreateDummyImages = autoCreateDummyImages;
            _dirImages = dirImages;
        }

        public ImageLoaderFinishState FinishState { get; private set; }
        /// <summary>
        /// Whether the shop was asked (the medium has an ISBN).
        /// </summary>
        public bool OnlineSearchUsed { get; private set; }
        /// <summary>
        /// The cover found or drawn, null without one.
        /// </summary>
        public Image ResultImage { get; private set; }

        public void LoadImageAsync()
        {
            new Thread(LoadImage) { IsBackground = true, Name = "ImageLoader" }.Start();
        }

        public void LoadImage()
        {
            if (string.IsNullOrEmpty(_isbn))
            {
                FinishState = ImageLoaderFinishState.WithtoutIsbn;
            }
            else
            {
                OnlineSearchUsed = true;
                try
                {
                    var provider = new SearchProviderBuchDe { ISBN = _isbn, MaximumResults = 1 };
                    provider.StartSearchProcess();
                    var imageUrl = (provider.Mediendaten ?? Enumerable.Empty<SearchFormats.TransferData>())
                        .Select(data => data.ImageUrl).FirstOrDefault(url => !string.IsNullOrEmpty(url));
                    if (imageUrl != null)
                    {
                        ResultImage = Image.FromStream(new MemoryStream(WebDownloader.GetByteAsBrowser(imageUrl)));
                    }
                }
                catch (Exception ex)
                {
                    Singleton.Manager.LogWarning("ImageLoader", "LoadImage", ex);
                }
                FinishState = ResultImage != null ? ImageLoaderFinishState.Success : ImageLoaderFinishState.NoImageFound;
            }

            if (ResultImage == null && _autoCreateDummyImages)
            {
                ResultImage = DrawDummyCover(_titel);
            }
            if (ResultImage != null)
            {
                SaveImage();
            }
            ProgressChanged?.Invoke(this, new ImageLoadedEventArgs { ValidImage = ResultImage != null });
        }

        private void SaveImage()
        {
            var folder = Path.Combine(_dirImages, "Medien");
            Directory.CreateDirectory(folder);
            var encoder = ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == ImageFormat.Jpeg.Guid);
            using (var parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)_jpgQuality);
                ResultImage.Save(Path.Combine(folder, _guid + ".jpg"), encoder, parameters);
            }
        }

        private static Image DrawDummyCover(string titel)
        {
            var image = new Bitmap(200, 300);
            using (var graphics = Graphics.FromImage(image))
            using (var font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            {
                graphics.Clear(Color.White);
                graphics.DrawRectangle(Pens.Gray, 0, 0, image.Width - 1, image.Height - 1);
                graphics.DrawString(titel ?? "", font, Brushes.Black, new RectangleF(15, 30, image.Width - 30, image.Height - 60),
                    new StringFormat { Alignment = StringAlignment.Center });
            }
            return image;
        }

        public void Dispose()
        {
            if (ResultImage != null)
            {
                ResultImage.Dispose();
                ResultImage = null;
            }
        }
    }

    /// <summary>
    /// ValidImage: a cover was found or drawn and stored.
    /// </summary>
    public class ImageLoadedEventArgs : EventArgs
    {
        public bool ValidImage { get; set; }
    }
}

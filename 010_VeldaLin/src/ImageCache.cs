using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Singleton = VeldaLin.BaseLib.Singleton;

namespace VeldaLin
{
    /// <summary>
    /// The stored picture of one record: a JPEG in the images folder of the settings (DirImages),
    /// in the record type's subfolder, named after the record's GUID (before upgrade 7.5: its ID),
    /// e.g. Medien\{GUID}.jpg, where the reports and the bookshelf read it.
    /// </summary>
    public abstract class ImageCache : IDisposable
    {
        private readonly string _folder;
        private readonly string _suffix;
        private string _file;

        protected ImageCache(string folder, string key, string suffix = ".jpg")
        {
            _folder = Path.Combine(Singleton.Manager.Settings.DirImages, folder);
            _suffix = suffix;
            _file = Path.Combine(_folder, key + suffix);
        }

        /// <summary>
        /// The picture to save; reading it loads the stored file anew, and the caller disposes it.
        /// </summary>
        public Image Bilddatei
        {
            get
            {
                if (_image != null) return _image;
                // Read through memory, so the file is not locked while the picture lives.
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(_file)));
            }
            set { _image = value; }
        }
        private Image _image;

        public bool FileExists => File.Exists(_file);

        public bool DoesImageExist => FileExists;

        /// <summary>
        /// Writes Bilddatei as JPEG with the given quality (0-100).
        /// </summary>
        public void Save(int jpgQuality)
        {
            Directory.CreateDirectory(_folder);
            var encoder = ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == ImageFormat.Jpeg.Guid);
            using (var parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)jpgQuality);
                _image.Save(_file, encoder, parameters);
            }
        }

        public void Delete()
        {
            if (File.Exists(_file)) File.Delete(_file);
        }

        /// <summary>
        /// Copies the stored picture to the name of the given key, which this cache then stands for.
        /// </summary>
        public void CopyToNewDestination(string key)
        {
            var target = Path.Combine(_folder, key + _suffix);
            File.Copy(_file, target, true);
            _file = target;
        }

        public void Dispose()
        {
        }
    }

    public class ImageCacheMedien : ImageCache
    {
        public ImageCacheMedien(int id) : base("Medien", id.ToString()) { }

        public ImageCacheMedien(string guid) : base("Medien", guid) { }

        /// <summary>
        /// With thumbnail true, the medium's thumbnail ({GUID}.thumb.jpg).
        /// </summary>
        public ImageCacheMedien(string guid, bool thumbnail) : base("Medien", guid, thumbnail ? ".thumb.jpg" : ".jpg") { }
    }

    public class ImageCacheLeiher : ImageCache
    {
        public ImageCacheLeiher(int id) : base("Leiher", id.ToString()) { }

        public ImageCacheLeiher(string guid) : base("Leiher", guid) { }
    }

    public class ImageCacheAutor : ImageCache
    {
        public ImageCacheAutor(int id) : base("Autoren", id.ToString()) { }

        public ImageCacheAutor(string guid) : base("Autoren", guid) { }
    }

    public class ImageCacheVerlag : ImageCache
    {
        public ImageCacheVerlag(int id) : base("Verlage", id.ToString()) { }

        public ImageCacheVerlag(string guid) : base("Verlage", guid) { }
    }
}

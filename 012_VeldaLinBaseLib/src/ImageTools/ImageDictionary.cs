using System;
using System.Collections.Generic;
using System.Drawing;

namespace VeldaLin.BaseLib.ImageTools {
    /// <summary>
    /// Images under string keys, as the grids show them in their icon columns. An unknown key
    /// gives null.
    /// </summary>
    public class ImageDictionary : IDisposable {
        private readonly Dictionary<string, Image> _images = new Dictionary<string, Image>();

        /// <summary>
        /// A key added again replaces the earlier image.
        /// </summary>
        public void AddImage(string key, Image image) {
            _images[key] = image;
        }

        public Image this[string key] {
            get {
                Image image;
                return key != null && _images.TryGetValue(key, out image) ? image : null;
            }
        }

        /// <summary>
        /// Forgets the images; they belong to the resource classes and stay usable.
        /// </summary>
        public void Dispose() {
            _images.Clear();
        }
    }
}

/*
 * Keeps the button's image in step with its state through UpdateImage, which runs on every
 * CheckedChanged and whenever either image property is assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace VeldaLin.BaseLib.Controls.Buttons
{
    /// <summary>
    /// A toggle button that shows CheckedImage while pressed and UncheckedImage otherwise.
    /// </summary>
    public class AutoCheckBoxButton : CheckButton
    {
        private Image _checkedImage;
        private Image _uncheckedImage;

        public AutoCheckBoxButton()
        {
            CheckedChanged += (sender, e) => UpdateImage();
        }

        /// <summary>
        /// DefaultValue null keeps the designer from writing out an image that was never set.
        /// </summary>
        [DefaultValue(null)]
        public Image CheckedImage
        {
            get { return _checkedImage; }
            set { _checkedImage = value; UpdateImage(); }
        }

        [DefaultValue(null)]
        public Image UncheckedImage
        {
            get { return _uncheckedImage; }
            set { _uncheckedImage = value; UpdateImage(); }
        }

        private void UpdateImage()
        {
            // A null image for the current state leaves the previous picture in place; for
            // example, with only CheckedImage set, unchecking keeps showing the checked picture.
            Image image = Checked ? _checkedImage : _uncheckedImage;
            if (image != null)
            {
                ImageOptions.Image = image;
            }
        }
    }
}

// Stand-in for DevExpress.XtraEditors.PictureEdit (DevExpress controls): a Windows Forms PictureBox
// whose EditValue is the image (an Image or its bytes) and whose size mode is in Properties.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        private object _editValue;

        public PictureEdit()
        {
            Properties.Changed += (s, e) => SizeMode = SizeModeOf(Properties.SizeMode);
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();


        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(value, _editValue))
                    return;
                _editValue = value;
                Image = value as Image ?? (value is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null);
                Properties.RaiseEditValueChanged(this, EventArgs.Empty);
            }
        }

        private static PictureBoxSizeMode SizeModeOf(PictureSizeMode mode)
        {
            return mode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }
    }
}

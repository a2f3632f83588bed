// Stand-in for the panels of DevExpress.XtraEditors (DevExpress controls): GroupControl is a
// Windows Forms GroupBox, PanelControl a Panel, SplitContainerControl a SplitContainer.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Stand-in for the caption image of a GroupControl, kept as set.</summary>
    public class GroupCaptionImageOptions
    {
        /// <summary>
        /// Only stored in this stub; the group's caption never shows it, unlike DevExpress, which
        /// draws the image in the caption.
        /// </summary>
        public Image Image { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                // In this stub every style but NoBorder becomes one single-line border, while
                // DevExpress draws each border style its own way.
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class SplitContainerControl : SplitContainer
    {
        private SplitPanelVisibility _panelVisibility;

        /// <summary>True: the panels stand side by side; false: one above the other.</summary>
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }

        private int _requestedPosition = -1;

        /// <summary>The splitter's place; one set before the control has room for it is taken once it has.</summary>
        public int SplitterPosition
        {
            get => SplitterDistance;
            set
            {
                _requestedPosition = value;
                TakeRequestedPosition();
            }
        }

        private void TakeRequestedPosition()
        {
            int room = Orientation == Orientation.Vertical ? Width : Height;
            if (_requestedPosition < Panel1MinSize || _requestedPosition > room - Panel2MinSize - SplitterWidth)
                return;
            SplitterDistance = _requestedPosition;
            _requestedPosition = -1;
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            TakeRequestedPosition();
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => _panelVisibility;
            set
            {
                _panelVisibility = value;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }
    }
}

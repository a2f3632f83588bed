// Stand-in for the repository items of DevExpress.XtraEditors.Repository (DevExpress controls):
// the settings of each editor kind, kept as set; used by the editors and by grid columns.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get => _textEditStyle;
            set
            {
                _textEditStyle = value;
                OnChanged();
            }
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event System.Windows.Forms.KeyEventHandler KeyDown;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }

        internal void RaiseKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) => KeyDown?.Invoke(sender, e);
    }

    /// <summary>Stand-in for the search box buttons of DevExpress.XtraEditors.Repository.</summary>
    public class ClearButton : EditorButton
    {
        public ClearButton() : base(ButtonPredefines.Clear)
        {
        }
    }

    public class SearchButton : EditorButton
    {
        public SearchButton() : base(ButtonPredefines.Search)
        {
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ResizeMode PopupResizeMode { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private bool _sorted;

        public RepositoryItemComboBox()
        {
            Items.Changed += (s, e) => OnChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public bool Sorted
        {
            get => _sorted;
            set
            {
                _sorted = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items.Changed += (s, e) => OnChanged();
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }

    /// <summary>Stand-in for the settings shared by the look-up editors: the list and its members.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember;
        private string _valueMember;

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                OnChanged();
            }
        }

        public string DisplayMember
        {
            get => _displayMember;
            set
            {
                _displayMember = value;
                OnChanged();
            }
        }

        public string ValueMember
        {
            get => _valueMember;
            set
            {
                _valueMember = value;
                OnChanged();
            }
        }

        public int PopupWidth { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Changes to Columns are not wired to Changed, and LookUpColumnInfo keeps none of its
        /// arguments, so the columns alter nothing in this stub. DevExpress shows each visible
        /// column in the drop-down.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime NullDate { get; set; } = DateTime.MinValue;

        public event EventHandler DateTimeChanged;

        internal void RaiseDateTimeChanged(object sender, EventArgs e) => DateTimeChanged?.Invoke(sender, e);
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue;
        private decimal _maxValue;
        private bool _isFloatValue = true;

        public decimal MinValue
        {
            get => _minValue;
            set
            {
                _minValue = value;
                OnChanged();
            }
        }

        public decimal MaxValue
        {
            get => _maxValue;
            set
            {
                _maxValue = value;
                OnChanged();
            }
        }

        public bool IsFloatValue
        {
            get => _isFloatValue;
            set
            {
                _isFloatValue = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                OnChanged();
            }
        }

        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
    }

    /// <summary>Stand-in for the check images of a check editor.</summary>
    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;

        public PictureSizeMode SizeMode
        {
            get => _sizeMode;
            set
            {
                _sizeMode = value;
                OnChanged();
            }
        }

        public bool ShowMenu { get; set; } = true;
        public string NullText { get; set; }
        public System.Drawing.Drawing2D.InterpolationMode PictureInterpolationMode { get; set; }
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _minimum;
        private int _maximum = 100;
        private int _step = 10;

        public int Minimum
        {
            get => _minimum;
            set
            {
                _minimum = value;
                OnChanged();
            }
        }

        public int Maximum
        {
            get => _maximum;
            set
            {
                _maximum = value;
                OnChanged();
            }
        }

        public int Step
        {
            get => _step;
            set
            {
                _step = value;
                OnChanged();
            }
        }

        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
        public bool FlowAnimationEnabled { get; set; }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal string GetDisplayText(object value, string text)
        {
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private bool _stopped;

        public bool Stopped
        {
            get => _stopped;
            set
            {
                _stopped = value;
                OnChanged();
            }
        }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        private int _minimum;
        private int _maximum = 10;

        public int Minimum
        {
            get => _minimum;
            set
            {
                _minimum = value;
                OnChanged();
            }
        }

        public int Maximum
        {
            get => _maximum;
            set
            {
                _maximum = value;
                OnChanged();
            }
        }

        public int TickFrequency { get; set; } = 1;
        public bool ShowLabels { get; set; }
        public bool ShowLabelsForHiddenTicks { get; set; }
        public bool ShowValueToolTip { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();

        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip;

        internal void RaiseBeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e) => BeforeShowValueToolTip?.Invoke(sender, e);
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit: rich text in a grid cell.</summary>
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public bool ShowCaretInReadOnly { get; set; }
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCollection: the editors a grid or bar holds.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }
    }
}

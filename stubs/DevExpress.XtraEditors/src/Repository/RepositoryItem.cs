// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem and RepositoryItemTextEdit
// (DevExpress controls): the settings ("Properties") of an editor, kept as set; an editor that
// owns them follows a change through the Changed event.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;

        public RepositoryItem()
        {
            DisplayFormat.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised when a setting the owning editor shows has changed.</summary>
        internal event EventHandler Changed;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public bool ReadOnly
        {
            get => _readOnly;
            set
            {
                _readOnly = value;
                OnChanged();
            }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);

        // Between BeginInit and EndInit (the designer's set-up) the editor is told of the changes once, at EndInit.
        private int _initCount;

        protected void OnChanged()
        {
            if (_initCount == 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            if (_initCount > 0)
                _initCount--;
            OnChanged();
        }
    }

    /// <summary>Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private bool _useSystemPasswordChar;
        private char _passwordChar;

        private string _nullText;
        private string _nullValuePrompt;
        private bool _nullValuePromptShowForEmptyValue;

        public string NullText
        {
            get => _nullText;
            set
            {
                _nullText = value;
                OnChanged();
            }
        }

        public string NullValuePrompt
        {
            get => _nullValuePrompt;
            set
            {
                _nullValuePrompt = value;
                OnChanged();
            }
        }

        public bool NullValuePromptShowForEmptyValue
        {
            get => _nullValuePromptShowForEmptyValue;
            set
            {
                _nullValuePromptShowForEmptyValue = value;
                OnChanged();
            }
        }
        public MaskProperties Mask { get; } = new MaskProperties();

        public int MaxLength
        {
            get => _maxLength;
            set
            {
                _maxLength = value;
                OnChanged();
            }
        }

        public bool UseSystemPasswordChar
        {
            get => _useSystemPasswordChar;
            set
            {
                _useSystemPasswordChar = value;
                OnChanged();
            }
        }

        public char PasswordChar
        {
            get => _passwordChar;
            set
            {
                _passwordChar = value;
                OnChanged();
            }
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Stand-in for DevExpress.Utils.FormatInfo: how a value is shown as text.</summary>
    public class FormatInfo
    {
        private FormatType _formatType;
        private string _formatString = string.Empty;

        internal event EventHandler Changed;

        public FormatType FormatType
        {
            get => _formatType;
            set
            {
                _formatType = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public string FormatString
        {
            get => _formatString;
            set
            {
                _formatString = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The value as text, by FormatString where one is set.</summary>
        internal string Format(object value)
        {
            if (value == null)
                return string.Empty;
            // FormatType is never read here, so a FormatString applies whatever the type.
            // DevExpress applies FormatString only when FormatType is not None.
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable formattable)
                return FormatString.Contains("{")
                    ? string.Format(FormatString, value)
                    : formattable.ToString(FormatString, null);
            return value.ToString();
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>Stand-in for DevExpress.XtraEditors.Mask.MaskProperties: the input mask, kept as set.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

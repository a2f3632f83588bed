// Stand-in for DevExpress.LookAndFeel (DevExpress controls): the skin chosen for the forms.
// Windows Forms draws its own look; the skin name is kept and a change of it is told.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private string _skinName;

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public event EventHandler StyleChanged;

        public string SkinName
        {
            get => _skinName;
            set
            {
                if (_skinName == value)
                    return;
                _skinName = value;
                StyleChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Stand-in for DevExpress.LookAndFeel.DefaultLookAndFeel: the look of all forms.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container) : this()
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

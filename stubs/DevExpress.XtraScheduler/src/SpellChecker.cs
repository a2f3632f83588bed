// Stand-in for DevExpress.XtraSpellChecker.SpellChecker: a component that keeps its culture,
// container and per-control options; it checks nothing and shows nothing.
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraSpellChecker
{
    public class OptionsSpelling { }

    public class SpellChecker : Component
    {
        public SpellChecker(IContainer container) { container.Add(this); }

        public CultureInfo Culture { get; set; }
        public Control ParentContainer { get; set; }

        public void SetSpellCheckerOptions(Control control, OptionsSpelling options) { }
    }
}

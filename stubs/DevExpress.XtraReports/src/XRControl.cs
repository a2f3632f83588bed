// Stand-in for DevExpress.XtraReports.UI.XRControl: the base of every report element (bands,
// labels, panels, ...). A component that keeps its position and size in report units, its
// look, its child controls, its data bindings and formatting rules; BeforePrint fires each
// time the element is laid out for printing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        private Font font;
        private string text = "";

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            FormattingRules = new FormattingRuleCollection();
        }

        public string Name { get; set; }
        public virtual string Text { get { return text; } set { text = value ?? ""; } }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public float LeftF { get; set; }
        public float TopF { get; set; }
        public virtual float WidthF { get; set; } = 100;
        public virtual float HeightF { get; set; } = 25;
        public PointF LocationF { get { return new PointF(LeftF, TopF); } set { LeftF = value.X; TopF = value.Y; } }
        public SizeF SizeF { get { return new SizeF(WidthF, HeightF); } set { WidthF = value.Width; HeightF = value.Height; } }
        public RectangleF BoundsF { get { return new RectangleF(LocationF, SizeF); } }
        public BorderSide Borders { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public float BorderWidth { get; set; } = 1;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : new Font("Times New Roman", 9.75f)); }
            set { font = value; }
        }

        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public FormattingRuleCollection FormattingRules { get; private set; }
        public int Index { get { return Parent == null ? -1 : Parent.Controls.IndexOf(this); } }

        public XtraReport RootReport
        {
            get
            {
                XRControl c = this;
                while (c.Parent != null) c = c.Parent;
                return c as XtraReport;
            }
        }

        public event PrintEventHandler BeforePrint;

        /// <summary>Raises BeforePrint; false when a handler cancelled printing of this element.</summary>
        internal bool RaiseBeforePrint()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>Draws the element's own content into its rectangle (report units).</summary>
        internal virtual void Draw(Graphics g, RectangleF r, Native.PrintItem item)
        {
            if (BackColor.A > 0)
                using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            Native.ReportDraw.Borders(g, r, Borders, BorderColor, BorderWidth);
        }

        /// <summary>Takes the values of the data bindings for the current row.</summary>
        internal virtual void Bind(Native.PrintItem item, Native.RowContext ctx)
        {
            foreach (XRBinding b in DataBindings)
            {
                // Only bindings of the Text property take effect in this stub. DevExpress also
                // applies bindings to other properties of a control, such as Tag. When several
                // Text bindings exist here, the last one sets the text.
                if (b.PropertyName != "Text") continue;
                object v = b.Parameter != null ? b.Parameter.Value : ctx.Resolve(b.DataMember);
                item.Text = Native.RowContext.Format(v, b.FormatString);
            }
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (var c in controls) Add(c);
        }
    }

    /// <summary>Binds a control property to a data field (DataMember "table.field") or a parameter.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, "") { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public XRBinding(Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter;
            PropertyName = propertyName;
            FormatString = formatString;
        }

        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
        public Parameter Parameter { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings)
        {
            foreach (var b in bindings) Add(b);
        }
    }

    /// <summary>A condition (criteria text) and the formatting applied to a control where it holds.</summary>
    public class FormattingRule
    {
        public string Name { get; set; }
        public string Condition { get; set; }
        public Formatting Formatting { get; } = new Formatting();
    }

    public class Formatting
    {
        public string Name { get; set; }
        /// <summary>
        /// Only Visible is kept in this stub. The DevExpress Formatting also carries appearance
        /// settings, such as ForeColor, BackColor and Font, that are applied where the rule's
        /// condition holds.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean Visible { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
    }

    public class FormattingRuleCollection : Collection<FormattingRule> { }
}

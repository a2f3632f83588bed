// Part of the DevExpress XtraReports stand-in (not a DevExpress type): reads a report layout
// file (.repx) into an XtraReport. The stand-in reads its own XML form, not DevExpress's:
//   <XtraReport DataMember="books" PaperKind="A4" Margins="50, 50, 50, 50" Font="Arial, 10pt">
//     <Parameter Name="Titel" Type="System.String" Value="Liste" Visible="false" />
//     <CalculatedField Name="Jahr" DataMember="books" Expression="GetYear([bzugang])" FieldType="Int32" />
//     <FormattingRule Name="nurAntolin" Condition="[antolin] == True" Visible="True" />
//     <PageHeaderBand HeightF="40"><XRLabel Text="[Parameters.Titel]" WidthF="600" HeightF="30" /></PageHeaderBand>
//     <DetailBand HeightF="25" MultiColumn.Mode="UseColumnCount" MultiColumn.ColumnCount="3">
//       <XRLabel Text="[btitel]" LeftF="0" WidthF="300" HeightF="25" FormattingRules="nurAntolin" />
//       <XRBarCode WidthF="200" HeightF="25"><XRBinding PropertyName="Text" DataMember="books.bid" FormatString="B{0:00000}" /></XRBarCode>
//     </DetailBand>
//     <GroupHeaderBand HeightF="30"><GroupField FieldName="bbereich" /></GroupHeaderBand>
//     <DetailReportBand DataMember="history" Tag="Offen"><DetailBand HeightF="20">...</DetailBand></DetailReportBand>
//   </XtraReport>
// Element names are the control and band class names; attributes set the properties of the
// same name (dotted names reach into MultiColumn and the like).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI.Native
{
    internal static class ReportLayoutFile
    {
        public static void Load(XtraReport report, string fileName)
        {
            XElement root;
            try { root = XDocument.Load(fileName).Root; }
            catch (System.Xml.XmlException ex)
            {
                throw new InvalidDataException("Die Berichtsdatei " + fileName + " ist keine Berichtsvorlage dieses Programms (XML-Form des Berichts-Ersatzes).", ex);
            }
            if (root.Name.LocalName != "XtraReport")
                throw new InvalidDataException("Die Berichtsdatei " + fileName + " ist keine Berichtsvorlage dieses Programms (XML-Form des Berichts-Ersatzes).");
            report.Bands.Clear();
            Read(report, root, report);
        }

        private static void Read(XRControl target, XElement e, XtraReport report)
        {
            foreach (var a in e.Attributes())
                if (a.Name.LocalName != "FormattingRules") Set(target, a.Name.LocalName, a.Value);
            var rules = (string)e.Attribute("FormattingRules");
            if (!string.IsNullOrEmpty(rules))
                foreach (var name in rules.Split(',').Select(n => n.Trim()))
                {
                    var rule = report.FormattingRuleSheet.FirstOrDefault(r => r.Name == name);
                    if (rule != null) target.FormattingRules.Add(rule);
                }

            foreach (var c in e.Elements())
            {
                string kind = c.Name.LocalName;
                switch (kind)
                {
                    case "Parameter":
                        {
                            var p = new Parameter();
                            foreach (var a in c.Attributes().Where(a => a.Name.LocalName != "Value")) Set(p, a.Name.LocalName, a.Value);
                            var v = (string)c.Attribute("Value");
                            if (v != null) p.Value = Convert.ChangeType(v, p.Type, CultureInfo.InvariantCulture);
                            report.Parameters.Add(p);
                            continue;
                        }
                    case "CalculatedField":
                        {
                            var f = new CalculatedField();
                            foreach (var a in c.Attributes()) Set(f, a.Name.LocalName, a.Value);
                            report.CalculatedFields.Add(f);
                            continue;
                        }
                    case "FormattingRule":
                        {
                            var r = new FormattingRule { Name = (string)c.Attribute("Name"), Condition = (string)c.Attribute("Condition") };
                            var vis = (string)c.Attribute("Visible");
                            if (vis != null) r.Formatting.Visible = (DevExpress.Utils.DefaultBoolean)Enum.Parse(typeof(DevExpress.Utils.DefaultBoolean), vis, true);
                            report.FormattingRuleSheet.Add(r);
                            continue;
                        }
                    case "XRBinding":
                        {
                            var param = (string)c.Attribute("Parameter");
                            target.DataBindings.Add(param != null
                                ? new XRBinding(report.Parameters[param], (string)c.Attribute("PropertyName") ?? "Text", (string)c.Attribute("FormatString"))
                                : new XRBinding((string)c.Attribute("PropertyName") ?? "Text", null, (string)c.Attribute("DataMember"), (string)c.Attribute("FormatString")));
                            continue;
                        }
                    case "GroupField":
                        {
                            var g = new GroupField((string)c.Attribute("FieldName"));
                            var order = (string)c.Attribute("SortOrder");
                            if (order != null) g.SortOrder = (XRColumnSortOrder)Enum.Parse(typeof(XRColumnSortOrder), order, true);
                            ((GroupHeaderBand)target).GroupFields.Add(g);
                            continue;
                        }
                }
                var type = typeof(XRControl).Assembly.GetType("DevExpress.XtraReports.UI." + kind);
                if (type == null || !typeof(XRControl).IsAssignableFrom(type))
                    throw new InvalidDataException("Unbekanntes Element in der Berichtsdatei: " + kind);
                var child = (XRControl)Activator.CreateInstance(type);
                if (child is Band band && target is XtraReportBase rb) rb.Bands.Add(band);
                else target.Controls.Add(child);
                Read(child, c, report);
            }
        }

        private static void Set(object target, string name, string value)
        {
            string[] path = name.Split('.');
            PropertyInfo p = null;
            for (int i = 0; i < path.Length; i++)
            {
                p = target.GetType().GetProperty(path[i], BindingFlags.Public | BindingFlags.Instance);
                if (p == null) throw new InvalidDataException("Unbekannte Eigenschaft in der Berichtsdatei: " + name);
                if (i < path.Length - 1) target = p.GetValue(target, null);
            }
            object v;
            var t = p.PropertyType;
            if (t == typeof(string) || t == typeof(object)) v = value;
            else if (t == typeof(Type)) v = Type.GetType(value, true);
            else if (t == typeof(Margins))
            {
                var n = value.Split(',').Select(x => int.Parse(x.Trim(), CultureInfo.InvariantCulture)).ToArray();
                v = new Margins(n[0], n[1], n[2], n[3]);
            }
            else if (t == typeof(Image)) v = Image.FromStream(new MemoryStream(Convert.FromBase64String(value)));
            else if (t.IsEnum) v = Enum.Parse(t, value, true);
            else v = TypeDescriptor.GetConverter(t).ConvertFromInvariantString(value);
            p.SetValue(target, v, null);
        }
    }
}

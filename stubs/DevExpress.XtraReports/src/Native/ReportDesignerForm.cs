// Part of the DevExpress XtraReports stand-in (not a DevExpress type): what
// XtraReport.ShowDesignerDialog shows in place of the DevExpress report designer, which this
// stand-in does not have: the report's bands and controls as a tree, the selected element's
// properties, and a preview button.
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI.Native
{
    internal static class ReportDesignerForm
    {
        public static void ShowFor(XtraReport report)
        {
            using (var form = new Form { Text = "Bericht: " + report.Name, Width = 900, Height = 600, StartPosition = FormStartPosition.CenterScreen })
            {
                var tree = new TreeView { Dock = DockStyle.Left, Width = 300 };
                var grid = new PropertyGrid { Dock = DockStyle.Fill };
                var preview = new Button { Text = "Vorschau", Dock = DockStyle.Bottom };
                tree.Nodes.Add(Node(report));
                tree.ExpandAll();
                tree.AfterSelect += (s, e) => grid.SelectedObject = e.Node.Tag;
                preview.Click += (s, e) => report.ShowPreviewDialog();
                form.Controls.Add(grid);
                form.Controls.Add(tree);
                form.Controls.Add(preview);
                form.ShowDialog();
            }
        }

        private static TreeNode Node(XRControl c)
        {
            var n = new TreeNode(c.GetType().Name + (string.IsNullOrEmpty(c.Name) ? "" : " " + c.Name)) { Tag = c };
            if (c is XtraReportBase rb)
                foreach (var b in rb.Bands) n.Nodes.Add(Node(b));
            foreach (var child in c.Controls) n.Nodes.Add(Node(child));
            return n;
        }
    }
}

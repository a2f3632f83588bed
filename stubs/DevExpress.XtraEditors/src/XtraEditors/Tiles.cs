// Stand-in for DevExpress.XtraEditors.TileControl and TileItem (DevExpress controls), as callers
// name them: a tile item that can be enabled or hidden, and a tile panel whose layout is saved to
// and restored from an XML file (the order of its tiles).
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraEditors
{
    public class TileItem : Component
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class TileControl : FlowLayoutPanel
    {
        public void SaveLayoutToXml(string path) =>
            new XElement("TileControl", Controls.Cast<Control>().Select(c => new XElement("Tile", new XAttribute("Name", c.Name)))).Save(path);

        public void RestoreLayoutFromXml(string path)
        {
            int index = 0;
            foreach (var tile in XElement.Load(path).Elements("Tile"))
            {
                var control = Controls[(string)tile.Attribute("Name")];
                if (control != null)
                    Controls.SetChildIndex(control, index++);
            }
        }
    }
}

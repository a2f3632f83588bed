// Stand-in for the DevExpress XtraBars look settings components (BarAndDockingController,
// DefaultBarAndDockingController): they keep what the designer sets; the Windows Forms strips
// keep their own look.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
        public bool LargeIcons { get; set; }
        public DefaultBoolean LargeIconsInMenu { get; set; }
        public System.Drawing.Size DefaultGlyphSize { get; set; }
        public System.Drawing.Size DefaultLargeGlyphSize { get; set; }
    }

    public class DockingProperties
    {
        public Docking2010.Views.DockingViewStyle ViewStyle { get; set; }
    }

    public partial class BarManager
    {
        public BarAndDockingController Controller { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public DockingProperties PropertiesDocking { get; } = new DockingProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController() { }
        public DefaultBarAndDockingController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// In DevExpress this component's Controller becomes the default look for every manager
        /// that has none of its own, but here it is a separate instance that no manager reads.
        /// </summary>
        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum DockingViewStyle { Default, Classic, Light }
}

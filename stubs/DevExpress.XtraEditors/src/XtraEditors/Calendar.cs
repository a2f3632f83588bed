// Stand-in for DevExpress.XtraEditors.Calendar (DevExpress controls): the event by which a caller
// draws a day cell of a calendar itself.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);

    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(Graphics graphics, Rectangle bounds, DateTime date)
        {
            Graphics = graphics;
            Bounds = bounds;
            Date = date;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public DateTime Date { get; }
        public bool Handled { get; set; }
    }
}

// Stand-in for DevExpress.XtraScheduler.DateNavigator: a month calendar drawn on a Windows Forms
// control. Each day cell is offered to CustomDrawDayNumberCell first (the caller may draw it
// and set Handled); the arrows in the title row page to the previous or next month.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;

namespace DevExpress.XtraScheduler
{
    public class DateNavigator : Control, ISupportInitialize
    {
        private DateTime dateTime = DateTime.Today;

        public DateNavigator()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Size = new Size(230, 190);
        }

        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; Invalidate(); }
        }

        public bool HighlightHolidays { get; set; }
        public DefaultBoolean HighlightTodayCell { get; set; }
        public DateTime? HotDate { get; set; }
        public Padding CellPadding { get; set; }
        /// <summary>
        /// This setting is stored but never drawn here. The DevExpress navigator shows a Today
        /// button when it is set.
        /// </summary>
        public bool ShowTodayButton { get; set; }

        public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;

        private Size CellSize { get { return new Size(Math.Max(1, Width / 7), Math.Max(1, Height / 8)); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var cell = CellSize;
            var culture = CultureInfo.CurrentCulture;
            var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.DrawString("◀   " + dateTime.ToString("MMMM yyyy", culture) + "   ▶", Font, Brushes.Black, new Rectangle(0, 0, Width, cell.Height), center);
            for (int i = 0; i < 7; i++)
            {
                // Weeks always start on Monday in this stub, whatever the culture. By default the
                // DevExpress calendar starts the week on the current culture's first day of the
                // week.
                var day = (DayOfWeek)((i + 1) % 7);
                g.DrawString(culture.DateTimeFormat.GetShortestDayName(day), Font, Brushes.Gray, new Rectangle(i * cell.Width, cell.Height, cell.Width, cell.Height), center);
            }
            var first = new DateTime(dateTime.Year, dateTime.Month, 1);
            var date = first.AddDays(-(((int)first.DayOfWeek + 6) % 7));
            for (int row = 0; row < 6; row++)
                for (int col = 0; col < 7; col++, date = date.AddDays(1))
                {
                    var bounds = new Rectangle(col * cell.Width, (row + 2) * cell.Height, cell.Width, cell.Height);
                    bounds = new Rectangle(bounds.X + CellPadding.Left, bounds.Y + CellPadding.Top, bounds.Width - CellPadding.Horizontal, bounds.Height - CellPadding.Vertical);
                    var args = new CustomDrawDayNumberCellEventArgs(g, bounds, date);
                    CustomDrawDayNumberCell?.Invoke(this, args);
                    if (!args.Handled)
                        g.DrawString(date.Day.ToString(culture), Font, date.Month == dateTime.Month ? Brushes.Black : Brushes.LightGray, bounds, center);
                    if (date == DateTime.Today && HighlightTodayCell != DefaultBoolean.False)
                        g.DrawRectangle(Pens.SteelBlue, bounds);
                }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y >= CellSize.Height) return;
            if (e.X < Width / 3) DateTime = dateTime.AddMonths(-1);
            else if (e.X > Width * 2 / 3) DateTime = dateTime.AddMonths(1);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

/*
 * Carries the date chosen in a dialog as event arguments.
 */
using System;

namespace VeldaLin.Verwaltung.Historie.Dialoge
{
    class DateTimeEventArgs : EventArgs
    {
        public DateTime SelectedDate { get; set; }
    }
}

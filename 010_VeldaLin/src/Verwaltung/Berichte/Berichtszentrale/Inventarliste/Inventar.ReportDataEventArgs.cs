/*
 * Progress payload with stage text, current step and step total, where -1 marks completion.
 */
using System;

namespace VeldaLin.Verwaltung.Berichte.Berichtszentrale.Inventarliste
{
    public class ReportDataChangedEventArgs : EventArgs
    {
        public string Message { get; set; }
        public int Current { get; set; }
        public int Max { get; set; }
    }
}

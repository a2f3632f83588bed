using System;
using System.Diagnostics;

namespace VeldaLin.BaseLib.TimeControl
{
    /// <summary>
    /// Estimates the time a long run still needs from the time it took so far, measured from
    /// the creation of the instance.
    /// </summary>
    public class TimeCalculation
    {
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();

        /// <summary>
        /// With done of total items finished: the time per item so far times the items left.
        /// Zero before the first item.
        /// </summary>
        public TimeSpan CalculateRemainingTime(int done, int total)
        {
            if (done <= 0 || total <= done)
            {
                return TimeSpan.Zero;
            }
            return TimeSpan.FromTicks(_stopwatch.Elapsed.Ticks / done * (total - done));
        }
    }
}

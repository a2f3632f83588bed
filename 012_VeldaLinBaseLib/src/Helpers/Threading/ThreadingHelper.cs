using System.Threading;

namespace VeldaLin.BaseLib.Helpers.Threading
{
    /// <summary>
    /// Helper klasse um schnell auf eine Extra Thread zu kommen.
    /// </summary>
    public static class ThreadingHelper
    {
        /// <summary>
        /// Öffnet einen neuen Thread.
        /// </summary>
        /// <param name="starter">Der Rückruf.</param>
        public static void Start(ThreadStart starter)
        {
            //neuen Thread erstellen
            var thread = new Thread(starter);
            // The thread is a foreground thread by default, so it keeps the process alive until
            // the callback returns; nothing waits for it or catches its exceptions.
            thread.Start();
        }
    }
}

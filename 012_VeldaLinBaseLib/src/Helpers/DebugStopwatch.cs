/*
 * Measures the time between construction and disposal, so wrapping code in a using block logs how
 * long it ran. The first Dispose stops the stopwatch, reports the elapsed time through
 * Singleton.Manager.LogDebug with the given class and function names, and writes it to the
 * console; later calls do nothing.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace VeldaLin.BaseLib.Helpers {
    public class DebugStopwatch : IDisposable {
        private Stopwatch _w;

        private readonly string _class = "";
        private readonly string _function = "";
        private bool disposedValue;

        public DebugStopwatch(string iClass, string iFunction) {
            _class = iClass;
            _function = iFunction;
            _w = new Stopwatch();
            _w.Start();
        }

        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                _w.Stop();
                Singleton.Manager.LogDebug(_class, _function, "Elapsed time: {0}", _w.Elapsed);
                Console.WriteLine("Elapsed time: {0}", _w.Elapsed);
                disposedValue = true;
            }
        }

        public void Dispose() {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}

using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

using VeldaLin.BaseLib.Controls.Forms;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.Modules
{
    /// <summary>
    /// Holds a named mutex for the life of the object; only the first process to create it sees
    /// IsSingleInstance as true, later ones should call RaiseOtherProcess and exit.
    /// </summary>
    public class SingleProgramInstance : IDisposable
    {
        #region Fields (2)

        /// <summary>
        /// Win32 show command that restores a minimized window
        /// </summary>
        private const int SwRestore = 9;

        /// <summary>
        /// Sychronization object of Process
        /// </summary>
        private readonly Mutex _processSync;

        /// <summary>
        /// Set to true if current instance is owned.
        /// </summary>
        private bool _owned;

        #endregion Fields

        #region Constructors (2)

        public SingleProgramInstance()
        {
            // Create a new Global Mutex.
            _processSync = new Mutex(true, (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name, out _owned);
        }

        public SingleProgramInstance(string identifier)
        {
            // Create a new Global Mutex.
            _processSync = new Mutex(true, Assembly.GetExecutingAssembly().GetName().Name + identifier, out _owned);
        }

        #endregion Constructors

        #region Properties (1)

        /// <summary>
        /// Returns true if current processs is in single instance
        /// </summary>
        public bool IsSingleInstance
        {
            get { return _owned; }
        }

        #endregion Properties

        #region Destructors (1)

        ~SingleProgramInstance()
        {
            // A mutex can only be released by the thread that acquired it; a finalizer runs on
            // another thread, so this release may fail and is then only logged.
            Release();
        }

        #endregion Destructors

        #region Methods (4)



        /// <summary>
        /// Raise the other process in the foreground
        /// </summary>
        public static void RaiseOtherProcess()
        {
            // Get the current process, and iterate through the other processes
            // with the same name
            var proc = Process.GetCurrentProcess();
            // Matches by the name of the current process.
            foreach (var procCheck in Process.GetProcessesByName(proc.ProcessName))
            {
                // Skips the current process so the caller never raises itself; the first other
                // match wins.
                if (proc.Id != procCheck.Id)
                {
                    // ok, we found the process that shouldn't be running
                    // Get the window handle of the other process
                    var hWnd = procCheck.MainWindowHandle;

                    // Check to see if the window is minimized
                    // If it is, return it to the normal viewing state
                    if (NativeMethods.IsIconic(hWnd))
                    {
                        // Restores a minimized window first, since bringing it to the foreground
                        // alone leaves it minimized.
                        NativeMethods.ShowWindowAsync(hWnd, SwRestore);
                    }

                    // Set the other process in the foreground
                    NativeMethods.SetForegroundWindow(hWnd);

                    break;
                }
            }
        }

        /// <summary>
        /// Releases a single instance
        /// </summary>
        private void Release()
        {
            if (_owned)
            {
                try
                {
                    _processSync.ReleaseMutex();
                    _owned = false;
                }
                catch (Exception ex)
                {
                    Manager.LogError("SingleProgramInstance", "Release", ex);
                }
            }
        }

        #endregion Methods

        #region IDisposable Members

        /// <summary>
        /// Release the resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Dispose of the current program instance
        /// </summary>
        /// <param name="freeManagedObjectsAlso"></param>
        protected virtual void Dispose(bool freeManagedObjectsAlso)
        {
            Release();
            // Close runs even when the release failed, so the handle is always freed once Dispose
            // is called.
            _processSync.Close();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

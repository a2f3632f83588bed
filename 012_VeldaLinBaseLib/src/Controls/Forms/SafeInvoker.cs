/*
 * Runs delegates on the thread that owns a given control, going through Invoke or BeginInvoke from
 * other threads and calling directly on the owning thread. Each method catches every exception and
 * writes a debug log entry instead, so a closed window does not crash the caller.
 */
using System;
using System.Windows.Forms;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.Controls.Forms {
    public class SafeInvoker {
        public SafeInvoker(Control controlToInvoke) {
            this._controlToInvoke=controlToInvoke;
        }

        readonly Control              _controlToInvoke;

        public delegate void SafeInvokeDelegate();

        public delegate void SafeInvokeParameterDelegate(object[] parameters);

        /// <summary>
        /// Waits for the delegate to finish and returns false if it or the marshalling throws,
        /// including exceptions raised inside the delegate itself.
        /// </summary>
        public bool ExecuteThreadSafe(MethodInvoker del) {
            try {
                if(this._controlToInvoke.InvokeRequired) {
                    this._controlToInvoke.Invoke(del);
                    return true;
                } else {
                    del();
                    return true;
                }
            } catch {
                Manager.LogDebug(nameof(SafeInvoker),nameof(ExecuteThreadSafe),"ExecuteThreadSafe failed, window already closed");
                return false;
            }
        }

        /// <summary>
        /// Runs the delegate on the control's thread and waits until it has finished; does
        /// nothing once the window is closed.
        /// </summary>
        public void EndExecuteThreadSafe(Delegate method) {
            try {
                if(this._controlToInvoke.InvokeRequired) {
                    this._controlToInvoke.Invoke(method);
                } else {
                    // DynamicInvoke with no arguments needs a parameterless delegate; any other
                    // signature throws and ends up in the catch.
                    method.DynamicInvoke(null);
                }
            } catch {
                Manager.LogDebug(nameof(SafeInvoker),nameof(EndExecuteThreadSafe),"EndExecuteThreadSafe failed, window already closed");
            }
        }

        public void BeginExecuteThreadSafe(Delegate method) {
            try {
                if(this._controlToInvoke.InvokeRequired) {
                    // Queues the call and returns without waiting, so exceptions thrown later by
                    // the method on the control's thread are not caught here.
                    this._controlToInvoke.BeginInvoke(method);
                } else {
                    method.DynamicInvoke(null);
                }
            } catch {
                Manager.LogDebug(nameof(SafeInvoker),nameof(ExecuteThreadSafe),"BeginExecuteThreadSafe failed, window already closed");
            }
        }
    }

}

/*
 * Event data that carries one text message, which handlers may read or overwrite.
 */
using System;

namespace VeldaLin.Database.Macros
{
    public class MacroLoggingEventArgs : EventArgs
    {
        public MacroLoggingEventArgs(string message)
        {
            this.Message = message;
        }

        public string Message { get; set; }        
    }
}

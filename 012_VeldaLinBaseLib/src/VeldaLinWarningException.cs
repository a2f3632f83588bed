/*
 * An Exception subclass, marked serializable, whose only constructor passes its message to the
 * base class.
 */
using System;

namespace VeldaLin.BaseLib
{
    [Serializable]
    public class VeldaLinWarningException : Exception
    {
        public VeldaLinWarningException(string message)
            : base(message)
        {
        }
    }
}

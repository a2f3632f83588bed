/*
 * Defines the exception type raised when quick printing fails, with the usual message,
 * inner-exception and serialization constructors of Exception.
 */
using System;
using System.Runtime.Serialization;

namespace VeldaLin.Verwaltung.Berichte.Etiketten
{
    /// <summary>	An exception for signalling failures during quick printing. </summary>
    ///
    /// <seealso cref="T:System.Exception"/>
    [Serializable, System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public class QuickPrintException : Exception
    {
        public QuickPrintException() { }

        public QuickPrintException(string message) : base(message) { }

        /// <summary>
        /// The cause passed in becomes InnerException, so the underlying failure stays visible to
        /// callers.
        /// </summary>
        public QuickPrintException(string message, Exception baseException) : base(message, baseException) { }

        /// <summary>
        /// Needed because the class is marked Serializable; deserialization calls this constructor
        /// to restore the base exception's state.
        /// </summary>
        protected QuickPrintException(SerializationInfo serializationInfo, StreamingContext context)
          : base(serializationInfo, context)
        { }
    }
}

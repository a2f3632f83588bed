/*
 * Builds one text from an exception and its chain of inner exceptions, for logging or reports.
 */
using System;
using System.Text;

namespace VeldaLin.BaseLib.ErrorHandling
{
    public static class ExceptionStackHelper
    {
        public static string GetCompleteExceptionStack(Exception exception)
        {
            string StackInfo = GetExceptionStack(exception);
            return StackInfo;
        }

        /// <summary>
        /// Appends ex.ToString() and then recurses into InnerException, so the outermost exception
        /// comes first; a null exception gives an empty string.
        /// </summary>
        private static string GetExceptionStack(Exception exception)
        {
            StringBuilder stringBuilder = new StringBuilder();
            Exception ex = exception;
            if (ex != null)
            {
                stringBuilder.AppendLine(ex.ToString());

                if (ex.InnerException != null)
                {
                    stringBuilder.AppendLine(GetExceptionStack(ex.InnerException));
                }
            }

            return stringBuilder.ToString();
        }
    }
}

/*
 * Writes log entries to a daily text file. Each public logging call formats one tab-separated line
 * and appends it to an in-memory buffer under a lock. The same call then flushes the buffer by
 * reopening the file in append mode. If the file cannot be opened, the flush tries up to three
 * times, and anything left unwritten stays buffered for the next call. The file lives in the
 * static override directory when one is set, or in LoggingPath otherwise, and its name comes from
 * ApplicationName and the current day. Dispose performs a final flush.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace VeldaLin.BaseLib.Logging
{
    public enum LogSeverity
    {
        Debug = 1,
        Info,
        Status,
        Warning,
        Error,
        Critical,
        Fatal
    }

    public class VeldaLinLogger : IDisposable
    {
        private string _applicationName = "VeldaLin";
        private DateTime _lastWrittenDate = DateTime.MinValue;
        /// <summary>
        /// Refers to a writer only while a flush is running, because the using block in
        /// EnsureFlushed disposes it at the end of each flush.
        /// </summary>
        private StreamWriter _streamWriter = null;
        private string _lastOpenedPath = "";
        private bool _disposed = false;

        public string ApplicationName
        {
            get
            {
                return _applicationName;
            }
            set
            {
                // Null, empty or unchanged names are ignored, so the name keeps its previous
                // value, "VeldaLin" by default.
                if ((!string.IsNullOrEmpty(value)) && (value != _applicationName))
                {
                    _applicationName = value;
                }
            }
        }
        public string ApplicationVersion { get; set; }
        public string LoggingPath { get; set; }
        /// <summary>
        /// Static, so setting it redirects every logger instance in the process at once.
        /// </summary>
        public static string OverridenLogginPath { get; set; }

        public LogSeverity LogServerity { get; set; }
        /// <summary>
        /// Recomputed on every read, so after midnight it names the next day's file.
        /// </summary>
        public string FileName
        {
            get
            {
                return GetCurrentPath();
            }
        }

        public VeldaLinLogger(string applicationName, string applicationVersion)
        {
            ApplicationVersion = applicationVersion;
            // A null or empty name is rejected by the setter, leaving the default "VeldaLin".
            ApplicationName = applicationName;
            LoggingPath = Environment.GetEnvironmentVariable("TEMP");
            LogServerity = LogSeverity.Debug;
        }

        private List<String> LoggerBuffer = new List<string>();

        public VeldaLinLogger()
        {
            // GetCallingAssembly resolves to the assembly whose code called this constructor, so
            // the name and version describe the caller rather than this library.
            ApplicationVersion = Assembly.GetCallingAssembly().GetName().Version.ToString();
            ApplicationName = Assembly.GetCallingAssembly().GetName().Name;
            LoggingPath = Environment.GetEnvironmentVariable("TEMP");
            LogServerity = LogSeverity.Debug;
        }


        /// <summary>
        /// Message is always passed through String.Format, even when there are no arguments.
        /// Unescaped braces in the text therefore throw a FormatException, and the empty catch
        /// drops that entry without any trace.
        /// </summary>
        public void Debug(string ExecutingClass, string ExecutingFunction, string Message, params object[] formatArgs)
        {
            try
            {
                BuildMessage("Debug", String.Format(Message, formatArgs), ExecutingClass, ExecutingFunction);
            }
            catch
            { }
        }

        public void Info(string ExecutingClass, string ExecutingFunction, string Message, params object[] formatArgs)
        {
            try
            {
                BuildMessage("Info", String.Format(Message, formatArgs), ExecutingClass, ExecutingFunction);
            }
            catch
            { }
        }

        public void Error(string ExecutingClass, string ExecutingFunction, string Message, params object[] formatArgs)
        {
            try
            {
                BuildMessage("Error", String.Format(Message, formatArgs), ExecutingClass, ExecutingFunction);
            }
            catch
            { }
        }

        /// <summary>
        /// Logs the full ex.ToString(), which includes the exception type, message and stack trace.
        /// A null exception fails inside the try and is dropped silently.
        /// </summary>
        public void Error(string ExecutingClass, string ExecutingFunction, Exception ex)
        {
            try
            {
                BuildMessage("Error", ex.ToString(), ExecutingClass, ExecutingFunction);
            }
            catch
            { }
        }

        public void Warning(string ExecutingClass, string ExecutingFunction, string Message, params object[] formatArgs)
        {
            try
            {
                BuildMessage("Warning", String.Format(Message, formatArgs), ExecutingClass, ExecutingFunction);
            }
            catch
            { }
        }

        public void BuildMessage(string Level, object Message, string ExecutingClass, string ExecutingFunction)
        {
            try
            {
                WriteOutputString(String.Format("{0}\t{1}\t{5}\t{2}\t{3}\t{4}",
                          DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fff"),
                          Level,
                          ExecutingClass,
                          ExecutingFunction,
                          Message.ToString(),
                          this.ApplicationVersion

                          )
                      );
            }
            catch
            { }
        }

        /// <summary>
        /// Writes only when the buffer holds more than writeFromCount entries; with the default of
        /// 0, any pending entry triggers a write. The path is recomputed on every call, so a flush
        /// after midnight starts a new file.
        /// </summary>
        public void EnsureFlushed(int writeFromCount = 0) {
            if (LoggerBuffer.Count > writeFromCount)
            {
                _lastOpenedPath = GetCurrentPath();

                // Makes at most three attempts. A successful write breaks out of the loop. If all
                // three attempts fail, the entries stay buffered and are retried on the next log
                // call.
                for (int retry = 0; retry < 3; retry++)
                    try
                    {
                        using (_streamWriter = new StreamWriter(_lastOpenedPath, true))
                        {
                            if (_streamWriter != null)
                            {
                                lock (LoggerBuffer)
                                {
                                    foreach (String S in LoggerBuffer)
                                    {
                                        _streamWriter.WriteLine(S);
                                    }
                                }
                                LoggerBuffer.Clear();
                                break;
                            }
                        }
                        LoggerBuffer.Clear();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        // Pauses briefly before the next attempt to give a transient lock on the
                        // file time to clear.
                        System.Threading.Thread.Sleep(10);
                    }
            }
            
        }

        /// <summary>
        ///  The final method to write out the logging information
        /// </summary>
        public void WriteOutputString(String MessageString)
        {
            try
            {
                // Appends under the same lock that EnsureFlushed holds while it writes the buffer
                // out.
                lock (LoggerBuffer)
                {
                    LoggerBuffer.Add(MessageString);
                }
                // Flushes after every single message, so each log call opens and closes the file.
                EnsureFlushed();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private string GetCurrentPath()
        {
            // The static override applies to every logger instance and wins over LoggingPath.
            // Example: ApplicationName "VeldaLin" on 5 March 2024 gives "VeldaLin_20240305.txt".
            return Path.Combine(string.IsNullOrEmpty(OverridenLogginPath) ? LoggingPath : OverridenLogginPath, String.Format("{0}_{1}.txt", ApplicationName, DateTime.Now.ToString("yyyyMMdd")));
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The _disposed flag makes repeated calls harmless: only the first call flushes the
        /// remaining buffered entries.
        /// </summary>
        protected virtual void Dispose(bool freeManagedObjectsAlso)
        {
            if (!_disposed)
            {
                EnsureFlushed();
                if (_streamWriter != null)
                {
                    _streamWriter.Dispose();
                    _streamWriter = null;
                }
                _disposed = true;
            }
            GC.SuppressFinalize(this);
        }
    }
}

using System;

namespace VeldaLin.BaseLib.OSInformation
{
    /// <summary>
    /// The operating system the program runs on, as error reports name it.
    /// </summary>
    public abstract class OSVersionInfo
    {
        /// <summary>
        /// Name and service pack, e.g. "Microsoft Windows NT 6.2.9200.0".
        /// </summary>
        public abstract string OSVersionString { get; }

        /// <summary>
        /// The version number alone, e.g. "6.2.9200.0".
        /// </summary>
        public abstract string VersionString { get; }
    }

    /// <summary>
    /// The system this process runs on (Environment.OSVersion).
    /// </summary>
    public class OperatingSystemVersion : OSVersionInfo
    {
        public override string OSVersionString => Environment.OSVersion.VersionString;

        public override string VersionString => Environment.OSVersion.Version.ToString();
    }
}

using System;
using System.Collections.Generic;

namespace DataBackup
{
    /// <summary>
    /// The command line's parameters by name, ignoring case. A parameter starts with "-", "--" or
    /// "/"; its value follows after "=" or ":" (-action=restore), or is the next argument when that
    /// is no parameter itself (-commandline "C:\Programme\VeldaLin\VeldaLin.exe"); a parameter
    /// without a value reads "true" (-auto). Surrounding quotes are removed from values.
    /// </summary>
    public class Arguments
    {
        private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Arguments(string[] args)
        {
            string waiting = null;
            foreach (var arg in args)
            {
                var prefix = arg.StartsWith("--") ? 2 : arg.StartsWith("-") || arg.StartsWith("/") ? 1 : 0;
                if (prefix == 0)
                {
                    // A plain argument is the value of the parameter before it, else it is ignored.
                    if (waiting != null) _parameters[waiting] = arg.Trim('"', '\'');
                    waiting = null;
                    continue;
                }

                if (waiting != null) _parameters[waiting] = "true";
                waiting = null;

                var separator = arg.IndexOfAny(new[] { '=', ':' }, prefix);
                if (separator < 0)
                    waiting = arg.Substring(prefix);
                else
                    _parameters[arg.Substring(prefix, separator - prefix)] = arg.Substring(separator + 1).Trim('"', '\'');
            }

            if (waiting != null) _parameters[waiting] = "true";
        }

        /// <summary>
        /// The parameter's value, or null when the command line lacks it.
        /// </summary>
        public string this[string name]
        {
            get
            {
                string value;
                return _parameters.TryGetValue(name, out value) ? value : null;
            }
        }
    }
}

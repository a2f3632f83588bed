using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using VeldaLin.BaseLib.Controls.SecurityRights;
using VeldaLin.BaseLib.Logging;

namespace VeldaLin.BaseLib.Singleton
{
    /// <summary>
    /// Program-wide access to the settings, the logged-in user and the BaseLib log file.
    /// </summary>
    public static class Manager
    {
        private static Configuration.Configuration _settings;
        private static VeldaLinLogger _baseLibLogger;
        private static List<StyleListItem> _styleList;
        private static UserCache _currentUser;

        /// <summary>
        /// Created on first read and not loaded: the programs call Settings.Load themselves.
        /// </summary>
        public static Configuration.Configuration Settings
        {
            get
            {
                if (_settings == null)
                {
                    _settings = new Configuration.Configuration();
                }
                return _settings;
            }
            set
            {
                _settings = value;
            }
        }

        /// <summary>
        /// The user logged in, or null before the login and after the logout. Setting it hands the
        /// user on to the rights of every registered control.
        /// </summary>
        public static UserCache CurrentUser
        {
            get { return _currentUser; }
            set
            {
                _currentUser = value;
                SecurityRightsManager.ChangedUser(value);
            }
        }

        /// <summary>
        /// ID of the logged-in user, 0 when nobody is logged in.
        /// </summary>
        public static int UserId
        {
            get { return CurrentUser == null ? 0 : CurrentUser.ID; }
        }

        /// <summary>
        /// Login name of the logged-in user, empty when nobody is logged in.
        /// </summary>
        public static string UserName
        {
            get { return CurrentUser == null ? string.Empty : CurrentUser.Benutzername; }
        }

        public static VeldaLinLogger BaseLibLogger
        {
            get
            {
                if (_baseLibLogger == null)
                {
                    _baseLibLogger = new VeldaLinLogger("VeldaLin", Assembly.GetExecutingAssembly().GetName().Version.ToString());
                    _baseLibLogger.LoggingPath = Path.GetTempPath();
                }
                return _baseLibLogger;
            }
        }

        /// <summary>
        /// Names the log file after the program, e.g. "netBook" gives netBook_yyyyMMdd.txt.
        /// </summary>
        public static void SetBaseLibLoggerBaseFileName(string baseFileName)
        {
            BaseLibLogger.ApplicationName = baseFileName;
        }

        /// <summary>
        /// The window styles offered in the settings; StyleName is stored in Settings.SkinName.
        /// </summary>
        public static List<StyleListItem> StyleList
        {
            get
            {
                if (_styleList == null)
                {
                    _styleList = new List<StyleListItem>
                    {
                        new StyleListItem("DevExpress Style", "DevExpress Style"),
                        new StyleListItem("Office 2013", "Office 2013"),
                        new StyleListItem("Office 2016 Colorful", "Office 2016 Colorful"),
                        new StyleListItem("Visual Studio 2013 Blue", "Visual Studio 2013 Blue")
                    };
                }
                return _styleList;
            }
        }

        /// <summary>
        /// True when the licensed customer code is the given one.
        /// </summary>
        public static bool ValidateCustomerCode(string customerCode)
        {
            return !string.IsNullOrEmpty(Settings.CustomerCode) && Settings.CustomerCode == customerCode;
        }

        public static void LogDebug(string executingClass, string executingFunction, string message, params object[] formatArgs)
        {
            BaseLibLogger.Debug(executingClass, executingFunction, message, formatArgs);
        }

        public static void LogInfo(string executingClass, string executingFunction, string message, params object[] formatArgs)
        {
            BaseLibLogger.Info(executingClass, executingFunction, message, formatArgs);
        }

        public static void LogWarning(string executingClass, string executingFunction, string message, params object[] formatArgs)
        {
            BaseLibLogger.Warning(executingClass, executingFunction, message, formatArgs);
        }

        public static void LogWarning(string executingClass, string executingFunction, Exception ex)
        {
            BaseLibLogger.BuildMessage("Warning", ex.ToString(), executingClass, executingFunction);
        }

        public static void LogError(string executingClass, string executingFunction, string message, params object[] formatArgs)
        {
            BaseLibLogger.Error(executingClass, executingFunction, message, formatArgs);
        }

        public static void LogError(string executingClass, string executingFunction, Exception ex)
        {
            BaseLibLogger.Error(executingClass, executingFunction, ex);
        }
    }

    /// <summary>
    /// One entry of Manager.StyleList: the shown name and the skin name.
    /// </summary>
    public class StyleListItem
    {
        public StyleListItem(string displayName, string styleName)
        {
            DisplayName = displayName;
            StyleName = styleName;
        }

        public string DisplayName { get; set; }
        public string StyleName { get; set; }
    }
}

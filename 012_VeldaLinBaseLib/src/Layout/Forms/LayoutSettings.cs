using VeldaLin.Configuration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using VeldaLin.BaseLib.Layout.Docking;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.Layout.Forms
{
    /// <summary>
    /// Stores the application layout permanently
    /// </summary>
    /// <remarks>
    /// The LayoutSettings stores all DockPanelsized, screen size and other layout
    /// aspecs permanently.
    /// </remarks>
    public class LayoutSettings
    {
        /// Caution:
        /// This is a static field, so it will affect all banch of the application.
        public static bool DoNotSaveLayoutChanges { get; set; }

        // version of layout file.
        private int TargetVersion = 1;

        /// <summary>
        /// Serialized with the settings; LoadSettings replaces this list with the one from the
        /// file.
        /// </summary>
        private List<SettingsContainer> _controls = new List<SettingsContainer>();

        private List<string> _openWindows = new List<string>();

        public int LayoutVersion { get; set; }

        public List<SettingsContainer> Controls
        {
            get { return _controls; }
        }

        public List<string> OpenWindows
        {
            get { return _openWindows; }
        }

        public void SetOpenWindows(List<string> openWindows)
        {
            _openWindows = openWindows;
        }

        /// <summary>
        /// Returns the full path and filename of the "current" application layout file.
        /// </summary>
        /// <returns></returns>
        public static string GenerateLayoutFileName()
        {
            // Always user-independent.
            if (LayoutCache.SaveLayoutMachineWide)
            {
                // Machine-wide saving forces the user id to 0, which also changes the shared
                // LayoutCache value for later callers.
                LayoutCache.UserId = 0;
            }

            // The file name has the form "<assembly>.Layout.<userId>.xml" inside the layout
            // folder.
            return System.IO.Path.Combine(DockLayoutHelper.LayoutFolder, $"{LayoutCache.AssemblyName}.Layout.{LayoutCache.UserId}.xml");
        }

        /// <summary>
        /// Stores the layout permantly on file
        /// </summary>
        public void SaveSettings()
        {
            // Also blocks loading below, since LoadSettings checks the same flag.
            if (DoNotSaveLayoutChanges)
                return;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LayoutSettings));
                // Passing false makes the writer overwrite any existing file instead of appending.
                using (StreamWriter writer = new StreamWriter(GenerateLayoutFileName(), false))
                    serializer.Serialize(writer, this);
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogError("LayoutSettings", "SaveSettings", ex);
            }
        }

        /// <summary>
        /// Loads the layout from file.
        /// </summary>
        public void LoadSettings()
        {
            if (DoNotSaveLayoutChanges)
                return;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LayoutSettings));
                string fileName = GenerateLayoutFileName();
                if (File.Exists(fileName))
                {
                    FileInfo info = new FileInfo(fileName);
                    using (FileStream stream = info.OpenRead())
                    {
                        LayoutSettings Settings = (LayoutSettings)serializer.Deserialize(stream);

                        // The lists and LayoutVersion are taken from the file, so
                        // CheckVersion compares against the stored value.
                        _controls = Settings.Controls;
                        _openWindows = Settings.OpenWindows;
                        LayoutVersion = Settings.LayoutVersion;
                    }
                }
                else
                {
                    // With no file, loading starts from empty lists, discarding anything held in
                    // memory.
                    _controls = new List<SettingsContainer>();
                    _openWindows = new List<string>();
                }
            }
            catch (Exception ex)
            {
                Singleton.Manager.LogError("LayoutSettings", "LoadSettings", ex);
            }
        }

        private void LayoutUpgrade()
        {
            //
            // Implementation since LayoutVersion
            //
            if (LayoutVersion < 1)
            {
                DeleteControlSettings("frmEditLeiher");
                DeleteControlSettings("BookEditDialog");
                DeleteControlSettings("frmEditAutor");
                DeleteControlSettings("frmEditVerlag");
            }
        }

        private void DeleteControlSettings(string pstring)
        {
            if (Controls != null)
            {
                var saveFormInfo = Controls.Where(p => p.ControlName == pstring);
                if (saveFormInfo != null && saveFormInfo.Any())
                {
                    // Only the first entry with that name is removed; duplicates stay.
                    Controls.Remove(Controls.First(p => p.ControlName == pstring));
                }
            }
        }

        public SettingsContainer GetControlSettings( Control ctrl)
        {
            return GetControlSettings(ctrl.Name);
        }

        public SettingsContainer GetControlSettings( string controlName )
        {
            // Names are compared case-insensitively; returns null when no entry matches.
            return Controls.FirstOrDefault(container => container.ControlName.ToLower() == controlName.ToLower() );
        }


        /// <summary>
        /// Removes the corresponding layoutfile, so that the layout will not
        /// be loaded on the next application start.
        /// </summary>
        public static void ResetCurrentLayoutFile()
        {
            if (File.Exists(GenerateLayoutFileName()))
            {
                File.Delete(GenerateLayoutFileName());
            }
        }

        /// <summary>
        /// Checks whether layout needs to be updated.
        /// </summary>
        internal void CheckVersion()
        {
            // Upgrade, version stamp and save run only once per version change.
            if (LayoutVersion != TargetVersion)
            {
                LayoutUpgrade();
                LayoutVersion = TargetVersion;
                SaveSettings();

            }

        }
    }
}

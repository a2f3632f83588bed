/*
 * Stores selection lists for eight media categories and an address string as XML, either at a path
 * the caller gives or at a fixed file in the machine-wide application-data folder. SaveAssignment
 * writes the whole instance with XmlSerializer. LoadAssignment reads a new instance and copies its
 * properties onto this one, so callers keep the same object. Both methods work out the default
 * path the same way, so a save and a load with no arguments use the same file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DBS
{
    /// <summary>
    /// XmlSerializer needs only the public type, its implicit parameterless constructor and public
    /// get/set properties; the attribute matters to other serializers.
    /// </summary>
    [Serializable]
    public class DBSSaveData
    {
        /// <summary>
        /// The lists are null until they are assigned or loaded, and XmlSerializer writes a null
        /// list as no element.
        /// </summary>
        public List<string> auswahlSachliteraturErwachsene { get; set; }
        public List<string> auswahlSchöneLiteratur { get; set; }
        public List<string> auswahlKinderJugendLiteratur { get; set; }
        public List<string> Zeitschriftenhefte { get; set; }
        public List<string> auswahlTonträger { get; set; }
        public List<string> auswahlAudiovisuell { get; set; }
        public List<string> auswahlElektronischeMedien { get; set; }
        public List<string> auswahlSpiele { get; set; }

        public string Anschrift { get; set; }

        /// <summary>
        /// An empty or null path falls back to DBS.xml in the shared VeldaLin folder, and the folder
        /// is created if needed. The whole object overwrites any existing file.
        /// </summary>
        public void SaveAssignment(string savePath = "")
        {
            // A relative path is resolved against the process's current working directory.
            string pfad = savePath;
            if (String.IsNullOrEmpty(savePath))
            {
                string mainPath = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VeldaLin");
                if (!Directory.Exists(mainPath))
                {
                    Directory.CreateDirectory(mainPath);
                }
                pfad = Path.Combine(mainPath, "DBS.xml");
            }

            XmlSerializer serializer = new XmlSerializer(typeof(DBSSaveData));
            // Passing false truncates any existing file, and StreamWriter encodes the text as
            // UTF-8 by default.
            using (StreamWriter writer = new StreamWriter(pfad, false))
            {
                serializer.Serialize(writer, this);
            }
        }

        public void LoadAssignment(string loadPath = "")
        {
            string pfad = loadPath;
            if (String.IsNullOrEmpty(loadPath))
            {
                // The folder is created even when only reading, so a first load leaves an empty
                // VeldaLin folder behind.
                string mainPath = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VeldaLin");
                if (!Directory.Exists(mainPath))
                {
                    Directory.CreateDirectory(mainPath);
                }
                pfad = Path.Combine(mainPath, "DBS.xml");
            }

            // A missing file makes the load do nothing, so the current values stay; malformed XML
            // makes Deserialize throw InvalidOperationException.
            FileInfo fileInfo = new FileInfo(pfad);
            XmlSerializer serializer = new XmlSerializer(typeof(DBSSaveData));

            if (fileInfo.Exists)
            {
                using (FileStream stream = fileInfo.OpenRead())
                {
                    // XmlSerializer cannot fill an existing object, so it builds a temporary one
                    // whose list references are then assigned over.
                    DBSSaveData config = (DBSSaveData)serializer.Deserialize(stream);
                    // Each property must be copied here by hand; one added to the class but not
                    // here would be saved but never restored.
                    this.auswahlAudiovisuell = config.auswahlAudiovisuell;
                    this.auswahlElektronischeMedien = config.auswahlElektronischeMedien;
                    this.auswahlKinderJugendLiteratur = config.auswahlKinderJugendLiteratur;
                    this.auswahlSachliteraturErwachsene = config.auswahlSachliteraturErwachsene;
                    this.auswahlSchöneLiteratur = config.auswahlSchöneLiteratur;
                    this.auswahlSpiele = config.auswahlSpiele;
                    this.auswahlTonträger = config.auswahlTonträger;
                    this.Zeitschriftenhefte = config.Zeitschriftenhefte;
                    this.Anschrift = config.Anschrift;
                }
            }
        }
    }
}

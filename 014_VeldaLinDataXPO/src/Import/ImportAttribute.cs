/*
 * Marks classes, properties, fields or interfaces for import, carrying a display name plus an
 * optional type, comment and manual-import flag. AllowMultiple lets one target carry several of
 * these attributes.
 */
using System;
using System.Reflection;

namespace VeldaLin.Data.XPO.Import {
    /// <summary>
    /// A class for attribute import
    /// </summary>
    [Obfuscation(Exclude=true)]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface, Inherited = true, AllowMultiple = true)]
    public sealed class ImportAttribute : Attribute {
        public string DisplayName { get; set; }
        public Type FieldType { get; set; }
        public string Comment { get; set; }
        public bool IsManualImport { get; set; }

        /// <summary>
        /// Constructs a default import attribute
        /// </summary>
        /// <param name="userFriendlyName">Userfriendly name</param>
        public ImportAttribute(string userFriendlyName) {
            DisplayName = userFriendlyName;
            // Until a caller sets them otherwise, the field type is string and the import is not
            // manual.
            FieldType = typeof (string);
            IsManualImport = false;
        }
    }
}

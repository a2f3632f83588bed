// Resource class of the texts that the main window reads as VeldaLin.Formats.Strings.Strings;
// FormatsStrings.resx holds each text under its own key.
namespace VeldaLin.Formats.Strings {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Strings() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VeldaLin.Formats.Strings.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string StringDatabaseErrorWhileLoggingIn {
            get {
                return ResourceManager.GetString("StringDatabaseErrorWhileLoggingIn", resourceCulture);
            }
        }

        internal static string StringDatabaseErrorWhileLoggingInTitle {
            get {
                return ResourceManager.GetString("StringDatabaseErrorWhileLoggingInTitle", resourceCulture);
            }
        }
    }
}

// Resource class of the texts and images that the callers read as Resources; Resources.resx holds
// each text under its own key and blank placeholder images.
namespace VeldaLin.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VeldaLin.Properties.Resources", typeof(Resources).Assembly);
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

        internal static string DbCheckingDatabaseString {
            get {
                return ResourceManager.GetString("DbCheckingDatabaseString", resourceCulture);
            }
        }

        internal static string GlobalErrorString {
            get {
                return ResourceManager.GetString("GlobalErrorString", resourceCulture);
            }
        }

        internal static string GlobalSuccessString {
            get {
                return ResourceManager.GetString("GlobalSuccessString", resourceCulture);
            }
        }

        internal static string LoginInvalidUserPassword {
            get {
                return ResourceManager.GetString("LoginInvalidUserPassword", resourceCulture);
            }
        }

        internal static string LoginUserNameNotFound {
            get {
                return ResourceManager.GetString("LoginUserNameNotFound", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap currency_16x16 {
            get {
                object obj = ResourceManager.GetObject("currency_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap currency_32x32 {
            get {
                object obj = ResourceManager.GetObject("currency_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

// Resource class of the images that the callers read under these names; the pictures in
// Symbole.resx are blank placeholders.
namespace VeldaLin.BaseLib.Controls.Images {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Symbole {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VeldaLin.BaseLib.Controls.Images.Symbole", typeof(Symbole).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static System.Drawing.Bitmap KalenderTage {
            get {
                object obj = ResourceManager.GetObject("KalenderTage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap MediumHinzfuegen {
            get {
                object obj = ResourceManager.GetObject("MediumHinzfuegen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap MediumLoeschen {
            get {
                object obj = ResourceManager.GetObject("MediumLoeschen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Notiz {
            get {
                object obj = ResourceManager.GetObject("Notiz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Plus {
            get {
                object obj = ResourceManager.GetObject("Plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap SpaltenKonfigurieren {
            get {
                object obj = ResourceManager.GetObject("SpaltenKonfigurieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Suchen {
            get {
                object obj = ResourceManager.GetObject("Suchen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap TerminVerlaengern {
            get {
                object obj = ResourceManager.GetObject("TerminVerlaengern", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap UiCheckBoxesAll {
            get {
                object obj = ResourceManager.GetObject("UiCheckBoxesAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Icon VeldaLin {
            get {
                object obj = ResourceManager.GetObject("VeldaLin", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        public static System.Drawing.Bitmap Abbrechen {
            get {
                object obj = ResourceManager.GetObject("Abbrechen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Akzeptieren {
            get {
                object obj = ResourceManager.GetObject("Akzeptieren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Gebuehren {
            get {
                object obj = ResourceManager.GetObject("Gebuehren", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Leiher {
            get {
                object obj = ResourceManager.GetObject("Leiher", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Vormerkung {
            get {
                object obj = ResourceManager.GetObject("Vormerkung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ZeitManagement {
            get {
                object obj = ResourceManager.GetObject("ZeitManagement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap edit {
            get {
                object obj = ResourceManager.GetObject("edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

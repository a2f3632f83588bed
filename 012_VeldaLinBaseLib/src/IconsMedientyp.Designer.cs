// Resource class of the images that the callers read under these names; the pictures in
// IconsMedientyp.resx are blank placeholders.
namespace VeldaLin.BaseLib {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class IconsMedientyp {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VeldaLin.BaseLib.IconsMedientyp", typeof(IconsMedientyp).Assembly);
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

        public static System.Drawing.Bitmap Abgang {
            get {
                object obj = ResourceManager.GetObject("Abgang", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap BlueRay {
            get {
                object obj = ResourceManager.GetObject("BlueRay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Buch {
            get {
                object obj = ResourceManager.GetObject("Buch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap CD {
            get {
                object obj = ResourceManager.GetObject("CD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap DVD {
            get {
                object obj = ResourceManager.GetObject("DVD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Fotoalbum {
            get {
                object obj = ResourceManager.GetObject("Fotoalbum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Gesperrt {
            get {
                object obj = ResourceManager.GetObject("Gesperrt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Hoerbuch {
            get {
                object obj = ResourceManager.GetObject("Hoerbuch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Kassette {
            get {
                object obj = ResourceManager.GetObject("Kassette", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Papierkorb {
            get {
                object obj = ResourceManager.GetObject("Papierkorb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Video {
            get {
                object obj = ResourceManager.GetObject("Video", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Vormerkung {
            get {
                object obj = ResourceManager.GetObject("Vormerkung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Zeitung {
            get {
                object obj = ResourceManager.GetObject("Zeitung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ausleihe_abgeschlossen {
            get {
                object obj = ResourceManager.GetObject("ausleihe_abgeschlossen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ausleihe_nichtverliehen {
            get {
                object obj = ResourceManager.GetObject("ausleihe_nichtverliehen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ausleihe_normal {
            get {
                object obj = ResourceManager.GetObject("ausleihe_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ausleihe_stufe1 {
            get {
                object obj = ResourceManager.GetObject("ausleihe_stufe1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ausleihe_stufe2 {
            get {
                object obj = ResourceManager.GetObject("ausleihe_stufe2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ausleihe_stufe3 {
            get {
                object obj = ResourceManager.GetObject("ausleihe_stufe3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ausleihe_ueberfaellig {
            get {
                object obj = ResourceManager.GetObject("ausleihe_ueberfaellig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap eBook {
            get {
                object obj = ResourceManager.GetObject("eBook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

/*
 * Holds one row for a barcode list: the code, a task text, a details text and an image index.
 * Every property is a plain auto-property with no logic.
 */
namespace VeldaLin.Modules.Barcode {
    internal class BarcodeListItem {

        [global::System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Barcode {
            get;
            set;
        }

        [global::System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Aufgabe {
            get;
            set;
        }

        [global::System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string Details {
            get;
            set;
        }

        [global::System.Reflection.Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public BarcodeListItemImageIndex ImageIndex {
            get;
            set;
        }
    }
}

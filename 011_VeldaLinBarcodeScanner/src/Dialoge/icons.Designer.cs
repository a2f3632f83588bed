namespace VeldaLin.BarcodeScanner.Dialoge {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class icons {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal icons() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VeldaLin.BarcodeScanner.Dialoge.icons", typeof(icons).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap control_pause_record {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("control_pause_record")));
            }
        }
        
        internal static System.Drawing.Bitmap control_record {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("control_record")));
            }
        }
        
        internal static System.Drawing.Bitmap status {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("status")));
            }
        }
        
        internal static System.Drawing.Bitmap status_offline {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("status_offline")));
            }
        }
    }
}

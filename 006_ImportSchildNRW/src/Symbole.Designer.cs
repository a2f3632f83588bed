namespace ImportSchildNRW {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Symbole {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Symbole() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ImportSchildNRW.Symbole", typeof(Symbole).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Schloss {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Schloss")));
            }
        }
        
        internal static System.Drawing.Bitmap StatusDelete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StatusDelete")));
            }
        }
        
        internal static System.Drawing.Bitmap StatusNeu {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StatusNeu")));
            }
        }
        
        internal static System.Drawing.Bitmap StatusOk {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StatusOk")));
            }
        }
        
        internal static System.Drawing.Bitmap StatusRefresh {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("StatusRefresh")));
            }
        }
        
        internal static System.Drawing.Bitmap exclamation_white {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exclamation_white")));
            }
        }
        
        internal static System.Drawing.Bitmap server_cast {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("server_cast")));
            }
        }
    }
}

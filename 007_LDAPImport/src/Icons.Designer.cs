namespace LDAPImport {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Icons {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Icons() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LDAPImport.Icons", typeof(Icons).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Verknuepft {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Verknuepft")));
            }
        }
        
        internal static System.Drawing.Bitmap NichtVerknuepft {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("NichtVerknuepft")));
            }
        }
    }
}

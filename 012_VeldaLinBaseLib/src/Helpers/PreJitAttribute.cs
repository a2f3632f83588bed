/*
 * Marks methods with PreJitAttribute; the attribute itself holds no data.
 */
using System;


namespace VeldaLin.BaseLib.Helpers {
    [AttributeUsage(AttributeTargets.Method)]
    public class PreJitAttribute : System.Attribute {
        public PreJitAttribute() {
        }
    }
}

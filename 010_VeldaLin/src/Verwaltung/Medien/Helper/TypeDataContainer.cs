/*
 * Pairs an integer Id with a DataType value in two settable properties, with no logic or
 * validation.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VeldaLin.BaseLib.Controls.Forms;
using DevExpress.Xpo;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Medien.Helper {
    class TypeDataContainer {
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public int Id { get; set; }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public DataType Type { get; set; }
    }
}

/*
 * Event data that carries the dboBereich passed to the constructor; handlers can also replace it
 * through the public setter.
 */
using System;
using System.Reflection;
using VeldaLin.Data.XPO;

namespace VeldaLin.Verwaltung.Medien.Controls
{
    class BereichChangedEventArgs : EventArgs
    {
        [Obfuscation(Exclude = true, Feature = "renaming,string encryption")]
        public dboBereich Bereich { get; set; }

        public BereichChangedEventArgs(dboBereich bereich) {
            this.Bereich = bereich;
        }
    }
}

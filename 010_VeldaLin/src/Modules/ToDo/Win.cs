using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using VeldaLin.BaseLib;
using VeldaLin.BaseLib.Controls.Forms;
using DevExpress.Xpo;
using VeldaLin.Configuration;
using VeldaLin.Data.XPO;

namespace VeldaLin.Modules.ToDo
{
    class ToDoListItem
    {
        [Obfuscation(Exclude = true, Feature = "renaming,string encryption")]
        public string Text { get; set; }
        [Obfuscation(Exclude = true, Feature = "renaming,string encryption")]
        public string Hinweis { get; set; }
        [Obfuscation(Exclude = true, Feature = "renaming,string encryption")]
        public DateTime Datum { get; set; }
        [Obfuscation(Exclude = true, Feature = "renaming,string encryption")]
        public ToDoListItemImageIndex ImageIndex { get; set; }
        /// <summary>
        /// Tag is a separate object, so an item's type and keys travel with it but are set
        /// independently of the display fields.
        /// </summary>
        [Obfuscation(Exclude = true, Feature = "renaming,string encryption")]
        public ToDoListTagItem Tag { get; set; }
    }

    class ToDoListTagItem
    {
        [Obfuscation(Exclude = true, Feature = "renaming,string encryption")]
        public ToDoListEnum ItemType { get; set; }
        [Obfuscation(Exclude = true, Feature = "renaming,string encryption")]
        public int Key { get; set; }
        [Obfuscation(Exclude = true, Feature = "renaming,string encryption")]
        public List<int> Keys { get; set; }
    }
}

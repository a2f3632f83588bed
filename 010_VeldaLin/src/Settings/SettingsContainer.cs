/*
 * Holds one named settings entry with a description, keywords and optional child entries, and
 * checks whether a search text occurs in it or in any entry below it.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Linq;
using VeldaLin.Settings.Container;

namespace VeldaLin.Settings
{
    class SettingsContainer
    {
        /// <summary>
        /// Subcontainer is left null here, so MatchesContainer checks for null before recursing.
        /// </summary>
        public SettingsContainer()
        {
            Name="";
            Description = "";
            Keywords = new List<string>();
        }
        public String Name { get; set; }
        public String Description { get; set; }
        public List<SettingsContainer> Subcontainer { get; set; }
        public setBase BaseControl { get; set; }
        public List<string> Keywords{ get; set; }
        /// <summary>
        /// Trims and lowercases the query once, then runs the recursive check from this entry; "
        /// Font " becomes "font".
        /// </summary>
        internal bool Matches(string p)
        {
            bool mtch=false;
            p = p.ToLower().Trim();
            mtch = MatchesContainer(this,p);
            return mtch;
        }
        /// <summary>
        /// Does a substring test on name, description, children (depth-first) and keywords,
        /// stopping at the first hit; an empty query matches every entry.
        /// </summary>
        internal bool MatchesContainer(SettingsContainer c, string p)
        {
            bool mtch = false;
            mtch = (c.Name.ToLowerInvariant().Contains(p) || c.Description.ToLowerInvariant().Contains(p) || ((c.Subcontainer != null) && c.Subcontainer.Any(container => MatchesContainer(container, p))) || ((c.Keywords != null) && c.Keywords.Any(keyword => keyword.ToLowerInvariant().Contains(p))));
            return mtch;
        }
    }
}

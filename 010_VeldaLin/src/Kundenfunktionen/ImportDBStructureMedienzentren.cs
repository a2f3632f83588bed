/*
 * Builds a keyword tree of up to three levels from an embedded text file whose leading tabs mark
 * the depth, then stores it through one XPO session. DoImport first parses every line into
 * ImportDbStructureTemp nodes held in importData. Only afterwards does it walk them top-down, so
 * that CreateSchlagwort saves each parent and returns its ID before any child is saved with that
 * ID as ParentId.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace VeldaLin.Kundenfunktionen
{
    class ImportDbStructureMedienzentren
    {
        /// <summary>
        /// Root nodes of the parsed tree; replaced with a new list on every DoImport call.
        /// </summary>
        List<ImportDbStructureTemp> importData;

        public void DoImport()
        {
            using (var session = new DevExpress.Xpo.Session())
            {
                importData = new List<ImportDbStructureTemp>();

                using (StreamReader reader = new StreamReader(VeldaLin.Modules.Globals.Globals.GetEmbeddedFile("VeldaLin", "Kundenfunktionen.Ordnerstruktur.txt"), System.Text.Encoding.Default))
                {
                    while (reader.Peek() != -1)
                    {
                        string readline = reader.ReadLine();

                        // Empty lines are skipped, so blank lines between groups create no nodes.
                        if (!String.IsNullOrEmpty(readline))
                        {
                            // A line with no leading tab starts a new root; the tab-indented lines
                            // after it attach to this last root added.
                            if (!readline.StartsWith("\t"))    //Hauptschlagworte
                            {
                                importData.Add(new ImportDbStructureTemp() { SchlagwortName = readline, UnterSchlagworte = new List<ImportDbStructureTemp>() });
                            }

                            else if (readline.StartsWith("\t\t"))     //Untere Schlagworte
                            {
                                // Attaches the line to the last child of the last root, so a
                                // two-tab line needs a one-tab line before it under the same root;
                                // otherwise the Count - 1 index is -1 and the list lookup throws
                                // ArgumentOutOfRangeException. The "\t\t" test must come before
                                // the "\t" test, because a two-tab line also starts with one tab.
                                // Lines with three or more tabs land here as well.
                                importData[importData.Count - 1].UnterSchlagworte[importData[importData.Count - 1].UnterSchlagworte.Count - 1].UnterSchlagworte.Add(new ImportDbStructureTemp() { SchlagwortName = readline, UnterSchlagworte = new List<ImportDbStructureTemp>() });
                            }

                            else if (readline.StartsWith("\t"))      //Unterschlagworte
                            {
                                // A one-tab line needs a root above it; as the first non-empty
                                // line it would index -1 and throw.
                                importData[importData.Count - 1].UnterSchlagworte.Add(new ImportDbStructureTemp() { SchlagwortName = readline, UnterSchlagworte = new List<ImportDbStructureTemp>() });
                            }


                        }

                    }

                }


                //Einträge in der DB anlegen

                foreach (var item in importData)
                {
                    // Root calls leave ParentId at -1, so no parent is set; the returned ID is
                    // kept on the node for its children.
                    item.SchlagwortId = CreateSchlagwort(item.SchlagwortName, session);

                    foreach (var item2 in item.UnterSchlagworte)
                    {
                        item2.SchlagwortId = CreateSchlagwort(item2.SchlagwortName, session, item.SchlagwortId);

                        foreach (var item3 in item2.UnterSchlagworte)
                        {
                            item3.SchlagwortId = CreateSchlagwort(item3.SchlagwortName, session, item2.SchlagwortId);
                        }
                    }
                }

            }
        }


        /// <summary>
        /// Trims the raw line, including its tabs, looks up the keyword by that name, and sets its
        /// abbreviation to the first two characters: "\tMusik" gives "Musik" and "Mu". A name
        /// shorter than two characters makes Substring throw. A ParentId of -1 means no parent;
        /// otherwise the parent is loaded by key in the same session, using the ID returned by its
        /// earlier Save.
        /// </summary>
        static int CreateSchlagwort(string Text, DevExpress.Xpo.Session session, int ParentId = -1)
        {
            var schlagwort = VeldaLin.Data.XPO.DataLayer.SearchStichwortByName(Text.Trim().TrimStart('\t'), true, session, "");
            schlagwort.kuerzel = Text.Trim().TrimStart('\t').Substring(0, 2);
            schlagwort.ParentKeyword = ParentId > -1 ? session.GetObjectByKey<VeldaLin.Data.XPO.dboStichwort>(ParentId) : null;
            schlagwort.Save();
            return schlagwort.ID;
        }
    }


    /// <summary>
    /// Parse-time node: SchlagwortName keeps the line with its tabs, and SchlagwortId is filled
    /// only after CreateSchlagwort has saved the entry.
    /// </summary>
    class ImportDbStructureTemp
    {
        public string SchlagwortName { get; set; }
        public List<ImportDbStructureTemp> UnterSchlagworte { get; set; }
        public int SchlagwortId { get; set; }
    }



}

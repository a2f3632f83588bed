/*
 * Builds a signature string for a medium. It starts with a configured prefix, then the
 * abbreviations of the medium's first keyword and its ancestors from the top down, then the medium
 * ID; every part except the ID ends in a hyphen. The method is static, and the private constructor
 * prevents instances.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VeldaLin.Data.XPO;

namespace VeldaLin.Kundenfunktionen.Signaturen
{
    class SignaturenMedienzentren
    {
        private SignaturenMedienzentren()
        { }

        public static string GetMedienSignaturMedienzentren(int MedienId)
        {
            var ret = new StringBuilder();
            ret.AppendFormat("{0}-", BaseLib.Singleton.Manager.Settings.KuerzelMedienzentrum);
            using (var session = new DevExpress.Xpo.Session())
            {
                var book = session.GetObjectByKey<VeldaLin.Data.XPO.dboBook>(MedienId);

                // A missing book, or one with no keywords, yields only the prefix and the ID, as
                // in "<prefix>-42".
                if (book != null)
                {
                    if (book.Stichworte.Any())
                    {
                        var hauptstichwort = book.Stichworte.First().Stichwort;

                        if (hauptstichwort.ParentKeyword != null)
                        {
                            SortedDictionary<int, string> stichworte = new SortedDictionary<int, string>();
                            // Keys count down from 999 while climbing toward the root, and the
                            // SortedDictionary iterates in ascending key order, so the root comes
                            // out first. For keyword "Mu" under root "Fr", the loop stores 999→Mu
                            // and 998→Fr, giving "<prefix>-Fr-Mu-42".
                            int count = 999;
                            dboStichwort currentKeyword = hauptstichwort;

                            while (currentKeyword.ParentKeyword != null)
                            {
                                stichworte.Add(count, currentKeyword.kuerzel);
                                currentKeyword = currentKeyword.ParentKeyword;
                                count--;
                            }

                            // The root has no parent, so the loop exits before adding it; this
                            // line adds it at the lowest key.
                            stichworte.Add(count, currentKeyword.kuerzel);

                            foreach (var item in stichworte)
                            {
                                ret.AppendFormat("{0}-", item.Value);
                            }

                        }
                        else
                        {
                            ret.AppendFormat("{0}-", hauptstichwort.kuerzel);
                        }

                    }
                }
            }

            ret.Append(MedienId.ToString());

            return ret.ToString();
        }
    }
}

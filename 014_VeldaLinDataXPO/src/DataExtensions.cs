/*
 * Extension methods that bring stored summary fields on dboBook and dboLeiher into line with their
 * related data, working only on the object passed in. SprachenToSpracheString joins the names from
 * the Sprachen collection into SprachenText. The two statistics methods recount the Historie
 * entries in total and per year. UpdateMedienAusleihDetails copies loan and reservation details
 * from Leihvorgang and Vormerkung, or clears them. The bool-returning methods return true only
 * when they wrote a field.
 */
using System;
using System.Linq;
using System.Text;

namespace VeldaLin.Data.XPO
{
    public static class DataExtensions
    {
        public static bool SprachenToSpracheString(this dboBook medium)
        {
            StringBuilder line = new StringBuilder();
            try
            {
                // Refreshes the collection before reading it. A failure is logged, and the method
                // goes on with whatever the collection holds.
                medium.Sprachen?.Reload();
            }
            catch (Exception ex)
            {
                DataLayer.Logger.Error(nameof(DataExtensions), nameof(SprachenToSpracheString), ex);
            }

            // A null or empty collection gives the text "Keine" instead of an empty string.
            if (medium.Sprachen == null || !medium.Sprachen.Any())
                line.Append("Keine");
            else
            {
                // Sorts by Hauptsprache, then by name. For example, "Englisch" and "Deutsch" with
                // equal Hauptsprache give "Deutsch,Englisch", so the same set always yields the
                // same text.
                foreach (var sprache in medium.Sprachen.OrderBy(v => v.Hauptsprache).ThenBy(v => v.Sprache.Name).Select(p => p.Sprache.Name))
                {
                    // Puts a comma before every name except the first, so there is no trailing
                    // separator.
                    if (line.Length > 0)
                        line.Append(",");
                    line.Append(sprache);
                }
            }

            // SprachenText is written only when the text differs, and false tells the caller
            // nothing changed.
            if (medium.SprachenText == line.ToString())
                return false;
            medium.SprachenText = line.ToString();
            return true;
        }

        public static void UpdateMedienAusleihstatistik(this dboBook Medium)
        {
            // A null or empty history leaves all counts as they were; they are not reset to zero.
            if (Medium.Historie != null && Medium.Historie.Count > 0)
            {
                // The total counts every entry, but the per-year counts cover only 2010 to 2018.
                // For history years 2012, 2012 and 2019, the total is 3, AnzahlAusleihen2012 is 2,
                // and 2019 appears only in the total.
                Medium.AnzahlAusleihen = Medium.Historie.Count();
                // The year comes from the loan start, AusleiheVon.
                Medium.AnzahlAusleihen2010 = Medium.Historie.Count(p => p.AusleiheVon.Year == 2010);
                Medium.AnzahlAusleihen2011 = Medium.Historie.Count(p => p.AusleiheVon.Year == 2011);
                Medium.AnzahlAusleihen2012 = Medium.Historie.Count(p => p.AusleiheVon.Year == 2012);
                Medium.AnzahlAusleihen2013 = Medium.Historie.Count(p => p.AusleiheVon.Year == 2013);
                Medium.AnzahlAusleihen2014 = Medium.Historie.Count(p => p.AusleiheVon.Year == 2014);
                Medium.AnzahlAusleihen2015 = Medium.Historie.Count(p => p.AusleiheVon.Year == 2015);
                Medium.AnzahlAusleihen2016 = Medium.Historie.Count(p => p.AusleiheVon.Year == 2016);
                Medium.AnzahlAusleihen2017 = Medium.Historie.Count(p => p.AusleiheVon.Year == 2017);
                Medium.AnzahlAusleihen2018 = Medium.Historie.Count(p => p.AusleiheVon.Year == 2018);
            }
        }

        public static void UpdateLeiherAusleihstatistik(this dboLeiher Leiher)
        {
            if (Leiher.Historie != null && Leiher.Historie.Count > 0)
            {
                // Same counting as for a medium: empty history changes nothing, and years outside
                // 2010 to 2018 count only in the total.
                Leiher.AnzahlAusleihen = Leiher.Historie.Count();
                Leiher.AnzahlAusleihen2010 = Leiher.Historie.Count(p => p.AusleiheVon.Year == 2010);
                Leiher.AnzahlAusleihen2011 = Leiher.Historie.Count(p => p.AusleiheVon.Year == 2011);
                Leiher.AnzahlAusleihen2012 = Leiher.Historie.Count(p => p.AusleiheVon.Year == 2012);
                Leiher.AnzahlAusleihen2013 = Leiher.Historie.Count(p => p.AusleiheVon.Year == 2013);
                Leiher.AnzahlAusleihen2014 = Leiher.Historie.Count(p => p.AusleiheVon.Year == 2014);
                Leiher.AnzahlAusleihen2015 = Leiher.Historie.Count(p => p.AusleiheVon.Year == 2015);
                Leiher.AnzahlAusleihen2016 = Leiher.Historie.Count(p => p.AusleiheVon.Year == 2016);
                Leiher.AnzahlAusleihen2017 = Leiher.Historie.Count(p => p.AusleiheVon.Year == 2017);
                Leiher.AnzahlAusleihen2018 = Leiher.Historie.Count(p => p.AusleiheVon.Year == 2018);
            }
        }

        public static bool UpdateMedienAusleihDetails(this dboBook medium)
        {
            bool changed = false;
            if (medium.CheckVerliehen()) //Medium ist verliehen
            {
                // Reads Leihvorgang.Leiher, so both must be set whenever CheckVerliehen returns
                // true. A mismatch in any field, or Verliehen being false, rewrites all five
                // fields together.
                if ((medium.AusleiheBis != medium.Leihvorgang.AusleiheBis)
                    || (medium.AusleiheVon != medium.Leihvorgang.AusleiheVon)
                    || (medium.VerliehenAn != medium.Leihvorgang.Leiher.CompleteName)
                    || (medium.VerliehenAnKlasse != medium.Leihvorgang.Leiher.Klasse || !medium.Verliehen)
                    )
                {
                    medium.AusleiheBis = medium.Leihvorgang.AusleiheBis;
                    medium.AusleiheVon = medium.Leihvorgang.AusleiheVon;
                    medium.VerliehenAn = medium.Leihvorgang.Leiher.CompleteName;
                    medium.VerliehenAnKlasse = medium.Leihvorgang.Leiher.Klasse;
                    medium.Verliehen = true;
                    changed = true;
                }
            }
            else //Medium ist nicht verliehen
            {
                // Clears leftover loan data. Dates return to default(DateTime) and names to empty
                // strings.
                if ((medium.AusleiheVon != default(DateTime)) || (medium.AusleiheBis != default(DateTime)) || !string.IsNullOrEmpty(medium.VerliehenAn) || !string.IsNullOrEmpty(medium.VerliehenAnKlasse) || medium.Verliehen)//Medium ist aber verliehen
                {
                    medium.AusleiheVon = default(DateTime);
                    medium.AusleiheBis = default(DateTime);
                    medium.VerliehenAn = string.Empty;
                    medium.VerliehenAnKlasse = string.Empty;
                    medium.Verliehen = false;
                    changed = true;
                }
            }

            if (medium.CheckVorgemerkt()) //Medium ist vorgemerkt
            {
                // Same pattern for the reservation. It has no class field, and Vormerkung.Leiher
                // must be set whenever CheckVorgemerkt returns true.
                if ((medium.VormerkungBis != medium.Vormerkung.VormerkungBis)
                    || (medium.VormerkungVon != medium.Vormerkung.VormerkungVon)
                    || (medium.VorgemerktAn != medium.Vormerkung.Leiher.CompleteName)
                    || !medium.Vorgemerkt)
                {
                    medium.VormerkungVon = medium.Vormerkung.VormerkungVon;
                    medium.VormerkungBis = medium.Vormerkung.VormerkungBis;
                    medium.VorgemerktAn = medium.Vormerkung.Leiher.CompleteName;
                    medium.Vorgemerkt = true;
                    changed = true;
                }
            }
            else
            {
                //Medium ist nicht vorgemerkt
                if ((medium.VormerkungVon != default(DateTime)) || (medium.VormerkungBis != default(DateTime)) || !string.IsNullOrEmpty(medium.VorgemerktAn) || medium.Vorgemerkt)
                {
                    medium.VormerkungVon = default(DateTime);
                    medium.VormerkungBis = default(DateTime);
                    medium.VorgemerktAn = string.Empty;
                    medium.Vorgemerkt = false;
                    changed = true;
                }
            }
            // True if either the loan block or the reservation block wrote anything.
            return changed;
        }
    }
}

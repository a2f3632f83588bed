/*
 * Loads a two-level subject scheme in two passes over the same 83 names. The first pass calls
 * ImportSchlagwort with a main heading and either an empty string, which marks the heading itself,
 * or the name of one of its subentries; the third argument is empty in every call. PrepareImport
 * runs before each pass. The second pass calls ImportBereich once per name, in the same order,
 * passing the heading or subentry as a single flat value. Unlike the DDC list, nothing extra runs
 * when keywords is true; the flag is only stored.
 */
using System;
using System.Windows.Forms;
using VeldaLin.BaseLib;
using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Systematik
{
    /// <summary>
    /// Supplies two fixed lists and two constants; the import mechanics come from the inherited
    /// Systematiken members it calls.
    /// </summary>
    class KlartextJugendliteratur : Systematiken
    {
        public KlartextJugendliteratur()
        {
            // Equals the number of calls in each pass: 83 ImportSchlagwort calls and 83
            // ImportBereich calls, so a name added to only one pass would make the two passes
            // differ in length.
            TotalRecords = 83;
            ImportDate = new DateTime(2016, 1, 16);
        }

        public override void ImportSystematik(bool keywords)
        {
            // Stored on the instance before either pass; this method itself never branches on
            // keywords.
            ImportAskeyword = keywords;
            // First preparation step, run before the heading-and-subentry pass.
            PrepareImport();
            // Each heading is passed with an empty second argument directly before its subentries,
            // so the heading precedes the names filed under it; Berufe then has two subentries.
            ImportSchlagwort("Berufe", "", "");
            ImportSchlagwort("Berufe", "Feuerwehr", "");
            ImportSchlagwort("Berufe", "Polizei", "");
            // Berühmte Leute and Weltraum are the only headings with no subentries; 15 headings
            // plus 68 subentries give the 83 calls.
            ImportSchlagwort("Berühmte Leute", "", "");
            ImportSchlagwort("Erde + Länder", "", "");
            ImportSchlagwort("Erde + Länder", "Reiseführer", "");
            ImportSchlagwort("Erde + Länder", "Wörterbücher", "");
            ImportSchlagwort("Freizeit", "", "");
            // Freizeit is the largest group, with 12 subentries; Geschichte follows with 11 and
            // Tiere with 8.
            ImportSchlagwort("Freizeit", "Basteln", "");
            ImportSchlagwort("Freizeit", "Detektive", "");
            ImportSchlagwort("Freizeit", "Essen + Trinken", "");
            ImportSchlagwort("Freizeit", "Feste + Feiern", "");
            ImportSchlagwort("Freizeit", "Film + Fernsehen", "");
            ImportSchlagwort("Freizeit", "Kunst + Architektur", "");
            ImportSchlagwort("Freizeit", "Malen + Zeichnen", "");
            ImportSchlagwort("Freizeit", "Musik", "");
            ImportSchlagwort("Freizeit", "Rätsel + Spielen", "");
            ImportSchlagwort("Freizeit", "Sport", "");
            ImportSchlagwort("Freizeit", "Tanz + Theater", "");
            ImportSchlagwort("Freizeit", "Zaubern + Zirkus", "");
            ImportSchlagwort("Geschichte", "", "");
            // Names are passed verbatim, including digits, periods, plus signs and umlauts, as in
            // "20. Jahrhundert" and "Ägypten".
            ImportSchlagwort("Geschichte", "20. Jahrhundert", "");
            ImportSchlagwort("Geschichte", "Ägypten", "");
            ImportSchlagwort("Geschichte", "Alltagsgeschichte", "");
            ImportSchlagwort("Geschichte", "Dinosaurier", "");
            ImportSchlagwort("Geschichte", "Griechen", "");
            ImportSchlagwort("Geschichte", "Indianer + Wildwest", "");
            ImportSchlagwort("Geschichte", "Neuzeit", "");
            ImportSchlagwort("Geschichte", "Piraten + Wikinger", "");
            ImportSchlagwort("Geschichte", "Ritter + Burgen", "");
            ImportSchlagwort("Geschichte", "Römer", "");
            ImportSchlagwort("Geschichte", "Urzeit", "");
            ImportSchlagwort("Kinderfragen", "", "");
            ImportSchlagwort("Kinderfragen", "Lexikon", "");
            ImportSchlagwort("Mensch", "", "");
            ImportSchlagwort("Mensch", "Aufklärung", "");
            ImportSchlagwort("Mensch", "Drogen", "");
            ImportSchlagwort("Mensch", "Gesundheit", "");
            ImportSchlagwort("Mensch", "Körper", "");
            ImportSchlagwort("Mensch", "Krankheit", "");
            ImportSchlagwort("Miteinander", "", "");
            ImportSchlagwort("Miteinander", "Familie", "");
            ImportSchlagwort("Miteinander", "Gefühle", "");
            ImportSchlagwort("Miteinander", "Geld + Wirtschaft", "");
            ImportSchlagwort("Miteinander", "Politik + Gesellschaft", "");
            ImportSchlagwort("Miteinander", "Recht", "");
            ImportSchlagwort("Miteinander", "Verkehrserziehung", "");
            ImportSchlagwort("Natur", "", "");
            ImportSchlagwort("Natur", "Jahreszeiten", "");
            ImportSchlagwort("Natur", "Pflanzen", "");
            ImportSchlagwort("Natur", "Umwelt", "");
            ImportSchlagwort("Natur", "Wald", "");
            ImportSchlagwort("Natur", "Wasser", "");
            ImportSchlagwort("Natur", "Wetter", "");
            ImportSchlagwort("Religion + Philosophie", "", "");
            ImportSchlagwort("Religion + Philosophie", "Christentum", "");
            ImportSchlagwort("Religion + Philosophie", "Gebete", "");
            // "Philosophie" occurs inside the heading name "Religion + Philosophie" and also as
            // its own subentry; the two strings differ, so they are separate calls in both passes.
            ImportSchlagwort("Religion + Philosophie", "Philosophie", "");
            ImportSchlagwort("Religion + Philosophie", "Weltreligionen", "");
            ImportSchlagwort("Schule + Lernen", "", "");
            ImportSchlagwort("Schule + Lernen", "Deutsch", "");
            ImportSchlagwort("Schule + Lernen", "Englisch", "");
            ImportSchlagwort("Schule + Lernen", "Mathematik", "");
            ImportSchlagwort("Sprache + Literatur", "", "");
            ImportSchlagwort("Sprache + Literatur", "Buch + Schrift", "");
            ImportSchlagwort("Sprache + Literatur", "Gedichte", "");
            ImportSchlagwort("Sprache + Literatur", "Literatur", "");
            ImportSchlagwort("Tiere", "", "");
            ImportSchlagwort("Tiere", "Bauernhof", "");
            ImportSchlagwort("Tiere", "Fische", "");
            ImportSchlagwort("Tiere", "Haustiere", "");
            ImportSchlagwort("Tiere", "Insekten", "");
            ImportSchlagwort("Tiere", "Pferde", "");
            ImportSchlagwort("Tiere", "Reptilien + Amphibien", "");
            ImportSchlagwort("Tiere", "Säugetiere", "");
            ImportSchlagwort("Tiere", "Vögel", "");
            // A heading with no subentries, so the next heading follows it directly.
            ImportSchlagwort("Weltraum", "", "");
            ImportSchlagwort("Wissenschaft + Technik", "", "");
            ImportSchlagwort("Wissenschaft + Technik", "Computer", "");
            ImportSchlagwort("Wissenschaft + Technik", "Entdeckungen + Erfindungen", "");
            ImportSchlagwort("Wissenschaft + Technik", "Experimente", "");
            ImportSchlagwort("Wissenschaft + Technik", "Fahren + Fliegen", "");
            // Last of the 83 first-pass calls; Wissenschaft + Technik closes the list with five
            // subentries.
            ImportSchlagwort("Wissenschaft + Technik", "Zahl + Zeit", "");

            // Called again so that the second pass starts with its own preparation step, just as
            // the first pass did.
            PrepareImport();
            // Each name here is the second argument of the matching first-pass call when that
            // argument is not empty, and the first argument otherwise. For example,
            // ImportSchlagwort("Berufe", "Feuerwehr", "") pairs with ImportBereich("Feuerwehr").
            // The heading-to-subentry link is not passed in this pass.
            ImportBereich("Berufe");
            ImportBereich("Feuerwehr");
            ImportBereich("Polizei");
            ImportBereich("Berühmte Leute");
            ImportBereich("Erde + Länder");
            ImportBereich("Reiseführer");
            ImportBereich("Wörterbücher");
            ImportBereich("Freizeit");
            ImportBereich("Basteln");
            ImportBereich("Detektive");
            ImportBereich("Essen + Trinken");
            ImportBereich("Feste + Feiern");
            ImportBereich("Film + Fernsehen");
            ImportBereich("Kunst + Architektur");
            ImportBereich("Malen + Zeichnen");
            ImportBereich("Musik");
            ImportBereich("Rätsel + Spielen");
            ImportBereich("Sport");
            ImportBereich("Tanz + Theater");
            ImportBereich("Zaubern + Zirkus");
            // Headings and subentries alternate exactly as in the first pass: Geschichte is
            // followed by its 11 subentries before Kinderfragen.
            ImportBereich("Geschichte");
            ImportBereich("20. Jahrhundert");
            ImportBereich("Ägypten");
            ImportBereich("Alltagsgeschichte");
            ImportBereich("Dinosaurier");
            ImportBereich("Griechen");
            ImportBereich("Indianer + Wildwest");
            ImportBereich("Neuzeit");
            ImportBereich("Piraten + Wikinger");
            ImportBereich("Ritter + Burgen");
            ImportBereich("Römer");
            ImportBereich("Urzeit");
            ImportBereich("Kinderfragen");
            ImportBereich("Lexikon");
            ImportBereich("Mensch");
            ImportBereich("Aufklärung");
            ImportBereich("Drogen");
            ImportBereich("Gesundheit");
            ImportBereich("Körper");
            ImportBereich("Krankheit");
            ImportBereich("Miteinander");
            ImportBereich("Familie");
            ImportBereich("Gefühle");
            ImportBereich("Geld + Wirtschaft");
            ImportBereich("Politik + Gesellschaft");
            // Every one of the 83 names in this pass is a distinct string, so none is passed
            // twice.
            ImportBereich("Recht");
            ImportBereich("Verkehrserziehung");
            ImportBereich("Natur");
            ImportBereich("Jahreszeiten");
            ImportBereich("Pflanzen");
            ImportBereich("Umwelt");
            ImportBereich("Wald");
            ImportBereich("Wasser");
            ImportBereich("Wetter");
            ImportBereich("Religion + Philosophie");
            ImportBereich("Christentum");
            ImportBereich("Gebete");
            ImportBereich("Philosophie");
            ImportBereich("Weltreligionen");
            ImportBereich("Schule + Lernen");
            ImportBereich("Deutsch");
            ImportBereich("Englisch");
            ImportBereich("Mathematik");
            ImportBereich("Sprache + Literatur");
            ImportBereich("Buch + Schrift");
            ImportBereich("Gedichte");
            ImportBereich("Literatur");
            ImportBereich("Tiere");
            ImportBereich("Bauernhof");
            ImportBereich("Fische");
            ImportBereich("Haustiere");
            ImportBereich("Insekten");
            ImportBereich("Pferde");
            ImportBereich("Reptilien + Amphibien");
            ImportBereich("Säugetiere");
            ImportBereich("Vögel");
            // Weltraum has no subentries in the first pass, so here it stands alone between the
            // last Tiere subentry and the next heading.
            ImportBereich("Weltraum");
            ImportBereich("Wissenschaft + Technik");
            ImportBereich("Computer");
            ImportBereich("Entdeckungen + Erfindungen");
            ImportBereich("Experimente");
            ImportBereich("Fahren + Fliegen");
            // Last of the 83 flat calls; no AssignChildKeywords or other closing step follows,
            // whatever the value of keywords.
            ImportBereich("Zahl + Zeit");
        }
    }
}

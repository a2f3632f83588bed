/*
 * Loads a fixed list of subject groups, each a German label paired with a code, through the
 * inherited import calls. The constructor sets TotalRecords and ImportDate to constants.
 * ImportSystematik stores the keyword choice and calls PrepareImport once. It then makes one
 * ImportData call per entry in ascending code order, and calls AssignChildKeywords at the end only
 * when keywords is true. Codes are mostly three-digit numbers grouped by hundreds, followed by
 * three single-letter codes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using VeldaLin.Data.XPO;

namespace VeldaLin.Dialoge.Systematik
{
    /// <summary>
    /// Supplies only the entry list and two constants; the import mechanics come from the inherited
    /// Systematiken members it calls.
    /// </summary>
    class DDC : Systematiken
    {
        public DDC()
        {
            // A fixed number, not a count of the calls in ImportSystematik, so it does not change
            // by itself when entries are added there or removed.
            TotalRecords = 105;
            ImportDate = new DateTime(2017, 11, 01);
        }

        public override void ImportSystematik(bool keywords)
        {
            // The flag is stored on the instance before any import call runs, while the closing
            // step below tests the parameter itself; both hold the same value for this call.
            ImportAskeyword = keywords;
            // Called once, before the first entry is passed in; moving it after an ImportData call
            // would send that entry in ahead of the preparation step.
            PrepareImport();
            // Codes are strings, not integers, so leading zeros survive: "000" and "004" would
            // collapse to 0 and 4 as numbers.
            ImportData("Allgemeines, Wissenschaft", "000");
            ImportData("Informatik", "004");
            ImportData("Bibliografien", "010");
            ImportData("Bibliotheks- und Informationswissenschaft", "020");
            ImportData("Enzyklopädien", "030");
            ImportData("Zeitschriften, fortlaufende Sammelwerke", "050");
            ImportData("Organisationen, Museumswissenschaft", "060");
            ImportData("Nachrichtenmedien, Journalismus, Verlagswesen", "070");
            ImportData("Allgemeine Sammelwerke", "080");
            ImportData("Handschriften, seltene Bücher", "090");

            ImportData("Philosophie", "100");
            ImportData("Parapsychologie, Okkultismus", "130");
            ImportData("Psychologie", "150");

            ImportData("Religion", "200");
            ImportData("Bibel", "220");
            ImportData("Theologie, Christentum", "230");
            ImportData("Andere Religionen", "290");

            ImportData("Sozialwissenschaften", "300");
            ImportData("Statistik", "310");
            ImportData("Politik", "320");
            ImportData("Wirtschaft", "330");
            // Some codes fall between the round tens of their block, such as "333" after "330" and
            // "355" after "350". The list keeps ascending string order, so each one follows the
            // nearest lower code.
            ImportData("Natürliche Ressourcen, Energie und Umwelt", "333");
            ImportData("Recht", "340");
            ImportData("Öffentliche Verwaltung", "350");
            ImportData("Militär", "355");
            ImportData("Soziale Probleme, Sozialdienste, Versicherungen", "360");
            ImportData("Erziehung, Schul- und Bildungswesen", "370");
            ImportData("Handel, Kommunikation, Verkehr", "380");
            ImportData("Bräuche, Etikette, Folklore", "390");

            ImportData("Sprache, Linguistik", "400");
            ImportData("Englisch", "420");
            ImportData("Deutsch", "430");
            ImportData("Andere germanische Sprachen", "439");
            ImportData("Französisch, romanische Sprachen allgemein", "440");
            ImportData("Italienisch, Rumänisch, Rätoromanisch", "450");
            ImportData("Spanisch, Portugiesisch", "460");
            ImportData("Latein", "470");
            ImportData("Griechisch", "480");
            ImportData("Andere Sprachen", "490");
            ImportData("Slawische Sprachen", "491");

            ImportData("Naturwissenschaften", "500");
            ImportData("Mathematik", "510");
            ImportData("Astronomie, Kartographie", "520");
            ImportData("Physik", "530");
            ImportData("Chemie", "540");
            ImportData("Geowissenschaften", "550");
            ImportData("Paläontologie", "560");
            ImportData("Biowissenschaften, Biologie", "570");
            ImportData("Pflanzen (Botanik)", "580");
            ImportData("Tiere (Zoologie)", "590");

            ImportData("Technik", "600");
            ImportData("Medizin, Gesundheit", "610");
            ImportData("Ingenieurwissenschaften und Maschinenbau", "620");
            ImportData("Elektrotechnik, Elektronik", "621");
            ImportData("Ingenieurbau und Umwelttechnik", "624");
            ImportData("Landwirtschaft, Veterinärmedizin", "630");
            ImportData("Hauswirtschaft und Familienleben", "640");
            ImportData("Management", "650");
            ImportData("Technische Chemie", "660");
            ImportData("Industrielle und handwerkliche Fertigung", "670");
            ImportData("Hausbau, Bauhandwerk", "690");

            // The 7xx block has more entries than any other hundred: 15, including the finer codes
            // "741" and "791" to "796".
            ImportData("Künste, Bildende Kunst allgemein", "700");
            ImportData("Landschaftsgestaltung, Raumplanung", "710");
            ImportData("Architektur", "720");
            ImportData("Plastik, Numismatik, Keramik, Metallkunst", "730");
            ImportData("Zeichnung, Kunsthandwerk", "740");
            ImportData("Comics, Cartoons, Karikaturen", "741");
            ImportData("Malerei", "750");
            ImportData("Grafische Verfahren, Drucke", "760");
            ImportData("Fotografie, Computerkunst", "770");
            ImportData("Musik", "780");
            ImportData("Freizeitgestaltung, Darstellende Kunst", "790");
            ImportData("Öffentliche Darbietungen, Film, Rundfunk", "791");
            ImportData("Theater, Tanz", "792");
            ImportData("Spiel", "793");
            ImportData("Sport", "796");

            ImportData("Literatur", "800");
            ImportData("Englische Literatur Amerikas", "810");
            ImportData("Englische Literatur", "820");
            ImportData("Deutsche Literatur", "830");
            ImportData("Literatur in anderen germanischen Sprachen", "839");
            ImportData("Französische Literatur", "840");
            ImportData("Italienische, rumänische, rätoromanische Literatur", "850");
            ImportData("Spanische und portugiesische Literatur", "860");
            ImportData("Lateinische Literatur", "870");
            ImportData("Griechische Literatur", "880");
            ImportData("Literatur in anderen Sprachen", "890");
            ImportData("Slawische Literatur", "891");

            ImportData("Geschichte", "900");
            ImportData("Geografie, Reisen", "910");
            ImportData("Geografie, Reisen (Deutschland)", "914");
            ImportData("Biografie, Genealogie, Heraldik", "920");
            ImportData("Alte Geschichte, Archäologie", "930");
            ImportData("Geschichte Europas", "940");
            ImportData("Geschichte Deutschlands", "943");
            ImportData("Geschichte Asiens", "950");
            ImportData("Geschichte Afrikas", "960");
            ImportData("Geschichte Nordamerikas", "970");
            ImportData("Geschichte Südamerikas", "980");
            ImportData("Geschichte der übrigen Welt", "990");

            // The letter codes come after every numeric code and sit outside the hundreds scheme;
            // in ordinal string order digits sort before letters, so the list stays ascending.
            ImportData("Belletristik", "B");
            ImportData("Kinder- und Jugendliteratur", "K");
            ImportData("Schulbücher", "S");

            // Placed after the last ImportData call, so every entry, the letter codes included,
            // has been passed in before it runs; when keywords is false the step is skipped
            // entirely.
            if (keywords)
            {
                AssignChildKeywords();
            }
        }
    }
}

/*
 * Feeds a fixed subject tree, written as German string literals, into import members inherited
 * from Systematiken, in two passes. The constructor sets TotalRecords and ImportDate.
 * ImportSystematik stores the caller's flag in ImportAskeyword and calls PrepareImport. It then
 * sends the tree row by row to ImportSchlagwort as (subject, sub-subject, third level) triples,
 * calls PrepareImport again, and sends a flat list of names to ImportBereich. Any state the two
 * passes share lives in those inherited members. The order of the lines is the whole structure:
 * the method has no loop or branch and uses no return value.
 */
using System;

namespace VeldaLin.Dialoge.Systematik
{
    /// <summary>
    /// Everything this class uses apart from its own two members is inherited from Systematiken:
    /// TotalRecords, ImportDate, ImportAskeyword, PrepareImport, ImportSchlagwort and ImportBereich
    /// are not declared here. The class adds only data, as string literals in a fixed order, plus
    /// the two values its constructor sets.
    /// </summary>
    class KlartextErwachsene : Systematiken
    {
        /// <summary>
        /// Sets the two inherited values before any import runs. Nothing else in this class writes
        /// them, so they are the same whether or not ImportSystematik has been called, and calling
        /// that method again does not change them.
        /// </summary>
        public KlartextErwachsene()
        {
            // The record count equals the number of ImportBereich calls in ImportSystematik, not
            // the number of ImportSchlagwort calls. The area pass makes 308 calls, one per
            // distinct term, while the keyword pass makes 339 calls because many terms appear
            // under more than one subject. If an area line is added to or removed from
            // ImportSystematik, this number has to be changed by hand to match, since nothing here
            // counts the calls.
            this.TotalRecords = 308;
            // Built from fixed numbers rather than read from the clock, so it is the same on every
            // run. Nothing in this class updates it when the lists in ImportSystematik are edited.
            this.ImportDate = new DateTime(2016, 01, 16);
        }

        /// <summary>
        /// Both passes run on every call, in the same order. The parameter selects nothing here and
        /// only reaches the base class through ImportAskeyword. The method keeps no record of an
        /// earlier run, so a second call sends every row again.
        /// </summary>
        public override void ImportSystematik(bool keywords)
        {
            // Stored before the first PrepareImport call, so the flag is already set when that
            // call and every later call run. It is not changed between the passes, so both passes
            // see the same value.
            this.ImportAskeyword = keywords;

            // Each pass is preceded by its own PrepareImport call. The ImportSchlagwort rows below
            // follow this call, and the ImportBereich names follow the second one further down.
            this.PrepareImport();

            // Rows are (subject, sub-subject, third level) triples. A row with only the first
            // value filled opens a subject, and a row with the first two values filled adds one
            // sub-subject under it. The subject string is repeated on every row of its block
            // because no call carries it over from the line before. This block has four rows: the
            // head row and three sub-subjects.
            this.ImportSchlagwort("Älter werden", "", "");
            this.ImportSchlagwort("Älter werden", "Altersbeschwerden", "");
            this.ImportSchlagwort("Älter werden", "Fit bleiben", "");
            this.ImportSchlagwort("Älter werden", "Lebenslust", "");
            this.ImportSchlagwort("Basteln", "", "");
            this.ImportSchlagwort("Basteln", "Fensterbilder", "");
            this.ImportSchlagwort("Basteln", "Jahreszeiten", "");
            this.ImportSchlagwort("Basteln", "Papier", "");
            this.ImportSchlagwort("Basteln", "Schultüten", "");
            this.ImportSchlagwort("Bauen & Wohnen", "", "");
            this.ImportSchlagwort("Bauen & Wohnen", "Außenanlagen", "");
            this.ImportSchlagwort("Bauen & Wohnen", "Bau- und Mietrecht", "");
            this.ImportSchlagwort("Bauen & Wohnen", "Energie & Sanitär", "");
            this.ImportSchlagwort("Bauen & Wohnen", "Finanzieren & Kaufen", "");
            this.ImportSchlagwort("Bauen & Wohnen", "Hausbau", "");
            this.ImportSchlagwort("Bauen & Wohnen", "Haushalt", "");
            this.ImportSchlagwort("Bauen & Wohnen", "Heimwerken", "");
            this.ImportSchlagwort("Bauen & Wohnen", "Inneneinrichtung", "");
            this.ImportSchlagwort("Bauen & Wohnen", "Modernisieren", "");
            this.ImportSchlagwort("Beruf & Ausbildung", "", "");
            this.ImportSchlagwort("Beruf & Ausbildung", "Arbeitstechniken", "");
            this.ImportSchlagwort("Beruf & Ausbildung", "Ausbildung & Studium", "");
            this.ImportSchlagwort("Beruf & Ausbildung", "Berufsalltag & Karriere", "");
            this.ImportSchlagwort("Beruf & Ausbildung", "Berufswahl", "");
            this.ImportSchlagwort("Beruf & Ausbildung", "Betriebsführung", "");
            this.ImportSchlagwort("Beruf & Ausbildung", "Bewerbung", "");
            this.ImportSchlagwort("Beruf & Ausbildung", "Recht", "");
            this.ImportSchlagwort("Beruf & Ausbildung", "Test", "");
            this.ImportSchlagwort("Biografie", "", "");
            this.ImportSchlagwort("Biografie", "Nachname des Biographierten", "");
            this.ImportSchlagwort("Computer", "", "");
            this.ImportSchlagwort("Computer", "Betriebssysteme", "");
            this.ImportSchlagwort("Computer", "Hardware", "");
            this.ImportSchlagwort("Computer", "Internet", "");
            this.ImportSchlagwort("Computer", "Netzwerke", "");
            this.ImportSchlagwort("Computer", "Software", "");
            // A block of 18 rows: the head row and 17 sub-subjects. Two of these names, "Basteln"
            // and "Religion", are also first values of blocks of their own. A row with a different
            // first value is a separate row in this pass even when the name is the same.
            this.ImportSchlagwort("Eltern & Kind", "", "");
            this.ImportSchlagwort("Eltern & Kind", "Baby & Kleinkind", "");
            this.ImportSchlagwort("Eltern & Kind", "Basteln", "");
            this.ImportSchlagwort("Eltern & Kind", "Eltern werden", "");
            this.ImportSchlagwort("Eltern & Kind", "Entspannen", "");
            this.ImportSchlagwort("Eltern & Kind", "Erziehen", "");
            this.ImportSchlagwort("Eltern & Kind", "Erzieher & Lehrer", "");
            this.ImportSchlagwort("Eltern & Kind", "Familie", "");
            this.ImportSchlagwort("Eltern & Kind", "Fördern & Lernen", "");
            this.ImportSchlagwort("Eltern & Kind", "Geld & Recht", "");
            this.ImportSchlagwort("Eltern & Kind", "Gesundheit & Ernährung", "");
            this.ImportSchlagwort("Eltern & Kind", "Kinderfeste", "");
            this.ImportSchlagwort("Eltern & Kind", "Mitmachen", "");
            this.ImportSchlagwort("Eltern & Kind", "Probleme", "");
            this.ImportSchlagwort("Eltern & Kind", "Pubertät", "");
            this.ImportSchlagwort("Eltern & Kind", "Religion", "");
            this.ImportSchlagwort("Eltern & Kind", "Schule", "");
            this.ImportSchlagwort("Eltern & Kind", "Spielen & Bewegen", "");
            // The head row plus 18 sub-subjects. The subject string "Essen & Trinken" comes back
            // further down as a sub-subject of "Weihnachten".
            this.ImportSchlagwort("Essen & Trinken", "", "");
            this.ImportSchlagwort("Essen & Trinken", "Backen", "");
            this.ImportSchlagwort("Essen & Trinken", "Dessert", "");
            this.ImportSchlagwort("Essen & Trinken", "Deutsche Küche", "");
            this.ImportSchlagwort("Essen & Trinken", "Ernährung", "");
            this.ImportSchlagwort("Essen & Trinken", "Fisch & Fleisch", "");
            this.ImportSchlagwort("Essen & Trinken", "Für Gäste", "");
            this.ImportSchlagwort("Essen & Trinken", "Garmethoden", "");
            this.ImportSchlagwort("Essen & Trinken", "Getränke", "");
            this.ImportSchlagwort("Essen & Trinken", "Gewürze, Öle & Co.", "");
            this.ImportSchlagwort("Essen & Trinken", "Internationale Küche", "");
            this.ImportSchlagwort("Essen & Trinken", "Kalte Küche", "");
            this.ImportSchlagwort("Essen & Trinken", "Konservieren", "");
            this.ImportSchlagwort("Essen & Trinken", "Milch & Käse", "");
            this.ImportSchlagwort("Essen & Trinken", "Nudeln & Co.", "");
            this.ImportSchlagwort("Essen & Trinken", "Obst & Gemüse", "");
            this.ImportSchlagwort("Essen & Trinken", "Ofengerichte", "");
            this.ImportSchlagwort("Essen & Trinken", "Starköche", "");
            this.ImportSchlagwort("Essen & Trinken", "vegetarisch & vollwertig", "");
            this.ImportSchlagwort("Feste", "", "");
            this.ImportSchlagwort("Feste", "Einladung & Dekoration", "");
            this.ImportSchlagwort("Feste", "Fasching", "");
            this.ImportSchlagwort("Feste", "Geschenke", "");
            this.ImportSchlagwort("Feste", "Glückwünsche & Reden", "");
            this.ImportSchlagwort("Feste", "Hochzeit", "");
            this.ImportSchlagwort("Feste", "Im Jahreslauf", "");
            this.ImportSchlagwort("Feste", "Partyspiele", "");
            this.ImportSchlagwort("Feste", "Schminken & Verkleiden", "");
            this.ImportSchlagwort("Feste", "Taufe, Kommunion, Konfirmation", "");
            // A subject without sub-subjects is its head row alone, as are "Theater & Tanz" and
            // "Wissen" further down.
            this.ImportSchlagwort("Film & Fernsehen", "", "");
            this.ImportSchlagwort("Fit & schön", "", "");
            this.ImportSchlagwort("Fit & schön", "Beauty", "");
            // "Entspannen" was already sent under "Eltern & Kind". It is sent again here because
            // the first value differs, which makes it one of the names the ImportBereich pass does
            // not repeat.
            this.ImportSchlagwort("Fit & schön", "Entspannen", "");
            this.ImportSchlagwort("Fit & schön", "Fasten", "");
            this.ImportSchlagwort("Fit & schön", "Fitness", "");
            this.ImportSchlagwort("Fit & schön", "Schlanke Linie", "");
            this.ImportSchlagwort("Fit & schön", "Wellness", "");
            this.ImportSchlagwort("Garten", "", "");
            this.ImportSchlagwort("Garten", "Balkon & Terrasse", "");
            this.ImportSchlagwort("Garten", "Floristik", "");
            this.ImportSchlagwort("Garten", "Gartengestaltung", "");
            this.ImportSchlagwort("Garten", "Obst, Gemüse, Kräuter", "");
            this.ImportSchlagwort("Garten", "Wassergarten", "");
            this.ImportSchlagwort("Garten", "Zierpflanzen & Gehölz", "");
            this.ImportSchlagwort("Garten", "Zimmerpflanzen", "");
            // The first block with three levels: 19 rows, made up of the head row, twelve
            // sub-subjects and six rows that carry only a third value.
            this.ImportSchlagwort("Geschichte", "", "");
            this.ImportSchlagwort("Geschichte", "Afrika", "");
            this.ImportSchlagwort("Geschichte", "Altertum & Antike", "");
            this.ImportSchlagwort("Geschichte", "Archäologie", "");
            this.ImportSchlagwort("Geschichte", "Asien", "");
            this.ImportSchlagwort("Geschichte", "Deutschland", "");
            // A row with an empty second value and a filled third value belongs to the sub-subject
            // row just above it, here "Deutschland". Nothing in the call names "Deutschland", so
            // only the order of the lines ties these six rows to it, and they have to stay
            // directly after it.
            this.ImportSchlagwort("Geschichte", "", "20. Jh. bis 1933");
            this.ImportSchlagwort("Geschichte", "", "20. Jh. Nach 1945");
            this.ImportSchlagwort("Geschichte", "", "20. Jh. Nationalsozialismus");
            this.ImportSchlagwort("Geschichte", "", "21. Jh.");
            this.ImportSchlagwort("Geschichte", "", "Mittelalter");
            this.ImportSchlagwort("Geschichte", "", "Neuzeit");
            this.ImportSchlagwort("Geschichte", "Europa", "");
            this.ImportSchlagwort("Geschichte", "Kulturgeschichte", "");
            this.ImportSchlagwort("Geschichte", "Lateinamerika", "");
            // "Mittelalter" and "Neuzeit" were sent a few lines up as third-level rows under
            // "Deutschland" and come again here as sub-subjects of "Geschichte". The ImportBereich
            // pass lists each of them once.
            this.ImportSchlagwort("Geschichte", "Mittelalter", "");
            this.ImportSchlagwort("Geschichte", "Neuzeit", "");
            this.ImportSchlagwort("Geschichte", "USA & Kanada", "");
            this.ImportSchlagwort("Geschichte", "Zeitgeschichte", "");
            this.ImportSchlagwort("Gesellschaft", "", "");
            // "Deutschland" is a sub-subject in three blocks: "Geschichte", this one and "Reisen /
            // Europa". The ImportBereich pass gives it a single entry.
            this.ImportSchlagwort("Gesellschaft", "Deutschland", "");
            this.ImportSchlagwort("Gesellschaft", "Frauen", "");
            this.ImportSchlagwort("Gesellschaft", "Gewalt & Missbrauch", "");
            this.ImportSchlagwort("Gesellschaft", "Multi-Kulti", "");
            this.ImportSchlagwort("Gesellschaft", "Politische Ideen", "");
            this.ImportSchlagwort("Gesellschaft", "Weltpolitik", "");
            this.ImportSchlagwort("Gesellschaft", "Zeitfragen", "");
            this.ImportSchlagwort("Gesundheit", "", "");
            this.ImportSchlagwort("Gesundheit", "Allergie & Haut", "");
            this.ImportSchlagwort("Gesundheit", "Angst & Depression", "");
            this.ImportSchlagwort("Gesundheit", "Frauenheilkunde", "");
            this.ImportSchlagwort("Gesundheit", "Hals-Nase-Ohren", "");
            this.ImportSchlagwort("Gesundheit", "Herz & Kreislauf", "");
            this.ImportSchlagwort("Gesundheit", "Infektionen", "");
            this.ImportSchlagwort("Gesundheit", "Innere Medizin", "");
            this.ImportSchlagwort("Gesundheit", "Krankenpflege", "");
            this.ImportSchlagwort("Gesundheit", "Krebs", "");
            this.ImportSchlagwort("Gesundheit", "Naturheilkunde", "");
            this.ImportSchlagwort("Gesundheit", "Orthopädie", "");
            this.ImportSchlagwort("Gesundheit", "Schmerz", "");
            this.ImportSchlagwort("Gesundheit", "Sexualität", "");
            this.ImportSchlagwort("Gesundheit", "Sucht", "");
            this.ImportSchlagwort("Handarbeiten", "", "");
            this.ImportSchlagwort("Handarbeiten", "Filzen", "");
            this.ImportSchlagwort("Handarbeiten", "Häkeln & Stricken", "");
            this.ImportSchlagwort("Handarbeiten", "Nähen", "");
            this.ImportSchlagwort("Handarbeiten", "Sticken", "");
            this.ImportSchlagwort("Haustiere", "", "");
            this.ImportSchlagwort("Haustiere", "Hund", "");
            this.ImportSchlagwort("Haustiere", "Katze", "");
            this.ImportSchlagwort("Haustiere", "Kleintiere", "");
            this.ImportSchlagwort("Haustiere", "Zierfische", "");
            this.ImportSchlagwort("Haustiere", "Ziervögel", "");
            this.ImportSchlagwort("Heimat", "Geschichten & Gedichte", "");
            this.ImportSchlagwort("Heimat", "Heimatort ", "");
            this.ImportSchlagwort("Heimat", "Kunst & Kultur", "");
            this.ImportSchlagwort("Heimat", "z. B. Altmühltal", "");
            this.ImportSchlagwort("Heimat", "z. B. Bayerischer Wald", "");
            this.ImportSchlagwort("Heimat", "z. B. Niederbayern", "");
            this.ImportSchlagwort("Heimat", "z. B. Oberpfalz", "");
            this.ImportSchlagwort("Hobby", "", "");
            this.ImportSchlagwort("Hobby", "Fotografie", "");
            this.ImportSchlagwort("Hobby", "Holz", "");
            this.ImportSchlagwort("Hobby", "Malen & Zeichnen", "");
            this.ImportSchlagwort("Hobby", "Modellbau", "");
            this.ImportSchlagwort("Hobby", "Modellieren", "");
            this.ImportSchlagwort("Hobby", "Puppen & Spielzeug", "");
            this.ImportSchlagwort("Hobby", "Sammeln", "");
            this.ImportSchlagwort("Hobby", "Schmuck", "");
            this.ImportSchlagwort("Hobby", "Spiel & Spaß", "");
            this.ImportSchlagwort("Hobby", "Stoffmalerei", "");
            this.ImportSchlagwort("Kunst", "", "");
            this.ImportSchlagwort("Kunst", "Architektur", "");
            this.ImportSchlagwort("Kunst", "Cartoons", "");
            // "Geschichte" is a subject of its own above, and a sub-subject here and under
            // "Literatur". The ImportBereich pass lists it only at its first place, as the
            // subject.
            this.ImportSchlagwort("Kunst", "Geschichte", "");
            this.ImportSchlagwort("Kunst", "Kunsthandwerk", "");
            this.ImportSchlagwort("Kunst", "Malerei", "");
            this.ImportSchlagwort("Kunst", "Skulptur", "");
            this.ImportSchlagwort("Kunst", "Stilkunde", "");
            // 19 rows: the head row, six school subjects and twelve third-level rows. Each school
            // subject is followed by the same two third-level rows, so "5. - 10. Klasse" and "ab
            // 11. Klasse" are each sent six times in this pass.
            this.ImportSchlagwort("Lernhilfen", "", "");
            this.ImportSchlagwort("Lernhilfen", "Deutsch", "");
            // These two rows pair with "Deutsch" above. The pair after "Englisch" is textually
            // identical, so only its position tells the two pairs apart.
            this.ImportSchlagwort("Lernhilfen", "", "5. - 10. Klasse");
            this.ImportSchlagwort("Lernhilfen", "", "ab 11. Klasse");
            this.ImportSchlagwort("Lernhilfen", "Englisch", "");
            this.ImportSchlagwort("Lernhilfen", "", "5. - 10. Klasse");
            this.ImportSchlagwort("Lernhilfen", "", "ab 11. Klasse");
            this.ImportSchlagwort("Lernhilfen", "Französisch", "");
            this.ImportSchlagwort("Lernhilfen", "", "5. - 10. Klasse");
            this.ImportSchlagwort("Lernhilfen", "", "ab 11. Klasse");
            this.ImportSchlagwort("Lernhilfen", "Latein", "");
            this.ImportSchlagwort("Lernhilfen", "", "5. - 10. Klasse");
            this.ImportSchlagwort("Lernhilfen", "", "ab 11. Klasse");
            this.ImportSchlagwort("Lernhilfen", "Mathe", "");
            this.ImportSchlagwort("Lernhilfen", "", "5. - 10. Klasse");
            this.ImportSchlagwort("Lernhilfen", "", "ab 11. Klasse");
            this.ImportSchlagwort("Lernhilfen", "Naturwissenschaften", "");
            this.ImportSchlagwort("Lernhilfen", "", "5. - 10. Klasse");
            this.ImportSchlagwort("Lernhilfen", "", "ab 11. Klasse");
            this.ImportSchlagwort("Literatur", "", "");
            this.ImportSchlagwort("Literatur", "Gattung & Form", "");
            this.ImportSchlagwort("Literatur", "Geschichte", "");
            this.ImportSchlagwort("Musik", "", "");
            this.ImportSchlagwort("Musik", "Instrumente", "");
            this.ImportSchlagwort("Musik", "Klassik", "");
            this.ImportSchlagwort("Musik", "Rock, Pop & Jazz", "");
            this.ImportSchlagwort("Musik", "Singen & Musizieren", "");
            this.ImportSchlagwort("Naturwissenschaft", "", "");
            this.ImportSchlagwort("Naturwissenschaft", "Astronomie", "");
            this.ImportSchlagwort("Naturwissenschaft", "Biologie", "");
            this.ImportSchlagwort("Naturwissenschaft", "Chemie", "");
            this.ImportSchlagwort("Naturwissenschaft", "Geografie", "");
            this.ImportSchlagwort("Naturwissenschaft", "Geologie", "");
            this.ImportSchlagwort("Naturwissenschaft", "Mathematik", "");
            this.ImportSchlagwort("Naturwissenschaft", "Ökologie", "");
            this.ImportSchlagwort("Naturwissenschaft", "Physik", "");
            this.ImportSchlagwort("Naturwissenschaft", "Wetter & Klima", "");
            this.ImportSchlagwort("Ostern", "", "");
            this.ImportSchlagwort("Ostern", "Basteln & Dekoration", "");
            this.ImportSchlagwort("Pflanzen", "", "");
            this.ImportSchlagwort("Pflanzen", "Bäume & Sträucher", "");
            this.ImportSchlagwort("Pflanzen", "Blütenpflanzen", "");
            this.ImportSchlagwort("Pflanzen", "Pilze", "");
            this.ImportSchlagwort("Philosophie ", "", "");
            this.ImportSchlagwort("Psychologie", "", "");
            this.ImportSchlagwort("Psychologie", "Emotionen", "");
            this.ImportSchlagwort("Psychologie", "Esoterik", "");
            this.ImportSchlagwort("Psychologie", "Gedächtnis & Kreativität", "");
            this.ImportSchlagwort("Psychologie", "Kommunikation", "");
            this.ImportSchlagwort("Psychologie", "Körpersprache", "");
            this.ImportSchlagwort("Psychologie", "Lebenskunst", "");
            this.ImportSchlagwort("Psychologie", "Männlich / Weiblich", "");
            this.ImportSchlagwort("Psychologie", "Partnerschaft", "");
            this.ImportSchlagwort("Psychologie", "Persönlichkeitsbildung", "");
            this.ImportSchlagwort("Psychologie", "Psychotherapie", "");
            this.ImportSchlagwort("Psychologie", "Tod & Trauer", "");
            this.ImportSchlagwort("Recht", "", "");
            this.ImportSchlagwort("Recht", "Erbrecht", "");
            this.ImportSchlagwort("Recht", "Familienrecht", "");
            this.ImportSchlagwort("Recht", "Sozialrecht", "");
            // The travel tree uses separate first values that share a "Reisen / " prefix. This
            // pass treats them as distinct subject strings, not as children of "Reisen", which has
            // only its head row here.
            this.ImportSchlagwort("Reisen", "", "");
            this.ImportSchlagwort("Reisen / Afrika", "", "");
            this.ImportSchlagwort("Reisen / Afrika", "Ägypten", "");
            this.ImportSchlagwort("Reisen / Afrika", "Südafrika", "");
            this.ImportSchlagwort("Reisen / Amerika", "", "");
            this.ImportSchlagwort("Reisen / Amerika", "Kanada", "");
            this.ImportSchlagwort("Reisen / Amerika", "Karibik", "");
            this.ImportSchlagwort("Reisen / Amerika", "Lateinamerika", "");
            this.ImportSchlagwort("Reisen / Amerika", "USA", "");
            this.ImportSchlagwort("Reisen / Amerika", "USA-Ost", "");
            this.ImportSchlagwort("Reisen / Amerika", "USA-West", "");
            this.ImportSchlagwort("Reisen / Asien", "", "");
            this.ImportSchlagwort("Reisen / Asien", "Arabische Länder", "");
            this.ImportSchlagwort("Reisen / Asien", "China", "");
            this.ImportSchlagwort("Reisen / Asien", "Israel", "");
            this.ImportSchlagwort("Reisen / Asien", "Thailand", "");
            this.ImportSchlagwort("Reisen / Asien", "Türkei", "");
            this.ImportSchlagwort("Reisen / Australien", "Australien & Neuseeland", "");
            // The largest block: 33 rows. One is the head row, 15 are sub-subjects, and 17 are
            // third-level rows tied by position to the sub-subject row above them.
            this.ImportSchlagwort("Reisen / Europa", "", "");
            this.ImportSchlagwort("Reisen / Europa", "BeNeLux", "");
            this.ImportSchlagwort("Reisen / Europa", "Deutschland", "");
            this.ImportSchlagwort("Reisen / Europa", "", "Bayern");
            this.ImportSchlagwort("Reisen / Europa", "", "Berlin");
            this.ImportSchlagwort("Reisen / Europa", "", "Mitte");
            this.ImportSchlagwort("Reisen / Europa", "", "Nord");
            this.ImportSchlagwort("Reisen / Europa", "", "Ost");
            this.ImportSchlagwort("Reisen / Europa", "", "Südwest");
            this.ImportSchlagwort("Reisen / Europa", "Frankreich", "");
            // This third-level "Nord" follows "Frankreich". The same string also comes at third
            // level under "Deutschland" and "Italien" and as a sub-subject below, so this pass
            // sends "Nord" four times while the ImportBereich pass sends it once.
            this.ImportSchlagwort("Reisen / Europa", "", "Nord");
            this.ImportSchlagwort("Reisen / Europa", "", "Paris");
            this.ImportSchlagwort("Reisen / Europa", "", "Süd");
            this.ImportSchlagwort("Reisen / Europa", "Griechenland", "");
            this.ImportSchlagwort("Reisen / Europa", "", "Inseln");
            this.ImportSchlagwort("Reisen / Europa", "Großbritannien", "");
            this.ImportSchlagwort("Reisen / Europa", "", "London");
            this.ImportSchlagwort("Reisen / Europa", "Irland", "");
            this.ImportSchlagwort("Reisen / Europa", "Italien", "");
            // "Mitte" and "Süd" repeat third-level names already used above under "Deutschland"
            // and "Frankreich". Again only the preceding "Italien" row sets them apart.
            this.ImportSchlagwort("Reisen / Europa", "", "Mitte");
            this.ImportSchlagwort("Reisen / Europa", "", "Nord");
            this.ImportSchlagwort("Reisen / Europa", "", "Rom");
            this.ImportSchlagwort("Reisen / Europa", "", "Süd");
            // With the second value filled, "Nord" and "Ost" are sub-subjects of "Reisen / Europa"
            // itself, although the same strings appear above as third-level rows under
            // "Deutschland". The only difference is which argument position holds the string.
            this.ImportSchlagwort("Reisen / Europa", "Nord", "");
            this.ImportSchlagwort("Reisen / Europa", "Ost", "");
            this.ImportSchlagwort("Reisen / Europa", "Österreich", "");
            this.ImportSchlagwort("Reisen / Europa", "", "Wien");
            this.ImportSchlagwort("Reisen / Europa", "Portugal", "");
            this.ImportSchlagwort("Reisen / Europa", "Schweiz", "");
            this.ImportSchlagwort("Reisen / Europa", "Spanien", "");
            // "Inseln" is a third-level row of "Spanien" here and of "Griechenland" above.
            this.ImportSchlagwort("Reisen / Europa", "", "Inseln");
            this.ImportSchlagwort("Reisen / Europa", "Süd-Ost", "");
            this.ImportSchlagwort("Reisen / Europa", "Tschechien", "");
            this.ImportSchlagwort("Religion", "", "");
            this.ImportSchlagwort("Religion", "Bibel", "");
            this.ImportSchlagwort("Religion", "Christentum", "");
            this.ImportSchlagwort("Religion", "Glaubenspraxis", "");
            this.ImportSchlagwort("Religion", "Spiritualität", "");
            this.ImportSchlagwort("Religion", "Weltreligionen", "");
            this.ImportSchlagwort("Sport", "", "");
            this.ImportSchlagwort("Sport", "Angel- & Jagdsport", "");
            this.ImportSchlagwort("Sport", "Ballsport", "");
            this.ImportSchlagwort("Sport", "Fußball", "");
            this.ImportSchlagwort("Sport", "Kampfsport", "");
            this.ImportSchlagwort("Sport", "Laufen & Walking", "");
            this.ImportSchlagwort("Sport", "Leichtathletik", "");
            this.ImportSchlagwort("Sport", "Radfahren", "");
            this.ImportSchlagwort("Sport", "Reiten & Pferde", "");
            this.ImportSchlagwort("Sport", "Tanzen", "");
            this.ImportSchlagwort("Sport", "Wassersport", "");
            this.ImportSchlagwort("Sport", "Wintersport", "");
            // "Deutsch", "Englisch" and "Französisch" repeat school subjects of "Lernhilfen".
            // Under this first value they are new rows in this pass, but the ImportBereich pass
            // lists each of those names only once, at its "Lernhilfen" position.
            this.ImportSchlagwort("Sprache", "", "");
            this.ImportSchlagwort("Sprache", "Deutsch", "");
            this.ImportSchlagwort("Sprache", "Englisch", "");
            this.ImportSchlagwort("Sprache", "Französisch", "");
            this.ImportSchlagwort("Sprache", "Italienisch", "");
            this.ImportSchlagwort("Sprache", "Spanisch", "");
            this.ImportSchlagwort("Sprache", "Stilistik", "");
            this.ImportSchlagwort("Sprache", "Weitere Sprachen", "");
            this.ImportSchlagwort("Technik", "", "");
            this.ImportSchlagwort("Technik", "Fahrzeuge", "");
            this.ImportSchlagwort("Technik", "Kommunikationstechnik", "");
            this.ImportSchlagwort("Technik", "Luft- und Raumfahrt", "");
            this.ImportSchlagwort("Technik", "Umwelttechnik", "");
            this.ImportSchlagwort("Technik", "Unterhaltungselektronik", "");
            this.ImportSchlagwort("Theater & Tanz", "", "");
            this.ImportSchlagwort("Tiere", "", "");
            this.ImportSchlagwort("Tiere", "Fische & Wassertiere", "");
            this.ImportSchlagwort("Tiere", "Insekten & Spinnen", "");
            this.ImportSchlagwort("Tiere", "Reptilien", "");
            this.ImportSchlagwort("Tiere", "Säugetiere", "");
            this.ImportSchlagwort("Tiere", "Vögel", "");
            // This block reuses two names: "Basteln & Dekoration" also appears under "Ostern", and
            // "Essen & Trinken" is a subject above.
            this.ImportSchlagwort("Weihnachten", "", "");
            this.ImportSchlagwort("Weihnachten", "Advent", "");
            this.ImportSchlagwort("Weihnachten", "Basteln & Dekoration", "");
            this.ImportSchlagwort("Weihnachten", "Essen & Trinken", "");
            this.ImportSchlagwort("Wirtschaft ", "", "");
            this.ImportSchlagwort("Wirtschaft ", "Altersvorsorge", "");
            this.ImportSchlagwort("Wirtschaft ", "Ratgeber Geld", "");
            this.ImportSchlagwort("Wirtschaft ", "Steuern", "");
            this.ImportSchlagwort("Wirtschaft ", "Verbraucherinfo", "");
            this.ImportSchlagwort("Wirtschaft ", "Versicherungen", "");
            // The last row of this pass. A row added after it but before the next PrepareImport
            // call still belongs to this pass.
            this.ImportSchlagwort("Wissen", "", "");

            // Separates the two passes. A call moved across this line runs on the other side of
            // the second preparation step.
            this.PrepareImport();

            // One name per call and no levels. Each name appears once, in the order it first shows
            // up in the ImportSchlagwort pass, whether it was a first, second or third value
            // there. For example, "Deutschland" is sent three times above, under "Geschichte",
            // "Gesellschaft" and "Reisen / Europa", but has a single entry here, at the
            // "Geschichte" position.
            this.ImportBereich("Älter werden");
            this.ImportBereich("Altersbeschwerden");
            this.ImportBereich("Fit bleiben");
            this.ImportBereich("Lebenslust");
            this.ImportBereich("Basteln");
            this.ImportBereich("Fensterbilder");
            this.ImportBereich("Jahreszeiten");
            this.ImportBereich("Papier");
            this.ImportBereich("Schultüten");
            this.ImportBereich("Bauen & Wohnen");
            this.ImportBereich("Außenanlagen");
            this.ImportBereich("Bau- und Mietrecht");
            this.ImportBereich("Energie & Sanitär");
            this.ImportBereich("Finanzieren & Kaufen");
            this.ImportBereich("Hausbau");
            this.ImportBereich("Haushalt");
            this.ImportBereich("Heimwerken");
            this.ImportBereich("Inneneinrichtung");
            this.ImportBereich("Modernisieren");
            this.ImportBereich("Beruf & Ausbildung");
            this.ImportBereich("Arbeitstechniken");
            this.ImportBereich("Ausbildung & Studium");
            this.ImportBereich("Berufsalltag & Karriere");
            this.ImportBereich("Berufswahl");
            this.ImportBereich("Betriebsführung");
            this.ImportBereich("Bewerbung");
            this.ImportBereich("Recht");
            this.ImportBereich("Test");
            this.ImportBereich("Biografie");
            this.ImportBereich("Nachname des Biographierten");
            this.ImportBereich("Computer");
            this.ImportBereich("Betriebssysteme");
            this.ImportBereich("Hardware");
            this.ImportBereich("Internet");
            this.ImportBereich("Netzwerke");
            this.ImportBereich("Software");
            this.ImportBereich("Eltern & Kind");
            // The "Basteln" sub-subject of "Eltern & Kind" has no entry here because that name was
            // already listed as a subject. "Entspannen" below is listed because this is its first
            // appearance.
            this.ImportBereich("Baby & Kleinkind");
            this.ImportBereich("Eltern werden");
            this.ImportBereich("Entspannen");
            this.ImportBereich("Erziehen");
            this.ImportBereich("Erzieher & Lehrer");
            this.ImportBereich("Familie");
            this.ImportBereich("Fördern & Lernen");
            this.ImportBereich("Geld & Recht");
            this.ImportBereich("Gesundheit & Ernährung");
            this.ImportBereich("Kinderfeste");
            this.ImportBereich("Mitmachen");
            this.ImportBereich("Probleme");
            this.ImportBereich("Pubertät");
            this.ImportBereich("Religion");
            this.ImportBereich("Schule");
            this.ImportBereich("Spielen & Bewegen");
            this.ImportBereich("Essen & Trinken");
            this.ImportBereich("Backen");
            this.ImportBereich("Dessert");
            this.ImportBereich("Deutsche Küche");
            this.ImportBereich("Ernährung");
            this.ImportBereich("Fisch & Fleisch");
            this.ImportBereich("Für Gäste");
            this.ImportBereich("Garmethoden");
            this.ImportBereich("Getränke");
            this.ImportBereich("Gewürze, Öle & Co.");
            this.ImportBereich("Internationale Küche");
            this.ImportBereich("Kalte Küche");
            this.ImportBereich("Konservieren");
            this.ImportBereich("Milch & Käse");
            this.ImportBereich("Nudeln & Co.");
            this.ImportBereich("Obst & Gemüse");
            this.ImportBereich("Ofengerichte");
            this.ImportBereich("Starköche");
            this.ImportBereich("vegetarisch & vollwertig");
            this.ImportBereich("Feste");
            this.ImportBereich("Einladung & Dekoration");
            this.ImportBereich("Fasching");
            this.ImportBereich("Geschenke");
            this.ImportBereich("Glückwünsche & Reden");
            this.ImportBereich("Hochzeit");
            this.ImportBereich("Im Jahreslauf");
            this.ImportBereich("Partyspiele");
            this.ImportBereich("Schminken & Verkleiden");
            this.ImportBereich("Taufe, Kommunion, Konfirmation");
            this.ImportBereich("Film & Fernsehen");
            // "Entspannen" is left out before "Beauty" for the same reason: it was already listed
            // under "Eltern & Kind".
            this.ImportBereich("Fit & schön");
            this.ImportBereich("Beauty");
            this.ImportBereich("Fasten");
            this.ImportBereich("Fitness");
            this.ImportBereich("Schlanke Linie");
            this.ImportBereich("Wellness");
            this.ImportBereich("Garten");
            this.ImportBereich("Balkon & Terrasse");
            this.ImportBereich("Floristik");
            this.ImportBereich("Gartengestaltung");
            this.ImportBereich("Obst, Gemüse, Kräuter");
            this.ImportBereich("Wassergarten");
            this.ImportBereich("Zierpflanzen & Gehölz");
            this.ImportBereich("Zimmerpflanzen");
            this.ImportBereich("Geschichte");
            this.ImportBereich("Afrika");
            this.ImportBereich("Altertum & Antike");
            this.ImportBereich("Archäologie");
            this.ImportBereich("Asien");
            this.ImportBereich("Deutschland");
            // Third-level names are listed like any other name, so nothing here ties these four,
            // or "Mittelalter" and "Neuzeit" below, to "Deutschland".
            this.ImportBereich("20. Jh. bis 1933");
            this.ImportBereich("20. Jh. Nach 1945");
            this.ImportBereich("20. Jh. Nationalsozialismus");
            this.ImportBereich("21. Jh.");
            this.ImportBereich("Mittelalter");
            this.ImportBereich("Neuzeit");
            this.ImportBereich("Europa");
            this.ImportBereich("Kulturgeschichte");
            this.ImportBereich("Lateinamerika");
            this.ImportBereich("USA & Kanada");
            this.ImportBereich("Zeitgeschichte");
            this.ImportBereich("Gesellschaft");
            this.ImportBereich("Frauen");
            this.ImportBereich("Gewalt & Missbrauch");
            this.ImportBereich("Multi-Kulti");
            this.ImportBereich("Politische Ideen");
            this.ImportBereich("Weltpolitik");
            this.ImportBereich("Zeitfragen");
            this.ImportBereich("Gesundheit");
            this.ImportBereich("Allergie & Haut");
            this.ImportBereich("Angst & Depression");
            this.ImportBereich("Frauenheilkunde");
            this.ImportBereich("Hals-Nase-Ohren");
            this.ImportBereich("Herz & Kreislauf");
            this.ImportBereich("Infektionen");
            this.ImportBereich("Innere Medizin");
            this.ImportBereich("Krankenpflege");
            this.ImportBereich("Krebs");
            this.ImportBereich("Naturheilkunde");
            this.ImportBereich("Orthopädie");
            this.ImportBereich("Schmerz");
            this.ImportBereich("Sexualität");
            this.ImportBereich("Sucht");
            this.ImportBereich("Handarbeiten");
            this.ImportBereich("Filzen");
            this.ImportBereich("Häkeln & Stricken");
            this.ImportBereich("Nähen");
            this.ImportBereich("Sticken");
            this.ImportBereich("Haustiere");
            this.ImportBereich("Hund");
            this.ImportBereich("Katze");
            this.ImportBereich("Kleintiere");
            this.ImportBereich("Zierfische");
            this.ImportBereich("Ziervögel");
            this.ImportBereich("Heimat");
            this.ImportBereich("Geschichten & Gedichte");
            this.ImportBereich("Heimatort");
            this.ImportBereich("Kunst & Kultur");
            this.ImportBereich("z. B. Altmühltal");
            this.ImportBereich("z. B. Bayerischer Wald");
            this.ImportBereich("z. B. Niederbayern");
            this.ImportBereich("z. B. Oberpfalz");
            this.ImportBereich("Hobby");
            this.ImportBereich("Fotografie");
            this.ImportBereich("Holz");
            this.ImportBereich("Malen & Zeichnen");
            this.ImportBereich("Modellbau");
            this.ImportBereich("Modellieren");
            this.ImportBereich("Puppen & Spielzeug");
            this.ImportBereich("Sammeln");
            this.ImportBereich("Schmuck");
            this.ImportBereich("Spiel & Spaß");
            this.ImportBereich("Stoffmalerei");
            this.ImportBereich("Kunst");
            this.ImportBereich("Architektur");
            this.ImportBereich("Cartoons");
            this.ImportBereich("Kunsthandwerk");
            this.ImportBereich("Malerei");
            this.ImportBereich("Skulptur");
            this.ImportBereich("Stilkunde");
            // These school subject names are the sub-subjects of "Lernhilfen" in the keyword pass.
            // They are still counted in TotalRecords.
            this.ImportBereich("Lernhilfen");
            this.ImportBereich("Deutsch");
            this.ImportBereich("5. - 10. Klasse");
            this.ImportBereich("ab 11. Klasse");
            this.ImportBereich("Englisch");
            this.ImportBereich("Französisch");
            this.ImportBereich("Latein");
            this.ImportBereich("Mathe");
            this.ImportBereich("Naturwissenschaften");
            this.ImportBereich("Literatur");
            // The "Geschichte" sub-subjects of "Kunst" and "Literatur" get no entries because
            // "Geschichte" was already listed as a subject further up.
            this.ImportBereich("Gattung & Form");
            this.ImportBereich("Musik");
            this.ImportBereich("Instrumente");
            this.ImportBereich("Klassik");
            this.ImportBereich("Rock, Pop & Jazz");
            this.ImportBereich("Singen & Musizieren");
            this.ImportBereich("Naturwissenschaft");
            this.ImportBereich("Astronomie");
            this.ImportBereich("Biologie");
            this.ImportBereich("Chemie");
            this.ImportBereich("Geografie");
            this.ImportBereich("Geologie");
            this.ImportBereich("Mathematik");
            this.ImportBereich("Ökologie");
            this.ImportBereich("Physik");
            this.ImportBereich("Wetter & Klima");
            this.ImportBereich("Ostern");
            this.ImportBereich("Basteln & Dekoration");
            this.ImportBereich("Pflanzen");
            this.ImportBereich("Bäume & Sträucher");
            this.ImportBereich("Blütenpflanzen");
            this.ImportBereich("Pilze");
            this.ImportBereich("Philosophie");
            this.ImportBereich("Psychologie");
            this.ImportBereich("Emotionen");
            this.ImportBereich("Esoterik");
            this.ImportBereich("Gedächtnis & Kreativität");
            this.ImportBereich("Kommunikation");
            this.ImportBereich("Körpersprache");
            this.ImportBereich("Lebenskunst");
            this.ImportBereich("Männlich / Weiblich");
            this.ImportBereich("Partnerschaft");
            this.ImportBereich("Persönlichkeitsbildung");
            this.ImportBereich("Psychotherapie");
            this.ImportBereich("Tod & Trauer");
            // The subject "Recht" has no line of its own here because the name was already listed
            // under "Beruf & Ausbildung". Only its three sub-subject names follow.
            this.ImportBereich("Erbrecht");
            this.ImportBereich("Familienrecht");
            this.ImportBereich("Sozialrecht");
            this.ImportBereich("Reisen");
            // The "Reisen / " subject strings are listed as plain names next to "Reisen", with
            // nothing showing that they are related.
            this.ImportBereich("Reisen / Afrika");
            this.ImportBereich("Ägypten");
            this.ImportBereich("Südafrika");
            this.ImportBereich("Reisen / Amerika");
            this.ImportBereich("Kanada");
            this.ImportBereich("Karibik");
            // "Lateinamerika" is not repeated between "Karibik" and "USA" because it was already
            // listed under "Geschichte".
            this.ImportBereich("USA");
            this.ImportBereich("USA-Ost");
            this.ImportBereich("USA-West");
            this.ImportBereich("Reisen / Asien");
            this.ImportBereich("Arabische Länder");
            this.ImportBereich("China");
            this.ImportBereich("Israel");
            this.ImportBereich("Thailand");
            this.ImportBereich("Türkei");
            this.ImportBereich("Reisen / Australien");
            this.ImportBereich("Australien & Neuseeland");
            this.ImportBereich("Reisen / Europa");
            this.ImportBereich("BeNeLux");
            // "Deutschland" is skipped after "BeNeLux", so its third-level names follow directly,
            // without their parent.
            this.ImportBereich("Bayern");
            this.ImportBereich("Berlin");
            this.ImportBereich("Mitte");
            // This one entry covers all four "Nord" rows of the ImportSchlagwort pass. "Mitte",
            // "Ost" and "Süd" likewise appear once here, although each was sent twice above.
            this.ImportBereich("Nord");
            this.ImportBereich("Ost");
            this.ImportBereich("Südwest");
            this.ImportBereich("Frankreich");
            this.ImportBereich("Paris");
            this.ImportBereich("Süd");
            this.ImportBereich("Griechenland");
            this.ImportBereich("Inseln");
            this.ImportBereich("Großbritannien");
            this.ImportBereich("London");
            this.ImportBereich("Irland");
            this.ImportBereich("Italien");
            this.ImportBereich("Rom");
            this.ImportBereich("Österreich");
            this.ImportBereich("Wien");
            this.ImportBereich("Portugal");
            this.ImportBereich("Schweiz");
            this.ImportBereich("Spanien");
            this.ImportBereich("Süd-Ost");
            this.ImportBereich("Tschechien");
            // No "Religion" line comes before these names because the name was already listed as a
            // sub-subject of "Eltern & Kind".
            this.ImportBereich("Bibel");
            this.ImportBereich("Christentum");
            this.ImportBereich("Glaubenspraxis");
            this.ImportBereich("Spiritualität");
            this.ImportBereich("Weltreligionen");
            this.ImportBereich("Sport");
            this.ImportBereich("Angel- & Jagdsport");
            this.ImportBereich("Ballsport");
            this.ImportBereich("Fußball");
            this.ImportBereich("Kampfsport");
            this.ImportBereich("Laufen & Walking");
            this.ImportBereich("Leichtathletik");
            this.ImportBereich("Radfahren");
            this.ImportBereich("Reiten & Pferde");
            this.ImportBereich("Tanzen");
            this.ImportBereich("Wassersport");
            this.ImportBereich("Wintersport");
            this.ImportBereich("Sprache");
            // Only the languages not already listed under "Lernhilfen" follow "Sprache".
            this.ImportBereich("Italienisch");
            this.ImportBereich("Spanisch");
            this.ImportBereich("Stilistik");
            this.ImportBereich("Weitere Sprachen");
            this.ImportBereich("Technik");
            this.ImportBereich("Fahrzeuge");
            this.ImportBereich("Kommunikationstechnik");
            this.ImportBereich("Luft- und Raumfahrt");
            this.ImportBereich("Umwelttechnik");
            this.ImportBereich("Unterhaltungselektronik");
            this.ImportBereich("Theater & Tanz");
            this.ImportBereich("Tiere");
            this.ImportBereich("Fische & Wassertiere");
            this.ImportBereich("Insekten & Spinnen");
            this.ImportBereich("Reptilien");
            this.ImportBereich("Säugetiere");
            this.ImportBereich("Vögel");
            this.ImportBereich("Weihnachten");
            // "Basteln & Dekoration" and "Essen & Trinken" from "Weihnachten" have no entries
            // after "Advent" because both names were listed earlier.
            this.ImportBereich("Advent");
            this.ImportBereich("Wirtschaft");
            this.ImportBereich("Altersvorsorge");
            this.ImportBereich("Ratgeber Geld");
            this.ImportBereich("Steuern");
            this.ImportBereich("Verbraucherinfo");
            this.ImportBereich("Versicherungen");
            // The last call of the method. Nothing runs after the ImportBereich pass, and this
            // call brings the pass to the count set in the constructor.
            this.ImportBereich("Wissen");
        }
    }
}

/*
 * Supplies the medium form of the ASB classification to the Systematiken base class. The
 * constructor fixes TotalRecords and ImportDate. ImportSystematik stores the keywords flag, calls
 * PrepareImport, passes each entry to ImportData as a label and a code, and calls
 * AssignChildKeywords at the end only when keywords is true. Codes have two levels: a single
 * capital letter for a main group, followed directly by its subgroups, which repeat that letter
 * and add one lowercase letter, for example "C" followed by "Ca" to "Cz". Most groups close with a
 * "y" entry for collected biographies and a "z" entry for periodicals.
 */
using System;

namespace VeldaLin.Dialoge.Systematik
{
	/// <summary>
	/// klasse enthält alle Einträge der ASB-Systematik ASB Basil (mittel) - Systematiken für ASB allegro
	/// Quelle: https://www.nb.admin.ch/snl/de/home/katalog-und-datenbanken/nachweis-des-bestandes/systematiken.html
	/// </summary>
	internal class AsbMittel : Systematiken
	{
		public AsbMittel()
		{
			// Not derived from the ImportData calls, so changing the list of entries leaves this
			// value as it is.
			TotalRecords = 274;
			// Not assigned anywhere in this class after the constructor.
			ImportDate = new DateTime(2016, 1, 16);
		}

		public override void ImportSystematik(bool keywords)
		{
			// Stored before PrepareImport and every ImportData call, so the flag is already set
			// when those base-class steps run.
			ImportAskeyword = keywords;

			// Called once per import, before the first ImportData call.
			PrepareImport();

			// Main group A comes first, and its subgroups follow straight after it. Second letters
			// are not consecutive: Ah is followed by Ak, and neither i nor j is used as a second
			// letter anywhere in this list.
			ImportData("Allgemeines. Wissenschaft, Kultur, Information und Kommunikation (Allgemeines)", "A");
			ImportData("Allgemeine Nachschlagewerke", "Aa");
			ImportData("Allgemeine Periodika", "Ab");
			ImportData("Schriften vermischten Inhalts", "Ac");
			ImportData("Wissenschaftskunde. Geistiges Arbeiten", "Ad");
			ImportData("Organisation und Förderung von Wissenschaft und Kultur", "Ae");
			ImportData("Bibliographie (Allgemeines)", "Ag");
			ImportData("Schrift und Textgestaltung. Buchwesen", "Ah");
			ImportData("Kommunikationswissenschaft, Medienwissenschaft. Publizistik, Journalismus", "Ak");
			ImportData("Bibliothekswesen, Informations- und Dokumentationswesen, Archivwesen", "Al");
			// Ay and Az are the first pair of the biography and periodical entries that close most
			// groups under the same two second letters.
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Ay");
			ImportData("Periodika", "Az");
			// Group B has only the subgroup By and no periodical entry.
			ImportData("Biographische Literatur", "B");
			ImportData("Sammelbiographien", "By");
			ImportData("Geographie, Ethnologie", "C");
			ImportData("Geographie, Ethnologie - Allgemeines", "Ca");
			ImportData("Entdeckungsgeschichte. Historische Reiseliteratur. Geschichte des Reisens", "Cb");
			ImportData("Allgemeine Geographie", "Cc");
			ImportData("Regionale Geographie und Ethnologie", "Cd");
			// Ce to Cm each name a single region after the general entry Cd. Their codes still
			// have two characters like Cd, so the code alone does not place them under Cd.
			ImportData("Europa", "Ce");
			ImportData("Deutschland", "Cf");
			ImportData("Asien", "Cg");
			ImportData("Afrika", "Ch");
			ImportData("Amerika", "Ck");
			ImportData("Australien. Neuseeland. Melanesien. Polynesien. Mikronesien", "Cl");
			ImportData("Polargebiete", "Cm");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Cy");
			ImportData("Periodika", "Cz");
			// Group D repeats the main subject areas, and most of its second letters are the
			// matching main group letter in lower case: Da matches A, De matches E, and Dv matches
			// V.
			ImportData("Heimatkunde", "D");
			ImportData("Allgemeines. Wissenschaft, Kultur, Information und Kommunikation (Allgemeines)", "Da");
			ImportData("Biographische Literatur", "Db");
			ImportData("Geographie", "Dc");
			ImportData("Geschichte einschließlich Kulturgeschichte und Volkskunde", "De");
			ImportData("Recht", "Df");
			ImportData("Soziale Verhältnisse, gesellschaftliches Leben. Verwaltung", "Dg");
			ImportData("Wirtschaft", "Dh");
			ImportData("Religion", "Dk");
			ImportData("Pädagogik", "Dn");
			ImportData("Sprache", "Do");
			ImportData("Literatur", "Dp");
			ImportData("Kunst", "Dr");
			ImportData("Musik. Tanz. Theater. Film. Hörfunk und Fernsehen", "Ds");
			ImportData("Natur", "Du");
			ImportData("Medizin", "Dv");
			ImportData("Technik, Industrie, Handwerk und Gewerbe", "Dw");
			ImportData("Landwirtschaft. Forstwirtschaft. Fischwirtschaft. Hauswirtschaft", "Dx");
			// Because of that pattern, Dy here is sport, not the collected biographies that y
			// stands for in the other groups.
			ImportData("Sport, Freizeitgestaltung", "Dy");
			ImportData("Periodika", "Dz");
			ImportData("Geschichte, Zeitgeschichte einschließlich Kulturgeschichte und Volkskunde", "E");
			ImportData("Geschichte, Zeitgeschichte einschließlich Kulturgeschichte und Volkskunde - Allgemeines", "Ea");
			ImportData("Historische Hilfswissenschaften", "Eb");
			ImportData("Archäologie (Allgemeines)", "Ec");
			ImportData("Einzelgegenstände der Kulturgeschichte, der Volkskunde und der Ethnologie", "Ed");
			ImportData("Weltgeschichte (Allgemeines)", "Ee");
			ImportData("Vor- und Frühgeschichte", "Ef");
			ImportData("Weltgeschichte des Altertums einschließlich Spätantike", "Eg");
			ImportData("Weltgeschichte vom 6. bis zum Ende des 15. Jahrhunderts einschließlich Geschichte Europas im Mittelalter", "Eh");
			ImportData("Weltgeschichte vom Ende des 15. Jahrhunderts bis zur Gegenwart", "Ek");
			// El to Eq cover single continents in the same order as Ce to Cl: Europe, Germany,
			// Asia, Africa, America, then Australia and Oceania.
			ImportData("Geschichte Europas (Allgemeines)", "El");
			ImportData("Deutsche Geschichte", "Em");
			ImportData("Geschichte Asiens", "En");
			ImportData("Geschichte Afrikas", "Eo");
			ImportData("Geschichte Amerikas", "Ep");
			ImportData("Geschichte Australiens. Geschichte Neuseelands und weiterer Staaten Ozeaniens", "Eq");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Ey");
			ImportData("Periodika", "Ez");
			ImportData("Recht", "F");
			ImportData("Recht - Allgemeines", "Fa");
			ImportData("Rechtsgeschichte (Allgemeines)", "Fb");
			ImportData("Kirchenrecht", "Fc");
			ImportData("Internationales Recht einschließlich Europarecht", "Fd");
			ImportData("Recht einzelner Staaten", "Fe");
			// Ff to Fp all cover German law and follow the general entries Fa to Fe, so the split
			// by country matches the Germany entries in C and E.
			ImportData("Deutsches Recht (Allgemeines)", "Ff");
			ImportData("Deutsches Staats- und Verfassungsrecht", "Fg");
			ImportData("Deutsches Verwaltungsrecht", "Fh");
			ImportData("Deutsches bürgerliches Recht, Bürgerliches Gesetzbuch", "Fk");
			ImportData("Deutsches Wirtschaftsrecht und Handelsrecht", "Fl");
			ImportData("Deutsches Arbeitsrecht und Sozialrecht", "Fm");
			ImportData("Deutsches Strafrecht. Kriminalität, Kriminalistik", "Fn");
			ImportData("Deutsche Rechtspflege", "Fo");
			ImportData("Deutsches Wehrrecht und Wehrstrafrecht", "Fp");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Fy");
			ImportData("Periodika", "Fz");
			// G runs from Ga to Gg, then jumps straight to Gk and Gl before its closing Gy and Gz.
			ImportData("Sozialwissenschaften", "G");
			ImportData("Sozialwissenschaften - Allgemeines", "Ga");
			ImportData("Statistik (Allgemeines)", "Gb");
			ImportData("Soziologie", "Gc");
			ImportData("Sozialreformerische und sozialistische Theorien", "Gd");
			ImportData("Bevölkerungswissenschaft", "Ge");
			ImportData("Sozialpolitik (Allgemeines)", "Gf");
			ImportData("Sozialarbeit", "Gg");
			ImportData("Politik, Politikwissenschaft einschließlich Staatslehre", "Gk");
			ImportData("Verwaltungslehre und Verwaltungspraxis einschließlich Verwaltungspolitik", "Gl");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Gy");
			ImportData("Periodika", "Gz");
			// Subgroup codes need not be contiguous: H jumps from Hk to Hm and from Hn to Hr
			// before the closing Hy and Hz.
			ImportData("Wirtschaft", "H");
			ImportData("Wirtschaft - Allgemeines", "Ha");
			ImportData("Volkswirtschaftslehre", "Hb");
			ImportData("Wirtschaftsgeschichte", "Hc");
			ImportData("Branchenkunde. Verbraucherinformation, Verbraucherrecht", "Hd");
			ImportData("Weltwirtschaft", "He");
			ImportData("Gesamtdarstellungen der Wirtschaft einzelner Erdteile und Staaten einschließlich Wirtschaftspolitik und Außenwirtschaft", "Hf");
			ImportData("Unternehmen der Öffentlichen Wirtschaft und der Gemeinwirtschaft", "Hg");
			ImportData("Öffentliche Finanzwirtschaft einschließlich Finanzpolitik", "Hh");
			ImportData("Allgemeine Betriebswirtschaftslehre", "Hk");
			ImportData("Arbeitswissenschaft", "Hm");
			ImportData("Allgemeine Berufskunde, Berufsberatung", "Hn");
			ImportData("Allgemeine Ratgeber für den Berufsalltag", "Hr");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Hy");
			ImportData("Periodika", "Hz");
			// K stops at Kf, so Ky and Kz follow it directly.
			ImportData("Religion", "K");
			ImportData("Religion - Allgemeines", "Ka");
			ImportData("Allgemeine und vergleichende Religionswissenschaft", "Kb");
			ImportData("Allgemeine und vergleichende Religionsgeschichte (Allgemeines)", "Kc");
			ImportData("Nichtchristliche Religionen", "Kd");
			ImportData("Christentum, christliche Theologie", "Ke");
			ImportData("Freireligiöse Bewegung und Lehren, Neureligionen", "Kf");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Ky");
			ImportData("Periodika", "Kz");
			// Ld is not used; Le follows Lc.
			ImportData("Philosophie", "L");
			ImportData("Philosophie - Allgemeines", "La");
			ImportData("Geschichte der Philosophie", "Lb");
			ImportData("Einzelne Disziplinen der Philosophie", "Lc");
			ImportData("Philosophische Betrachtungen", "Le");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Ly");
			ImportData("Periodika", "Lz");
			ImportData("Psychologie", "M");
			ImportData("Psychologie - Allgemeines", "Ma");
			ImportData("Teilgebiete und Richtungen der Psychologie", "Mb");
			ImportData("Angewandte Psychologie (Allgemeines)", "Mc");
			// Esoterik is filed under M as Md.
			ImportData("Esoterik", "Md");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "My");
			ImportData("Periodika", "Mz");
			// As in every group, the parent code N is passed to ImportData before any code
			// starting with N.
			ImportData("Pädagogik", "N");
			ImportData("Pädagogik - Allgemeines", "Na");
			ImportData("Grundlagen der Pädagogik", "Nb");
			ImportData("Geschichte der Pädagogik (Allgemeines)", "Nc");
			ImportData("Allgemeine Methodik und Didaktik des Unterrichts", "Nd");
			ImportData("Fachdidaktik der allgemein bildenden Schule", "Ne");
			ImportData("Organisation der Schule, einzelne Stufen des Bildungssystems", "Nf");
			ImportData("Vorschulische und außerschulische Bildung und Erziehung, Sozialpädagogik", "Ng");
			ImportData("Sonderpädagogik", "Nh");
			ImportData("Sexualpädagogik", "Nk");
			ImportData("Erwachsenenbildung", "Nm");
			ImportData("Persönliche Lebensplanung und -organisation (Allgemeines)", "Nn");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Ny");
			ImportData("Periodika", "Nz");
			// Og, German, is a separate entry from Of, which covers modern languages other than
			// German.
			ImportData("Sprache", "O");
			ImportData("Sprache - Allgemeines", "Oa");
			ImportData("Allgemeine und vergleichende Sprachwissenschaft", "Ob");
			ImportData("Sprechwissenschaft", "Oc");
			ImportData("Stilistik (Allgemeines)", "Od");
			ImportData("Alte Sprachen", "Oe");
			ImportData("Neuere Sprachen außer Deutsch", "Of");
			ImportData("Deutsch", "Og");
			ImportData("Philologie", "Oh");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Oy");
			ImportData("Periodika", "Oz");
			// Pf and Pg are siblings at the same level under P, even though German-language
			// literature is itself Germanic.
			ImportData("Literatur", "P");
			ImportData("Literatur - Allgemeines", "Pa");
			ImportData("Allgemeine und vergleichende Literaturwissenschaft einschließlich allgemeiner und vergleichender Literaturgeschichte", "Pb");
			ImportData("Geschichte literarischer Themen, Stoffe und Motive. Theorie und Geschichte besonderer Literaturkategorien", "Pc");
			ImportData("Geschichte der Weltliteratur (Allgemeines)", "Pd");
			ImportData("Antike Literaturen", "Pe");
			ImportData("Germanische Literaturen", "Pf");
			ImportData("Deutschsprachige Literatur", "Pg");
			ImportData("Romanische Literaturen", "Ph");
			ImportData("Slawische Literaturen", "Pk");
			ImportData("Andere Literaturen in europäischen Sprachen", "Pl");
			ImportData("Außereuropäische Literaturen", "Pm");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Py");
			ImportData("Periodika", "Pz");
			// Rg to Rm run in time order from prehistory to the present. Rn, Rp and Rq then cover
			// non-European, folk and applied art, and Ro is not used.
			ImportData("Kunst", "R");
			ImportData("Kunst - Allgemeines", "Ra");
			ImportData("Allgemeine Kunstwissenschaft", "Rb");
			ImportData("Kunstpflege. Kunstmarkt, Kunstsammeln. Denkmalpflege und Denkmalschutz", "Rc");
			ImportData("Künstlerische Gestaltungslehre. Techniken der bildenden Kunst", "Rd");
			ImportData("Allgemeine Kunstgeschichte, Ikonographie", "Re");
			ImportData("Kunst in Europa (Allgemeines)", "Rf");
			ImportData("Kunst in der Vor- und Frühgeschichte", "Rg");
			ImportData("Kunst des Altertums", "Rh");
			ImportData("Kunst der Spätantike, keltische und germanische Kunst, Kunst des Mittelalters", "Rk");
			ImportData("Kunst der Renaissance, des Barock und des Rokoko", "Rl");
			ImportData("Kunst vom 19. Jahrhundert bis zur Gegenwart in Europa und in anderen Erdteilen", "Rm");
			ImportData("Außereuropäische Kunst bis 1800", "Rn");
			ImportData("Europäische Volkskunst", "Rp");
			ImportData("Angewandte Kunst", "Rq");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Ry");
			ImportData("Periodika", "Rz");
			// Sf is not used; Sg follows Se.
			ImportData("Musik. Tanz. Theater. Film. Hörfunk und Fernsehen", "S");
			ImportData("Musik. Tanz. Theater. Film. Hörfunk und Fernsehen - Allgemeines", "Sa");
			ImportData("Musik[1]", "Sb");
			ImportData("Tanz einschließlich Pantomime", "Sc");
			ImportData("Theater, Schauspielkunst", "Sd");
			ImportData("Film", "Se");
			ImportData("Hörfunk und Fernsehen", "Sg");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Sy");
			ImportData("Periodika", "Sz");
			// T has six subject entries, Ta to Tf, before Ty and Tz.
			ImportData("Mathematik", "T");
			ImportData("Mathematik - Allgemeines", "Ta");
			ImportData("Arithmetik und Algebra, Mengenlehre", "Tb");
			ImportData("Geometrie", "Tc");
			ImportData("Analysis", "Td");
			ImportData("Angewandte Mathematik (Allgemeines)", "Te");
			ImportData("Unterhaltungsmathematik", "Tf");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Ty");
			ImportData("Periodika", "Tz");
			// Uf to Uk cover biology, botany, zoology and anthropology as siblings of Ua to Ue,
			// and the codes set no nesting between them.
			ImportData("Naturwissenschaften", "U");
			ImportData("Naturwissenschaften - Allgemeines", "Ua");
			ImportData("Astronomie", "Ub");
			ImportData("Physik", "Uc");
			ImportData("Chemie", "Ud");
			ImportData("Geowissenschaften", "Ue");
			ImportData("Biologie (Allgemeines). Allgemeine Biologie. Mikrobiologie", "Uf");
			ImportData("Botanik", "Ug");
			ImportData("Zoologie", "Uh");
			ImportData("Anthropologie", "Uk");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Uy");
			ImportData("Periodika", "Uz");
			// Vd is not used; Ve follows Vc.
			ImportData("Medizin", "V");
			ImportData("Medizin - Allgemeines", "Va");
			ImportData("Medizinische Biologie", "Vb");
			ImportData("Gesundheitspflege", "Vc");
			ImportData("Krankheitslehre, Heilkunde einschließlich Prophylaxe und Diagnose", "Ve");
			ImportData("Erste Hilfe. Pflege", "Vf");
			ImportData("Pharmakologie, Pharmazie. Toxikologie", "Vg");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Vy");
			ImportData("Periodika", "Vz");
			// W has the most subgroups in this list, running from Wa to Wu with only i and j
			// missing as second letters.
			ImportData("Technik, Industrie, Handwerk und Gewerbe", "W");
			ImportData("Technik, Industrie, Handwerk und Gewerbe - Allgemeines", "Wa");
			ImportData("Technisches Grundwissen, ingenieurwissenschaftliche Grundlagen", "Wb");
			ImportData("Informatik, Datenverarbeitung", "Wc");
			ImportData("Bergbau, Metallurgie", "Wd");
			ImportData("Metallbearbeitung einschließlich Feinwerktechnik", "We");
			ImportData("Maschinen- und Anlagenbau einschließlich Energietechnik", "Wf");
			ImportData("Elektrotechnik", "Wg");
			ImportData("Radiotechnik, Fernsehtechnik, Unterhaltungselektronik", "Wh");
			ImportData("Verkehrstechnik", "Wk");
			ImportData("Waffentechnik, Militärtechnik", "Wl");
			ImportData("Bauwesen", "Wm");
			ImportData("Verarbeitung von Steinen und Erden", "Wn");
			ImportData("Holzbearbeitung, Holzverarbeitung", "Wo");
			ImportData("Textilindustrie, Bekleidungsgewerbe", "Wp");
			ImportData("Papierindustrie, Verpackungsindustrie", "Wq");
			ImportData("Chemische Industrie, chemische Technologie", "Wr");
			ImportData("Fototechnik. Filmtechnik, Videotechnik", "Ws");
			ImportData("Nahrungs- und Genussmittelindustrie, Nahrungs- und Genussmittelgewerbe", "Wt");
			ImportData("Andere Dienstleistungsgewerbe", "Wu");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Wy");
			ImportData("Periodika", "Wz");
			// Xb to Xe split the four fields named in the group label, in the same order as the
			// label.
			ImportData("Landwirtschaft. Forstwirtschaft. Fischwirtschaft. Hauswirtschaft", "X");
			ImportData("Landwirtschaft. Forstwirtschaft. Fischwirtschaft. Hauswirtschaft - Allgemeines", "Xa");
			ImportData("Landwirtschaft", "Xb");
			ImportData("Forstwirtschaft einschließlich Jagd", "Xc");
			ImportData("Fischwirtschaft einschließlich Sportfischerei und Angeln", "Xd");
			ImportData("Hauswirtschaft", "Xe");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Xy");
			ImportData("Periodika", "Xz");
			// Ye, Yg and Yh are not used, so Yk follows Yf.
			ImportData("Sport, Freizeitgestaltung", "Y");
			ImportData("Sport, Freizeitgestaltung - Allgemeines", "Ya");
			ImportData("Sport", "Yb");
			ImportData("Unterhaltungsspiele", "Yc");
			ImportData("Basteln, Modellbau als Hobby einschließlich Modellsport und Modellsammeln", "Yd");
			ImportData("Sammeln", "Yf");
			ImportData("Organisation und Ausgestaltung von Festen und Feiern", "Yk");
			ImportData("Über Leben und Werk von Persönlichkeiten (Sammelbiographien)", "Yy");
			ImportData("Periodika", "Yz");
			// Z closes the list and, unlike the other groups, has no y or z entry. Zm and Zo stand
			// apart from the genre entries Za to Zf.
			ImportData("Belletristik", "Z");
			ImportData("Werke verschiedener Literaturgattungen", "Za");
			ImportData("Epik", "Zb");
			ImportData("Lyrik", "Zc");
			ImportData("Dramatik", "Zd");
			ImportData("Satire, Parodie, Witze", "Zf");
			ImportData("Comics", "Zm");
			ImportData("Fremdsprachige Belletristik", "Zo");

			// Runs only after every entry, parent and subgroup alike, has been passed to
			// ImportData. With keywords false, nothing follows the last entry.
			if (keywords) AssignChildKeywords();
		}
	}
}

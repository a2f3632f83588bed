/*
 * Supplies the short form of the ASB classification to the Systematiken base. The constructor
 * fixes TotalRecords and ImportDate. ImportSystematik stores the keywords flag, calls
 * PrepareImport, passes each main group to ImportData as a label and a one-letter code in
 * alphabetical code order, and calls AssignChildKeywords at the end only when keywords is true.
 */
using System;

namespace VeldaLin.Dialoge.Systematik
{
	/// <summary>
	/// klasse enthält alle Einträge der ASB-Systematik ASB Basil (kurz) - Systematiken für ASB basic
	/// Quelle: https://www.nb.admin.ch/snl/de/home/katalog-und-datenbanken/nachweis-des-bestandes/systematiken.html
	/// </summary>
	internal class AsbKurz : Systematiken
	{
		public AsbKurz()
		{
			// A literal, not counted from the ImportData calls below, so adding or removing an
			// entry leaves it unchanged.
			TotalRecords = 22;
			ImportDate = new DateTime(2016, 1, 16);
		}

		public override void ImportSystematik(bool keywords)
		{
			ImportAskeyword = keywords;

			PrepareImport();
			// Codes are single capital letters only; I, J and Q are not used as codes.
			ImportData("Allgemeines. Wissenschaft, Kultur, Information und Kommunikation (Allgemeines)", "A");
			ImportData("Biographische Literatur", "B");
			ImportData("Geographie, Ethnologie", "C");
			ImportData("Heimatkunde", "D");
			ImportData("Geschichte, Zeitgeschichte einschließlich Kulturgeschichte und Volkskunde", "E");
			ImportData("Recht", "F");
			ImportData("Sozialwissenschaften", "G");
			ImportData("Wirtschaft", "H");
			ImportData("Religion", "K");
			ImportData("Philosophie", "L");
			ImportData("Psychologie", "M");
			ImportData("Pädagogik", "N");
			ImportData("Sprache", "O");
			ImportData("Literatur", "P");
			ImportData("Kunst", "R");
			ImportData("Musik. Tanz. Theater. Film. Hörfunk und Fernsehen", "S");
			ImportData("Mathematik", "T");
			ImportData("Naturwissenschaften", "U");
			ImportData("Medizin", "V");
			ImportData("Technik, Industrie, Handwerk und Gewerbe", "W");
			ImportData("Landwirtschaft. Forstwirtschaft. Fischwirtschaft. Hauswirtschaft", "X");
			ImportData("Sport, Freizeitgestaltung", "Y");
			ImportData("Belletristik", "Z");

			if (keywords) AssignChildKeywords();
		}
	}
}

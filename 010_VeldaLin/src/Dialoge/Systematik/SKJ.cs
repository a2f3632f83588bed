/*
 * Supplies the Swiss children's and youth media classification to the Systematiken base in the
 * same call order as the ASB classes: store the flag, call PrepareImport, pass each entry to
 * ImportData, then call AssignChildKeywords only when keywords is true.
 */
namespace VeldaLin.Dialoge.Systematik
{
	/// <summary>
	/// klasse enthält alle Einträge der Schweizer Kinder und Jugendmedien Klassifikation
	/// Quelle: https://www.nb.admin.ch/snl/de/home/katalog-und-datenbanken/nachweis-des-bestandes/systematiken.html
	/// </summary>
	internal class SKJ : Systematiken
	{
		public SKJ()
		{
			// A literal, not counted from the ImportData calls.
			TotalRecords = 22;
			ImportDate = new System.DateTime(2016, 1, 16);
		}

		public override void ImportSystematik(bool keywords)
		{
			ImportAskeyword = keywords;

			PrepareImport();
			ImportData("Bilderbücher", "1");
			ImportData("Märchen und Fabeln", "2");
			ImportData("Sagen und Legenden", "3");
			// Codes are numeric, and 4.x and 5.x have no separate entry for 4 or 5.
			ImportData("Erzählungen für Kinder (6-9 Jahre)", "4.1");
			ImportData("Gedichte, Reime und gemischte Sammlungen", "4.2");
			ImportData("Kindersachbücher", "4.3");
			ImportData("Erzählungen für Kinder (9-12)", "5.1");
			ImportData("Jugendromane", "5.2");
			ImportData("Dramen und Gedichte", "5.3");
			ImportData("Jugendsachbücher", "6");
			ImportData("Comics", "7");

			if (keywords) AssignChildKeywords();
		}
	}
}

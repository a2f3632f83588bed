/*
 * Prepares the notice that reserved media are ready for one borrower. The constructor fixes the
 * template file and a data source filtered to that borrower. The overrides give VorlagenBase the
 * mail text, the archive file name and the template directory.
 */
using System;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.ReportBase;
using System.Collections.Generic;
using System.IO;

namespace VeldaLin.BaseLib.Vorlagen
{
	/// <summary>
	/// A notice to a borrower that reserved media are ready to be fetched.
	/// </summary>
	public class Vormerkungserinnerung : VorlagenBase
	{
		public Vormerkungserinnerung(int leiherId)
		{
			VorlagenDatei = "Standardvormerkungserinnerung.repx";
			
			LeiherId = leiherId;
			DataSource = new ReportDataSource(new List<int> {LeiherId},
				reportFilterType.Leiher, -1);

			CalculatedFields = new CalculatedFields();
		}

		protected override bool SendMailInvoker()
		{
			try
			{
				string mailBody = "{0}\r\n\r\n{1}\r\n\r\n\r\nLieber Bibliotheksnutzer,\r\n\r\n" +
					"ein oder mehrere Medien, die Sie vorgemerkt haben, liegen in der Bibliothek für Sie zur Abholung bereit.\r\n\r\n\r\n" +
					"Freundliche Grüße,\r\nBibliotheksteam\r\n{0}";

				// {0} appears twice, so the library name both heads and signs the mail; {1} takes
				// the library address.
				mailBody = string.Format(mailBody, Manager.Settings.BiblioName,
					Manager.Settings.BiblioAnschrift);

				// ToShortDateString uses the current culture, so the date format in the subject
				// follows the machine's settings.
				string subj = "Vormerkungserinnerung vom " + DateTime.Now.ToShortDateString();
				return SendMailInternal(mailBody, subj);
			}
			catch (Exception ex)
			{
				Manager.LogError("Vormerkungserinnerung", "SendMailInvoker", ex);
			}

			// An exception while building or sending ends up here after being logged, and the
			// result is false.
			return false;
		}

		protected override string GenerateFileName()
		{
			// The timestamp is ordered day, month, year, then hour, minute, second. Borrower 42
			// gives Vormerkungserinnerung_42_ followed by it.
			string filename = string.Format("Vormerkungserinnerung_{0}_{1}.pdf", LeiherId,
				DateTime.Now.ToString("ddMMyyyy_HHmmss"));

			filename = Path.Combine(Manager.Settings.DirDokumentenarchiv, filename);
			return filename;
		}

		/// <summary>
		/// Read from the settings on every access, so a changed directory applies without creating
		/// a new instance.
		/// </summary>
		public override string TemplatePath
		{ get { return Manager.Settings.BasePathVormerkungsErinnerungen; } }
	}
}

/*
 * Prepares the return reminder for one borrower. The constructor fixes the template file and a
 * data source filtered to that borrower. The overrides give VorlagenBase the mail text, the
 * archive file name and the template directory.
 */
using System;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.ReportBase;
using System.Collections.Generic;
using System.IO;

namespace VeldaLin.BaseLib.Vorlagen
{
	/// <summary>
	/// A reminder to a borrower that loans end soon (return reminder).
	/// </summary>
	public class Ausleiherinnerung : VorlagenBase
	{
		public Ausleiherinnerung(int leiherId)
		{
			VorlagenDatei = "Standardausleiherinnerung.repx";
			
			LeiherId = leiherId;
			DataSource = new ReportDataSource(new List<int> {LeiherId},
				reportFilterType.Leiher, -1);

			CalculatedFields = new CalculatedFields();
		}

		protected override bool SendMailInvoker()
		{
			try
			{
				// {0} is filled with the library name both at the top and in the signature, and
				// {1} with its address.
				string mailBody = "{0}\r\n\r\n{1}\r\n\r\n\r\nLieber Bibliotheksnutzer,\r\n\r\n" +
					"die Leihfrist eines oder mehrerer Medien, die Sie ausgeliehen haben, läuft bald ab. Bitte denken Sie an die rechtzeitige Rückgabe.\r\n\r\n\r\n" +
					"Freundliche Grüße,\r\nBibliotheksteam\r\n{0}";

				mailBody = string.Format(mailBody, Manager.Settings.BiblioName,
					Manager.Settings.BiblioAnschrift);

				string subj = "Rückgabeerinnerung vom " + DateTime.Now.ToShortDateString();
				return SendMailInternal(mailBody, subj);
			}
			catch (Exception ex)
			{
				Manager.LogError("Ausleiherinnerung", "SendMailInvoker", ex);
			}

			// Any exception while building or sending the mail is logged and reported as false.
			return false;
		}

		protected override string GenerateFileName()
		{
			// The timestamp runs day, month, year, then hours, minutes, seconds. Borrower 42 gives
			// Rueckgabeerinnerung_42_ followed by that timestamp and .pdf.
			string filename = string.Format("Rueckgabeerinnerung_{0}_{1}.pdf", LeiherId,
				DateTime.Now.ToString("ddMMyyyy_HHmmss"));

			filename = Path.Combine(Manager.Settings.DirDokumentenarchiv, filename);
			return filename;
		}

		public override string TemplatePath
		{ get { return Manager.Settings.BasePathRueckgabeErinnerungen; } }
	}
}

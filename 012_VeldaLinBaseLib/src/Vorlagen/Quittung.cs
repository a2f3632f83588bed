/*
 * Prepares a receipt for one borrower from a template file the caller chooses, unlike the
 * reminders, which use a fixed file. The constructor sets up a data source filtered to that
 * borrower. The overrides give VorlagenBase the mail text, the archive file name and the template
 * directory.
 */
using System;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.ReportBase;
using System.Collections.Generic;
using System.IO;

namespace VeldaLin.BaseLib.Vorlagen
{
	/// <summary>
	/// A receipt of a borrower's loans and returns, from the template the caller names.
	/// </summary>
	public class Quittung : VorlagenBase
	{
		public Quittung(int leiherId, string vorlagenDatei)
		{
			VorlagenDatei = vorlagenDatei;
			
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
					"anbei erhalten Sie die Quittung über Ihre Ausleihen und Rückgaben.\r\n\r\n\r\n" +
					"Freundliche Grüße,\r\nBibliotheksteam\r\n{0}";

				// The library name fills both {0} slots, the heading and the signature, and the
				// library address fills {1}.
				mailBody = string.Format(mailBody, Manager.Settings.BiblioName,
					Manager.Settings.BiblioAnschrift);

				string subj = "Quittung vom " + DateTime.Now.ToShortDateString();
				return SendMailInternal(mailBody, subj);
			}
			catch (Exception ex)
			{
				Manager.LogError("Quittung", "SendMailInvoker", ex);
			}

			// Reached only after an exception has been logged, so the caller sees false.
			return false;
		}

		protected override string GenerateFileName()
		{
			// For borrower 42 this gives Quittung_42_ plus a day-month-year_hour-minute-second
			// stamp. Two receipts for the same borrower within one second get the same name.
			string filename = string.Format("Quittung_{0}_{1}.pdf", LeiherId,
				DateTime.Now.ToString("ddMMyyyy_HHmmss"));

			filename = Path.Combine(Manager.Settings.DirDokumentenarchiv, filename);
			return filename;
		}

		public override string TemplatePath
		{ get { return Manager.Settings.BasePathQuittungen; } }
	}
}

/*
 * Builds a reminder for one borrower as a VorlagenBase document. The constructor sets the template
 * file, a report data source limited to that borrower's ID, and calculated fields. The overrides
 * supply the mail text, the archive file name and the template directory.
 */
using System;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.ReportBase;
using System.Collections.Generic;
using System.IO;

namespace VeldaLin.BaseLib.Vorlagen
{
	public class Mahnung : VorlagenBase
	{
		public Mahnung(int leiherId)
		{
			VorlagenDatei = "Standardmahnung.repx";
			
			LeiherId = leiherId;
			// The one-element list limits the report to this borrower under the Leiher filter
			// type.
			DataSource = new ReportDataSource(new List<int> {LeiherId},
				reportFilterType.Leiher, -1);

			CalculatedFields = new CalculatedFields();
		}

		protected override bool SendMailInvoker()
		{
			try
			{
				string mailBody = "{0}\r\n\r\n{1}\r\n\r\n\r\nLieber Bibliotheksnutzer,\r\n\r\n" +
					"leider sind ein oder mehrere Medien noch nicht von Ihnen in der Bücherei zurückgegeben worden. " +
					"Sie erhalten mit dieser E-Mail eine Mahnung, und wir bitten Sie, die ausgeliehenen Medien schnellstmöglich in die Bibliothek zurückzubringen.\r\n\r\n\r\n" +
					"Freundliche Grüße,\r\nBibliotheksteam\r\n{0}";

				// {0} is the library name and is filled in twice, at the top and in the signature;
				// {1} is its address.
				mailBody = string.Format(mailBody, Manager.Settings.BiblioName,
					Manager.Settings.BiblioAnschrift);

				string subj = "Mahnung vom " + DateTime.Now.ToShortDateString();
				return SendMailInternal(mailBody, subj);
			}
			catch (Exception ex)
			{
				// Any exception is logged and leads to the false return below.
				Manager.LogError("Mahnung", "SendMahnung", ex);
			}

			return false;
		}

		protected override string GenerateFileName()
		{
			// muss eindeutig sein
			string filename = string.Format("Mahnung_{0}_{1}.pdf", LeiherId,
				DateTime.Now.ToString("ddMMyyyy_HHmmss"));

			// The PDF goes into the document archive directory, not into TemplatePath.
			filename = Path.Combine(Manager.Settings.DirDokumentenarchiv, filename);
			return filename;
		}

		public override string TemplatePath
		{ get { return Manager.Settings.BasePathMahnungen; } }
	}
}

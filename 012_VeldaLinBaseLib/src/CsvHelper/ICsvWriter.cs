using System;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Writes a CSV text field by field and record by record.
	/// </summary>
	public interface ICsvWriter : IDisposable
	{
		CsvConfiguration Configuration { get; }

		void WriteField(string field);

		/// <summary>
		/// Ends the record of the fields written since the last one.
		/// </summary>
		void NextRecord();
	}
}

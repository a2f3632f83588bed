using System;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Splits a CSV text into records of fields.
	/// </summary>
	public interface ICsvParser : IDisposable
	{
		CsvConfiguration Configuration { get; }

		/// <summary>
		/// Number of the record last read, from 1.
		/// </summary>
		int Row { get; }

		/// <summary>
		/// The fields of the next record, or null at the end of the text.
		/// </summary>
		string[] Read();
	}
}

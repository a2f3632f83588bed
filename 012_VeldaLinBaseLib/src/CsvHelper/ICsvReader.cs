using System;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Defines the methods and properties for a CSV file reader.
	/// </summary>
	public interface ICsvReader : ICsvReaderRow, IDisposable
	{
		/// <summary>
		/// Gets the <see cref="CsvConfiguration">CSV configuration</see>.
		/// </summary>
		CsvConfiguration Configuration { get; }

		/// <summary>
		/// Gets the parser used to parse the CSV file.
		/// </summary>
		ICsvParser Parser { get; }

		/// <summary>
		/// Gets the field headers.
		/// </summary>
		string[] FieldHeaders { get; }
		
		/// <summary>
		/// Reads the next record.
		/// </summary>
		/// <returns>True if there are more records to read.</returns>
		bool Read();
	}
}

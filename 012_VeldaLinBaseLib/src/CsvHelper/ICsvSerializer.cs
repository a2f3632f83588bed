using System;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Defines the methods and properties for a CSV file serializer.
	/// </summary>
	public interface ICsvSerializer : IDisposable
	{
		/// <summary>
		/// Gets the <see cref="CsvConfiguration">CSV configuration</see>.
		/// </summary>
		CsvConfiguration Configuration { get; }

		/// <summary>
		/// Writes a record to the CSV file.
		/// </summary>
		/// <param name="record">The record.</param>
		void Write( string[] record );
	}
}

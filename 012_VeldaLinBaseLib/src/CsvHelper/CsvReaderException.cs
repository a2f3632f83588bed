using System;
using System.Runtime.Serialization;

namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Represents errors that occur while reading a CSV file.
	/// </summary>
	[Serializable]
	public class CsvReaderException : CsvHelperException
	{
		public CsvReaderException() {}

		public CsvReaderException( string message ) : base( message ) {}

		public CsvReaderException( string message, Exception innerException ) : base( message, innerException ) {}

		public CsvReaderException( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
	}
}

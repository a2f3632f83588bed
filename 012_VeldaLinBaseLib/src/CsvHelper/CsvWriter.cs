/*
 * Writes CSV records to a TextWriter, either field by field with WriteField and NextRecord or as a
 * whole array with Write, and ends each record with the writer's line terminator; Escape decides
 * which fields get quotes.
 */
using System.Collections.Generic;
using System.IO;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Writes CSV text. A field holding the delimiter, the quote, a line break or outer
	/// whitespace is quoted, its quotes doubled.
	/// </summary>
	public class CsvWriter : ICsvWriter, ICsvSerializer
	{
		private TextWriter _writer;
		/// <summary>
		/// Holds the fields from WriteField until NextRecord writes and clears them.
		/// </summary>
		private readonly List<string> _record = new List<string>();

		public CsvWriter( TextWriter writer ) : this( writer, new CsvConfiguration() ) {}

		public CsvWriter( TextWriter writer, CsvConfiguration configuration )
		{
			_writer = writer;
			Configuration = configuration;
		}

		public CsvConfiguration Configuration { get; }

		public void WriteField( string field )
		{
			_record.Add( field ?? string.Empty );
		}

		public void NextRecord()
		{
			Write( _record.ToArray() );
			_record.Clear();
		}

		public void Write( string[] record )
		{
			for( int i = 0; i < record.Length; i++ )
			{
				if( i > 0 )
				{
					_writer.Write( Configuration.Delimiter );
				}
				_writer.Write( Escape( record[i] ?? string.Empty ) );
			}
			_writer.WriteLine();
		}

		private string Escape( string field )
		{
			string quote = Configuration.Quote.ToString();
			bool needsQuotes = Configuration.QuoteAllFields
				|| field.Contains( Configuration.Delimiter ) || field.Contains( quote )
				|| field.Contains( "\r" ) || field.Contains( "\n" )
				|| ( field.Length > 0 && ( char.IsWhiteSpace( field[0] ) || char.IsWhiteSpace( field[field.Length - 1] ) ) );
			// Example: say "hi" is written as "say ""hi""", and " x" is quoted because of its
			// leading blank.
			return needsQuotes ? quote + field.Replace( quote, quote + quote ) + quote : field;
		}

		public void Dispose()
		{
			// Flushes before disposing so that buffered text is written out.
			_writer?.Flush();
			_writer?.Dispose();
			_writer = null;
		}
	}
}

/*
 * Splits CSV text into records one character at a time from a TextReader. Read returns the next
 * record as an array of fields, skips blank lines when configured, and returns null at the end of
 * input. Row counts every record read, skipped blank ones included. A quote opens a quoted field
 * only at the start of a field, and a delimiter of several characters is matched by peeking ahead.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Reads records from CSV text. A quoted field may hold the delimiter, line breaks and doubled
	/// quotes; blank lines are skipped when the configuration says so.
	/// </summary>
	public class CsvParser : ICsvParser
	{
		private TextReader _reader;

		public CsvParser( TextReader reader ) : this( reader, new CsvConfiguration() ) {}

		public CsvParser( TextReader reader, CsvConfiguration configuration )
		{
			_reader = reader;
			Configuration = configuration;
		}

		public CsvConfiguration Configuration { get; }

		public int Row { get; private set; }

		public string[] Read()
		{
			while( true )
			{
				if( _reader.Peek() < 0 )
				{
					return null;
				}
				var record = ReadRecord( out bool blank );
				Row++;
				if( blank && Configuration.IgnoreBlankLines )
				{
					continue;
				}
				return record;
			}
		}

		private string[] ReadRecord( out bool blank )
		{
			var fields = new List<string>();
			var field = new StringBuilder();
			string delimiter = Configuration.Delimiter;
			char quote = Configuration.Quote;
			bool inQuotes = false;
			bool wasQuoted = false;
			// A record counts as blank until a character other than a line break appears outside
			// quotes; an empty quoted field such as "" also counts as content.
			blank = true;
			int c;
			while( ( c = _reader.Read() ) >= 0 )
			{
				char ch = (char)c;
				if( inQuotes )
				{
					if( ch == quote )
					{
						// Inside quotes, a doubled quote stands for one quote character and a
						// single one closes the quoted part.
						if( _reader.Peek() == quote )
						{
							_reader.Read();
							field.Append( quote );
						}
						else
						{
							inQuotes = false;
						}
					}
					else
					{
						field.Append( ch );
					}
					continue;
				}
				if( ch == '\r' || ch == '\n' )
				{
					// CRLF is read as one line break, so it does not yield an extra blank record.
					if( ch == '\r' && _reader.Peek() == '\n' )
					{
						_reader.Read();
					}
					break;
				}
				blank = false;
				// A quote opens a quoted field only while the field so far is empty or whitespace;
				// a quote later in the field stays as text, so a"b is read as a"b.
				if( ch == quote && field.ToString().Trim().Length == 0 )
				{
					field.Clear();
					inQuotes = true;
					wasQuoted = true;
				}
				else if( ch == delimiter[0] && MatchesRestOfDelimiter( delimiter ) )
				{
					fields.Add( Finish( field, wasQuoted ) );
					field.Clear();
					wasQuoted = false;
				}
				else
				{
					field.Append( ch );
				}
			}
			if( wasQuoted )
			{
				blank = false;
			}
			fields.Add( Finish( field, wasQuoted ) );
			return fields.ToArray();
		}

		/// <summary>
		/// Each further delimiter character is peeked and read while it matches; for a
		/// one-character delimiter this returns true at once.
		/// </summary>
		private bool MatchesRestOfDelimiter( string delimiter )
		{
			for( int i = 1; i < delimiter.Length; i++ )
			{
				if( _reader.Peek() != delimiter[i] )
				{
					return false;
				}
				_reader.Read();
			}
			return true;
		}

		private string Finish( StringBuilder field, bool wasQuoted )
		{
			string value = field.ToString();
			// Quoted values are never trimmed, so whitespace inside quotes survives TrimFields.
			return Configuration.TrimFields && !wasQuoted ? value.Trim() : value;
		}

		public void Dispose()
		{
			_reader?.Dispose();
			_reader = null;
		}
	}
}

/*
 * Reads records through an ICsvParser and looks fields up by index or header name. When the
 * configuration has a header record, the first Read takes it and then reads the first data record,
 * so Read must come before any field access. GetField throws CsvMissingFieldException where
 * TryGetField returns false.
 */
using System;
using System.IO;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Reads the records of a CSV text; with a header record the fields are found by name.
	/// </summary>
	public class CsvReader : ICsvReader
	{
		private bool _headerRead;

		public CsvReader( TextReader reader ) : this( new CsvParser( reader ) ) {}

		public CsvReader( TextReader reader, CsvConfiguration configuration ) : this( new CsvParser( reader, configuration ) ) {}

		public CsvReader( ICsvParser parser )
		{
			Parser = parser;
		}

		public CsvConfiguration Configuration => Parser.Configuration;

		public ICsvParser Parser { get; }

		public string[] FieldHeaders { get; private set; }

		public string[] CurrentRecord { get; private set; }

		public bool Read()
		{
			// The header is read only once, on the first call, so a file that holds only a header
			// reads as having no records.
			if( Configuration.HasHeaderRecord && !_headerRead )
			{
				_headerRead = true;
				FieldHeaders = Parser.Read();
				if( FieldHeaders == null )
				{
					return false;
				}
				if( Configuration.TrimHeaders )
				{
					// With TrimHeaders, a header written as " Name " is found by the name "Name".
					FieldHeaders = Array.ConvertAll( FieldHeaders, header => header.Trim() );
				}
			}
			CurrentRecord = Parser.Read();
			return CurrentRecord != null;
		}

		public string this[int index] => GetField( index );

		public string this[string name] => GetField( name );

		public string GetField( int index )
		{
			if( !TryGetField( index, out string field ) )
			{
				throw new CsvMissingFieldException( $"Feld {index} fehlt in Zeile {Parser.Row}." );
			}
			return field;
		}

		public string GetField( string name )
		{
			if( !TryGetField( name, out string field ) )
			{
				throw new CsvMissingFieldException( $"Feld \"{name}\" fehlt in Zeile {Parser.Row}." );
			}
			return field;
		}

		public bool TryGetField( int index, out string field )
		{
			if( CurrentRecord != null && index >= 0 && index < CurrentRecord.Length )
			{
				field = CurrentRecord[index];
				return true;
			}
			field = null;
			return false;
		}

		public bool TryGetField( string name, out string field )
		{
			// The lookup is exact and case-sensitive and takes the first matching header; an
			// unknown name or a missing header gives -1, which the index overload rejects.
			int index = FieldHeaders == null ? -1 : Array.IndexOf( FieldHeaders, name );
			return TryGetField( index, out field );
		}

		public void Dispose()
		{
			Parser.Dispose();
		}
	}
}

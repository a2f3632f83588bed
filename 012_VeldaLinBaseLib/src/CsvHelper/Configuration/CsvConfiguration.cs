using System.Globalization;

namespace VeldaLin.BaseLib.CsvHelper.Configuration
{
	/// <summary>
	/// How a CSV file is split and written: delimiter, quote, header line, blank lines, trimming.
	/// </summary>
	public class CsvConfiguration
	{
		public string Delimiter { get; set; } = ",";

		public char Quote { get; set; } = '"';

		/// <summary>
		/// The first record holds the field names.
		/// </summary>
		public bool HasHeaderRecord { get; set; } = true;

		public bool IgnoreBlankLines { get; set; } = true;

		/// <summary>
		/// Whitespace around unquoted field values is removed.
		/// </summary>
		public bool TrimFields { get; set; }

		/// <summary>
		/// Whitespace around the field names of the header is removed.
		/// </summary>
		public bool TrimHeaders { get; set; }

		/// <summary>
		/// Every written field is quoted, not only those that need it.
		/// </summary>
		public bool QuoteAllFields { get; set; }

		public CultureInfo CultureInfo { get; set; } = CultureInfo.CurrentCulture;
	}
}

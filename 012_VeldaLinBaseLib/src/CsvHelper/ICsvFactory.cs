using System.IO;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Represents an object that manages the lifetime of the CsvHelper's
	/// classes. This includes
	/// <see cref="ICsvParser"/>, <see cref="ICsvReader"/>, and <see cref="ICsvWriter"/>.
	/// </summary>
	public interface ICsvFactory
	{
		/// <summary>
		/// Creates the parser using the given <see cref="TextReader" />
		/// and <see cref="CsvConfiguration" />.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="configuration">The configuration.</param>
		/// <returns>The parser.</returns>
		ICsvParser CreateParser( TextReader reader, CsvConfiguration configuration );

		/// <summary>
		/// Creates the parser using the given <see cref="TextReader" />
		/// and the factory's <see cref="CsvConfiguration"/>.
		/// </summary>
		ICsvParser CreateParser( TextReader reader );

		/// <summary>
		/// Creates the reader using the given <see cref="TextReader" />
		/// and <see cref="CsvConfiguration" />.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="configuration">The configuration.</param>
		/// <returns>The reader.</returns>
		ICsvReader CreateReader( TextReader reader, CsvConfiguration configuration );

		/// <summary>
		/// Creates the reader using the given <see cref="TextReader" />
		/// and the factory's <see cref="CsvConfiguration"/>.
		/// </summary>
		/// <param name="reader">The reader.</param>
		ICsvReader CreateReader( TextReader reader );

		/// <summary>
		/// Creates the reader using the given <see cref="ICsvParser" />
		/// and the factory's <see cref="CsvConfiguration" />.
		/// </summary>
		/// <param name="parser">The parser.</param>
		/// <returns>The reader.</returns>
		ICsvReader CreateReader( ICsvParser parser );

		/// <summary>
		/// Creates the writer using the given <see cref="TextWriter" />
		/// and <see cref="CsvConfiguration" />.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="configuration">The configuration.</param>
		ICsvWriter CreateWriter( TextWriter writer, CsvConfiguration configuration );

		/// <summary>
		/// Creates the writer using the given <see cref="TextWriter" />
		/// and the factory's <see cref="CsvConfiguration"/>.
		/// </summary>
		/// <param name="writer">The writer.</param>
		ICsvWriter CreateWriter( TextWriter writer );
	}
}
